/*
 * Checks the game's rules over time and across reloads on saved mobile games. It uses the shop,
 * wait and car helpers imported from OfficeTests to buy buildings, pass game time and work cars
 * through services. Tasks counts the task list by genre, and Upgrade raises a building to level 7
 * with every service bought. Several tests save, restart Play on the same data folder and check
 * that the state read back matches what was left, including work halfway done.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static OfficeTests;

public class RulesTests
{
	/// <summary>
	/// Counts the current tasks of one genre.
	/// </summary>
	static int Tasks(TaskGenreState genre)
	{
		return Task.mList.FindAll(task => task.mData.mGenre == genre).Count;
	}

	// Upgraded as far as its services go, every one of them bought.
	static void Upgrade(Building building)
	{
		building.SetLevel(7);
		// Services still unbought after the raise to level 7 are marked bought one by one.
		foreach (BuildingService service in building.mServices) if (!service.mBought) service.Bought();
	}

	[Fact]
	public void PointsRaiseTheLevelAtItsNumberTimesAHundred()
	{
		Play.Saved();
		// Each level n takes n*100 points. At 99 the player is level 1 with 99/100. One more point
		// reaches 100, giving level 2 at 0/200. Adding 550 passes level 2 (200) and level 3 (300)
		// and leaves 50 of 400 at level 4.
		Player.SetPoints(99);
		Assert.Equal("1", Interface.mLevel.text);
		Assert.Equal(Helper.ToLevelPoints(99, 100), Interface.mPoints.text);
		Player.SetPoints(1);
		Assert.Equal("2", Interface.mLevel.text);
		Assert.Equal(Helper.ToLevelPoints(0, 200), Interface.mPoints.text);
		Player.SetPoints(550);
		Assert.Equal("4", Interface.mLevel.text);
		Assert.Equal(Helper.ToLevelPoints(50, 400), Interface.mPoints.text);

		Game.Save();
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.Equal("4", Interface.mLevel.text);
		Assert.Equal(Helper.ToLevelPoints(50, 400), Interface.mPoints.text);
	}

	[Fact]
	public void OrdersAndSalesComeForBuildingsWithServicesUpToTwiceTheirNumber()
	{
		Play.Saved();
		// Without a building that offers services, a minute brings no order and no sale.
		Wait(60);
		Assert.Empty(CarOrder.mOrders);
		Assert.Empty(CarOrder.mSales);
		Shop(BuyState.Workshop);
		Wait(1);
		Assert.Single(CarOrder.mOrders);
		Assert.Single(CarOrder.mSales);
		// With one workshop, both lists reach two.
		Wait(100);
		Assert.Equal(2, CarOrder.mOrders.Count);
		Assert.Equal(2, CarOrder.mSales.Count);
	}

	[Fact]
	public void TasksComeInTimeUpToTwoCareersAnOrderAndThreeServices()
	{
		Play.Saved();
		Shop(BuyState.Workshop);
		Shop(BuyState.Wash);
		Shop(BuyState.Paint);
		// There are no tasks before 98 s. After 2500 s more there are two career tasks, one order
		// task and three service tasks, all six listed in the office.
		Wait(98);
		Assert.Empty(Task.mList);
		Wait(2500);
		Assert.Equal(2, Tasks(TaskGenreState.Career));
		Assert.Equal(1, Tasks(TaskGenreState.Order));
		Assert.Equal(3, Tasks(TaskGenreState.Service));
		Assert.Equal(6, Interface.mPanelOfficeTasks.transform.Find("Items/Viewport/Panel").childCount);
	}

	[Fact]
	public void PaintWaitsForTheWashAndOnlyTheClientsColourDoesTheJob()
	{
		Play.Saved();
		Building wash = Shop(BuyState.Wash), paint = Shop(BuyState.Paint);
		Car car = Deliver(paint);
		Icon(car, ServiceState.PaintColor).onClick();
		Play.Seconds(0.2f);
		Assert.Equal(Localization.Get(TranslateState.ServiceNeedWash), Info());
		Assert.False(Interface.mPanelCarChoose.gameObject.activeSelf);

		Play.Drag(car.transform.position, wash.transform.position);
		Serve(car, ServiceState.WashCar);
		Play.Drag(car.transform.position, paint.transform.position);
		Icon(car, ServiceState.PaintColor).onClick();
		Play.Seconds(0.2f);
		Transform tiles = Interface.mPanelCarChoose.transform.Find("Items/Viewport/Panel");
		// The picker offers every colour but one.
		Assert.Equal(CarView.mColors.Length - 1, tiles.childCount);
		Transform other = null;
		// The last tile whose Set mark is hidden is the one chosen.
		foreach (Transform tile in tiles) if (!tile.Find("Set").gameObject.activeSelf) other = tile;
		other.GetComponent<CarChooseItem>().onClick();
		Wait(21);
		Play.Tap(car.transform.position);
		// With that colour, the paint job is still not finished after 21 s.
		Assert.False(Interface.mPopupCar.mFinish.gameObject.activeSelf);

		// The wish is kept so it can be compared after the restart.
		int[] wish = car.mOrder.mCarWant;
		Game.Save();
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		car = Assert.Single(Car.mList);
		Assert.Equal(wish, car.mOrder.mCarWant);
		Icon(car, ServiceState.PaintColor).onClick();
		Play.Seconds(0.2f);
		Assert.True(Pick());
		// Saved a quarter of the way, the paint goes on from the car's own colour.
		Wait(5);
		Game.Save();
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		car = Assert.Single(Car.mList);
		float done = car.mUIWorking.transform.Find("Slider").GetComponent<Slider>().value;
		// Index 1 of the view is the colour entry. After the reload, the sprite shows the blend
		// from the car's current colour toward the wished one, by the slider's progress.
		Assert.Equal(Color.Lerp(Helper.ToColor(car.mOrder.mCarView[1]), Helper.ToColor(wish[1]), done), car.transform.Find("Color").GetComponent<SpriteRenderer>().color);
		Wait(21);
		// Once the paint completes, the car's own colour equals the wish and the finish button
		// shows.
		Assert.Equal(wish[1], car.mOrder.mCarView[1]);
		Play.Tap(car.transform.position);
		Assert.True(Interface.mPopupCar.mFinish.gameObject.activeSelf);
	}

	[Fact]
	public void ACarMadeToTheTrendInEveryPartSellsForDouble()
	{
		Play.Saved();
		Building workshop = Shop(BuyState.Workshop), paint = Shop(BuyState.Paint), tunning = Shop(BuyState.Tunning);
		// Paint and tuning are raised to the top with all their services, so every part a trend
		// can name can be served.
		Upgrade(paint);
		Upgrade(tunning);
		Wait(1);
		First<CarSaleItem>(Interface.mPanelOfficeSales).onClick();
		Interface.mPanelBuyCar.onClickCash();
		Car car = Arrive(workshop);
		Serve(car, ServiceState.WorkshopWheel);
		Play.Drag(car.transform.position, paint.transform.position);
		// Each colour tile shows the detail in its own colour.
		Icon(car, ServiceState.PaintDetail).onClick();
		Play.Seconds(0.2f);
		Transform tiles = Interface.mPanelCarChoose.transform.Find("ItemsNext/Viewport/Panel");
		for (int i = 0; i < tiles.childCount; i++)
			Assert.Equal(CarView.GetColor(i), tiles.GetChild(i).Find("Car").GetChild(0).Find("Detail").GetComponent<Image>().color);
		Interface.mPanelCarChoose.Hide();
		foreach (ServiceState service in new[] { ServiceState.PaintColor, ServiceState.PaintDetail, ServiceState.PaintGraffiti }) Serve(car, service);
		Play.Drag(car.transform.position, tunning.transform.position);
		Serve(car, ServiceState.TunningRim);
		Serve(car, ServiceState.TunningSpoiler);
		// Started again, the car has the rims it was given.
		Game.Save();
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		car = Assert.Single(Car.mList);
		// The rim sprite is looked up by car type in view[0] and by rim choice in view[6].
		Assert.Same(Content.mCarRims[car.mOrder.mCarView[0]][car.mOrder.mCarView[6]], car.transform.Find("Rim1").GetComponent<SpriteRenderer>().sprite);
		int price = car.mOrder.mCash, cash = Player.mCash;

		Play.Tap(car.transform.position);
		Interface.mPopupCar.ShowFinish();
		PanelSaleFinished sold = Interface.mPanelSaleFinished;
		// A full trend match adds the price again: the panel shows the bonus as the whole price at
		// 100%, and the player receives twice the price.
		Assert.Equal("+$" + Helper.ToCash(price) + " (100%)", Find<Text>(sold, "TrendPercent").text);
		Assert.True(Find<Image>(sold, "TrendDone").gameObject.activeSelf);
		Assert.Equal(Helper.ToCash(2 * price), Find<Text>(sold, "Cash").text);
		sold.Hide();
		Assert.Equal(cash + 2 * price, Player.mCash);
		Assert.Equal(1, Achievement.Get(AchievementState.CarSaleTrend).mCount);
	}

	[Fact]
	public void AnEarnedAchievementKeepsItsRewardAcrossAReload()
	{
		Play.Saved();
		// Cash is set before the restart, so the cash achievement's count must be read back from
		// the save.
		Player.SetCash(1000000);
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		// Every achievement in the data table has a live entry after loading.
		Assert.Equal(AchievementData.mList.Count, Achievement.mList.Count);
		Play.Frames(1);
		Claim(20);
		Assert.Equal(Helper.ToNumber(1000000), Find<Text>(Achievement.Get(AchievementState.Cash).mItem, "Count").text);
	}

	[Fact]
	public void TheBuildingsBadgeCountsWhatTheShopOffers()
	{
		Play.Saved();
		// Money for every row, so each row on offer is one the player can buy.
		Player.SetCash(100000);
		Shop(BuyState.Ground);
		Play.Tap(Building.Get(BuildingState.Office).transform.position);
		Interface.mPopupBuilding.ShowPanel();
		// The badge is compared with the count of rows whose buy button is active.
		int offered = Interface.mPanelOfficeBuy.mItems.FindAll(item => item.mButton.interactable).Count;
		Assert.Equal(offered.ToString(), Interface.mPanelOffice.mBuildings.text);
	}

	[Fact]
	public void ATaskMetAgainBeforeItsRewardCountsOnceTowardTheAchievement()
	{
		Play.Saved();
		Wait(100);
		Shop(BuyState.Paint);
		Shop(BuyState.Paint);
		// The second Paint buy meets the same task again, yet the achievement count stays at one.
		Assert.Equal(1, Achievement.Get(AchievementState.Tasks).mCount);
		while (Info() != null) Dismiss();
		int diamonds = Player.mDiamonds;
		Interface.mPanelDone.onClickOk();
		// The task's reward is 10 diamonds, and the task list is empty once it is paid.
		Assert.Equal(diamonds + 10, Player.mDiamonds);
		Assert.Empty(Task.mList);
	}
}
