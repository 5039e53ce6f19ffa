/*
 * Keeps a pooled, scrolling list of car order rows that expire and are refilled on each time tick.
 * UpdateTime first drops every row whose own UpdateTime returns false. It then adds a new order,
 * either immediately when the list is empty or when the shared CarOrder.mGenerateOrder countdown
 * runs out. Rows added while the panel is hidden are flagged new, and their count is sent to the
 * office panel as a badge. Opening the panel clears those flags, scrolls back to the start and
 * silently hides the office panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelOfficeOrders : Panel {

	[System.NonSerialized]
	public int mNew = 0;
	[System.NonSerialized]
	public Transform mPanel;
	[System.NonSerialized]
	public ScrollRect mScrollRect;
	private RectTransform mRectPanel;
	private Text mInfo, mTitle;
	private List<CarOrderItem> mItems = new List<CarOrderItem>();

	public override void Awake ()
	{
		base.Awake ();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mPanel = transform.Find("Items/Viewport/Panel");
		mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
		mRectPanel = mPanel.GetComponent<RectTransform>();		
	}
	
	public override void Start ()
	{
		base.Start ();
		mInfo.text = Localization.Get(TranslateState.BuildingOfficeOrdersInfo);
		mTitle.text = Localization.Get(TranslateState.BuildingOfficeOrders);
	}
	
	public void UpdateTime(){
		if(Tutorial.mActive)return;
		
		// Walking backwards lets Remove take out the current row without shifting the rows still
		// to be visited.
		for (int i = mItems.Count - 1; i >= 0; --i) {
			if(!mItems[i].UpdateTime()){
				Remove(mItems[i].mOrder);
			}
		}

		// The list is capped at twice the number of buildings with services, for example six rows
		// with three such buildings, and nothing is generated while no service building exists.
		if(mItems.Count >= Building.mWithServices.Count * 2 || BuildingService.mList.Count == 0 || Tutorial.mActive)return;
		
		// The countdown only moves while rows exist, so an empty list gets a fresh order on the
		// very next tick.
		if(mItems.Count > 0){
			CarOrder.mGenerateOrder--;
			if(CarOrder.mGenerateOrder > 0)
				return;
		}

		Add(new CarOrder(OrderState.Order).Generate());
	}
	
	public void AddTutorialOrder(){
		Add(new CarOrder(OrderState.Order).GenerateTutorialOrder());
	}

	public void Add(CarOrder order){		
		GameObject item = PoolManager.CreateOrder(mPanel);

		// The scale is set to one after parenting so the row shows at normal size whatever object
		// the pool returned.
		item.transform.localScale = Vector3.one;
	
		CarOrderItem itemCarOrder = item.GetComponent<CarOrderItem>();
		itemCarOrder.Set(order);
		mItems.Add(itemCarOrder);

		// Only rows that arrive while the panel is off screen count as new.
		if(!gameObject.activeInHierarchy){
			itemCarOrder.mNew = true;
			CountNew();
		}
	}

	public void CountNew(){
		int count = 0;
		foreach(CarOrderItem item in mItems){
			if(item.mNew){
				count++;
			}
		}
		Interface.mPanelOffice.SetOrdersNew(count);
	}

	/// <summary>
	/// The order leaves CarOrder.mOrders even when no row matches; returning right after the first
	/// match keeps the foreach from continuing over the list it just changed.
	/// </summary>
	public void Remove(CarOrder order){
		CarOrder.mOrders.Remove(order);
		foreach(CarOrderItem item in mItems){
			if(item.mOrder == order){
				PoolManager.DestroyOrder(item.gameObject);
				mItems.Remove(item);
				CountNew();
				return;
			}
		}
	}

	public override void Show ()
	{
		base.Show ();
		// Resets the content panel so the list opens at its start each time.
		mRectPanel.anchoredPosition = Vector2.zero;
		mNew = 0;
		Interface.mPanelOffice.HideSilent();
		foreach(CarOrderItem item in mItems){
			item.mNew = false;
		}
		CountNew();
	}

	public override void Hide ()
	{
		base.Hide ();
		Interface.mPanelOffice.ShowSilent();
	}

	public static void TutorialEvents(bool scroll, bool cancel, bool text){
		Interface.mPanelOfficeOrders.mCancel.interactable = cancel;
		Interface.mPanelOfficeOrders.mScrollRect.enabled = scroll;
		Interface.mPanelOfficeOrders.mInfo.enabled = text;
	}

}
