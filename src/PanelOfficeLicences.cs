/*
 * Shows one row per licence in a scrolling list and updates each row's buy state. It also counts
 * the licences the player can buy right now and passes that count to the office panel. Opening
 * this panel silently hides the office panel, and closing it brings the office panel back. The
 * static tutorial helpers reach the single instance through Interface.mPanelOfficeLicences. They
 * first lock the list down to one button and later unlock it again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelOfficeLicences : Panel {

	private Text mInfo, mTitle;
	private ScrollRect mScrollRect;
	private Transform mPanel;

	/// <summary>
	/// Rows stay in the order Add created them, which matches Licence.mList when the list is filled
	/// by Set, so the tutorial helpers can address a row by its index.
	/// </summary>
	[System.NonSerialized]
	public List<LicenceItem> mItems = new List<LicenceItem>();

	public override void Awake ()
	{
		base.Awake ();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
		mPanel = transform.Find("Items/Viewport/Panel");
		mTitle = transform.Find("Title").GetComponent<Text>();		
	}

	/// <summary>
	/// Adds a row for every licence without removing existing rows, so each call appends a full new
	/// set before refreshing the buy info of all rows.
	/// </summary>
	public void Set()
	{
		foreach(Licence l in Licence.mList){
			Add(l);
		}
		SetBuyInfo();
	}

	public override void Start ()
	{
		base.Start ();
		mInfo.text = Localization.Get(TranslateState.BuildingOfficeLicencesInfo);
		mTitle.text = Localization.Get(TranslateState.BuildingOfficeLicences);
	}

	public void Add(Licence licence){
		GameObject item = Instantiate(Resources.Load("Prefabs/UI/LicenceItem")) as GameObject;
		// Passing false keeps the prefab's local layout under the list panel instead of its world
		// position.
		item.transform.SetParent(mPanel, false);
		item.GetComponent<LicenceItem>().Set(licence);
		mItems.Add(item.GetComponent<LicenceItem>());
	}

	/// <summary>
	/// A licence counts only if it is not bought, its level is at most Player.mLevel and its price
	/// is at most Player.mCash. For example, a licence needing level 3 and costing 500 is not
	/// counted for a level 4 player holding 400.
	/// </summary>
	public void SetBuyCount(){
		int count = 0;
		foreach(Licence l in Licence.mList){
			if(!l.mBought && l.mData.mLevel <= Player.mLevel && l.mData.mCash <= Player.mCash){
				count++;
			}
		}
		Interface.mPanelOffice.SetLicences(count);
	}

	public override void Show ()
	{
		base.Show ();
		Interface.mPanelOffice.HideSilent();
	}

	public void SetBuyInfo()
	{
		foreach(LicenceItem item in mItems){
			item.SetBuyInfo();
		}
	}

	public override void Hide ()
	{
		base.Hide ();
		Interface.mPanelOffice.ShowSilent();
	}

	/// <summary>
	/// btnUnlock is an index into mItems; only that row's button stays interactable, and an index
	/// outside 0..Count-1 disables every row.
	/// </summary>
	public static void TutorialEvents(int btnUnlock, bool scroll, bool cancel, bool text){
		Interface.mPanelOfficeLicences.mScrollRect.enabled = scroll;
		Interface.mPanelOfficeLicences.mCancel.interactable = cancel;
		Interface.mPanelOfficeLicences.mInfo.enabled = text;
		for (int i = 0; i < Interface.mPanelOfficeLicences.mItems.Count; i++) {
			if(i == btnUnlock){
				Interface.mPanelOfficeLicences.mItems[i].mButton.interactable = true;
			}
			else{
				Interface.mPanelOfficeLicences.mItems[i].mButton.interactable = false;
			}
		}
	}

	/// <summary>
	/// Re-enables scrolling, cancel and the info text, then enables the button of each unbought
	/// licence whose level the player has reached; cash is not checked here and no button is
	/// disabled.
	/// </summary>
	public static void TutorialEventsUnlock(){
		Interface.mPanelOfficeLicences.mScrollRect.enabled = true;
		Interface.mPanelOfficeLicences.mCancel.interactable = true;
		Interface.mPanelOfficeLicences.mInfo.enabled = true;
		for (int i = 0; i < Interface.mPanelOfficeLicences.mItems.Count; i++) {
			LicenceItem item = Interface.mPanelOfficeLicences.mItems [i];
			if(item.mLicence.mData.mLevel <= Player.mLevel && !item.mLicence.mBought){
				item.mButton.interactable = true;
			}
		}
	}

}
