/*
 * Shows a horizontal row of trend cars. Selecting one switches to a second strip of five part
 * slots (colour, detail, graffiti, wheel and spoiler) showing that trend's icons and colours. Set
 * fills the trend list from bought licences when it is empty. UpdateTime counts down Trend.mTime,
 * and when it runs out it rolls new looks for every trend. Each roll pushes the new trends to
 * existing cars, the car popup and the sales panel, saves them and posts an info message. Show and
 * Hide switch the office panel off and on, clear the new-trend flag, and Hide always returns to
 * the car strip.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelOfficeTrends : Panel {

	[System.NonSerialized]
	public RectTransform mRectPanel;
	/// <summary>
	/// Content panel of the trend car strip; mItemNext is the content panel of the five-slot part
	/// strip.
	/// </summary>
	[System.NonSerialized]
	public Transform mItem;
	[System.NonSerialized]
	public Button mBack;
	[System.NonSerialized]
	public Transform mItemNext;
	[System.NonSerialized]
	public ScrollRect mScrollRect;
	private RectTransform mRectItem, mRectItemNext;
	private Text mTitle, mInfo, mInfoNew;
	private TrendItem mSelected;

	[System.NonSerialized]
	public List<TrendItem> mItems = new List<TrendItem>();
	[System.NonSerialized]
	public List<TrendInfoItem> mItemsInfo = new List<TrendInfoItem>();

	public override void Awake ()
	{
		base.Awake ();
		mItem = transform.Find("Items/Viewport/Panel");
		mItemNext = transform.Find("ItemsNext/Viewport/Panel");
		mRectItem = mItem.GetComponent<RectTransform>();
		mRectItemNext = mItemNext.GetComponent<RectTransform>();
		mBack = transform.Find("Back").GetComponent<Button>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mInfoNew = transform.Find("InfoNew").GetComponent<Text>();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
	}	

	public override void Start ()
	{
		base.Start ();
		mInfo.text = Localization.Get(TranslateState.BuildingOfficeTrendsInfo);
		mTitle.text = Localization.Get(TranslateState.BuildingOfficeTrends);

		// The order of these five calls fixes slot indices 0 to 4, which Selected writes by
		// position.
		AddSingleItem(Content.mIconColor, Color.white);
		AddSingleItem(Content.GetIcon("Detail_1"), Color.white);
		AddSingleItem(Content.GetIcon("Graffiti_1"), Color.white);
		AddSingleItem(Content.GetIcon("Wheel_1"), Color.white);
		AddSingleItem(Content.mIconSpoiler, Color.white);
		ShowItems(true);
	}

	public void Set(){
		if(Tutorial.mActive)return;

		// Seeding only happens when no trend exists yet, and it marks trends as new for the office
		// badge.
		if(Trend.mList.Count == 0){
			Trend.mNew = true;
			foreach(Licence l in Licence.mList){
				if(l.mBought){
					Interface.mPanelOfficeTrends.AddCar(l.mData.mCar);
				}
			}
		}
		Interface.mPanelOffice.SetTrendsNew(Trend.mNew);
	}

	public void UpdateTime(){
		// Counts down one step per tick; the remaining-time text is only refreshed while the panel
		// is visible.
		Trend.mTime--;
		if(Trend.mTime <= 0){
			SetNewTrends();
			Trend.SetNewTime();
		}
		if(gameObject.activeInHierarchy){
			UpdateInfoNew();
		}
	}

	public void UpdateInfoNew(){
		mInfoNew.text = Localization.Get(TranslateState.TrendsNew, Helper.ToMinutesTime(Trend.mTime));
	}

	public void AddTutorialTrend(){
		AddCar(CarState.Car_1, CarView.GenerateTutorialTrend());
	}

	public void SetNewTrends(){
		// The badge is raised only if the new trends arrive while the panel is hidden.
		if(!gameObject.activeInHierarchy){
			Trend.mNew = true;
			Interface.mPanelOffice.SetTrendsNew(true);
		}
		foreach(TrendItem item in Trend.mList){
			// Each trend is regenerated from the car type stored at the CarPart.Car index, so it
			// keeps its car model but gets new parts and colours.
			item.mCarView = CarView.Generate((CarState)item.mCarView[(int)CarPart.Car]);
			item.mCar.Set(item.mCarView);
			// If the part strip for the selected trend is open, reselecting redraws its slots with
			// the new look.
			if(mSelected == item && mRectItemNext.parent.gameObject.activeInHierarchy){
				Selected(item);
			}
		}
		foreach(Car c in Car.mList){
			c.SetTrend();
		}
		Interface.mPopupCar.SetServicesTrend();
		Trend.Save();
		Interface.AddInfo(TranslateState.InfoNewTrend);
		Interface.mPanelOfficeSales.Refresh();
	}

	public void AddCar(CarState car){
		if(Tutorial.mActive) return;

		AddCar(car, CarView.Generate(car));
	}

	/// <summary>
	/// Rows are placed by hand at x = (childCount - 1) * (width + 20). For example, with width 200
	/// the third row sits at x 440 and the content panel becomes 660 wide.
	/// </summary>
	public void AddCar(CarState car, int[] carView){
		GameObject item = Instantiate(Resources.Load("Prefabs/UI/TrendItem")) as GameObject;
		// The car prefab is loaded by a path built from the enum name.
		GameObject itemCar = Instantiate(Resources.Load("Prefabs/Cars/UI" + car.ToString())) as GameObject;
		item.transform.SetParent(mItem);
		itemCar.GetComponent<CarView>().Set(carView);
		itemCar.transform.SetParent(item.transform.Find("Car"));
		itemCar.transform.localPosition = Vector3.zero;
		itemCar.transform.localScale = Vector3.one;
		RectTransform rect = item.GetComponent<RectTransform>();
		rect.localPosition = new Vector3((mItem.childCount - 1) * (rect.sizeDelta.x + 20), 0, 0);
		rect.localScale = Vector3.one;
		TrendItem itemTrend = item.GetComponent<TrendItem>();
		itemTrend.Set();
		itemTrend.Set(carView);
		Trend.mList.Add(itemTrend);
		// Widening the content panel with each child keeps the scroll range covering every row.
		mRectItem.sizeDelta = new Vector2(mItem.childCount * (rect.sizeDelta.x + 20), mRectItem.sizeDelta.y);
		mItems.Add(itemTrend);
	}

	public void AddSingleItem(Sprite icon, Color color){
		GameObject item = PoolManager.CreateTrendInfoItem(mItemNext);
		TrendInfoItem itemTrend = item.GetComponent<TrendInfoItem>();
		itemTrend.Set(icon, color);
		mItemsInfo.Add(itemTrend);
		RectTransform rect = item.GetComponent<RectTransform>();
		rect.localPosition = new Vector3((mItemNext.childCount - 1) * (rect.sizeDelta.x + 20), 0, 0);
		rect.localScale = Vector3.one;
		mRectItemNext.sizeDelta = new Vector2(mItemNext.childCount * (rect.sizeDelta.x + 20), mRectItemNext.sizeDelta.y);
	}

	public void Selected(TrendItem item){
		mSelected = item;
		mItemsInfo[0].Set(Content.mIconColor, Helper.ToColor(mSelected.mCarView[(int)CarPart.Color]));
		// Part values are zero-based while icon names are one-based, so detail index 0 loads
		// "Detail_1".
		mItemsInfo[1].Set(Content.GetIcon("Detail_"+(mSelected.mCarView[(int)CarPart.Detail]+1)), Helper.ToColor(mSelected.mCarView[(int)CarPart.DetailColor]));
		mItemsInfo[2].Set(Content.GetIcon("Graffiti_"+(mSelected.mCarView[(int)CarPart.Graffiti]+1)), Helper.ToColor(mSelected.mCarView[(int)CarPart.GraffitiColor]));
		// Wheels take only an icon and are always tinted white.
		mItemsInfo[3].Set(Content.GetIcon("Wheel_"+(mSelected.mCarView[(int)CarPart.Rim]+1)), Color.white);
		mItemsInfo[4].Set(Content.mIconSpoiler, Helper.ToColor(mSelected.mCarView[(int)CarPart.Spoiler]));
		ShowItems(false);
	}

	/// <summary>
	/// true shows the car strip and the info text; false shows the part strip and the back button
	/// instead.
	/// </summary>
	private void ShowItems(bool show){
		mRectItem.parent.gameObject.SetActive(show);
		mRectItemNext.parent.gameObject.SetActive(!show);
		mBack.gameObject.SetActive(!show);
		mInfo.gameObject.SetActive(show);
	}

	public void onBack(){
		ShowItems(true);
		Audio.PlayOneTime(SoundType.TouchSound);
	}

	public override void Show ()
	{
		base.Show ();
		Trend.mNew = false;
		UpdateInfoNew();
		Interface.mPanelOffice.HideSilent();
	}

	public override void Hide ()
	{
		// Hiding always resets to the car strip, so the next opening starts there; during the
		// tutorial it also moves the tutorial to its "Button" step.
		Trend.mNew = false;
		Interface.mPanelOffice.SetTrendsNew(false);
		ShowItems(true);
		base.Hide ();
		Interface.mPanelOffice.ShowSilent();
		if(Tutorial.mActive){
			Tutorial.SetNext("Button");
		}
	}

	/// <summary>
	/// One flag controls both the info text and the remaining-time text.
	/// </summary>
	public static void TutorialEvents(bool scroll, bool back, bool cancel, bool text){
		Interface.mPanelOfficeTrends.mScrollRect.enabled = scroll;
		Interface.mPanelOfficeTrends.mCancel.interactable = cancel;
		Interface.mPanelOfficeTrends.mBack.interactable = back;
		Interface.mPanelOfficeTrends.mInfo.enabled = text;
		Interface.mPanelOfficeTrends.mInfoNew.enabled = text;
	}

}
