/*
 * Shows one purchasable service of a building in the building panel and handles buying it with
 * cash or diamonds. Set binds the building and the service and fills the texts once. Update runs
 * every frame and picks one of three looks from the service's bought flag and the building's
 * level. Buy hides the building panel and opens the shared buy panel with this item's three
 * callbacks. Both payment paths subtract the price and go through Bought, which marks the service,
 * awards points, saves, records the task and achievement, and returns to the refreshed building
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BuildingServiceItem : MonoBehaviour
{
    Building mBuilding;
    BuildingService mService;

    Image mIcon;
    RectTransform mIconRect;
    Image mPanel;
    Text mName;
    Image mLevelNeed;
    Text mLevelNeedNumber;
    Button mBuy;
    GameObject mDetails;
    Text mCash;
    Text mDiamonds;
    Text mPoints;

    void Awake()
    {
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mIconRect = mIcon.GetComponent<RectTransform>();
        mPanel = transform.Find("Panel").GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();

        mLevelNeed = transform.Find("LevelNeed").GetComponent<Image>();
        mLevelNeedNumber = transform.Find("LevelNeed/Number").GetComponent<Text>();

        mBuy = transform.GetComponent<Button>();

        mDetails = transform.Find("Details").gameObject;
        mCash = transform.Find("Details/Cash").GetComponent<Text>();
        mDiamonds = transform.Find("Details/Diamonds").GetComponent<Text>();
        mPoints = transform.Find("Details/Points").GetComponent<Text>();

        // Diamond prices and their icon are hidden on desktop; Buy still registers the diamond
        // payment callback.
        if (Helper.IsDesktop())
        {
            transform.Find("Details/Diamonds").gameObject.SetActive(false);
            transform.Find("Details/DiamondsIcon").gameObject.SetActive(false);
        }
    }

    public void Set(Building building, BuildingService service)
    {
        mBuilding = building;
        mService = service;

        mName.text = Localization.Get(mService.mData.mName);

        mCash.text = Helper.ToCash(mService.mData.mCash);
        // All three figures derive from the single cash price mData.mCash, which Helper converts
        // into diamond and point amounts.
        mDiamonds.text = Helper.ToDiamonds(mService.mData.mCash);
        mPoints.text = Helper.ToPoints(mService.mData.mCash);

        mLevelNeedNumber.text = Localization.Get(TranslateState.BuildingLevelNeed, mBuilding.mData.mName, mService.mData.mLevel);
    }

    /// <summary>
    /// Unity calls this every frame, so Set must have run first; the look follows purchases and
    /// level-ups without an explicit refresh.
    /// </summary>
    public void Update()
    {
        mIcon.sprite = mService.mBought ? Content.GetIcon(mService.mData.mType.ToString()) : Content.GetIcon(mService.mData.mType.ToString() + "_Inactive");
        // Sizes the icon to its sprite's pixel rect, since the bought and inactive sprites are
        // separate assets.
        mIcon.rectTransform.sizeDelta = new Vector2(mIcon.sprite.rect.width, mIcon.sprite.rect.height);

        if (mService.mBought)
        {
            mName.color = Color.white;

            mPanel.sprite = Content.mWindowBar;

            mIconRect.localPosition = Vector3.zero;

            mLevelNeed.gameObject.SetActive(false);
            mBuy.interactable = false;
            mDetails.SetActive(false);
        }
        else if (mService.mData.mLevel <= mBuilding.mLevel)
        {
            mName.color = Color.white;

            mPanel.sprite = Content.mWindowBarActive;

            mIconRect.localPosition = new Vector3(0f, 2f, 0f);

            mLevelNeed.gameObject.SetActive(false);
            mBuy.interactable = true;
            mDetails.SetActive(true);
        }
        else
        {
            mPanel.sprite = Content.mWindowBarDisabled;

            mIconRect.localPosition = new Vector3(0f, 2f, 0f);

            mBuy.interactable = false;

            mLevelNeed.gameObject.SetActive(true);
            mDetails.SetActive(false);
        }
    }

    public void Buy()
    {
        Interface.mPanelBuilding.HideSilent();

        Interface.mPanelBuy.SetEvents(BuyCash, BuyDiamonds, BuyCancel);
        Interface.mPanelBuy.Show(mName.text, mService.mData.mType.ToString(), mService.mData.mCash);

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void BuyCash()
    {
        Player.SetCash(-mService.mData.mCash);
        Bought();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void BuyDiamonds()
    {
        // Diamond payment charges the price converted by CalculateDiamonds, while Bought still
        // awards points computed from the cash price.
        Player.SetDiamonds(-Helper.CalculateDiamonds(mService.mData.mCash));
        Bought();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void BuyCancel()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelBuilding.ShowSilent();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void Bought()
    {
        mService.Bought();
        Player.SetPoints(Helper.CalculatePoints(mService.mData.mCash));
        Player.Save();

        Task.SetBoughtService(mService.mData.mType);
        Achievement.Set(AchievementState.BuildingServices, 1);

        Interface.mPanelBuy.Hide();
        Interface.mPanelBuilding.SetData();
        Interface.mPanelBuilding.ShowSilent();
    }
}
