using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Row of the licences list: a car licence priced in cash or diamonds, locked below a player level
/// and closed once bought.
/// </summary>
public class LicenceItem : MonoBehaviour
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
	public Licence mLicence;

	SpriteState mState;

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

		if (Helper.IsDesktop())
		{
			transform.Find("Details/Diamonds").gameObject.SetActive(false);
			transform.Find("Details/DiamondsIcon").gameObject.SetActive(false);
		}
	}

	public void Set(Licence licence)
	{
		mLicence = licence;

		Content.SetIcon(mIcon, GetIcon());

		mTitle.text = Localization.Get(mLicence.mData.mTitle);

		mCash.text = Helper.ToNumber(mLicence.mData.mCash);
		mDiamonds.text = Helper.ToDiamonds(mLicence.mData.mCash);
		mPoints.text = Helper.ToPoints(mLicence.mData.mCash);

		mLevelNeedNumber.text = Localization.Get(TranslateState.LevelNeed, mLicence.mData.mLevel);
	}

	/// <summary>
	/// Licence icons are numbered from 1 like the licence tasks' icons: Car3 uses "Licence3".
	/// </summary>
	string GetIcon()
	{
		return "Licence" + ((int)mLicence.mData.mType + 1);
	}

	public void SetBuyInfo()
	{
		mIcon.sprite = Content.GetIcon(GetIcon());

		// A bought licence keeps the plain window and can't be pressed again.
		if (mLicence.mBought)
		{
			mTopWindow.sprite = Content.mWindowBar;

			mButton.interactable = false;

			mDetails.SetActive(false);

			mLevelNeed.SetActive(false);
		}
		// Below the required level the row shows the disabled window and icon and cannot be
		// pressed.
		else if (Player.mLevel < mLicence.mData.mLevel)
		{
			mTopWindow.sprite = Content.mWindowBarDisabled;
			mIcon.sprite = Content.GetIcon(GetIcon() + "Disabled");

			mButton.interactable = false;

			mDetails.SetActive(false);

			mLevelNeed.SetActive(true);

			mLevelNeedNumber.text = Localization.Get(TranslateState.LevelNeed, mLicence.mData.mLevel);
		}
		else
		{
			mState.pressedSprite = Content.mWindowBarActivePressed;

			mTopWindow.sprite = Content.mWindowBarActive;

			mButton.spriteState = mState;

			mDetails.SetActive(true);

			mLevelNeed.SetActive(false);

			// In the tutorial the button is not enabled here, so the tutorial decides which rows
			// can be pressed.
			if (!Tutorial.mActive)
			{
				mButton.interactable = true;
			}
		}
	}

	public void onBuy()
	{
		Interface.mPanelOfficeLicences.HideSilent();

		Interface.mPanelBuy.SetEvents(BuyCash, BuyDiamonds, BuyCancel);
		Interface.mPanelBuy.Show(mTitle.text, mIcon.sprite, mLicence.mData.mCash);

		Audio.PlayOneTime(SoundType.TouchSound);

		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}

	public void BuyCash()
	{
		Player.SetCash(-mLicence.mData.mCash);
		Bought();
	}

	public void BuyDiamonds()
	{
		Player.SetDiamonds(-Helper.CalculateDiamonds(mLicence.mData.mCash));
		Bought();
	}

	public void BuyCancel()
	{
		Interface.mPanelBuy.Hide();

		Interface.mPanelOfficeLicences.ShowSilent();
	}

	/// <summary>
	/// Marks the licence bought and saves it, credits task and achievement, adds the car's trend,
	/// then adds points, saves the player and returns to the refreshed list.
	/// </summary>
	public void Bought()
	{
		Interface.mPanelBuy.Hide();

		mLicence.mBought = true;
		Licence.Save();

		Task.SetBoughtLicence(mLicence.mData.mType);
		Achievement.Set(AchievementState.Licenses, 1);

		Interface.mPanelOfficeTrends.AddCar(mLicence.mData.mCar);

		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Bought");
		}

		// Points refresh every row through Player.SetInfo, this one now bought.
		Player.SetPoints(Helper.CalculatePoints(mLicence.mData.mCash));
		Player.Save();

		Interface.mPanelOfficeLicences.SetBuyCount();

		Interface.mPanelOfficeLicences.ShowSilent();
	}
}
