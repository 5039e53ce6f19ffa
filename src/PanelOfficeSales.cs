/*
 * Keeps a pooled, scrolling list of car sale rows that expire and are refilled on each time tick.
 * It follows the same cycle as the order panel, but uses CarOrder.mSales, the
 * CarOrder.mGenerateSale countdown and the sale pool. Rows added while the panel is hidden are
 * flagged new, and their count is sent to the office panel. Opening the panel clears those flags.
 * Refresh lets each row recompute its trend info, and the trends panel calls it after new trends
 * are rolled. Closing the panel during the tutorial moves the tutorial on to its "Button" step.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelOfficeSales : Panel {

	[System.NonSerialized]
	public Transform mPanel;
	[System.NonSerialized]
	public RectTransform mRectPanel;
	[System.NonSerialized]
	public ScrollRect mScrollRect;
	private Text mInfo, mTitle;
	[System.NonSerialized]
	public List<CarSaleItem> mItems = new List<CarSaleItem>();

	public override void Awake ()
	{
		base.Awake ();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mPanel = transform.Find("Items/Viewport/Panel");
		mRectPanel = mPanel.GetComponent<RectTransform>();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();		
	}
	
	public override void Start ()
	{
		base.Start ();
		mInfo.text = Localization.Get(TranslateState.BuildingOfficeSalesInfo);
		mTitle.text = Localization.Get(TranslateState.BuildingOfficeSales);
	}

	public void UpdateTime(){
		if(Tutorial.mActive)return;
		
		// Walking backwards lets Remove take out the current row without skipping the one after
		// it.
		for (int i = mItems.Count - 1; i >= 0; --i) {
			if(!mItems[i].UpdateTime()){
				Remove(mItems[i].mOrder);
			}
		}

		// The list is capped at twice the number of buildings with services, and nothing is
		// generated while no service building exists.
		if(mItems.Count >= Building.mWithServices.Count * 2 || BuildingService.mList.Count == 0)return;
		
		// An empty list gets a sale at once; otherwise one is added only when the shared countdown
		// reaches zero or below.
		if(mItems.Count > 0){
			CarOrder.mGenerateSale--;
			if(CarOrder.mGenerateSale > 0)
				return;
		}

		Add(new CarOrder(OrderState.Sale).Generate());
	}

	public void AddTutorialSales(){
		Add(new CarOrder(OrderState.Sale).GenerateTutorialSale());
	}
	
	/// <summary>
	/// Rows read the current trends, so this must run after trends change to keep their trend info
	/// current.
	/// </summary>
	public void Refresh(){
		foreach(CarSaleItem item in mItems){
			item.SetTrendInfo();
		}
	}

	public void Add(CarOrder order){		
		GameObject item = PoolManager.CreateSale(mPanel);

		item.transform.localScale = Vector3.one;
	
		CarSaleItem itemCarSale = item.GetComponent<CarSaleItem>();
		itemCarSale.Set(order);
		mItems.Add(itemCarSale);

		// Only sales that arrive while the panel is hidden are marked new for the office badge.
		if(!gameObject.activeInHierarchy){
			itemCarSale.mNew = true;
			CountNew();
		}
	}

	public void CountNew(){
		int count = 0;
		foreach(CarSaleItem item in mItems){
			if(item.mNew){
				count++;
			}
		}
		Interface.mPanelOffice.SetSalesNew(count);
	}

	public override void Show ()
	{
		base.Show ();
		mRectPanel.anchoredPosition = Vector2.zero;
		Interface.mPanelOffice.HideSilent();
		foreach(CarSaleItem item in mItems){
			item.mNew = false;
		}
		CountNew();
	}

	public override void Hide ()
	{
		base.Hide ();
		Interface.mPanelOffice.ShowSilent();
		if(Tutorial.mActive){
			Tutorial.SetNext("Button");
		}
	}

	/// <summary>
	/// The sale leaves CarOrder.mSales even when no row matches; returning right after the first
	/// match avoids continuing the foreach over the modified list.
	/// </summary>
	public void Remove(CarOrder order){
		CarOrder.mSales.Remove(order);
		foreach(CarSaleItem item in mItems){
			if(item.mOrder == order){
				PoolManager.DestroySale(item.gameObject);
				mItems.Remove(item);
				CountNew();
				return;
			}
		}
	}

	public static void TutorialEvents(bool scroll, bool cancel, bool text){
		Interface.mPanelOfficeSales.mCancel.interactable = cancel;
		Interface.mPanelOfficeSales.mScrollRect.enabled = scroll;
		Interface.mPanelOfficeSales.mInfo.enabled = text;
	}

}
