/*
 * Completion dialog for a task, an achievement or an advertising. Each Show overload stores its
 * source, clears that source's mShowDone flag, fills the title, text, icon and reward, turns on
 * the black screen and plays a sound. onClickOk pays the reward of every source still stored,
 * removes tasks and advertisings from their office panels, saves, lets Interface.CheckShowDone go
 * on, and clears the extra button listeners added through AddListener.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class PanelDone : Panel {

	public delegate void EventClick();

	private Text mTitle;
	private Text mInfo;
	private Image mIcon;
	private Image mMedalIcon;
	private Text mDiamonds;
	private Text mCash;
	private Text mPoints;
	private Task mTask;
	private Achievement mAchievement;
	private Advertising mAdvertising;
	private GameObject mDiamondsGroup;
	private GameObject mCashGroup;
	private Button mButton;
	public EventClick onClick;

	public override void Awake(){
		base.Awake();

		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mMedalIcon = transform.Find("MedalIcon").GetComponent<Image>();
		mDiamondsGroup = transform.Find("DiamondsGroup").gameObject;
		mCashGroup = transform.Find("CashGroup").gameObject;
		mDiamonds = transform.Find("DiamondsGroup/Diamonds").GetComponent<Text>();
		mCash = transform.Find("CashGroup/Cash").GetComponent<Text>();
		mPoints = transform.Find("CashGroup/Points").GetComponent<Text>();
		mButton = transform.Find("Ok").GetComponent<Button>();
	}

	public override void Start(){
		base.Start();

		// On desktop the diamond icon becomes a cash icon, matching onClickOk, which pays diamond
		// rewards as cash there.
		if(Helper.IsDesktop()){
			Image icon = transform.Find("DiamondsGroup/DiamondsIcon").GetComponent<Image>();
			icon.sprite = Content.GetIcon("Icon_Cash");
			icon.SetNativeSize();
		}
	}

	public void Show(Task task){
		mMedalIcon.gameObject.SetActive(false);
		mTask = task;
		mTask.mShowDone = false;

		mTitle.text = Localization.Get(TranslateState.BuildingOfficeTask);
		mInfo.text = Localization.Get(mTask.mData.mInfoDone,task.mData.mCount);
		mIcon.sprite = mTask.mItem.mIcon.sprite;
		mIcon.SetNativeSize();

		mDiamonds.text = Helper.ToCashDiamonds(mTask.mData.mDiamonds);
		mDiamondsGroup.SetActive(true);
		mCashGroup.SetActive(false);
		Interface.SetBlackScreen(true,true);
		ShowDiamonds(true);
		Show();
		Audio.PlayOneTime(SoundType.Done);
	}

	public void Show(Achievement achievement){
		// Only achievements show the medal, and onClickOk removes them from no panel.
		mMedalIcon.gameObject.SetActive(true);
		mAchievement = achievement;
		mAchievement.mShowDone = false;

		mTitle.text = Localization.Get(TranslateState.BuildingOfficeAchievement);
		mInfo.text = Localization.Get(mAchievement.mData.mInfoDone,achievement.mData.mCount);
		mIcon.sprite = mAchievement.mItem.mIcon.sprite;
		mIcon.SetNativeSize();

		mDiamonds.text = Helper.ToCashDiamonds(mAchievement.mData.mDiamonds);
		Interface.SetBlackScreen(true,true);
		ShowDiamonds(true);
		Show();
		Audio.PlayOneTime(SoundType.Done);
	}

	public void Show(Advertising advertising){
		mMedalIcon.gameObject.SetActive(false);
		mAdvertising = advertising;
		mAdvertising.mShowDone = false;

		mTitle.text = Localization.Get(TranslateState.BuildingOfficeAdvertising);
		mInfo.text = Localization.Get(mAdvertising.mData.mInfoDone);
		mIcon.sprite = mAdvertising.mItem.mIcon.sprite;
		mIcon.SetNativeSize();

		mCash.text = Helper.ToCash(mAdvertising.mCash);
		// The points label is derived from the same cash amount, as in onClickOk.
		mPoints.text = Helper.ToPoints(mAdvertising.mCash);
		Interface.SetBlackScreen(true,true);
		ShowDiamonds(false);
		Show();
		Audio.PlayOneTime(SoundType.Done);
	}

	private void ShowDiamonds(bool diamonds){
		mDiamondsGroup.SetActive(diamonds);
		mCashGroup.SetActive(!diamonds);
	}

	public void onClickOk(){
		// Each source is checked on its own, so every one still stored is paid and cleared.
		if(mTask != null){
			if(Helper.IsDesktop()){
				// On desktop the diamond amount is converted with Helper.CalculateCash and paid as
				// cash.
				Player.SetCash(Helper.CalculateCash(mTask.mData.mDiamonds));
			}
			else{
				Player.SetDiamonds(mTask.mData.mDiamonds);
			}
			Interface.mPanelOfficeTasks.Remove(mTask);
			mTask = null;
		}
		if(mAchievement != null){
			if(Helper.IsDesktop()){
				Player.SetCash(Helper.CalculateCash(mAchievement.mData.mDiamonds));
			}
			else{
				Player.SetDiamonds(mAchievement.mData.mDiamonds);
			}
			mAchievement = null;
		}
		if(mAdvertising != null){
			Player.SetCash(mAdvertising.mCash);
			Player.SetPoints(Helper.CalculatePoints(mAdvertising.mCash));
			Interface.mPanelOfficeAdvertising.Remove(mAdvertising);
			mAdvertising = null;
		}
		// Saves once, after all rewards are applied.
		Player.Save();
		Interface.CheckShowDone();
		Interface.SetBlackScreen(false,true);
		Hide();
		// Clears the runtime listeners so callbacks added for this dialog do not run again on the
		// next one; listeners set in the inspector stay.
		mButton.onClick.RemoveAllListeners();
	}

	/// <summary>
	/// Wraps func in a delegate on the Ok button; it stays attached until the next onClickOk.
	/// </summary>
	public void AddListener(EventClick func){
		mButton.onClick.AddListener(delegate(){
			func();
		});
	}
}
