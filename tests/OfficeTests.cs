/*
 * Plays through the office and its panels from a saved game. Each test buys buildings, lets game
 * time pass and presses the buttons a player would, then checks panels, texts, cash, points and
 * lists. The helpers at the top chain together: Shop buys a building, Deliver accepts the first
 * order, Arrive drags that order's car in, and Icon and Serve start a service and wait for it to
 * end. Wait makes every frame last one second, so minute-long timers pass in a few frames. Most of
 * what is checked lives in static fields of the game's classes.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OfficeTests
{
	// A second of play a frame: the clock, the timers and the services all run on the frame's time.
	public static void Wait(int seconds)
	{
		// Time.mTime grows by deltaTime once per frame, so Wait(20) runs 20 frames and moves the
		// game clock on by 20 seconds. The finally puts back the normal 1/60 even if a frame
		// throws, so later tests run with normal frames.
		Time.deltaTime = 1;
		try { Play.Frames(seconds); }
		finally { Time.deltaTime = 1f / 60; }
	}

	public static T Find<T>(Component root, string path) where T : Component
	{
		// Here Find never gives null: a wrong path makes a blank placeholder object instead. The
		// mistake therefore shows up at the component lookup or where its result is used.
		return root.transform.Find(path).GetComponent<T>();
	}

	public static string Info()
	{
		// Null means no info message is showing. Claim and the tests loop on this value until
		// every queued message has been dismissed.
		return Interface.mPanelInfo.gameObject.activeSelf ? Find<Text>(Interface.mPanelInfo, "Window/Info").text : null;
	}

	// A tap on the info message; its hide animation can't play here, so it ends at once.
	public static void Dismiss()
	{
		Interface.mPanelInfo.onClick();
		Interface.mPanelInfo.HideEnd();
		// The extra frame gives the next queued message its chance to show.
		Play.Frames(1);
	}

	// Buys on its shop row with the buy panel's cash button, the player first raised to the row's level as by play.
	public static Building Shop(BuyState type)
	{
		BuyItem item = Interface.mPanelOfficeBuy.mItems.Find(buy => buy.mBuy.mType == type);
		while (Player.mLevel < item.mBuy.mLevel) Player.SetPoints(Player.mPointsLevelUp - Player.mPoints);
		item.onBuy();
		Interface.mPanelBuy.onClickCash();
		// The bought building is read from the selection before DeselectBuilding is called.
		Building building = Game.mBuildingSelected;
		Game.DeselectBuilding();
		return building;
	}

	// The reward that shows once the infos before it are dismissed, in diamonds, paid by its OK.
	public static void Claim(int diamonds)
	{
		while (Info() != null) Dismiss();
		PanelDone done = Interface.mPanelDone;
		Assert.True(done.gameObject.activeSelf);
		Assert.Equal(diamonds.ToString(), Find<Text>(done, "DiamondsGroup/Diamonds").text);
		int before = Player.mDiamonds;
		done.onClickOk();
		// The reward is checked twice: once as the panel's text and once as the change in the
		// diamond balance after OK.
		Assert.Equal(before + diamonds, Player.mDiamonds);
	}

	// The top row of a panel's list.
	public static T First<T>(Component list) where T : Component
	{
		// GetChild(0) throws when the list has no rows, so an empty list fails here.
		return list.transform.Find("Items/Viewport/Panel").GetChild(0).GetComponent<T>();
	}

	// The car the street brings, once it waits at the entry, dragged onto the building.
	public static Car Arrive(Building building)
	{
		// Twenty seconds of play give the street time to bring the car. If no car has come,
		// indexing mCarsNew throws.
		Wait(20);
		Car car = Street.mCarsNew[0];
		Play.Drag(car.transform.position, building.transform.position);
		return car;
	}

	// The first order that comes in, accepted in the office.
	public static Car Deliver(Building building)
	{
		// One second is enough for the office's order list to get its first order.
		Wait(1);
		First<CarOrderItem>(Interface.mPanelOfficeOrders).onClick();
		Interface.mPanelQuestion.onClickYes();
		return Arrive(building);
	}

	// The service's icon in the popup of the tapped car; none while a service runs or once it is done.
	public static CarServiceIcon Icon(Car car, ServiceState type)
	{
		Play.Tap(car.transform.position);
		// An icon is matched by the name of its sprite, which is the service's name followed by
		// "_Icon"; for example, WorkshopWheel looks for "WorkshopWheel_Icon".
		foreach (Transform icon in Interface.mPopupCar.mServices)
			if (Find<Image>(icon, "Icon").sprite.name == type + "_Icon") return icon.GetComponent<CarServiceIcon>();
		return null;
	}

	// Picks the marked tile (the client's wish or the trend) of the choice panel's open list.
	public static bool Pick(string list = "Items")
	{
		foreach (Transform tile in Interface.mPanelCarChoose.transform.Find(list + "/Viewport/Panel"))
			if (tile.Find("Set").gameObject.activeSelf)
			{
				tile.GetComponent<CarChooseItem>().onClick();
				return true;
			}
		return false;
	}

	// Starts the service from its icon, takes the marked choices and waits until the work is done.
	public static void Serve(Car car, ServiceState type)
	{
		PanelCarChoose choose = Interface.mPanelCarChoose;
		Icon(car, type).onClick();
		Play.Seconds(0.2f);
		// Detail and graffiti ask for the colour next; with nothing marked the car has that look already.
		if (choose.gameObject.activeSelf && Pick() && choose.gameObject.activeSelf) Pick("ItemsNext");
		if (choose.gameObject.activeSelf) choose.Hide();
		// The work takes 1/speed seconds, rounded down, plus one second. For example, speed 0.3
		// gives (int)3.33 + 1 = 4 seconds, and 4 × 0.3 = 1.2, which is past the end of the job.
		Wait((int)(1 / car.mBuilding.mSpeed) + 1);
	}

	[Fact]
	public void TheOfficesInfoOpensItsMenuAndATabClearsItsNewBadge()
	{
		Play.Saved();
		Shop(BuyState.Workshop);
		Wait(1);
		PanelOffice office = Interface.mPanelOffice;
		// One second after the workshop is bought, the office shows a badge counting one new
		// order.
		Assert.True(office.mOrdersInfo.activeSelf);
		Assert.Equal("1", office.mOrders.text);

		Play.Tap(Building.Get(BuildingState.Office).transform.position);
		// For the office, the popup's panel button opens PanelOffice rather than the general
		// building panel.
		Interface.mPopupBuilding.ShowPanel();
		Play.Seconds(0.2f);
		Assert.True(office.gameObject.activeSelf);
		Assert.False(Interface.mPanelBuilding.gameObject.activeSelf);

		office.ShowOffers();
		Assert.True(Interface.mPanelOfficeOrders.gameObject.activeSelf);
		Assert.False(office.gameObject.activeSelf);
		// Opening the order list clears the office's new-order badge, and hiding the list brings
		// the office back.
		Assert.False(office.mOrdersInfo.activeSelf);
		Interface.mPanelOfficeOrders.Hide();
		Assert.True(office.gameObject.activeSelf);
		office.Hide();
		Assert.False(office.gameObject.activeSelf);
	}

	[Fact]
	public void AnAcceptedOrdersCarComesByTheStreetAndIsDraggedIntoTheWorkshop()
	{
		Play.Saved();
		Building workshop = Shop(BuyState.Workshop);
		Wait(1);
		First<CarOrderItem>(Interface.mPanelOfficeOrders).onClick();
		Assert.True(Interface.mPanelQuestion.gameObject.activeSelf);
		Interface.mPanelQuestion.onClickYes();
		Assert.False(Interface.mPanelQuestion.gameObject.activeSelf);
		// Accepting the order takes it out of the offer list and puts one car in the queue.
		Assert.Empty(CarOrder.mOrders);
		Assert.Equal("1", Interface.mQueueCount.text);

		Car car = Arrive(workshop);
		Assert.Equal(workshop, car.mBuilding);
		Assert.Equal(workshop.transform.position, car.transform.position);
		Assert.Empty(Street.mCarsNew);
		Assert.True(Interface.mPopupCar.gameObject.activeSelf);
	}

	[Fact]
	public void AServiceRunsAtTheBuildingsSpeed()
	{
		Play.Saved();
		Building workshop = Shop(BuyState.Workshop);
		Car car = Deliver(workshop);
		Icon(car, ServiceState.WorkshopWheel).onClick();
		Slider bar = Find<Slider>(car.mUIWorking.transform, "Slider");
		Wait(10);
		Assert.True(car.mUIWorking.activeSelf);
		// The bar shows the elapsed seconds times the speed, compared to three decimals. Speed
		// 0.05 gives 0.5 after 10 s, and the next wait of (int)10 + 1 = 11 s brings it to 21 ×
		// 0.05 = 1.05, which ends the work.
		Assert.Equal(10 * workshop.mSpeed, bar.value, 3);
		// While the service runs, the popup offers no icon for it.
		Assert.Null(Icon(car, ServiceState.WorkshopWheel));

		Wait((int)(0.5f / workshop.mSpeed) + 1);
		Assert.False(car.mUIWorking.activeSelf);
		Play.Tap(car.transform.position);
		Assert.True(Interface.mPopupCar.mFinish.gameObject.activeSelf);
	}

	[Fact]
	public void FinishingAnOrderPaysItsCashAndPoints()
	{
		Play.Saved();
		Building workshop = Shop(BuyState.Workshop);
		Car car = Deliver(workshop);
		Serve(car, ServiceState.WorkshopWheel);
		CarOrder order = car.mOrder;
		// Cash and points are read before finishing, so the later text checks can add the order's
		// pay to them.
		int cash = Player.mCash, points = Player.mPoints;

		Play.Tap(car.transform.position);
		Interface.mPopupCar.ShowFinish();
		PanelOrderFinished finished = Interface.mPanelOrderFinished;
		Assert.True(finished.gameObject.activeSelf);
		Assert.Equal(Helper.ToCash(order.mCash), Find<Text>(finished, "Cash").text);
		Assert.Equal(order.mPoints.ToString(), Find<Text>(finished, "Points").text);
		// The pay lands when the panel hides; the test checks it through the interface's cash and
		// points texts.
		finished.Hide();
		Assert.Equal(Helper.ToNumber(cash + order.mCash), Interface.mCash.text);
		Assert.Equal(Helper.ToLevelPoints(points + order.mPoints, Player.mPointsLevelUp), Interface.mPoints.text);
		Assert.Equal("1", Find<Text>(Achievement.Get(AchievementState.CarOrder).mItem, "Count").text);
		Assert.Empty(Car.mList);
		Assert.True(workshop.mCanSetCar);
	}

	[Fact]
	public void SellingACarPaysItsPriceAndTheTrendBonus()
	{
		Play.Saved();
		Building workshop = Shop(BuyState.Workshop);
		Building paint = Shop(BuyState.Paint);
		Wait(1);
		First<CarSaleItem>(Interface.mPanelOfficeSales).onClick();
		Interface.mPanelBuyCar.onClickCash();
		Car car = Arrive(workshop);
		Serve(car, ServiceState.WorkshopWheel);
		Play.Drag(car.transform.position, paint.transform.position);
		Serve(car, ServiceState.PaintColor);
		// The bonus is price / 10 in integer division; for example, a price of 1234 gives a bonus
		// of 123.
		int price = car.mOrder.mCash, bonus = price / 10, cash = Player.mCash;

		Play.Tap(car.transform.position);
		Interface.mPopupCar.ShowFinish();
		PanelSaleFinished sold = Interface.mPanelSaleFinished;
		Assert.Equal("+$" + Helper.ToCash(bonus) + " (20%)", Find<Text>(sold, "TrendPercent").text);
		Assert.Equal(Helper.ToCash(price + bonus), Find<Text>(sold, "Cash").text);
		sold.onTrendCheck();
		Assert.False(sold.gameObject.activeSelf);
		Assert.True(Interface.mPanelTrendInfo.gameObject.activeSelf);
		Interface.mPanelTrendInfo.onCancel();
		sold.onClose();
		Assert.False(sold.gameObject.activeSelf);
		// Closing the sale panel with onClose pays nothing, so the car stays. Opening its finish
		// panel again and hiding it is what pays.
		Assert.Equal(cash, Player.mCash);

		Play.Tap(car.transform.position);
		Interface.mPopupCar.ShowFinish();
		sold.Hide();
		Assert.Equal(Helper.ToNumber(cash + price + bonus), Interface.mCash.text);
		Assert.Empty(Car.mList);
	}

	[Fact]
	public void TrendsAreListedShownInDetailAndRenewedInTime()
	{
		Play.Saved();
		PanelOffice office = Interface.mPanelOffice;
		Assert.True(office.mTrendsInfo.activeSelf);
		office.ShowTrends();
		PanelOfficeTrends trends = Interface.mPanelOfficeTrends;
		Assert.True(trends.gameObject.activeSelf);
		TrendItem trend = Assert.Single(trends.mItems);
		trend.onClick();
		Assert.True(trends.mBack.gameObject.activeSelf);
		// The detail row's colour comes from the second entry of the trend's look.
		Assert.Equal(Helper.ToColor(trend.mCarView[1]), Find<Image>(trends.mItemsInfo[0], "Item").color);
		trends.Hide();
		office.Hide();
		Assert.False(office.mTrendsInfo.activeSelf);

		int[] look = trend.mCarView;
		Wait(100);
		// xUnit compares the two arrays element by element, and look holds the same array as
		// mCarView. The assert therefore passes only if the renewal puts in a new array with a
		// different look.
		Assert.NotEqual(look, trend.mCarView);
		Assert.True(office.mTrendsInfo.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.InfoNewTrend), Info());
	}

	[Fact]
	public void ABillboardsCampaignPaysTheCashAndPointsItShows()
	{
		Play.Saved();
		Shop(BuyState.Billboard);
		Wait(1);
		AdvertisingItem offer = First<AdvertisingItem>(Interface.mPanelOfficeAdvertising);
		Advertising campaign = offer.mAdvertising;
		offer.onClick();
		Interface.mPanelQuestion.onClickYes();
		Assert.True(campaign.IsBillboard());

		while (Interface.mPanelOfficeAdvertising.mItems.Count < 2) Wait(1);
		AdvertisingItem next = Interface.mPanelOfficeAdvertising.mItems[1];
		next.onClick();
		// A second campaign that is not a billboard brings up a warning and does not ask the usual
		// question.
		Assert.True(Interface.mPanelWarning.gameObject.activeSelf);
		Assert.False(next.mAdvertising.IsBillboard());
		next.onYes();
		Assert.False(Interface.mPanelWarning.gameObject.activeSelf);

		// The campaign's timer plus one second of play ends it, and its reward follows the info
		// messages.
		Wait(campaign.mTimer + 1);
		while (Info() != null) Dismiss();
		PanelDone done = Interface.mPanelDone;
		Assert.True(done.gameObject.activeSelf);
		int cash = Player.mCash, points = Player.mPoints;
		string shown = Find<Text>(done, "CashGroup/Points").text;
		Assert.Equal(Helper.ToCash(campaign.mCash), Find<Text>(done, "CashGroup/Cash").text);
		done.onClickOk();
		Assert.Equal(cash + campaign.mCash, Player.mCash);
		// The panel's points text must match the rise in the points balance.
		Assert.Equal(shown, (Player.mPoints - points).ToString());
		Assert.DoesNotContain(campaign, Advertising.mList);
	}

	[Fact]
	public void ATaskComesInTimeIsMetByPlayAndPaysItsReward()
	{
		Play.Saved();
		// A hundred seconds of play bring the first task, and the office counts it on its badge.
		Wait(100);
		PanelOffice office = Interface.mPanelOffice;
		Assert.Equal("1", office.mTask.text);
		office.ShowTasks();
		TaskItem task = First<TaskItem>(Interface.mPanelOfficeTasks);
		Assert.Equal(Localization.Get(TranslateState.TaskBuyPaint), task.mInfo);
		task.onClick();
		Assert.True(Interface.mPanelTaskInfo.gameObject.activeSelf);
		Assert.Equal(task.mInfo, Find<Text>(Interface.mPanelTaskInfo, "Info").text);
		Interface.mPanelTaskInfo.onClickClose();
		Assert.True(Interface.mPanelOfficeTasks.gameObject.activeSelf);
		Interface.mPanelOfficeTasks.Hide();
		office.Hide();
		Assert.False(office.mTaskInfo.activeSelf);

		Shop(BuyState.Paint);
		// Buying the paint shop meets the task, and its reward of 10 diamonds shows after the info
		// messages.
		Claim(10);
		Assert.Empty(Task.mList);
	}

	[Fact]
	public void InfoMessagesShowInTurnAndHideThemselves()
	{
		Play.Saved();
		Wait(100);
		Assert.Equal(Localization.Get(TranslateState.InfoNewTrend), Info());
		// The info panel has a pending InvokeHide call. After five more seconds that call has run.
		Assert.True(Interface.mPanelInfo.IsInvoking("InvokeHide"));
		Wait(5);
		Assert.False(Interface.mPanelInfo.IsInvoking("InvokeHide"));
		// The end of the hide animation, which can't play here.
		Interface.mPanelInfo.HideEnd();
		Play.Frames(1);
		Assert.Equal(Localization.Get(TranslateState.InfoNewTask), Info());
	}
}
