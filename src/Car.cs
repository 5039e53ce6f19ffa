/*
 * Represents one car in the workshop. Awake finds the car's layered sprite renderers, SetView
 * draws them from the order's mCarView array, and Update animates a running service until its
 * progress slider reaches 1. At that point EndService scores the choice against the wish list and
 * writes it into mCarView. The static mList holds every car that has been given an order through
 * SetOrder. Save writes that list to "Cars.dat", and Load rebuilds each car from the saved items,
 * which need Type before Building and Order, and Order before the view and service items.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Car : MonoBehaviour {
	/// <summary>
	/// The order whose mCarView array, indexed by CarPart, drives all drawing; -1 in an optional
	/// slot means that part is absent.
	/// </summary>
	[System.NonSerialized]
	public CarOrder mOrder;
	/// <summary>
	/// Non-null only while a service runs; Update animates only then and EndService clears it, so
	/// mBuilding must be set whenever this is.
	/// </summary>
	[System.NonSerialized]
	public CarService mService;
	/// <summary>
	/// Null while the car waits among the new cars on the street; set once the car stands in a
	/// building.
	/// </summary>
	[System.NonSerialized]
	public Building mBuilding;
	[System.NonSerialized]
	public PolygonInput mInput;
	[System.NonSerialized]
	public bool mShowUI;
	private SpriteRenderer mBase;
	private SpriteRenderer mSpecular;
	private SpriteRenderer mColor;
	private SpriteRenderer mDetail;
	private SpriteRenderer mGraffiti;
	private SpriteRenderer mSpoiler;
	private SpriteRenderer mDirt;
	private SpriteRenderer[] mRim = new SpriteRenderer[2];
	/// <summary>
	/// The prefab's own rim sprites, captured in Awake so SetView can put them back when the rim
	/// slot is -1.
	/// </summary>
	private Sprite[] mRimBase = new Sprite[2];
	private Slider mUIWorkingProgress;
	private GameObject mLocatorUI;
	private CarInfo mInfo;
	[System.NonSerialized]
	public GameObject mUIWorking;
	/// <summary>
	/// Stays true until the first SetBuilding call, which then reports the car to Street.GotNewCar
	/// exactly once; Reset sets it back for reuse.
	/// </summary>
	private bool mNew = true;

	// service build
	private int mServiceType;
	private Color mServiceColorBase = Color.white;
	private Color mServiceColor = Color.white;
	private int mServiceChooseFirst;
	private int mServiceChooseSecond;
	private bool mServicesDone;
	/// <summary>
	/// 0 means there is no old item, so the new one fades in over the whole run; 1 means the old
	/// item is still fading out over the first half; 2 means the old item is gone and the new one
	/// fades in over the second half.
	/// </summary>
	private int mServiceRemove;
	private SpriteRenderer[] mServiceItem = new SpriteRenderer[2];
	/// <summary>
	/// How many leading entries of mServiceItem are animated; 2 only for rims.
	/// </summary>
	private int mServiceCount;
	private Sprite mServiceSprite;

	// sort
	private int mLayer;

	// analytic
	[System.NonSerialized]
	public int[] mTrend;
	[System.NonSerialized]
	public TranslateState mName = TranslateState.None;

	/// <summary>
	/// Stays null until Init runs, so Init must come before any SetOrder or Load.
	/// </summary>
	public static List<Car> mList = null;
	public static void Init () {
		mList = new List<Car> ();
	}
	void Awake () {
		transform.localPosition = Vector3.zero;

		// Children are looked up by name, so a prefab without a child called Base, Specular, Color
		// and so on makes Find return null and the chained call throw.
		mBase = transform.Find ("Base").gameObject.GetComponent<SpriteRenderer> ();
		mSpecular = transform.Find ("Specular").gameObject.GetComponent<SpriteRenderer> ();
		mColor = transform.Find ("Color").gameObject.GetComponent<SpriteRenderer> ();

		mDetail = transform.Find ("Detail").gameObject.GetComponent<SpriteRenderer> ();
		mDetail.enabled = false;
		mGraffiti = transform.Find ("Graffiti").gameObject.GetComponent<SpriteRenderer> ();
		mGraffiti.enabled = false;
		mSpoiler = transform.Find ("Spoiler").gameObject.GetComponent<SpriteRenderer> ();
		mSpoiler.enabled = false;
		mDirt = transform.Find ("Dirt").gameObject.GetComponent<SpriteRenderer> ();
		mGraffiti.enabled = false;
		mRim [0] = transform.Find ("Rim1").GetComponent<SpriteRenderer> ();
		mRim [1] = transform.Find ("Rim2").GetComponent<SpriteRenderer> ();
		mRimBase [0] = mRim [0].sprite;
		mRimBase [1] = mRim [1].sprite;

		// The base renderer's prefab sorting layer is kept here so SetSortingOrderBase and cars
		// without a building can return to it.
		mLayer = mBase.sortingLayerID;

		mLocatorUI = transform.Find ("UIInfo").gameObject;

		GameObject obj = (GameObject)Instantiate (Resources.Load ("Prefabs/Cars/CarInfo"));
		obj.transform.SetParent (transform.Find ("Info"), false);
		mInfo = obj.GetComponent<CarInfo> ();

		// The working progress canvas is created hidden and only shown while a service runs.
		mUIWorking = (GameObject)Instantiate (Resources.Load ("Prefabs/UI/CarWorking"));
		mUIWorking.transform.SetParent (transform.Find ("UIWorking").transform, false);
		mUIWorking.GetComponent<Canvas> ().worldCamera = Camera.main;
		mUIWorking.SetActive (false);
		mUIWorkingProgress = mUIWorking.gameObject.transform.Find ("Slider").gameObject.GetComponent<Slider> ();

		mInput = gameObject.GetComponent<PolygonInput> ();

		// mTrend has the same shape as mCarView and is filled by SetTrend through Trend.CheckCar.
		mTrend = CarView.Create ();
	}
	void Reset () {
		// Reset runs SetBuilding(null) before setting mNew back to true, so releasing the building
		// is not reported as a new car.
		mInfo.HideControls ();

		SetBuilding (null);
		mShowUI = false;
		mNew = true;

		mServiceRemove = 0;
	}
	public bool Input (float x, float y) {
		return mInput.Contains (x, y);
	}
	/// <summary>
	/// Registers the car in mList and keeps its input disabled until SetActive is called.
	/// </summary>
	public void SetOrder (CarOrder order) {
		mOrder = order;
		mUIWorkingProgress.value = 0;

		mInput.enabled = false;
		mList.Add (this);
	}
	public void SetView () {
		// base
		mColor.color = Helper.ToColor (mOrder.mCarView [(int)CarPart.Color]);
		// The Car slot selects the model's sprite tables: with Car 0 and Detail 2, the detail
		// sprite is Content.mCarDetails[0][2], tinted by the DetailColor slot.
		if (mOrder.mCarView [(int)CarPart.Detail] != -1) {
			SetItem (mDetail, Content.mCarDetails [mOrder.mCarView [(int)CarPart.Car]] [mOrder.mCarView [(int)CarPart.Detail]], Helper.ToColor (mOrder.mCarView [(int)CarPart.DetailColor]));
		} else {
			mDetail.enabled = false;
		}
		if (mOrder.mCarView [(int)CarPart.Graffiti] != -1) {
			SetItem (mGraffiti, Content.mCarGraffitis [mOrder.mCarView [(int)CarPart.Car]] [mOrder.mCarView [(int)CarPart.Graffiti]], Helper.ToColor (mOrder.mCarView [(int)CarPart.GraffitiColor]));
		} else {
			mGraffiti.enabled = false;
		}
		if (mOrder.mCarView [(int)CarPart.Spoiler] != -1) {
			// The spoiler slot holds a colour value, not a sprite index, so only the tint changes
			// and the prefab sprite stays.
			SetItem (mSpoiler, Helper.ToColor (mOrder.mCarView [(int)CarPart.Spoiler]));
		} else {
			mSpoiler.enabled = false;
		}
		// Tuned rims, or the model's own when slot 6 is -1.
		for (int i = 0; i < 2; i++) {
			mRim [i].sprite = (mOrder.mCarView [(int)CarPart.Rim] != -1) ? Content.mCarRims [mOrder.mCarView [(int)CarPart.Car]] [mOrder.mCarView [(int)CarPart.Rim]] : mRimBase [i];
		}
		// Dirt is shown only when its slot equals 1, and it is made opaque again because washing
		// fades its alpha.
		mDirt.enabled = mOrder.mCarView [(int)CarPart.Dirt] == 1;
		mDirt.color = Color.white;

		// name
		mName = Licence.GetName ((CarState)mOrder.mCarView [(int)CarPart.Car]);

		// trend
		SetTrend ();
	}
	public void SetSaleServices () {
		// Sale cars get every wash, paint and tuning service from the BuildingService lists, then
		// the list is sorted.
		foreach (ServiceState service in BuildingService.mWash) {
			mOrder.mServices.Add (new CarService (service));
		}
		foreach (ServiceState service in BuildingService.mPaint) {
			mOrder.mServices.Add (new CarService (service));
		}
		foreach (ServiceState service in BuildingService.mTunning) {
			mOrder.mServices.Add (new CarService (service));
		}
		mOrder.ServicesSort ();
	}
	public void SetItem (SpriteRenderer image, Color color) {
		image.enabled = true;
		image.color = color;
	}
	public void SetItem (SpriteRenderer image, Sprite sprite, Color color) {
		image.enabled = true;
		image.sprite = sprite;
		image.color = color;
	}
	public void SetActive () {
		mInput.enabled = true;
		mShowUI = true;
		mInfo.Set (this);
	}
	public void SetSortingOrder (int order) {
		// A car in a building draws on the building's layer; otherwise it uses its own base layer.
		SetSortingOrder ((mBuilding != null) ? mBuilding.mLayer : mLayer, order);
	}
	public void SetSortingOrderBase () {
		SetSortingOrder (mLayer, 0);
	}
	/// <summary>
	/// Every renderer and the info widget get the same layer and order, so the car's parts move
	/// between layers together.
	/// </summary>
	public void SetSortingOrder (int layer, int order) {
		mBase.sortingLayerID = layer;
		mBase.sortingOrder = order;
		mSpecular.sortingLayerID = layer;
		mSpecular.sortingOrder = order;
		mColor.sortingLayerID = layer;
		mColor.sortingOrder = order;
		mDetail.sortingLayerID = layer;
		mDetail.sortingOrder = order;
		mGraffiti.sortingLayerID = layer;
		mGraffiti.sortingOrder = order;
		mSpoiler.sortingLayerID = layer;
		mSpoiler.sortingOrder = order;
		mDirt.sortingLayerID = layer;
		mDirt.sortingOrder = order;
		mRim [0].sortingLayerID = layer;
		mRim [0].sortingOrder = order;
		mRim [1].sortingLayerID = layer;
		mRim [1].sortingOrder = order;
		mInfo.SetSortingOrder (layer, order);
	}
	void Update () {
		// working progress bar
		if (mService != null) {
			// Progress grows by deltaTime times the building speed, so at speed 0.5 a service
			// takes 2 seconds.
			mUIWorkingProgress.value += Time.deltaTime * mBuilding.mSpeed;
			// 0 blends the paint colour, 1 fades a part sprite, 2 fades the dirt, and -1 only
			// advances the bar.
			switch (mServiceType) {
			// The body colour blends from its colour at start to the target; at progress 0.5 it is
			// halfway.
			case 0:
				// paint
				mColor.color = Color.Lerp (mServiceColorBase, mServiceColor, mUIWorkingProgress.value);
				break;
			case 1:
				// detail, rim, spoiler
				if (mServiceRemove == 1) {
					// The old item's alpha falls twice as fast as progress: 0.5 at progress 0.25,
					// reaching 0 at progress 0.5.
					float remove = 1.0f - mUIWorkingProgress.value * 2;
					if (remove <= 0) {
						// end remove
						mServiceRemove = 2;

						// Once the old item is gone, the new sprite goes in fully transparent with
						// the target tint, ready for the second-half fade.
						for (int i = 0; i < mServiceCount; i++) {
							mServiceItem [i].sprite = mServiceSprite;
							mServiceItem [i].color = new Color (mServiceColor.r, mServiceColor.g, mServiceColor.b, 0);
						}
					} else {
						for (int i = 0; i < mServiceCount; i++) {
							mServiceItem [i].color = new Color (mServiceItem [i].color.r, mServiceItem [i].color.g, mServiceItem [i].color.b, remove);
						}
					}
				} else {
					for (int i = 0; i < mServiceCount; i++) {
						if (mServiceRemove == 0) {
							mServiceItem [i].color = new Color (mServiceColor.r, mServiceColor.g, mServiceColor.b, mUIWorkingProgress.value);
						} else {
							// The second half maps progress 0.5..1 to alpha 0..1, so progress 0.75
							// gives alpha 0.5.
							mServiceItem [i].color = new Color (mServiceColor.r, mServiceColor.g, mServiceColor.b, (mUIWorkingProgress.value - 0.5f) * 2);
						}
					}
				}
				break;
			// The dirt alpha falls linearly with progress, so the car is clean at 1.
			case 2:
				// wash
				mDirt.color = new Color (mDirt.color.r, mDirt.color.g, mDirt.color.b, 1.0f - mUIWorkingProgress.value);
				break;
			}
			// The bar is hidden before EndService, which clears mService and stops further Update
			// work.
			if (mUIWorkingProgress.value >= 1) {
				mUIWorking.SetActive (false);
				EndService ();
			}
		}
	}
	public void SetBuilding (Building building) {
		// The previous building is released before the new one is taken; a new building puts the
		// car at order 1 on its layer.
		if (mBuilding != null) {
			mBuilding.UnsetCar ();
		}
		mBuilding = building;
		if (mBuilding != null) {
			SetSortingOrder (mBuilding.mLayer, 1);
		}
		if (mNew) {
			mNew = false;
			Street.GotNewCar ();
		}
	}
	// service
	public void StartService (CarService service, int chooseFirst, int chooseSecond) {
		// chooseFirst is a colour index into CarView.mColors for colour and spoiler, and a sprite
		// index for detail, graffiti and rims, where chooseSecond gives the colour index.
		mService = service;
		mServiceChooseFirst = chooseFirst;
		mServiceChooseSecond = chooseSecond;
		mServiceColor = Color.white;

		switch (mService.mData.mType) {
		case ServiceState.PaintColor:
			mServiceType = 0;
			mServiceCount = 1;

			mServiceColorBase = mColor.color;
			mServiceColor = Helper.ToColor (CarView.mColors [chooseFirst]);
			mBuilding.SetParticlesColor (mService.mData.mType, mServiceColor);
			break;
		case ServiceState.PaintDetail:
			mServiceType = 1;
			mServiceCount = 1;

			mServiceItem [0] = mDetail;
			mServiceSprite = Content.mCarDetails [mOrder.mCarView [(int)CarPart.Car]] [chooseFirst];
			mServiceRemove = (mOrder.mCarView [(int)CarPart.Detail] != -1) ? 1 : 0;
			mServiceColor = Helper.ToColor (CarView.mColors [chooseSecond]);
			mBuilding.SetParticlesColor (mService.mData.mType, mServiceColor);
			break;
		case ServiceState.PaintGraffiti:
			mServiceType = 1;
			mServiceCount = 1;

			mServiceItem [0] = mGraffiti;
			mServiceSprite = Content.mCarGraffitis [mOrder.mCarView [(int)CarPart.Car]] [chooseFirst];
			mServiceRemove = (mOrder.mCarView [(int)CarPart.Graffiti] != -1) ? 1 : 0;
			mServiceColor = Helper.ToColor (CarView.mColors [chooseSecond]);
			mBuilding.SetParticlesColor (mService.mData.mType, mServiceColor);
			break;
		case ServiceState.TunningRim:
			mServiceType = 1;
			// Rims always take the remove phase, since a rim sprite is always shown, either tuned
			// or the model's own; their colour stays white.
			mServiceRemove = 1;
			mServiceCount = 2;

			for (int i = 0; i < 2; i++) {
				mServiceItem [i] = mRim [i];
			}
			mServiceSprite = Content.mCarRims [mOrder.mCarView [(int)CarPart.Car]] [chooseFirst];
			mBuilding.SetParticles (mService.mData.mType);
			break;
		case ServiceState.TunningSpoiler:
			mServiceType = 1;
			mServiceCount = 1;

			mServiceItem [0] = mSpoiler;
			// The spoiler keeps its current sprite and only its tint animates.
			mServiceSprite = mSpoiler.sprite;
			mServiceRemove = (mOrder.mCarView [(int)CarPart.Spoiler] != -1) ? 1 : 0;
			mServiceColor = Helper.ToColor (CarView.mColors [chooseFirst]);
			mBuilding.SetParticlesColor (mService.mData.mType, mServiceColor);
			break;
		case ServiceState.WashCar:
			mServiceType = 2;
			mServiceCount = 1;

			// start services
			mBuilding.SetParticles (mService.mData.mType);
			break;
		default:
			mServiceType = -1;
			mBuilding.SetParticles (mService.mData.mType);
			break;
		}
		// With nothing to remove, the new sprite is installed transparent and enabled at once;
		// only item 0 needs this because rims always remove first.
		if ((mServiceType == 1) && (mServiceRemove == 0)) {
			// item is not remove this type is one only
			mServiceItem [0].sprite = mServiceSprite;
			mServiceItem [0].color = new Color (mServiceColor.r, mServiceColor.g, mServiceColor.b, 0);
			mServiceItem [0].enabled = true;
		}
		mUIWorkingProgress.value = 0;
		mUIWorking.SetActive (true);

		mBuilding.mAudio.clip = Audio.GetServiceClip (mService.mData.mType);
		mBuilding.mAudio.Play ();

		// Records whether all services were finished before this one, so EndService can detect the
		// change to all done.
		mServicesDone = ServicesDone ();

		if (Tutorial.mActive) {
			Tutorial.SetNext ("ServiceStart");
		}
	}
	public void EndService () {
		// set service
		bool choose = false;
		// For customer orders a result counts only if it matches mCarWant: with chooseFirst 3 and
		// chooseSecond 1, a detail counts only if the wish is detail 3 in mColors[1].
		if (mOrder.mType == OrderState.Order) {
			switch (mService.mData.mType) {
			case ServiceState.PaintColor:
				choose = mOrder.mCarWant [(int)CarPart.Color] == CarView.mColors [mServiceChooseFirst];
				break;
			case ServiceState.PaintDetail:
				choose = (mOrder.mCarWant [(int)CarPart.Detail] == mServiceChooseFirst) && (mOrder.mCarWant [(int)CarPart.DetailColor] == CarView.mColors [mServiceChooseSecond]);
				break;
			case ServiceState.PaintGraffiti:
				choose = (mOrder.mCarWant [(int)CarPart.Graffiti] == mServiceChooseFirst) && (mOrder.mCarWant [(int)CarPart.GraffitiColor] == CarView.mColors [mServiceChooseSecond]);
				break;
			case ServiceState.TunningRim:
				choose = mOrder.mCarWant [(int)CarPart.Rim] == mServiceChooseFirst;
				break;
			case ServiceState.TunningSpoiler:
				choose = mOrder.mCarWant [(int)CarPart.Spoiler] == CarView.mColors [mServiceChooseFirst];
				break;
			default:
				choose = true;
				break;
			}
		} else {
			// Cars on sale have no wish list, so any result counts.
			choose = true; // when delivery always true
		}
		// A service that is already done earns nothing again; a wrong choice leaves it active but
		// not done, so ServicesDone stays false.
		if (mService.mDone == false) {
			mService.mActive = true;
			if (choose == true) {
				mService.mDone = true;

				// Sale cars earn cash scaled by CarModelPrice and one point for each completed
				// service.
				if (mOrder.mType == OrderState.Sale) {
					mOrder.mCash += mOrder.CarModelPrice (mService.mData.mCash);
					mOrder.mPoints++;
				}

				Achievement.SetService (mService.mData.mType);
				Task.SetService (mService.mData.mType);
			}
		}

		// The view takes the chosen result whether or not it matched, so the car looks like what
		// was actually done.
		switch (mService.mData.mType) {
		case ServiceState.PaintColor:
			mOrder.mCarView [(int)CarPart.Color] = CarView.mColors [mServiceChooseFirst];
			break;
		case ServiceState.PaintDetail:
			mOrder.mCarView [(int)CarPart.Detail] = mServiceChooseFirst;
			mOrder.mCarView [(int)CarPart.DetailColor] = CarView.mColors [mServiceChooseSecond];
			break;
		case ServiceState.PaintGraffiti:
			mOrder.mCarView [(int)CarPart.Graffiti] = mServiceChooseFirst;
			mOrder.mCarView [(int)CarPart.GraffitiColor] = CarView.mColors [mServiceChooseSecond];
			break;
		case ServiceState.TunningRim:
			mOrder.mCarView [(int)CarPart.Rim] = mServiceChooseFirst;
			break;
		case ServiceState.TunningSpoiler:
			mOrder.mCarView [(int)CarPart.Spoiler] = CarView.mColors [mServiceChooseFirst];
			break;
		case ServiceState.WashCar:
			mOrder.mCarView [(int)CarPart.Dirt] = 0;
			break;
		}

		if (Interface.mPanelCar.IsCar (this) == true) {
			Interface.mPanelCar.SetData ();
		}
		mInfo.Set (this);

		mService = null;

		mBuilding.mAudio.Stop ();
		mBuilding.EndActiveParticles ();

		// The end sound plays only when this service changes the car from not done to all done.
		if (mServicesDone == false && (ServicesDone () == true)) {
			Audio.PlayOneTime (SoundType.EndServices);
		}
		if ((Interface.mPopupCar.mCar == this) && Interface.mPopupCar.isActiveAndEnabled) {
			Interface.mPopupCar.Set (this);
		}

		if (Tutorial.mActive) {
			Tutorial.SetNext ("ServiceEnd");
		}
	}
	/// <summary>
	/// True when no service is active but unfinished; inactive services are ignored, and an empty
	/// list gives true.
	/// </summary>
	public bool ServicesDone () {
		List<CarService> list = mOrder.mServices;
		foreach (CarService service in list) {
			if (service.mActive == true && service.mDone == false) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Counts services under the same rule ServicesDone uses.
	/// </summary>
	public int ServicesNeed () {
		int count = 0;
		List<CarService> list = mOrder.mServices;
		foreach (CarService service in list) {
			if (service.mActive == true && service.mDone == false) {
				count += 1;
			}
		}
		return count;
	}
	public void SetTrend () {
		Trend.CheckCar (mOrder.mCarView, ref mTrend);
	}
	public void Destroy () {
		// Only cars standing in a building are removed; the popup is detached first so it is not
		// returned to the pool with the car.
		if (mBuilding == null) {
			return;
		}

		mBuilding.UnsetCar ();
		mList.Remove (this);

		Interface.mPopupCar.transform.SetParent (null, false);

		Reset ();

		PoolManager.DestroyCar (gameObject);

		// The sell particles are moved to where the car stood before playing.
		Game.mSellParticles.transform.position = transform.position;
		Game.mSellParticles.Play ();
	}
	// ui
	public void ShowUI () {
		// The popup only opens after SetActive has set mShowUI, and it is parented to the UIInfo
		// locator so it sits over the car.
		if (mShowUI) {
			Interface.mPopupCar.Set (this);
			Interface.mPopupCar.transform.SetParent (mLocatorUI.transform, false);
			Interface.mPopupCar.Show ();
		}
	}
	// static
	public static void AddService (ServiceState service) {
		// Only cars on sale get the new service; customer orders keep their own list.
		foreach (Car car in mList) {
			if (car.mOrder.mType == OrderState.Sale) {
				car.mOrder.mServices.Add (new CarService (service));
				car.mOrder.ServicesSort ();
			}
		}
	}
	// save load
	public static void Save () {
		// Writes one group per car: the building code only when housed, then order type, cash and
		// points with the vip flag, then the view, the client data and wishes for orders, the
		// active services, and a running service.
		if (Player.CanSave () == false) {
			return;
		}

		Data.Prepare ();

		foreach (Car car in mList) {
			Data.AddGroup ("Car");
			Data.AddData ("Type", car.mOrder.mCarView [(int)CarPart.Car]);
			if (car.mBuilding != null) {
				Data.AddData ("Building", car.mBuilding.mCode);
			}
			Data.AddData ("Order", (int)car.mOrder.mType, car.mOrder.mCash, car.mOrder.mPoints);
			Data.AddValue (car.mOrder.mVip);
			Data.AddData ("CarView", car.mOrder.mCarView);
			if (car.mOrder.mType == OrderState.Order) {
				Data.AddData ("ClientView", car.mOrder.mClientView);
				Data.AddData ("CarWant", car.mOrder.mCarWant);
			}

			foreach (CarService service in car.mOrder.mServices) {
				if (service.mActive == true) {
					Data.AddData ("Service", service.mData.mCode, service.mDone);
				}
			}

			if (car.mService != null) {
				Data.AddData ("ServiceActive", car.mService.mData.mCode);
				Data.AddValue (car.mServiceChooseFirst, car.mServiceChooseSecond);
				// Progress is saved as a truncated whole percent, so 0.756 is stored as 75.
				Data.AddValue ((int)(car.mUIWorkingProgress.value * 100f));
			}
		}

		// The new-car state follows all car groups.
		Data.AddGroup ("CarNew");
		Data.AddData ("State", (int)Street.mCarNewState);

		Data.Save ("Cars.dat");
	}
	/// <summary>
	/// Items are applied in saved order to the car built from Type; later items are skipped while
	/// the car or its order is missing.
	/// </summary>
	public static void Load () {
		Data.Load ("Cars.dat");
		foreach (DataGroup group in Data.mGroups) {
			switch (group.mName) {
			case "Car":
				GameObject obj = null;
				Car car = null;

				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Type":
						// The saved model index is shifted by one when asking the pool; the car
						// stays inactive until placed.
						obj = PoolManager.CreateCar (item.GetInt (0) + 1);
						if (obj == null) {
							break;
						}
						car = obj.GetComponent<Car> ();
						if (car == null) {
							break;
						}
						car.gameObject.SetActive (false);
						break;
					case "Building":
						if (car == null) {
							break;
						}
						car.mBuilding = Building.Get (item.GetInt (0));
						break;
					case "Order":
						if (car == null) {
							break;
						}
						// SetOrder adds the car to mList; sale cars first get the full catalogue
						// so Service items can mark entries active.
						car.SetOrder (new CarOrder (item.GetInt (0)));
						car.mOrder.mCash = item.GetInt (1);
						car.mOrder.mPoints = item.GetInt (2);
						car.mOrder.mVip = item.GetBool (3);
						if (car.mOrder.mType == OrderState.Sale) {
							car.SetSaleServices ();
						}
						break;
					case "CarView":
						if ((car == null) || (car.mOrder == null)) {
							break;
						}
						car.mOrder.mCarView = CarView.Create ();
						item.GetValues (car.mOrder.mCarView);
						break;
					case "ClientView":
						if ((car == null) || (car.mOrder == null)) {
							break;
						}
						car.mOrder.mClientView = ClientView.Create ();
						item.GetValues (car.mOrder.mClientView);
						break;
					case "CarWant":
						if ((car == null) || (car.mOrder == null)) {
							break;
						}
						car.mOrder.mCarWant = CarView.Create ();
						item.GetValues (car.mOrder.mCarWant);
						break;
					case "Service":
						if ((car == null) || (car.mOrder == null)) {
							break;
						}
						CarService service = car.mOrder.GetService (item.GetString (0));
						// A saved service missing from the order is added so its state is not
						// lost.
						if (service == null) {
							// add service up price services
							service = new CarService (CarServiceData.Get (item.GetString (0)));
							car.mOrder.mServices.Add (service);
						}
						service.mActive = true;
						service.mDone = item.GetBool (1);
						break;
					case "ServiceActive":
						if ((car == null) || (car.mOrder == null)) {
							break;
						}
						// The look is restored before StartService, and the progress afterwards
						// because StartService sets it to zero.
						CarService workService = car.mOrder.GetService (item.GetString (0));
						if (workService == null) {
							break;
						}
						// StartService resets progress to zero, so the saved percent is restored
						// after it. The car is drawn as saved first, as the service starts from that look.
						car.SetView ();
						car.StartService (workService, item.GetInt (1), item.GetInt (2));
						car.mUIWorkingProgress.value = item.GetInt (3) / 100f;
						break;
					}
				}
				// A group that produced no car or no order has its object destroyed and is
				// skipped.
				if ((car == null) || (car.mOrder == null)) {
					if (obj != null) {
						Destroy (obj);
					}
					break;
				}

				// Housed cars are attached to their building and shown; others join
				// Street.mCarsNew and stay inactive.
				if (car.mBuilding != null) {
					// set building, car is active
					car.mBuilding.AssignCar (car);
					car.SetActive ();
					car.mNew = false;
					car.gameObject.SetActive (true);
				} else {
					// no building, is new
					Street.mCarsNew.Add (car);
				}
				// A car restored mid-service was already drawn before its service started.
				if (car.mService == null) {
					car.SetView ();
				}

				break;
			case "CarNew":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "State":
						CarNewState stateNew = (CarNewState)item.GetInt (0);
						// A new car that was driving or waiting is recreated as waiting; otherwise
						// the state becomes Ready if new cars are queued.
						if ((stateNew == CarNewState.Driving) || (stateNew == CarNewState.Waiting)) {
							Street street = GameObject.Find ("/World/Street").GetComponent<Street> ();
							street.CreateCarNew (CarNewState.Waiting);
						} else {
							if (Street.mCarsNew.Count > 0) {
								Street.mCarNewState = CarNewState.Ready;
							}
						}
						break;
					}
				}
				break;
			}
		}
	}
}
