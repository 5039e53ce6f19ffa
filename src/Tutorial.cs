using UnityEngine;

/// <summary>
/// The first game's walkthrough. Each step shows a text with its continue prompt and waits for one
/// event (SetNext); while it waits only what the step asks for can be pressed. Nothing is saved
/// until it ends (Player.CanSave reads mCompleted).
/// </summary>
public static class Tutorial
{
	public static bool mActive = false;
	public static bool mCompleted = false;

	// What the player has to touch: a building, the car, or a button (which gets the arrow).
	enum Target
	{
		None, Office, Workshop, Wash, Car,
		PopupInfo, CarFinish,
		OfficeBuildings, OfficeOrders, OfficeSales, OfficeTrends, OfficeLicences, OfficeAdvertising, OfficeTasks, OfficeAchievements, OfficeCancel,
		BuildingUpgrade, BuildingCancel,
		BuyWorkshop, BuyParking, BuyWash, BuyBillboard, LicenceGiant,
		Order, QuestionYes, OrderOk, Sale,
		Trend, TrendsCancel, SaleTrend, TrendInfoCancel, SaleOk,
		Advertising, AdvertisingCancel
	}

	// Done when a step starts.
	enum Action { None, AddOrder, AddSale, AddTrend, AddAdvertising, CloseLicences }

	class Step
	{
		public TranslateState mText;
		public TranslateState mContinue;
		public string mEvent;
		public Target mTarget;
		public bool mPanel;
		public Action mAction;

		public Step(TranslateState text, TranslateState next, string ev, Target target = Target.None, bool panel = false, Action action = Action.None)
		{
			mText = text;
			mContinue = next;
			mEvent = ev;
			mTarget = target;
			mPanel = panel;
			mAction = action;
		}
	}

	// "Tap" is any press. mPanel puts the text in the horizontal window, over the open panel's info.
	// While a purchase is awaited its row stays pressable, so a cancelled buy panel can be opened again.
	static readonly Step[] mSteps = 
	{
		new Step(TranslateState.TutorialWelcome, TranslateState.TutorialContinueTapAny, "Tap"),
		// Office
		new Step(TranslateState.TutorialOfficeDescription, TranslateState.TutorialContinueOffice, "Select", Target.Office),
		new Step(TranslateState.TutorialOfficeBuyFirstBuilding, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeBuyBuildings, TranslateState.TutorialContinueTap, "Button", Target.OfficeBuildings, true),
		new Step(TranslateState.TutorialOfficeBuyWorkshop, TranslateState.TutorialContinueTap, "Button", Target.BuyWorkshop, true),
		new Step(TranslateState.TutorialOfficeBuyPanel, TranslateState.TutorialContinueBuyBuilding, "Bought", Target.BuyWorkshop, true),
		// Moving the Workshop
		new Step(TranslateState.TutorialBuildingSelect, TranslateState.TutorialContinueTapAny, "Tap"),
		new Step(TranslateState.TutorialBuildingsMoveInfo, TranslateState.TutorialContinueTapAny, "Tap"),
		new Step(TranslateState.TutorialBuildingsBeginMove, TranslateState.TutorialContinueBuildingMove, "Move", Target.Workshop),
		new Step(TranslateState.TutorialBuildingsMove, TranslateState.TutorialContinueBuildingMoveEnd, "Deselect"),
		// The Workshop's panel
		new Step(TranslateState.TutorialBuildingsWorkshop, TranslateState.TutorialContinueWorkshop, "Select", Target.Workshop),
		new Step(TranslateState.TutorialBuildingsWorkshop, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialBuildingsLevel, TranslateState.TutorialContinueTapAny, "Tap", Target.None, true),
		new Step(TranslateState.TutorialBuildingsUpgrade, TranslateState.TutorialContinueTapAny, "Tap", Target.BuildingUpgrade, true),
		new Step(TranslateState.TutorialBuildingsService, TranslateState.TutorialContinueTap, "Deselect", Target.BuildingCancel, true),
		// Parking Area
		new Step(TranslateState.TutorialOfficeBuyParking, TranslateState.TutorialContinueOffice, "Select", Target.Office),
		new Step(TranslateState.TutorialOfficeBuyParking, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeBuyParking, TranslateState.TutorialContinueTap, "Button", Target.OfficeBuildings, true),
		new Step(TranslateState.TutorialOfficeParking, TranslateState.TutorialContinueTap, "Button", Target.BuyParking, true),
		new Step(TranslateState.TutorialOfficeParking, TranslateState.TutorialContinueBuyParking, "Bought", Target.BuyParking, true),
		// The first order
		new Step(TranslateState.TutorialOfficeOrdersInfo, TranslateState.TutorialContinueOffice, "Select", Target.Office, false, Action.AddOrder),
		new Step(TranslateState.TutorialOfficeOrdersInfo, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeOrdersInfo, TranslateState.TutorialContinueTap, "Button", Target.OfficeOrders, true),
		new Step(TranslateState.TutorialOfficeOrders, TranslateState.TutorialContinueTapAny, "Tap", Target.None, true),
		new Step(TranslateState.TutorialOfficeGetOrder, TranslateState.TutorialContinueTap, "Button", Target.Order, true),
		new Step(TranslateState.TutorialOfficeGetOrder, TranslateState.TutorialContinueGetOrder, "Button", Target.QuestionYes, true),
		new Step(TranslateState.TutorialStreetInfoOrder, TranslateState.TutorialContinueStreet, "Wait"),
		new Step(TranslateState.TutorialCarDragWorkshop, TranslateState.TutorialContinueCar, "DragCar", Target.Workshop),
		new Step(TranslateState.TutorialCarDragWorkshop, TranslateState.TutorialContinueCarDrag, "DropCar", Target.Workshop),
		new Step(TranslateState.TutorialCarService, TranslateState.TutorialContinueCarService, "ServiceStart", Target.Workshop),
		new Step(TranslateState.TutorialCarServiceProgress, TranslateState.TutorialContinueCarServiceProgress, "ServiceEnd"),
		new Step(TranslateState.TutorialCarServiceDone, TranslateState.TutorialContinueCar, "Select", Target.Car),
		new Step(TranslateState.TutorialCarFinish, TranslateState.TutorialContinueTap, "Button", Target.CarFinish),
		new Step(TranslateState.TutorialCarFinish, TranslateState.TutorialContinueTap, "Button", Target.OrderOk, true),
		// Car Wash
		new Step(TranslateState.TutorialOfficeBuySecondBuilding, TranslateState.TutorialContinueOffice, "Select", Target.Office),
		new Step(TranslateState.TutorialOfficeBuySecondBuilding, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeBuySecondBuilding, TranslateState.TutorialContinueTap, "Button", Target.OfficeBuildings, true),
		new Step(TranslateState.TutorialOfficeBuyWash, TranslateState.TutorialContinueTap, "Button", Target.BuyWash, true),
		new Step(TranslateState.TutorialOfficeBuyWash, TranslateState.TutorialContinueBuyBuilding, "Bought", Target.BuyWash, true),
		// The car on sale: bought, repaired and washed
		new Step(TranslateState.TutorialOfficeSalesInfo, TranslateState.TutorialContinueOffice, "Select", Target.Office, false, Action.AddSale),
		new Step(TranslateState.TutorialOfficeSalesInfo, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeSalesInfo, TranslateState.TutorialContinueTap, "Button", Target.OfficeSales, true),
		new Step(TranslateState.TutorialOfficeSales, TranslateState.TutorialContinueTapAny, "Tap", Target.None, true),
		new Step(TranslateState.TutorialOfficeGetSale, TranslateState.TutorialContinueBuyCar, "Button", Target.Sale, true),
		new Step(TranslateState.TutorialStreetInfoSale, TranslateState.TutorialContinueStreet, "Wait"),
		new Step(TranslateState.TutorialCarDragWorkshopSecond, TranslateState.TutorialContinueCar, "DragCar", Target.Workshop),
		new Step(TranslateState.TutorialCarDragWorkshopSecond, TranslateState.TutorialContinueCarDrag, "DropCar", Target.Workshop),
		new Step(TranslateState.TutorialCarDragWorkshopSecond, TranslateState.TutorialContinueCarService, "ServiceStart", Target.Workshop),
		new Step(TranslateState.TutorialCarDragWorkshopSecond, TranslateState.TutorialContinueCarServiceProgress, "ServiceEnd"),
		new Step(TranslateState.TutorialCarServiceDoneSecond, TranslateState.TutorialContinueCar, "DragCar", Target.Wash),
		new Step(TranslateState.TutorialCarServiceDoneSecond, TranslateState.TutorialContinueCarDrag, "DropCar", Target.Wash),
		new Step(TranslateState.TutorialCarServiceBeginWash, TranslateState.TutorialContinueCarService, "ServiceStart", Target.Wash),
		new Step(TranslateState.TutorialCarServiceBeginWash, TranslateState.TutorialContinueCarServiceProgress, "ServiceEnd"),
		new Step(TranslateState.TutorialCarServiceDoneSecondWash, TranslateState.TutorialContinueTapAny, "Tap"),
		// Trends
		new Step(TranslateState.TutorialOfficeTrendsInfo, TranslateState.TutorialContinueOffice, "Select", Target.Office, false, Action.AddTrend),
		new Step(TranslateState.TutorialOfficeTrendsInfo, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeTrendsInfo, TranslateState.TutorialContinueTap, "Button", Target.OfficeTrends, true),
		new Step(TranslateState.TutorialOfficeTrends, TranslateState.TutorialContinueTap, "Button", Target.Trend, true),
		new Step(TranslateState.TutorialOfficeTrends, TranslateState.TutorialContinueTap, "Button", Target.TrendsCancel, true),
		// Selling with the trend check
		new Step(TranslateState.TutorialCarSell, TranslateState.TutorialContinueTap, "Deselect", Target.OfficeCancel, true),
		new Step(TranslateState.TutorialCarSell, TranslateState.TutorialContinueCar, "Select", Target.Car),
		new Step(TranslateState.TutorialCarSell, TranslateState.TutorialContinueTap, "Button", Target.CarFinish),
		new Step(TranslateState.TutorialCarSell, TranslateState.TutorialContinueTap, "Button", Target.SaleTrend, true),
		new Step(TranslateState.TutorialCarSellTrend, TranslateState.TutorialContinueTap, "Button", Target.TrendInfoCancel, true),
		new Step(TranslateState.TutorialCarSellTrend, TranslateState.TutorialContinueTap, "Button", Target.SaleOk, true),
		// The Giant's licence
		new Step(TranslateState.TutorialLicenceBuyInfo, TranslateState.TutorialContinueOffice, "Select", Target.Office),
		new Step(TranslateState.TutorialLicenceBuyInfo, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialLicenceBuyInfo, TranslateState.TutorialContinueTap, "Button", Target.OfficeLicences, true),
		new Step(TranslateState.TutorialLicence2, TranslateState.TutorialContinueTap, "Button", Target.LicenceGiant, true),
		new Step(TranslateState.TutorialLicence2, TranslateState.TutorialContinueBuyLicence, "Bought", Target.LicenceGiant, true),
		// Billboard and advertising
		new Step(TranslateState.TutorialOfficeAdvertisingInfo, TranslateState.TutorialContinueTapAny, "Tap", Target.None, true),
		new Step(TranslateState.TutorialOfficeAdvertisingInfo, TranslateState.TutorialContinueTap, "Button", Target.OfficeAdvertising, true, Action.CloseLicences),
		new Step(TranslateState.TutorialOfficeBillboardInfo, TranslateState.TutorialContinueTap, "Button", Target.AdvertisingCancel, true),
		new Step(TranslateState.TutorialOfficeBillboardInfo, TranslateState.TutorialContinueTap, "Button", Target.OfficeBuildings, true),
		new Step(TranslateState.TutorialOfficeBillboardInfo, TranslateState.TutorialContinueTap, "Button", Target.BuyBillboard, true),
		new Step(TranslateState.TutorialOfficeBillboardInfo, TranslateState.TutorialContinueBuyBuilding, "Bought", Target.BuyBillboard, true),
		new Step(TranslateState.TutorialOfficeAdvertising, TranslateState.TutorialContinueOffice, "Select", Target.Office, false, Action.AddAdvertising),
		new Step(TranslateState.TutorialOfficeAdvertising, TranslateState.TutorialContinueTap, "Button", Target.PopupInfo),
		new Step(TranslateState.TutorialOfficeAdvertising, TranslateState.TutorialContinueTap, "Button", Target.OfficeAdvertising, true),
		new Step(TranslateState.TutorialOfficeGetAdvertising, TranslateState.TutorialContinueTap, "Button", Target.Advertising, true),
		new Step(TranslateState.TutorialOfficeGetAdvertising, TranslateState.TutorialContinueAdvertising, "Button", Target.QuestionYes, true),
		new Step(TranslateState.TutorialOfficeGetAdvertising, TranslateState.TutorialContinueTap, "Button", Target.AdvertisingCancel, true),
		// Tasks, achievements, the end
		new Step(TranslateState.TutorialOfficeTasksInfo, TranslateState.TutorialContinueTapAny, "Tap", Target.OfficeTasks, true),
		new Step(TranslateState.TutorialOfficeAchievementsInfo, TranslateState.TutorialContinueTapAny, "Tap", Target.OfficeAchievements, true),
		new Step(TranslateState.TutorialEnd, TranslateState.TutorialContinueTapAny, "Tap", Target.None, true),
	};

	// Where the horizontal text window sits over an open panel.
	static readonly Vector2 mHorizontalPosition = new Vector2(0f, 250f);
	static readonly Vector2 mHorizontalSize = new Vector2(700f, 100f);

	static int mStep = 0;
	static string mEvent = string.Empty;

	// Arrow
	static GameObject mArrow = null;
	static Transform mArrowTarget = null;
	static bool mArrowWorld = false;
	static Vector3 mScale = Vector3.one;

	/// <summary>
	/// Runs on every Main load, so a newly switched player doesn't inherit "completed";
	/// Player.Load sets it again when the player has a save.
	/// </summary>
	public static void Init()
	{
		mActive = false;
		mCompleted = false;
		mStep = 0;
		mEvent = string.Empty;

		mArrow = GameObject.Find("/UI/CanvasInterface/TutorialArrow");
		mArrow.SetActive(false);
		mArrowTarget = null;

		// The locks of a walkthrough left by the previous player.
		Game.UnlockDeselect();
		Game.UnlockSelectCar();
		Game.UnlockMoveCar();
	}

	/// <summary>
	/// On desktop a player is needed first: the walkthrough waits for the first one to be added.
	/// </summary>
	public static void Start()
	{
		mActive = true;

		if (Helper.IsDesktop() && Player.mSelected == string.Empty)
		{
			mStep = -1;
			mEvent = "Player";
			Lock(Target.None, mEvent);
			Interface.mPanelPlayer.ShowFirst();
		}
		else SetStep(0);
	}

	public static void Update()
	{
		// The arrow follows its target and shows only while the target does.
		if (mArrowTarget != null)
		{
			mArrow.SetActive(mArrowTarget.gameObject.activeInHierarchy);
			PlaceArrow();
		}

		if (mEvent == "Tap" && GameInput.GetDown()) SetNext("Tap");
	}

	/// <summary>
	/// Moves on only when the event is the one the current step waits for.
	/// </summary>
	public static void SetNext(string name)
	{
		if (!mActive || name != mEvent) return;

		SetStep(mStep + 1);
	}

	public static void SetScale(Vector3 scale)
	{
		mScale = scale;
	}

	/// <summary>
	/// An arrow at an object in the world or on a world canvas (the popups).
	/// </summary>
	public static void ShowArrowWorld(Transform target)
	{
		mArrowTarget = target;
		mArrowWorld = true;
		PlaceArrow();
		mArrow.SetActive(target.gameObject.activeInHierarchy);
	}

	// An arrow at a button of the interface canvas.
	static void ShowArrow(Transform target)
	{
		mArrowTarget = target;
		mArrowWorld = false;
		PlaceArrow();
		mArrow.SetActive(target.gameObject.activeInHierarchy);
	}

	static void PlaceArrow()
	{
		if (mArrowWorld)
		{
			// Screen pixels, from the canvas centre, divided by the canvas scale give the arrow's
			// place on the interface canvas.
			Vector3 screen = Camera.main.WorldToScreenPoint(mArrowTarget.position);
			mArrow.transform.localPosition = new Vector3((screen.x - Screen.width * 0.5f) / mScale.x, (screen.y - Screen.height * 0.5f) / mScale.y, 0f);
		}
		else mArrow.transform.position = mArrowTarget.position;
	}

	static void SetStep(int index)
	{
		mStep = index;

		if (mStep >= mSteps.Length)
		{
			End();
			return;
		}

		Step step = mSteps[mStep];
		mEvent = step.mEvent;

		switch (step.mAction)
		{
			case Action.AddOrder: Interface.mPanelOfficeOrders.AddTutorialOrder(); break;
			case Action.AddSale: Interface.mPanelOfficeSales.AddTutorialSales(); break;
			case Action.AddTrend: Interface.mPanelOfficeTrends.AddTutorialTrend(); break;
			case Action.AddAdvertising: Interface.mPanelOfficeAdvertising.AddTutorialAdvertising(); break;
			case Action.CloseLicences: Interface.mPanelOfficeLicences.Hide(); break;
		}

		// In a "touch anywhere" step the target only gets the arrow; nothing is unlocked.
		Lock(step.mEvent == "Tap" ? Target.None : step.mTarget, step.mEvent);

		if (step.mPanel) PanelInfo.ShowTutorialHorizontal(Desktop(step.mText), Desktop(step.mContinue), mHorizontalPosition, mHorizontalSize);
		else PanelInfo.ShowTutorial(Desktop(step.mText), Desktop(step.mContinue));

		mArrowTarget = null;
		mArrow.SetActive(false);

		switch (step.mTarget)
		{
			case Target.PopupInfo: PopupBuilding.ShowTutorial(); break;
			case Target.CarFinish: ShowArrowWorld(Interface.mPopupCar.mFinish.transform); break;
			default:
				Transform target = GetTarget(step.mTarget);
				if (target != null) ShowArrow(target);
				break;
		}
	}

	// The *Desktop variant of a text, where there is one.
	static TranslateState Desktop(TranslateState text)
	{
		TranslateState desktop;
		if (Helper.IsDesktop() && System.Enum.TryParse(text + "Desktop", out desktop)) return desktop;
		return text;
	}

	// Interface buttons that get the arrow; buildings and the car get none.
	static Transform GetTarget(Target target)
	{
		switch (target)
		{
			case Target.OfficeBuildings: return Interface.mPanelOffice.mButtonBuildings.transform;
			case Target.OfficeOrders: return Interface.mPanelOffice.mButtonOrders.transform;
			case Target.OfficeSales: return Interface.mPanelOffice.mButtonSales.transform;
			case Target.OfficeTrends: return Interface.mPanelOffice.mButtonTrends.transform;
			case Target.OfficeLicences: return Interface.mPanelOffice.mButtonLicences.transform;
			case Target.OfficeAdvertising: return Interface.mPanelOffice.mButtonAdvertising.transform;
			case Target.OfficeTasks: return Interface.mPanelOffice.mButtonTasks.transform;
			case Target.OfficeAchievements: return Interface.mPanelOffice.mButtonAchievements.transform;
			case Target.OfficeCancel: return Interface.mPanelOffice.mCancel.transform;
			case Target.BuildingUpgrade: return Interface.mPanelBuilding.transform.Find("Upgrade");
			case Target.BuildingCancel: return Interface.mPanelBuilding.mCancel.transform;
			case Target.BuyWorkshop:
			case Target.BuyParking:
			case Target.BuyWash:
			case Target.BuyBillboard: return Interface.mPanelOfficeBuy.mItems[BuyIndex(target)].transform;
			case Target.LicenceGiant: return Interface.mPanelOfficeLicences.mItems[LicenceIndex()].transform;
			case Target.Order: return Interface.mPanelOfficeOrders.mPanel.GetChild(0);
			case Target.QuestionYes: return Interface.mPanelQuestion.mYes.transform;
			case Target.OrderOk: return Interface.mPanelOrderFinished.mButtonOk;
			case Target.Sale: return Interface.mPanelOfficeSales.mItems[0].transform;
			case Target.Trend: return Interface.mPanelOfficeTrends.mItems[0].transform;
			case Target.TrendsCancel: return Interface.mPanelOfficeTrends.mCancel.transform;
			case Target.SaleTrend: return Interface.mPanelSaleFinished.mTrendButton.transform;
			case Target.TrendInfoCancel: return Interface.mPanelTrendInfo.mCancel.transform;
			case Target.SaleOk: return Interface.mPanelSaleFinished.mOk.transform;
			case Target.Advertising: return Interface.mPanelOfficeAdvertising.mItems[0].transform;
			case Target.AdvertisingCancel: return Interface.mPanelOfficeAdvertising.mCancel.transform;
		}
		return null;
	}

	// Row of the shop list for a buy target, -1 for any other target (locks every row).
	static int BuyIndex(Target target)
	{
		BuyState type;
		switch (target)
		{
			case Target.BuyWorkshop: type = BuyState.Workshop; break;
			case Target.BuyParking: type = BuyState.Parking; break;
			case Target.BuyWash: type = BuyState.Wash; break;
			case Target.BuyBillboard: type = BuyState.Billboard; break;
			default: return -1;
		}

		for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
			if (Interface.mPanelOfficeBuy.mItems[i].mBuy.mType == type) return i;
		return -1;
	}

	// Row of the Giant's licence.
	static int LicenceIndex()
	{
		for (int i = 0; i < Interface.mPanelOfficeLicences.mItems.Count; i++)
			if (Interface.mPanelOfficeLicences.mItems[i].mLicence.mData.mType == LicenceState.Car2) return i;
		return -1;
	}

	/// <summary>
	/// Locks everything but the target: the buttons of the panels and popups, the buildings' input
	/// and the world's selections.
	/// </summary>
	static void Lock(Target target, string ev)
	{
		Interface.TutorialEvents(false);
		PanelOffice.TutorialEvents(target == Target.OfficeOrders, target == Target.OfficeSales, target == Target.OfficeTrends, false, target == Target.OfficeBuildings, target == Target.OfficeLicences, target == Target.OfficeAdvertising, false, target == Target.OfficeCancel);
		PanelOfficeBuy.TutorialEvents(BuyIndex(target), false, false, false);
		PanelOfficeLicences.TutorialEvents(target == Target.LicenceGiant ? LicenceIndex() : -1, false, false, false);
		PanelOfficeOrders.TutorialEvents(false, false, false);
		PanelOfficeSales.TutorialEvents(false, false, false);
		PanelOfficeTrends.TutorialEvents(false, false, target == Target.TrendsCancel, false);
		PanelOfficeAdvertising.TutorialEvents(false, target == Target.AdvertisingCancel, false);
		PanelQuestion.TutorialEvents(target == Target.QuestionYes, false);
		PanelSaleFinished.TutorialEvents(target == Target.SaleTrend, target == Target.SaleOk, false);
		PanelTrendInfo.TutorialEvents(target == Target.TrendInfoCancel);
		PopupBuilding.TutorialEvents(target == Target.PopupInfo, false);
		PopupCar.TutorialEvents(false, target == Target.CarFinish);

		// Only the building to select, move the car to or move takes input.
		foreach (Building building in Building.mList)
		{
			BuildingState type = building.mData.mType;
			building.SetInput(target == Target.Office && type == BuildingState.Office || target == Target.Workshop && type == BuildingState.Workshop || target == Target.Wash && type == BuildingState.Wash);
		}

		// A selection stays while a popup button is awaited, a building is being moved or a press
		// only continues the text.
		if (ev == "Tap" || ev == "Move" || target == Target.PopupInfo) Game.LockDeselect();
		else Game.UnlockDeselect();

		// While a car is dragged Game unlocks its selection over a building that can take it.
		if (target == Target.Car || target == Target.CarFinish || ev == "ServiceStart") Game.UnlockSelectCar();
		else Game.LockSelectCar();

		// The car can be moved again while its service isn't started, in case it missed the building.
		if (ev == "DragCar" || ev == "DropCar" || ev == "ServiceStart") Game.UnlockMoveCar();
		else Game.LockMoveCar();
	}

	static void End()
	{
		mActive = false;
		mCompleted = true;
		mEvent = string.Empty;

		mArrowTarget = null;
		mArrow.SetActive(false);
		PanelInfo.HideTutorial();

		// The top buttons follow the black screen, as Interface.SetBlackScreen sets them.
		Interface.TutorialEvents(!Interface.mActive);
		PanelOffice.TutorialEvents(true, true, true, true, true, true, true, true, true);
		PanelOfficeBuy.TutorialEventsUnlock();
		PanelOfficeLicences.TutorialEventsUnlock();
		PanelOfficeOrders.TutorialEvents(true, true, true);
		PanelOfficeSales.TutorialEvents(true, true, true);
		PanelOfficeTrends.TutorialEvents(true, true, true, true);
		PanelOfficeAdvertising.TutorialEvents(true, true, true);
		PanelQuestion.TutorialEvents(true, true);
		PanelSaleFinished.TutorialEvents(true, true, true);
		PanelTrendInfo.TutorialEvents(true);
		PopupBuilding.TutorialEvents(true, true);
		PopupCar.TutorialEvents(true, true);

		foreach (Building building in Building.mList) building.SetInput(true);

		Game.UnlockDeselect();
		Game.UnlockSelectCar();
		Game.UnlockMoveCar();

		// The licence bought in the walkthrough gets its trend now: AddCar skips it while the walkthrough
		// runs, and Set only fills an empty list.
		foreach (Licence licence in Licence.mList)
			if (licence.mBought && Trend.mList.Find(item => item.mCarView[(int)CarPart.Car] == (int)licence.mData.mCar) == null) Interface.mPanelOfficeTrends.AddCar(licence.mData.mCar);
		Interface.mPanelOfficeTrends.Set();

		Game.Save();
		Player.SavePlayers();
	}
}
