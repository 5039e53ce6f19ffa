/*
 * Breaks down how a sold car compares with the current trend, with one item for each of: color,
 * detail with its color, graffiti with its color, rims and spoiler. Set takes items from the pool
 * and lays them out in a horizontally scrolling content panel. It counts fully matching items in
 * mCorrect and writes a localized summary with that count and the percent from Trend.CheckCar.
 * onCancel returns the items to the pool and goes back to the sale panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelTrendInfo : Panel
{
    int mCorrect;
    Text mInfo;
    Text mTitle;
    Transform mItem;
    RectTransform mRectItem;

    int[] mTrend;

    private List<TrendInfoItem> mItems = new List<TrendInfoItem>();
	
    public override void Awake() // Called when the script instance is being loaded.
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mItem = transform.Find("Items/Viewport/Panel");
        mRectItem = mItem.GetComponent<RectTransform>();
        mInfo = transform.Find("Info").GetComponent<Text>();
	}

    public override void Start() // Called on the frame when a script is enabled just before any of the Update methods is called the first time.
    {
        base.Start();
        mTitle.text = Localization.Get(TranslateState.Trend);
    }

    public void Set(int[] car, int[] trend)
    {
        // Reset on every Set because AddSingleItem increments it for each item whose shape and
        // color both match.
        mCorrect = 0;

        AddSingleItem(Content.mIconColor, Helper.ToColor(trend[(int)CarPart.Color]), Check(car, trend, (int)CarPart.Color), Check(car, trend, (int)CarPart.Color));
        // Icon names are built from the zero-based trend index plus one, so index 0 loads
        // Detail_1.
        AddSingleItem(Content.GetIcon("Detail_" + (trend[(int)CarPart.Detail] + 1)), Helper.ToColor(trend[(int)CarPart.DetailColor]), Check(car, trend, (int)CarPart.Detail), Check(car, trend, (int)CarPart.DetailColor));
        AddSingleItem(Content.GetIcon("Graffiti_" + (trend[(int)CarPart.Graffiti] + 1)) , Helper.ToColor(trend[(int)CarPart.GraffitiColor]), Check(car, trend, (int)CarPart.Graffiti), Check(car, trend, (int)CarPart.GraffitiColor));
        // Rims and spoiler have no separate color check. The same comparison is passed for both
        // flags, so one match counts the item as correct. Rims are tinted white.
        AddSingleItem(Content.GetIcon("Wheel_" + (trend[(int)CarPart.Rim] + 1)), Color.white , Check(car, trend, (int)CarPart.Rim), Check(car, trend, (int)CarPart.Rim));
        AddSingleItem(Content.mIconSpoiler, Helper.ToColor(trend[(int)CarPart.Spoiler]), Check(car, trend, (int)CarPart.Spoiler), Check(car, trend, (int)CarPart.Spoiler));

        mInfo.text = Localization.Get(TranslateState.SaleFinishedTrendsInfo, mCorrect, Trend.CheckCar(car, ref mTrend));

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    bool Check(int[] car, int[] trend, int index)
    {
        // Compares one slot of each array, so both arrays must be at least as long as the largest
        // CarPart index used.
        return car[index] == trend[index];
    }

    public void AddSingleItem(Sprite icon, Color color, bool correctedItem, bool correctedColor)
    {
        if (correctedItem && correctedColor)
        {
            mCorrect++;
        }

        GameObject go = PoolManager.CreateTrendInfoItem(mItem);
        TrendInfoItem item = go.GetComponent<TrendInfoItem>();
        item.Set(correctedItem, correctedColor);
        mItems.Add(item);

        RectTransform rect = go.GetComponent<RectTransform>();
        // Items run left to right with a 20 unit gap, placed by the content panel's child count.
        // With 100 wide items the first lands at x 0 and the second at 120. The content width then
        // grows to 240 so the scroll view can reach both.
        rect.localPosition = new Vector3((mItem.childCount - 1) * (rect.sizeDelta.x + 20), 0, 0);
        rect.localScale = Vector3.one;

        mRectItem.sizeDelta = new Vector2(mItem.childCount * (rect.sizeDelta.x + 20), mRectItem.sizeDelta.y);

        Image image = go.transform.Find("Item").GetComponent<Image>();
        // The inner image takes the sprite's own rect size before the sprite and tint are applied.
        image.rectTransform.sizeDelta = icon.rect.size;
        image.sprite = icon;
        image.color = color;
    }

    #region Click
    public void onCancel()
    {
        // Items have to be returned here because Set only adds. Without this step a second Set
        // would append a second row of five.
        foreach (var item in mItems)
        {
            PoolManager.DestroyTrendInfoItem(item.gameObject);
        }

        mItems.Clear();

        Interface.mPanelTrendInfo.HideSilent();
        Interface.mPanelSaleFinished.ShowSilent();

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }
    #endregion

    public static void TutorialEvents(bool cancel)
    {
        Interface.mPanelTrendInfo.mCancel.interactable = cancel;
    }
}
