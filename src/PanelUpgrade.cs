/*
 * Shows a building's next upgrade with its price in cash and in diamonds, and lets the player pay
 * with either. Set reads the cost for the building's current level from its data and stores it in
 * mCashValue and mDiamondsValue. The purchase itself runs in callbacks that the owner registers
 * with SetEvents. On desktop the diamond option is removed and the cash button is centered.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PanelUpgrade : Panel 
{
    public delegate void EventUpgrade();
    EventUpgrade onCash;
    EventUpgrade onDiamonds;
    EventUpgrade onClose;

    Text mTitle;
    Text mLevel;
    Text mSpeed;
    Text mPoints;
    Image mService;
    Text mCashCount;
    Text mDiamondsCount;

    [NonSerialized]
    public int mCashValue;
    [NonSerialized]
    public int mDiamondsValue;

    Button mCashButton;
	
	public override void Awake() // Called when the script instance is being loaded.
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mLevel = transform.Find("Level").GetComponent<Text>();
        mSpeed = transform.Find("Speed").GetComponent<Text>();
        mPoints = transform.Find("Points").GetComponent<Text>();
        mService = transform.Find("Service").GetComponent<Image>();
        mCashCount = transform.Find("Cash/Main/Text").GetComponent<Text>();
        mDiamondsCount = transform.Find("Diamonds/Main/Text").GetComponent<Text>();
        mCashButton = transform.Find("Cash/Main").GetComponent<Button>();

        if (Helper.IsDesktop())
        {
            transform.Find("Diamonds").gameObject.SetActive(false);
            RectTransform cash = transform.Find("Cash").GetComponent<RectTransform>();
            cash.localPosition = new Vector3(0, cash.localPosition.y, 0);
        }
	}
	
	public void SetEvents(EventUpgrade cash, EventUpgrade diamonds, EventUpgrade close)
    {
        onCash = cash;
        onDiamonds = diamonds;
        onClose = close;
    }

    public void Set(Building building)
    {
        mTitle.text = Localization.Get(TranslateState.Upgrade);

        BuildingService serv = building.GetServiceUpdate();
        // The label shows mLevel plus one, while the price below is read at mLevel minus one.
        mLevel.text = Localization.Get(TranslateState.BuildingLevel, building.mLevel + 1);
        // With no service, the service icon is hidden and the points and speed labels are pulled
        // in to x -90 and 90. With a service, they spread to -130 and 130 to leave room for the
        // icon.
        if (serv == null)
        {
            mService.gameObject.SetActive(false);
            mPoints.rectTransform.localPosition = new Vector3(-90, mPoints.rectTransform.localPosition.y);
            mSpeed.rectTransform.localPosition = new Vector3(90, mSpeed.rectTransform.localPosition.y);
        }
        else
        {
            mService.gameObject.SetActive(true);
            Content.SetIcon(mService, serv.mData.mType.ToString());
            mPoints.rectTransform.localPosition = new Vector3(-130, mPoints.rectTransform.localPosition.y);
            mSpeed.rectTransform.localPosition = new Vector3(130, mSpeed.rectTransform.localPosition.y);
        }

        // mLevel must be at least 1 and within mUpgradeCash, otherwise this lookup throws. A level
        // of 2 reads the second entry.
        mCashValue = building.mData.mUpgradeCash[building.mLevel - 1];
        mDiamondsValue = Helper.CalculateDiamonds(mCashValue);

        // Having exactly the price is enough; only having less cash disables the cash button.
        if (Player.mCash < mCashValue)
        {
            mCashButton.interactable = false;
        }
        else
        {
            mCashButton.interactable = true;
        }

        // Points are derived from the same cash price through Helper.ToPoints.
        mPoints.text = Helper.ToPoints(mCashValue);
        mCashCount.text = Helper.ToNumber(mCashValue);
        mDiamondsCount.text = Helper.ToNumber(mDiamondsValue);
    }

    #region Click
    public void onClickCash()
    {
        onCash();
    }

    public void onClickDiamonds()
    {
        // The diamond price is recomputed rather than read from mDiamondsValue. When the player
        // has too few diamonds, the panel hides and the diamond shop opens instead of the owner's
        // callback running.
        if (Helper.CalculateDiamonds(mCashValue) > Player.mDiamonds)
        {
            HideSilent();
            Interface.ShowDiamonds();
            return;
        }
        
        onDiamonds();
    }

    public void onClickClose()
    {
        onClose();
    }
    #endregion
}
