/*
 * Plays purchases through the office screens on a saved mobile game and checks what each one
 * charges, shows and changes. OpenOffice, Row and BuyBuilding chain the tap, Info, list and
 * cash-button steps that most tests share. OpenBuilding does the same for a bought building's own
 * panel. Several tests restart Play from the same data folder to show that a purchase survived the
 * save. Others put cash, diamonds, level or achievement counts straight into the statics to reach
 * a case quickly.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PurchaseTests
{
	/// <summary>
	/// A world point that the tests treat as empty grass; tapping it ends placement and clears the
	/// selection.
	/// </summary>
	static readonly Vector3 mGrass = new Vector3(0, 8, 0);

	// Tap the office, press its Info button and wait for the menu to fade in.
	static void OpenOffice()
	{
		Play.Tap(Building.Get(BuildingState.Office).transform.position);
		Interface.mPopupBuilding.ShowPanel();
		Play.Seconds(0.2f);
	}

	static BuyItem Row(BuyState type)
	{
		// Returns null when the shop lists no row of that type, and the Ground and Fence checks
		// rely on that.
		return Interface.mPanelOfficeBuy.mItems.Find(item => item.mBuy.mType == type);
	}

	// Office, Buildings, the row, cash: the building then waits on a free area to be placed.
	static Building BuyBuilding(BuyState type)
	{
		OpenOffice();
		Interface.mPanelOffice.ShowBuildings();
		Row(type).onBuy();
		Interface.mPanelBuy.onClickCash();
		Play.Frames(1);
		// The bought building is returned while it is still selected, before any tap places it.
		return Game.mBuildingSelected;
	}

	// Tap the building, press Info and wait for its screen.
	static PanelBuilding OpenBuilding(Building building)
	{
		Play.Tap(building.transform.position);
		Interface.mPopupBuilding.ShowPanel();
		Play.Seconds(0.2f);
		return Interface.mPanelBuilding;
	}

	static string Text(Component panel, string path)
	{
		return panel.transform.Find(path).GetComponent<Text>().text;
	}

	static bool CashPressable(Component panel)
	{
		// The cash button's interactable flag is how a panel shows that its price cannot be met.
		return panel.transform.Find("Cash/Main").GetComponent<Button>().interactable;
	}


	[Fact]
	public void BoughtWorkshopIsPlacedAndDraggedToAnotherCell()
	{
		Play.Saved();
		int cash = Player.mCash;
		OpenOffice();
		Interface.mPanelOffice.ShowBuildings();
		Row(BuyState.Workshop).onBuy();
		Assert.Equal(Localization.Get(TranslateState.BuildingWorkshop), Text(Interface.mPanelBuy, "Title"));
		Interface.mPanelBuy.onClickCash();
		Play.Frames(1);
		Building workshop = Game.mBuildingSelected;
		Assert.Equal(BuildingState.Workshop, workshop.mData.mType);
		// The workshop costs 5000 in cash, and the buy panel closes once it is paid.
		Assert.Equal(Helper.ToNumber(cash - 5000), Interface.mCash.text);
		Assert.False(Interface.mPanelBuy.gameObject.activeSelf);

		int row = workshop.mRow, col = workshop.mCol;
		// The building is grabbed just above its position and dragged by one grid offset; the tap
		// on grass then drops it.
		Vector3 from = workshop.transform.position + new Vector3(0, 0.3f, 0);
		Play.Drag(from, from + new Vector3(World.mOffsetX, World.mOffsetY, 0));
		Play.Tap(mGrass);
		Assert.Null(Game.mBuildingSelected);
		// The building's own row goes up by one, the area grid holds it four rows further on, and
		// its old cell is left empty.
		Assert.Equal((row + 1, col), (workshop.mRow, workshop.mCol));
		Assert.Equal(workshop, World.mArea[row + 4, col]);
		Assert.Null(World.mArea[row, col]);
	}

	[Fact]
	public void BuyingBillboardGroundFenceAndAreaChangesTheLot()
	{
		Play.Saved();
		// The level at which all four can be bought.
		Player.mLevel = 7;
		OpenOffice();
		Interface.mPanelOffice.ShowBuildings();
		foreach (BuyState type in new[] { BuyState.Billboard, BuyState.Ground, BuyState.Fence, BuyState.Area })
		{
			// Points are read before each buy, so the figure the panel showed is checked against
			// that buy's gain alone.
			int points = Achievement.mPoints.mCount;
			Row(type).onBuy();
			string shown = Text(Interface.mPanelBuy, "Points");
			Interface.mPanelBuy.onClickCash();
			Assert.Equal(shown, Helper.ToNumber(Achievement.mPoints.mCount - points));
		}
		Assert.Equal(1, World.mBillboards.transform.childCount);
		// Buying Area grows the lot to 10 by 10, and the Ground and Fence rows leave the shop once
		// bought.
		Assert.Equal((10, 10), (World.mRows, World.mCols));
		Assert.Null(Row(BuyState.Ground));
		Assert.Null(Row(BuyState.Fence));

		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		// A restart from the same folder restores the larger lot, the billboard and the new ground
		// and fence types.
		Assert.Equal((10, 1, GroundState.Asphalt, FenceState.Fence2), (World.mRows, World.mBillboardsCount, World.mGroundType, World.mFenceType));
		// Another game that has none of them starts from the base lot.
		Play.Saved();
		Assert.Equal((9, 0, GroundState.Concrete, FenceState.Fence1), (World.mRows, World.mBillboardsCount, World.mGroundType, World.mFenceType));
	}

	[Fact]
	public void WithNoRoomLeftBuyingOnlyWarns()
	{
		Play.Saved();
		OpenOffice();
		Interface.mPanelOffice.ShowBuildings();
		int cash = 0;
		// Parking is bought until the warning appears, capped at 50 tries. Cash is read before
		// each try, so after the loop it holds the balance from before the refused try.
		for (int i = 0; i < 50 && !Interface.mPanelWarning.gameObject.activeSelf; i++)
		{
			cash = Player.mCash;
			Row(BuyState.Parking).onBuy();
			// On a full lot the buy panel does not open, so the cash button is pressed only when
			// it did.
			if (Interface.mPanelBuy.gameObject.activeSelf) Interface.mPanelBuy.onClickCash();
		}
		Assert.Equal(Localization.Get(TranslateState.WarningNotFreeArea), Text(Interface.mPanelWarning, "Warning"));
		Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
		Assert.Equal(cash, Player.mCash);
		Interface.mPanelWarning.onClickYes();
		Assert.True(Interface.mPanelOfficeBuy.gameObject.activeSelf);

		// A saved game starts with no billboards, so mBillboardsMax buys reach the limit and the
		// next one is refused.
		for (int i = 0; i < World.mBillboardsMax; i++)
		{
			Row(BuyState.Billboard).onBuy();
			Interface.mPanelBuy.onClickCash();
		}
		cash = Player.mCash;
		Row(BuyState.Billboard).onBuy();
		Assert.Equal(Localization.Get(TranslateState.WarningBillboardsTooMany), Text(Interface.mPanelWarning, "Warning"));
		Assert.True(Interface.mPanelWarning.gameObject.activeSelf);
		Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
		Assert.Equal(cash, Player.mCash);
		Assert.Equal(World.mBillboardsMax, World.mBillboards.transform.childCount);
	}

	[Fact]
	public void UpgradingAWorkshopForCashAndDiamondsRaisesItsLevelAndSpeed()
	{
		Play.Saved();
		Building workshop = BuyBuilding(BuyState.Workshop);
		Play.Tap(mGrass);
		PanelBuilding panel = OpenBuilding(workshop);
		Assert.True(panel.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.BuildingWorkshop), Text(panel, "Title"));
		Assert.Equal(Localization.Get(TranslateState.BuildingLevel, 1), Text(panel, "Level"));
		// Speed rises five points per level: 5% at level 1, 10% at 2, 15% at 3.
		Assert.Equal("5%", Text(panel, "Speed"));
		Assert.Equal(4, panel.transform.Find("Items").childCount);

		// A new game has no diamonds: these were earned in play.
		Player.SetDiamonds(100);
		int cash = Player.mCash, diamonds = Player.mDiamonds;
		// The first upgrade costs 1000 cash and the second 14 diamonds; the building panel stays
		// open and refreshes after each one.
		panel.onUpgrade();
		Assert.True(Interface.mPanelUpgrade.gameObject.activeSelf);
		Interface.mPanelUpgrade.onClickCash();
		Assert.Equal(cash - 1000, Player.mCash);
		Assert.True(panel.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.BuildingLevel, 2), Text(panel, "Level"));
		Assert.Equal("10%", Text(panel, "Speed"));
		panel.onUpgrade();
		Interface.mPanelUpgrade.onClickDiamonds();
		Assert.Equal(diamonds - 14, Player.mDiamonds);
		Assert.Equal("15%", Text(panel, "Speed"));

		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		// Two upgrades from level 1 leave level 3 in the save.
		Assert.Equal(3, Building.Get(BuildingState.Workshop).mLevel);
	}

	[Fact]
	public void BuyingAServiceMarksItsRowBought()
	{
		Play.Saved();
		Building workshop = BuyBuilding(BuyState.Workshop);
		Play.Tap(mGrass);
		// The chassis opens at level 3.
		workshop.SetLevel(3);
		PanelBuilding panel = OpenBuilding(workshop);
		// Child 1 of Items is the chassis row, which a level-3 workshop can buy.
		BuildingServiceItem chassis = panel.transform.Find("Items").GetChild(1).GetComponent<BuildingServiceItem>();
		Assert.True(chassis.GetComponent<Button>().interactable);
		int cash = Player.mCash;
		chassis.Buy();
		// The building panel closes while the buy panel is up and reopens once the service is paid
		// for.
		Assert.False(panel.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.BuildingWorkshopChassis), Text(Interface.mPanelBuy, "Title"));
		Interface.mPanelBuy.onClickCash();
		Assert.Equal(cash - 1000, Player.mCash);
		Assert.True(panel.gameObject.activeSelf);
		Assert.False(chassis.GetComponent<Button>().interactable);
		Assert.True(workshop.IsService(ServiceState.WorkshopChassis));
	}

	[Fact]
	public void BuyingALicenceClosesItsRowAndAddsItsCarToTrends()
	{
		Play.Saved();
		OpenOffice();
		Interface.mPanelOffice.ShowLicences();
		// Row 1 is the Car2 licence, priced at 3000 cash.
		LicenceItem row = Interface.mPanelOfficeLicences.mItems[1];
		Assert.True(row.mButton.interactable);
		Assert.True(Interface.mPanelOffice.mLicencesInfo.activeSelf);
		int cash = Player.mCash, trends = Interface.mPanelOfficeTrends.mItems.Count;
		row.onBuy();
		Assert.Equal(Localization.Get(TranslateState.Car2), Text(Interface.mPanelBuy, "Title"));
		Interface.mPanelBuy.onClickCash();
		Assert.Equal(cash - 3000, Player.mCash);
		Assert.True(Interface.mPanelOfficeLicences.gameObject.activeSelf);
		Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
		Assert.False(row.mButton.interactable);
		Assert.Equal(trends + 1, Interface.mPanelOfficeTrends.mItems.Count);
		Assert.False(Interface.mPanelOffice.mLicencesInfo.activeSelf);

		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.True(Licence.IsBought(LicenceState.Car2));
	}

	[Fact]
	public void BuyingACarOnSaleForDiamondsQueuesIt()
	{
		Play.Saved();
		BuyBuilding(BuyState.Workshop);
		Play.Tap(mGrass);
		// With a workshop the first sale comes in within a second.
		Play.Seconds(1.1f);
		OpenOffice();
		Interface.mPanelOffice.ShowSales();
		CarSaleItem sale = Interface.mPanelOfficeSales.mItems[0];
		Player.SetDiamonds(100);
		int diamonds = Player.mDiamonds;
		sale.onClick();
		// The title comes from the car type in view[0]. The diamond price is the cash price
		// divided by 100 in integer division, so a 2550 sale would cost 25 diamonds.
		Assert.Equal(Localization.Get(Licence.GetName((CarState)sale.mOrder.mCarView[0])), Text(Interface.mPanelBuyCar, "Title"));
		Assert.Equal(Helper.ToDiamonds(sale.mOrder.mCash), Text(Interface.mPanelBuyCar, "Diamonds/Main/Text"));
		Interface.mPanelBuyCar.onClickDiamonds();
		Assert.Equal(diamonds - sale.mOrder.mCash / 100, Player.mDiamonds);
		Assert.False(Interface.mPanelBuyCar.gameObject.activeSelf);
		// The sale leaves the list and its car joins the new-car queue, whose counter reads 1.
		Assert.Empty(Interface.mPanelOfficeSales.mItems);
		Assert.Single(Street.mCarsNew);
		Assert.Equal("1", Interface.mQueueCount.text);
	}

	[Fact]
	public void ShortOfMoneyNothingIsBoughtAndTheSaleClockGoesOn()
	{
		Play.Saved();
		Building workshop = BuyBuilding(BuyState.Workshop);
		Play.Tap(mGrass);
		Play.Seconds(1.1f);
		// Cash and diamonds are set straight on the fields to put every price out of reach.
		Player.mCash = 100;
		Player.mDiamonds = 0;

		PanelBuilding panel = OpenBuilding(workshop);
		panel.onUpgrade();
		Assert.False(CashPressable(Interface.mPanelUpgrade));
		Interface.mPanelUpgrade.onClickClose();
		panel.Hide();

		OpenOffice();
		Interface.mPanelOffice.ShowBuildings();
		Row(BuyState.Parking).onBuy();
		Assert.False(CashPressable(Interface.mPanelBuy));
		Interface.mPanelBuy.onClickCancel();
		Interface.mPanelOfficeBuy.Hide();

		Interface.mPanelOffice.ShowSales();
		CarSaleItem sale = Interface.mPanelOfficeSales.mItems[0];
		sale.onClick();
		Assert.False(CashPressable(Interface.mPanelBuyCar));
		// With no diamonds, pressing the diamond price opens the diamond panel instead of buying,
		// and the car panel closes.
		Interface.mPanelBuyCar.onClickDiamonds();
		Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
		Assert.False(Interface.mPanelBuyCar.gameObject.activeSelf);
		Interface.mPanelDiamonds.Hide();
		// The sale's timer must keep falling while the player browses and cancels.
		int time = sale.mOrder.mTime;
		Play.Seconds(2.1f);
		Assert.True(sale.mOrder.mTime < time);
		Assert.Equal((100, 0, 1), (Player.mCash, Player.mDiamonds, workshop.mLevel));
		Assert.Empty(Street.mCarsNew);
	}

	[Fact]
	public void FinishingAnAchievementPaysItsRewardAndItsInfoShowsProgress()
	{
		Play.Saved();
		// Five buildings bought before: the sixth finishes the achievement.
		Achievement.Get(AchievementState.Buildings).mCount = 5;
		int diamonds = Player.mDiamonds;
		BuyBuilding(BuyState.Workshop);
		// The sixth building completes the achievement and opens the done panel; its OK pays the
		// 20-diamond reward.
		Assert.True(Interface.mPanelDone.gameObject.activeSelf);
		Interface.mPanelDone.onClickOk();
		Assert.Equal(diamonds + 20, Player.mDiamonds);

		OpenOffice();
		Interface.mPanelOffice.ShowAchievements();
		PanelAchievementInfo info = Interface.mPanelAchievementInfo;
		Achievement.Get(AchievementState.Buildings).mItem.onClick();
		Assert.True(info.gameObject.activeSelf);
		Assert.Equal("6/6", Text(info, "Count"));
		Assert.Equal("20", Text(info, "Diamonds"));
		info.onClickClose();
		Assert.True(Interface.mPanelOfficeAchievements.gameObject.activeSelf);
		Achievement.mHighscore.mItem.onClick();
		// The highscore entry shows its count but hides the diamond reward row.
		Assert.Equal(Helper.ToNumber(Achievement.mHighscoreCount), Text(info, "Count"));
		Assert.False(info.transform.Find("Diamonds").gameObject.activeSelf);
	}
}
