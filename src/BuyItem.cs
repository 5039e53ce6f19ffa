/*
 * Represents one entry of the office shop, such as a building, billboard, area extension, ground
 * or fence, and runs its purchase. Set fills the static texts, and SetBuyInfo reapplies the locked
 * or available look against the player's level. onBuy first checks for room: a free area for
 * buildings, a billboard slot for billboards. Only after that does it open the shared buy panel
 * with this item's callbacks. The payment callbacks subtract cash or diamonds and call Bought,
 * which applies the effect by item type, awards points, saves and recomputes levels before the
 * shop refreshes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class BuyItem : MonoBehaviour
{
    Text mTitle;
    Image mIcon;

    Text mCash;
    Text mDiamonds;
    Text mPoints;

    Image mTopWindow;

    GameObject mDetails;

    GameObject mLevelNeed;
    Text mLevelNeedNumber;

    [NonSerialized]
    public Button mButton;

    [NonSerialized]
    public BuyData mBuy;

    [NonSerialized]
    public RectTransform mRect;

    /// <summary>
    /// Sprite state for the button; only pressedSprite is assigned here, and the other fields keep
    /// their defaults.
    /// </summary>
    [NonSerialized]
    public SpriteState mState;

    void Awake()
    {
        mTitle = transform.Find("Title").gameObject.GetComponent<Text>();
        mIcon = transform.Find("Icon").gameObject.GetComponent<Image>();

        mCash = transform.Find("Details/Cash").gameObject.GetComponent<Text>();
        mDiamonds = transform.Find("Details/Diamonds").gameObject.GetComponent<Text>();
        mPoints = transform.Find("Details/Points").gameObject.GetComponent<Text>();

        mTopWindow = transform.Find("TopWindow").GetComponent<Image>();

        mDetails = transform.Find("Details").gameObject;

        mButton = GetComponent<Button>();

        mLevelNeed = transform.Find("LevelNeed").gameObject;
        mLevelNeedNumber = transform.Find("LevelNeed/Number").gameObject.GetComponent<Text>();

        mRect = GetComponent<RectTransform>();

        if (Helper.IsDesktop())
        {
            transform.Find("Details/Diamonds").gameObject.SetActive(false);
            transform.Find("Details/DiamondsIcon").gameObject.SetActive(false);
        }
    }

    public void Set(BuyData buy)
    {
        mBuy = buy;

        Content.SetIcon(mIcon, mBuy.mType.ToString());

        mTitle.text = Localization.Get(mBuy.mName);

        mCash.text = Helper.ToNumber(mBuy.mCash);
        mDiamonds.text = Helper.ToDiamonds(mBuy.mCash);
        mPoints.text = Helper.ToPoints(mBuy.mCash);

        // Filled here as well so the badge text is ready; SetBuyInfo rewrites it whenever the item
        // is locked.
        mLevelNeedNumber.text = Localization.Get(TranslateState.LevelNeed, mBuy.mLevel);
    }

    public void SetBuyInfo()
    {
        mIcon.sprite = Content.GetIcon(mBuy.mType.ToString());

        // For example, at player level 4 an item with mLevel 5 shows the disabled bar and icon,
        // disables the button and shows the level badge; at level 5 it becomes available.
        if (Player.mLevel < mBuy.mLevel)
        {
            mTopWindow.sprite = Content.GetItem("Window_BarDisabled");
            mIcon.sprite = Content.GetIcon(mBuy.mType.ToString() + "Disabled");

            mButton.interactable = false;

            mDetails.gameObject.SetActive(false);

            mLevelNeed.SetActive(true);

            mLevelNeedNumber.text = Localization.Get(TranslateState.LevelNeed, mBuy.mLevel);
        }
        else
        {
            mState.pressedSprite = Content.mWindowBarActivePressed;

            mTopWindow.sprite = Content.mWindowBarActive;

            mButton.spriteState = mState;

            mDetails.gameObject.SetActive(true);

            mLevelNeed.SetActive(false);

            // During the tutorial the button's interactable state is left as it was instead of
            // being enabled here.
            if (!Tutorial.mActive)
            {
                mButton.interactable = true;
            }
        }
    }

    public void onBuy()
    {
        Interface.mPanelOfficeBuy.HideSilent();

        if (mBuy.mGenre == BuyGenreState.Building)
        {
            int row = 0;
            int col = 0;

            var data = BuyData.GetBuilding(mBuy.mType);

            // The found row and column are discarded; this is only a room check, and Bought
            // searches again.
            if (!World.FindArea(data.mRows, data.mCols, ref row, ref col))
            {
                Interface.mPanelWarning.Set(TranslateState.WarningNotFreeArea, WarningClose);
                Interface.mPanelWarning.Show();

                return;
            }
        }
        else if(mBuy.mGenre == BuyGenreState.Billboard)
        {
            // For example, 3 billboards with a maximum of 3 gives 4 > 3, so the warning shows and
            // no buy panel opens.
            if(World.mBillboardsCount + 1 > World.mBillboardsMax)
            {
                Interface.mPanelWarning.Set(TranslateState.WarningBillboardsTooMany, WarningClose);
                Interface.mPanelWarning.Show();

                return;
            }
        }

        Interface.mPanelBuy.SetEvents(BuyCash, BuyDiamonds, BuyCancel);
        Interface.mPanelBuy.Show(mTitle.text, mIcon.sprite, mBuy.mCash);

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void WarningClose()
    {
        Interface.mPanelWarning.HideSilent();

        Interface.mPanelOfficeBuy.ShowSilent();
    }

    public void BuyCash()
    {
        Player.SetCash(-mBuy.mCash);
        Bought();

        Interface.mPanelOfficeBuy.SetBuyCount();

    }

    public void BuyDiamonds()
    {
        Player.SetDiamonds(-Helper.CalculateDiamonds(mBuy.mCash));
        Bought();

    }

    public void BuyCancel()
    {
        Interface.mPanelBuy.Hide();

        Interface.mPanelOfficeBuy.ShowSilent();
    }

    public void Bought()
    {
        // The points of the price paid: an area's row takes the next area's price below.
        int points = Helper.CalculatePoints(mBuy.mCash);

        // Restores the plain bar on this item before the type-specific work.
        mTopWindow.sprite = Content.GetItem("Window_Bar");

        Interface.SetBlackScreen(false, true);

        Interface.mPanelBuy.Hide();

        Game.DeselectBuilding();

        if (mBuy.mType == BuyState.Area)
        {
            World.EnlargeArea();
            World.Save();

            Task.Set(TaskState.BuyArea, 1);

            // Area items stay in the shop and are re-Set to refresh their displayed texts after
            // the enlargement.
            Set(mBuy);
        }
        else if (mBuy.mType == BuyState.Billboard)
        {
            World.mBillboardsCount++;
            World.Save();

            World.AddBillboard();
        }
        else if (mBuy.mType == BuyState.Ground)
        {
            // The ground only changes when it is currently concrete, but the ground item is
            // removed from the shop either way.
            if (World.mGroundType == GroundState.Concrete)
            {
                World.SetGround(GroundState.Asphalt);
            }

            Interface.mPanelOfficeBuy.Remove(mBuy);
        }
        else if (mBuy.mType == BuyState.Fence)
        {
            // A fence purchase always sets Fence2 and removes the item from the shop.
            World.mFenceType = FenceState.Fence2;
            World.SetFence(World.mFenceType);

            Interface.mPanelOfficeBuy.Remove(mBuy);
        }
        else
        {
            int row = 0;
            int col = 0;

            var data = BuyData.GetBuilding(mBuy.mType);

            if (World.FindArea(data.mRows, data.mCols, ref row, ref col))
            {
                // The tutorial overrides the found spot with fixed cells: the workshop at row 4,
                // column 1; the wash three columns right of the workshop (a workshop at column 1
                // gives column 4); the parking at row 1, column 4.
                if(Tutorial.mActive)
                {
                    if(data.mType == BuildingState.Workshop)
                    {
                        row = 4;
                        col = 1;
                    }
                    else if(data.mType == BuildingState.Wash)
                    {
                        Building workshop = Building.Get(BuildingState.Workshop);

                        row = workshop.mRow;
                        col = workshop.mCol + 3;
                    }
                    else if(data.mType == BuildingState.Parking)
                    {
                        row = 1;
                        col = 4;
                    }
                }

                // Parking does not count toward the buildings achievement.
                if (data.mType != BuildingState.Parking)
                {
                    Achievement.Set(AchievementState.Buildings, 1);
                }
                Task.SetBoughtBuilding(data.mType);

                // The new building is selected and move mode is started, then the buildings are
                // saved with it at the found cell.
                Game.SelectBuilding(Building.Add(data, row, col), false);

                Game.MoveBuilding();

                Building.Save();
            }
        }

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Bought");
        }

        Player.SetPoints(points);
        Player.Save();

        // BuyData levels are recomputed after the points are added and saved, before the shop
        // reapplies each item's locked or available look.
        BuyData.SetLevels();

        Interface.mPanelOfficeBuy.SetBuyInfo();
    }
}
