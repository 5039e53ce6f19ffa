/*
 * Shows the popup over a selected car: its Info button, an optional Finish button and a row of
 * service icons. Awake caches the child widgets, and Set(car) fills them in. Set shows the Finish
 * button with a service or sell icon depending on the order type. It also places an icon for each
 * pending service that the car's current building offers. When that row stays empty, a smaller
 * strip instead shows icons for other buildings the car still needs. Hide returns the service
 * icons to the pool, and the button handlers hand control to the car panel or to the
 * finished-order or finished-sale panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupCar : Popup
{
	[System.NonSerialized]
	public Car mCar;

	[System.NonSerialized]
	public Transform mServices;

	[System.NonSerialized]
	public Button mInfo;

	[System.NonSerialized]
	public Button mFinish;
	
	private Image mFinishServiceIcon;
	private Image mFinishSellIcon;
	private Transform mServicesInfo;
	private RectTransform mServicesInfoRect;
	private Image[] mBuildingIcons;

	private void Awake()
	{
		mInfo = transform.Find("Panel/Info").GetComponent<Button>();
		mFinish = transform.Find("Panel/Finish").GetComponent<Button>();
		mFinishServiceIcon = transform.Find("Panel/Finish/ServiceIcon").GetComponent<Image>();
		mFinishSellIcon = transform.Find("Panel/Finish/SellIcon").GetComponent<Image>();
		mServices = transform.Find("Panel/Services");
		mServicesInfo = transform.Find("Panel/ServicesInfo");
		mServicesInfoRect = mServicesInfo.GetComponent<RectTransform>();
		// One entry per child of ServicesInfo, in child order. SetBuildingInfo uses indices 0–3
		// for Workshop, Wash, Paint and Tunning, so at least four children are expected.
		mBuildingIcons = new Image[mServicesInfo.childCount];
		for (int i = 0; i < mServicesInfo.childCount; i++)
		{
			mBuildingIcons[i] = mServicesInfo.GetChild(i).GetComponent<Image>();
			mBuildingIcons[i].gameObject.SetActive(false);
		}
	}

	// PUBLIC  -------------------------------------------------------------------

	public override void Hide()
	{
		base.Hide(); 
			
		// Walks from the last child down, so the indices stay valid if returning an icon to the
		// pool detaches it from mServices.
		for (int i = mServices.childCount - 1; i >= 0; i--)
		{
			PoolManager.DestroyCarServiceIcon(mServices.GetChild(i).gameObject); 
		}
	}

	public override void Show()
	{
		base.Show();
	}

	public void Set(Car car)
	{
		// Both finish icons are switched off first, so ShowFinish can turn on exactly the one it
		// needs.
		mCar = car;
		
		mFinishServiceIcon.gameObject.SetActive(false);
		mFinishSellIcon.gameObject.SetActive(false);
		
		// For an order, Finish appears once all services are done; otherwise Info is centred and
		// the pending services are listed.
		if (mCar.mOrder.mType == OrderState.Order)
		{
			if (mCar.ServicesDone())
			{
				ShowFinish(mFinishServiceIcon);
			}
			else
			{
				HideFinish();
				SetServicesOrder();
			}
		}
		else if (mCar.mOrder.mType == OrderState.Sale)
		{
			// For a sale, Finish also needs no service in progress, and the service icons are
			// listed whether or not Finish is shown.
			if (mCar.ServicesDone() && mCar.mService == null)
			{
				ShowFinish(mFinishSellIcon);
			}
			else
			{
                HideFinish();
			}
            SetServicesSell();
		}
             
        // With no icons in the row, the building strip shows where else the car must go; otherwise
        // the strip is hidden.
        if (mServices.childCount == 0)
        {
            SetBuildingInfo();
        }
        else
        {
            mServicesInfo.gameObject.SetActive(false);
        }
	}

	// PRIVATE  -------------------------------------------------------------------

	private void HideFinish()
	{
		// With Finish hidden, Info sits at the centre, x = 0.
		mFinish.gameObject.SetActive(false);
		SetPosition(mInfo, 0);
	}

	private void ShowFinish(Image icon)
	{
		// Finish and Info are placed 60 units right and left of centre, so both fit side by side.
		icon.gameObject.SetActive(true);
		mFinish.gameObject.SetActive(true); 
		SetPosition(mFinish, 60f);
		SetPosition(mInfo, -60f);
	}
	
	private void SetServicesOrder()
	{
        // No icons while the car is away from a building or a service is running.
        if (mCar.mBuilding == null || mCar.mService != null)
        {
            return;
        }
            
		int pos = 0;
		
        foreach (CarService service in mCar.mOrder.mServices)
        {
            // An icon needs three things: the service belongs to this building type, the building
            // offers it, and it is not yet done.
            if (service.mData.mBuilding == mCar.mBuilding.mData.mType)
            {
                if (mCar.mBuilding.IsService(service.mData.mType))
                {
                    if (!service.mDone)
                    {
                        SetService(service, ref pos);
                    }
                }
            }
        }
	}
	
	private void SetServicesSell()
	{
        if (mCar.mBuilding == null || mCar.mService != null)
        {
            return;
        }

        int pos = 0;
        
        foreach (CarService service in mCar.mOrder.mServices)
		{
            if (service.mData.mBuilding == mCar.mBuilding.mData.mType)
            {
                if (mCar.mBuilding.IsService(service.mData.mType))
                {
                    // && binds tighter than ||, so this means "not done, or repeatable". A done
                    // service with mMultiple set is offered again for a sale.
                    if (!service.mDone || service.mDone && service.mData.mMultiple)
                    {
                        SetService(service, ref pos);
                    }
                }
            }
		}
	}

    private void SetService(CarService service, ref int pos)
    {
        // The wash icon appears only when the car view's Dirt part equals 1; skipping it leaves
        // pos unchanged, so no gap opens.
        if (service.mData.mType == ServiceState.WashCar && mCar.mOrder.mCarView[(int)CarPart.Dirt] != 1)
        {
            return;
        }
            
        GameObject item = PoolManager.CreateCarServiceIcon(mServices);
        item.GetComponent<CarServiceIcon>().Set(mCar, service);
        // Shifts the row left by half the distance to this icon, centring the icons placed so far;
        // e.g. a third 50-wide icon comes at pos 120 and the row moves to -60.
        mServices.GetComponent<RectTransform>().localPosition = new Vector3((-pos) / 2, mServices.localPosition.y, 0);
        RectTransform rect = item.GetComponent<RectTransform>();
        // Icons sit at y 40 within the row, placed left to right starting at pos.
        rect.localPosition = new Vector3(pos, 40, 0);
        rect.localScale = Vector3.one;
        // Each next icon starts 10 units after this one's width, so 50-wide icons land at 0, 60
        // and 120.
        pos += (int)rect.sizeDelta.x + 10;
    }

	private void SetBuildingInfo()
	{
        // Resets the strip to zero width at x 0 and hides every building icon before rebuilding.
        mServicesInfo.gameObject.SetActive(true);
        int pos = 0;
        mServicesInfoRect.sizeDelta = Vector2.zero;
        mServicesInfoRect.localPosition = new Vector3(0, mServicesInfoRect.localPosition.y, 0);
        
        for (int i = 0; i < mServicesInfo.childCount; i++)
        {
            mServicesInfo.GetChild(i).gameObject.SetActive(false);
        }
        
        // With no building the strip stays active but empty.
        if (mCar.mBuilding == null)
        {
            return;
        }
        
        foreach (CarService service in mCar.mOrder.mServices)
        {
            if (service.mData.mBuilding == mCar.mBuilding.mData.mType)
            {
                // Services of the current building are skipped here; the services row already
                // covers them.
                continue;
            }
            
            // Only active, unfinished services count, and each building icon is added at most once
            // however many of its services match.
            if (service.mData.mBuilding == BuildingState.Workshop && !service.mDone && service.mActive && !mBuildingIcons[0].gameObject.activeInHierarchy)
            {
                SetBuildingIcon(0, ref pos);
            }
            if (service.mData.mBuilding == BuildingState.Wash && !service.mDone && service.mActive && !mBuildingIcons[1].gameObject.activeInHierarchy)
            {
                SetBuildingIcon(1, ref pos);
            }
            if (service.mData.mBuilding == BuildingState.Paint && !service.mDone && service.mActive && !mBuildingIcons[2].gameObject.activeInHierarchy)
            {
                SetBuildingIcon(2, ref pos);
            }
            if (service.mData.mBuilding == BuildingState.Tunning && !service.mDone && service.mActive && !mBuildingIcons[3].gameObject.activeInHierarchy)
            {
                SetBuildingIcon(3, ref pos);
            }                
        }
            
        // Centres the strip by moving it left by half its width; two 40-wide icons give width 90
        // and a shift of -45.
        mServicesInfoRect.localPosition += new Vector3(-mServicesInfoRect.sizeDelta.x/2, 0, 0);
	}

	private void SetBuildingIcon(int building, ref int pos)
	{
		// Skips an icon that is already shown, so pos and the width grow only once per building.
		if (mBuildingIcons[building].gameObject.activeSelf)
		{
			return;
		}
		
        mBuildingIcons[building].gameObject.SetActive(true);
		RectTransform rect = mBuildingIcons[building].GetComponent<RectTransform>();
		rect.localPosition = new Vector2(pos, 0);
		// The width grows by the same step as pos (icon width + 5), so after the loop it equals
		// the final pos.
		mServicesInfoRect.sizeDelta += new Vector2((int)rect.sizeDelta.x + 5, 0);    
		pos += (int)rect.sizeDelta.x + 5; 
	}

	public void SetServicesTrend()
	{
		// Asks each icon currently in the services row to refresh its trend display.
		foreach (Transform service in mServices)
        {
            service.gameObject.GetComponent<CarServiceIcon>().SetTrend();
        }
	}

	private void SetPosition(Button button, float x)
	{
		// Changes only x; the button keeps its y.
		RectTransform rectTransform = button.GetComponent<RectTransform>();
		rectTransform.localPosition = new Vector3(x, rectTransform.localPosition.y, 0);
	}

	// BUTTON EVENTS  -------------------------------------------------------------------

	public void ShowPanel()
	{
		// Info opens the shared car panel.
		Audio.PlayOneTime(SoundType.TouchSound); 
		Interface.mPanelCar.Show();
	}

	public void ShowFinish()
	{
		// The car is deselected before the finished panel opens. Any order type other than Order
		// goes to the sale panel.
		Game.DeselectCar();

        if (mCar.mService != null)
        {
            Debug.Log(mCar.mService.mActive);
        }

		if (mCar.mOrder.mType == OrderState.Order)
		{
			Interface.mPanelOrderFinished.Set(mCar);
			Interface.mPanelOrderFinished.Show();
		}
		else
        {
			Interface.mPanelSaleFinished.Set(mCar);
			Interface.mPanelSaleFinished.Show();
		}
		
		Audio.PlayOneTime(SoundType.TouchSound);

		// In the tutorial, pressing Finish advances the step waiting on "Button".
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}

	// INTERFACE EVENTS  -------------------------------------------------------------------
	
	public static void TutorialEvents(bool info, bool finish)
	{
		// Static: acts on the shared Interface.mPopupCar, switching its Info and Finish buttons on
		// or off independently.
		Interface.mPopupCar.mInfo.GetComponent<Button>().interactable = info;
		Interface.mPopupCar.mFinish.GetComponent<Button>().interactable = finish;
	}
}
