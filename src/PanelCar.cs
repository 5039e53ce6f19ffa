/*
 * Shows the order for the car in Game.mCarSelected: one service item for each building the order
 * uses, the client or VIP state, and a finish-order or finish-sale button that depends on the
 * order type. Show lays the service items out left to right, sizes the panel, turns on the black
 * screen and reveals the panel 0.18 seconds later. Hide returns the items to the pool, clears mCar
 * and deselects the car. SetData reads mCar, so it must run between Show and Hide.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelCar : Panel {

	private Text mTitle;
	private Text mCash;
	private Text mPoints;
	private Button mFinishOrder;
	private Button mFinishSale;
	private Image mFinishOrderIcon;
	private Image mFinishSaleIcon;
	private Image mIconVip;
	private Text mInfo;
	private Transform mItems;
	private ClientView mClient;
	[System.NonSerialized]
	public Car mCar;
	/// <summary>
	/// Items created by Show; Hide returns them to the pool and clears the list, so it is only
	/// emptied there.
	/// </summary>
	private List<CarServicesItem> mServices = new List<CarServicesItem>();

	public override void Awake(){
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mCash = transform.Find("Cash").GetComponent<Text>();
		mPoints = transform.Find("Points").GetComponent<Text>();
		mFinishOrder = transform.Find("FinishOrder").GetComponent<Button>();
		mFinishSale = transform.Find("FinishSale").GetComponent<Button>();
		mFinishOrderIcon = mFinishOrder.transform.Find("Icon").GetComponent<Image>();
		mFinishSaleIcon = mFinishSale.transform.Find("Icon").GetComponent<Image>();
		mIconVip = transform.Find("IconVip").GetComponent<Image>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mItems = transform.Find("WindowTop/Items");
		mClient = transform.Find("Client").GetComponent<ClientView>();
	}

	public override void Show(){
		mCar = Game.mCarSelected;
		mTitle.text = Localization.Get(mCar.mName);
		// Running x offset that each SetServices call advances; the call order fixes the
		// left-to-right order: Workshop, Wash, Paint, Tunning.
		int pos = 0;
		SetServices(BuildingState.Workshop,ref pos);
		SetServices(BuildingState.Wash,ref pos);
		SetServices(BuildingState.Paint,ref pos);
		SetServices(BuildingState.Tunning,ref pos);
		// Panel width is at least 500. Example: two items 200 wide give pos 210 then 420, so the
		// width stays 500. Three give 630, so the width is 700.
		mRect.sizeDelta = new Vector2(pos >= 500 ? (pos + 70) : 500,mRect.sizeDelta.y);
		// Shifts the row left by half its length to centre it, e.g. pos 420 moves it to -210; pos
		// includes the trailing 10-unit gap.
		mItems.GetComponent<RectTransform>().localPosition = new Vector3(-pos * 0.5f,0.0f); 
		if(mCar.mOrder.mType == OrderState.Order){
			mClient.Set(mCar.mOrder.mClientView);
			mClient.Show();
		}
		else{
			mClient.Hide();
		}
		if(mCar.mOrder.mVip){
			mIconVip.gameObject.SetActive(true);
		}
		else{
			mIconVip.gameObject.SetActive(false);
		}
		SetData();
		Interface.mPopupCar.Hide();
		Interface.SetBlackScreen(true,true);
		// The coroutine runs on Game.mThis rather than on this panel, and ShowSilent follows after
		// the delay.
		Game.mThis.StartCoroutine(ShowCoroutine());
	}

	private IEnumerator ShowCoroutine(){
		yield return new WaitForSeconds(0.18f);
		ShowSilent();
	}

	/// <summary>
	/// Adds nothing when the order does not use the building; otherwise places a pooled item at pos
	/// and advances pos by the item's width plus a 10-unit gap.
	/// </summary>
	private void SetServices(BuildingState building,ref int pos){
		if(!mCar.mOrder.IsBuilding(building)){
			return;
		}
		GameObject obj = PoolManager.CreateCarServices(mItems);
		CarServicesItem csi = obj.GetComponent<CarServicesItem>();
		csi.Set(mCar,building);
		mServices.Add(csi);
		RectTransform rect = obj.GetComponent<RectTransform>();
		rect.localPosition = new Vector3(pos,0.0f,0.0f);
		rect.localScale = Vector3.one;
		// Width is read after csi.Set, so any width the item takes from its data counts towards
		// the layout.
		pos += (int)rect.sizeDelta.x + 10;
	}

	public override void Hide(){
		base.Hide();
		mCar = null;
		foreach(CarServicesItem csi in mServices){
			// Children of each item are destroyed before the item goes back to the pool.
			csi.DestroyAllChildren();
			PoolManager.DestroyCarServices(csi.gameObject);
		}
		mServices.Clear();
		// Unparents anything still left under the items container.
		mItems.DetachChildren();
		Game.DeselectCar();
		Interface.SetBlackScreen(false,true);
	}

	public void SetData(){
		mCash.text = Helper.ToCash(mCar.mOrder.mCash);
		mPoints.text = mCar.mOrder.mPoints.ToString();
		if(mCar.mOrder.mType == OrderState.Order){
			SetClient();
		}
		else{
			SetSell();
		}
		foreach(CarServicesItem csi in mServices){
			csi.SetData();
		}
	}

	public void OnFinishOrder(){
		Interface.mPanelOrderFinished.Set(mCar);
		Interface.mPanelOrderFinished.Show();
		Audio.PlayOneTime(SoundType.TouchSound);
		Interface.mPanelCar.Hide();
	}

	public void OnFinishSale(){
		Interface.mPanelSaleFinished.Set(mCar);
		Interface.mPanelSaleFinished.Show();
		Audio.PlayOneTime(SoundType.TouchSound);
		Interface.mPanelCar.Hide();
	}

	/// <summary>
	/// Resets both buttons and the info text, so SetClient and SetSell each end with only their own
	/// button visible.
	/// </summary>
	private void HideUIElements(){
		mFinishOrder.gameObject.SetActive(false);
		mFinishSale.gameObject.SetActive(false);
		mInfo.gameObject.SetActive(false);
	}

	public void SetClient(){
		HideUIElements();
		mFinishOrder.gameObject.SetActive(true);
		// The button is always shown but is clickable only when every service is done; otherwise
		// the info text appears only when ServicesNeed returns a count above zero.
		if(mCar.ServicesDone()){
			mFinishOrder.interactable = true;
			mFinishOrderIcon.sprite = Content.GetIcon("Finish");
		}
		else{
			mFinishOrder.interactable = false;
			mFinishOrderIcon.sprite = Content.GetIcon("FinishDisabled");
			int need = mCar.ServicesNeed();
			if(need > 0){
				mInfo.gameObject.SetActive(true);
				mInfo.text = Localization.Get(TranslateState.ServicesNeed,need);
			}
		}
		mFinishOrderIcon.SetNativeSize();
	}

	/// <summary>
	/// Same rules as SetClient, with the sale button and its Sell icons.
	/// </summary>
	public void SetSell(){
		HideUIElements();
		mFinishSale.gameObject.SetActive(true);
		if(mCar.ServicesDone()){
			mFinishSale.interactable = true;
			mFinishSaleIcon.sprite = Content.GetIcon("Sell");
		}
		else{
			mFinishSale.interactable = false;
			mFinishSaleIcon.sprite = Content.GetIcon("SellDisabled");
			int need = mCar.ServicesNeed();
			if(need > 0){
				mInfo.gameObject.SetActive(true);
				mInfo.text = Localization.Get(TranslateState.ServicesNeed,need);
			}
		}
		mFinishSaleIcon.SetNativeSize();
	}

	public bool IsCar(Car car){
		// Returns false for any car once Hide has cleared mCar, unless car itself is null.
		return mCar == car;
	}
}
