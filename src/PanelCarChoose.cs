/*
 * Picks the option for one car service. Set clears the old items and fills a first row with
 * colours, details, graffiti, rims or spoiler colours for the service type; detail and graffiti
 * also fill a second row of colours. Each item reports back through Selected. A ServiceState.Next
 * pick stores its index in mChoose and switches to the second row. Any other pick starts the
 * service with the stored first index and the picked one, then hides the panel. onBack returns to
 * the first row.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelCarChoose : Panel {

	private Text mTitle;
	private Transform mItemsFirst;
	private Transform mItemsSecond;
	private RectTransform mRectItemsFirst;
	private RectTransform mRectItemsSecond;
	private Button mBack;
	private Car mCar;
	private CarService mService;
	/// <summary>
	/// Index picked in the first row; -1 means no first step, so Selected passes -1 as the second
	/// index.
	/// </summary>
	private int mChoose = -1;
	private List<CarChooseItem> mFirst = new List<CarChooseItem>();
	private List<CarChooseItem> mSecond = new List<CarChooseItem>();

	public override void Awake(){
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mItemsFirst = transform.Find("Items/Viewport/Panel");
		mItemsSecond = transform.Find("ItemsNext/Viewport/Panel");
		mRectItemsFirst = mItemsFirst.GetComponent<RectTransform>();
		mRectItemsSecond = mItemsSecond.GetComponent<RectTransform>();
		mBack = transform.Find("Back").GetComponent<Button>();
	}

	public void Set(Car car,CarService service){
		mCar = car;
		mService = service;
		mTitle.text = Localization.Get(service.mData.mBuildingData.mName);
		mRectItemsFirst.anchoredPosition = Vector2.zero;
		// Pooled items go back before refilling, so calling Set again never stacks old items under
		// new ones.
		foreach(CarChooseItem csi in mFirst)
		{
			PoolManager.DestroyChoose(csi.gameObject);
		}
		mFirst.Clear();
		foreach(CarChooseItem csi in mSecond)
		{
			PoolManager.DestroyChoose(csi.gameObject);
		}
		mSecond.Clear();
		ShowItems(true);
		switch(mService.mData.mType){
			case ServiceState.PaintColor:
				for(int i=0;i<CarView.mColors.Length;i++)
				{
					// The car's current colour is skipped, but the index passed is still the
					// position in CarView.mColors. For example, with the current colour at 2, the
					// items carry 0, 1, 3 and so on.
					if(CarView.mColors[i] != mCar.mOrder.mCarView[(int)CarPart.Color]){
						AddItem(true,mRectItemsFirst).SetColor(ServiceState.PaintColor,mCar,CarView.GetColor(i),i,WantColor((int)CarPart.Color,i));
					}
				}
			break;
			case ServiceState.PaintDetail:
				for(int i=0;i<CarView.mDetails;i++){
					// Detail items carry ServiceState.Next, so tapping one opens the colour row
					// instead of starting the service.
					AddItem(true,mRectItemsFirst).SetDetail(ServiceState.Next,mCar,Color.white,i,WantItem((int)CarPart.Detail,i));
				}
				for(int i=0;i<CarView.mColors.Length;i++)
				{
					AddItem(false,mRectItemsSecond).SetDetailColor(ServiceState.PaintDetail,mCar,CarView.GetColor(i),i,WantColor((int)CarPart.DetailColor,i));
				}
			break;
			case ServiceState.PaintGraffiti:
				for(int i=0;i<CarView.mGraffitis;i++)
				{
					AddItem(true,mRectItemsFirst).SetGraffiti(ServiceState.Next,mCar,Color.white,i,WantItem((int)CarPart.Graffiti,i));
				}
				for(int i=0;i<CarView.mColors.Length;i++)
				{
					AddItem(false,mRectItemsSecond).SetGraffitiColor(ServiceState.PaintGraffiti,mCar,CarView.GetColor(i),i,WantColor((int)CarPart.GraffitiColor,i));
				}
			break;
			case ServiceState.TunningRim:
				for(int i=0;i<CarView.mRims;i++){
					AddItem(true,mRectItemsFirst).SetRim(ServiceState.TunningRim,mCar,i,WantItem((int)CarPart.Rim,i));
				}
			break;
			case ServiceState.TunningSpoiler:
				for(int i=0;i<CarView.mColors.Length;i++)
				{
					// Spoiler items take their colour through Helper.ToColor on the raw entry, not
					// CarView.GetColor.
					AddItem(true,mRectItemsFirst).SetSpoiler(ServiceState.TunningSpoiler,mCar,Helper.ToColor(CarView.mColors[i]),i,WantColor((int)CarPart.Spoiler,i));
				}
			break;
		}
		mChoose = -1;
	}

	/// <summary>
	/// For a sale, the item counts as wanted when it matches the car's trend value; otherwise when
	/// it matches the client's wanted value for that part.
	/// </summary>
	private bool WantItem(int element,int index){
		if(mCar.mOrder.mType == OrderState.Sale){
			return mCar.mTrend[element] == index;
		}
		return mCar.mOrder.mCarWant[element] == index;
	}

	/// <summary>
	/// Like WantItem, but compares the part's value with the CarView.mColors entry at index.
	/// </summary>
	private bool WantColor(int element,int index){
		if(mCar.mOrder.mType == OrderState.Sale){
			return mCar.mTrend[element] == CarView.mColors[index];
		}
		return mCar.mOrder.mCarWant[element] == CarView.mColors[index];
	}

	/// <summary>
	/// Places the item at (count - 1) * (width + 20) and sizes rectItems to count * (width + 20).
	/// Example, width 100: the third item goes to x 240 and the container becomes 360 wide.
	/// </summary>
	public CarChooseItem AddItem(bool first,RectTransform rectItems){
		GameObject obj = PoolManager.CreateChoose(first ? mItemsFirst : mItemsSecond);
		CarChooseItem csi = obj.GetComponent<CarChooseItem>();
		if(first){
			mFirst.Add(csi);
		}
		else{
			mSecond.Add(csi);
		}
		RectTransform rect = obj.GetComponent<RectTransform>();
		rect.localPosition = new Vector3(((first ? mFirst.Count : mSecond.Count) - 1) * (rect.sizeDelta.x + 20.0f),0.0f,0.0f);
		rect.localScale = Vector3.one;
		rectItems.sizeDelta = new Vector2((first ? mFirst.Count : mSecond.Count) * (rect.sizeDelta.x + 20.0f),rectItems.sizeDelta.y);
		return csi;
	}

	public void Selected(ServiceState type,int index){
		if(type == ServiceState.Next){
			mChoose = index;
			ShowItems(false);
			switch(mService.mData.mType){
				case ServiceState.PaintGraffiti:
					// Updates every second-row item to show the detail or graffiti kind just
					// picked.
					foreach(Transform trans in mItemsSecond){
						trans.GetComponent<CarChooseItem>().SetGraffitiKind(mCar,index);
					}
				break;
				case ServiceState.PaintDetail:
					foreach(Transform trans in mItemsSecond){
						trans.GetComponent<CarChooseItem>().SetDetailKind(mCar,index);
					}
				break;
			}
		}
		else{
			// -1 means a one-row service, so the index alone is passed; otherwise the first-row
			// pick comes first and this index second.
			if(mChoose == -1){
				mCar.StartService(mService,index,-1);
			}
			else{
				mCar.StartService(mService,mChoose,index);
			}
			Interface.mPanelCarChoose.Hide();
		}
	}

	private void ShowItems(bool show){
		// The second row's scroll resets on each switch; the back button is visible only while the
		// second row is shown.
		mRectItemsSecond.anchoredPosition = Vector2.zero;
		mRectItemsFirst.parent.gameObject.SetActive(show);
		mRectItemsSecond.parent.gameObject.SetActive(!show);
		mBack.gameObject.SetActive(!show);
	}

	public void onBack(){
		mChoose = 0;
		ShowItems(true);
	}

	public override void Show(){
		Interface.SetBlackScreen(true,true);
		Game.mThis.StartCoroutine(ShowCoroutine());
	}

	private IEnumerator ShowCoroutine(){
		yield return new WaitForSeconds(0.18f);
		ShowSilent();
	}

	public override void Hide(){
		base.Hide();
		Interface.SetBlackScreen(false,true);
	}
}
