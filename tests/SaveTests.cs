/*
 * Checks what the game's files keep across restarts, when to save, where each player's save goes
 * and how a damaged save is handled. Each test builds up play with Buy, waits, and then quits or
 * pauses before restarting Play on the same data folder. Snapshot turns the saved state into one
 * string, and Order and View format its orders and view arrays. Comparing the strings from before
 * and after a restart shows that the state was written and read back the same.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SaveTests
{
	[Fact]
	public void AGameQuitMidPlayComesBackAsItWasLeft()
	{
		Play.Saved();
		Buy(BuyState.Workshop);
		Buy(BuyState.Billboard);
		Buy(BuyState.Ground);
		Buy(BuyState.Fence);
		Interface.mPanelOfficeLicences.mItems[1].onBuy();
		Interface.mPanelBuy.onClickCash();
		// After 105 s the test expects an order, a sale and an advert to be on offer.
		Play.Seconds(105);
		CarOrderItem order = Interface.mPanelOfficeOrders.mPanel.GetChild(0).GetComponent<CarOrderItem>();
		order.onClick();
		order.Accepted();
		CarSaleItem sale = Interface.mPanelOfficeSales.mItems[0];
		sale.onClick();
		sale.BuyCash();
		AdvertisingItem ad = Interface.mPanelOfficeAdvertising.mItems[0];
		ad.onClick();
		ad.Accepted();
		// The order car comes in at most 5 s after it is accepted and drives in for at most 8.4 s.
		Play.Seconds(14);
		Car car = Car.mList[0];
		// The order car is dragged to the workshop and its first service is started from the car
		// popup, so a service in progress is saved.
		Play.Drag(car.transform.position, Building.Get(BuildingState.Workshop).transform.position);
		Play.Tap(car.transform.position);
		Interface.mPopupCar.transform.Find("Panel/Services").GetChild(0).GetComponent<CarServiceIcon>().onClick();
		Play.Seconds(1);
		Assert.NotNull(car.mService);
		Assert.Equal(2, Car.mList.Count);
		Assert.True(Advertising.mList[0].IsBillboard());
		Assert.NotEmpty(Task.mList);
		// The snapshot is taken before Quit, which writes the save, and compared after the
		// restart.
		string left = Snapshot();

		PlayerLoop.Quit();
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.Equal(left, Snapshot());
		Assert.Equal(Helper.ToNumber(Player.mCash), Interface.mCash.text);
	}

	[Fact]
	public void PausingSavesTheGameOnlyOnceTheWalkthroughIsOver()
	{
		Play.Start();
		PlayerLoop.Pause(true);
		PlayerLoop.Quit();
		// During the walkthrough, pause and quit write nothing: the folder is absent or empty.
		Assert.False(Directory.Exists(Play.mData) && Directory.GetFiles(Play.mData).Length > 0);

		Play.Saved();
		Buy(BuyState.Workshop);
		Play.Seconds(30);
		string orders = Snapshot();
		// Pausing alone writes the save, since there is no Quit before this restart.
		PlayerLoop.Pause(true);
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.NotEmpty(CarOrder.mOrders);
		Assert.Equal(orders, Snapshot());
	}

	[Fact]
	public void ADesktopPlayersGameIsKeptInTheirOwnFolder()
	{
		Play.Saved(RuntimePlatform.WindowsPlayer);
		Buy(BuyState.Workshop);
		PlayerLoop.Quit();
		// On desktop the save goes into a folder named after the player, not into the data root.
		Assert.True(File.Exists(Path.Combine(Play.mData, "Ann", "Main.dat")));
		Assert.False(File.Exists(Path.Combine(Play.mData, "Main.dat")));

		// A new run: no player chosen until Loading reads Players.dat.
		Play.Start("Loading", RuntimePlatform.WindowsPlayer, Play.mData);
		Play.Seconds(1.5f);
		Assert.Equal("Ann", Interface.mPlayer.text);
		// Two buildings come back: the office and the bought workshop.
		Assert.Equal(2, Building.mList.Count);
	}

	[Fact]
	public void AGameWithAMissingOrBrokenFileStillStarts()
	{
		Play.Saved();
		Buy(BuyState.Workshop);
		Play.Seconds(30);
		PlayerLoop.Quit();
		File.Delete(Path.Combine(Play.mData, "Cars.dat"));
		// Cars.dat is deleted and CarOrders.dat overwritten with malformed text. The game must
		// still load the rest, with no cars or orders and the walkthrough still over.
		File.WriteAllText(Path.Combine(Play.mData, "CarOrders.dat"), "I\tData\ti50");
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.Equal(2, Building.mList.Count);
		Assert.Empty(Car.mList);
		Assert.Empty(CarOrder.mOrders);
		Assert.False(Tutorial.mActive);
	}

	static void Buy(BuyState type)
	{
		Interface.mPanelOfficeBuy.mItems.Find(i => i.mBuy.mType == type).onBuy();
		Interface.mPanelBuy.onClickCash();
		// Deselecting leaves no building waiting for placement before the next purchase.
		Game.DeselectBuilding();
	}

	// What the game holds that its files keep (timers of cars in play are not kept).
	static string Snapshot()
	{
		// One line per kind of kept state. Buildings, services and licences appear by their codes,
		// and cars by their building's code, so the strings are equal only if all of it loaded the
		// same.
		return string.Join("\n", new[] {
			"player " + Player.mCash + " " + Player.mDiamonds + " " + Player.mLevel + " " + Player.mPoints,
			"world " + World.mRows + " " + World.mCols + " " + World.mBillboardsCount + " " + World.mGroundType + " " + World.mFenceType,
			"buildings " + string.Join("; ", Building.mList.Select(b => b.mData.mType + " " + b.mRow + "," + b.mCol + " " + b.mLevel + " #" + b.mCode + " " + string.Join(" ", b.mServices.Where(s => s.mBought).Select(s => s.mData.mCode)))),
			"cars " + string.Join("; ", Car.mList.Select(c => (c.mBuilding == null ? "-" : "#" + c.mBuilding.mCode) + " " + c.mService?.mData.mCode + " " + Order(c.mOrder))),
			"orders " + string.Join("; ", CarOrder.mOrders.Concat(CarOrder.mSales).Select(o => o.mTime + " " + Order(o))),
			"tasks " + Task.mCareer + " " + Task.mGenerate + " " + string.Join("; ", Task.mList.Select(t => t.mData.mCode + " " + t.mCount + " " + t.mShowDone)),
			"licences " + string.Join(" ", Licence.mList.Where(l => l.mBought).Select(l => l.mData.mCode)),
			"trends " + Trend.mTime + " " + Trend.mNew + " " + string.Join("; ", Trend.mList.Select(t => View(t.mCarView))),
			"ads " + Advertising.mGenerate + " " + string.Join("; ", Advertising.mList.Select(a => a.mData.mCode + " " + a.mCash + " " + a.mTimer + " " + a.mTime + " " + a.IsBillboard())),
			"achievements " + string.Join(" ", Achievement.mList.Select(a => a.mCount)),
			"office " + PanelOffice.mOrdersCount + " " + PanelOffice.mSalesCount + " " + PanelOffice.mLicencesCount + " " + PanelOffice.mBuildingsCount + " " + PanelOffice.mAdvertisingCount + " " + PanelOffice.mTaskCount + " " + PanelOffice.mTrendNew,
		});
	}

	static string Order(CarOrder o)
	{
		// Only active services are listed, each code followed by its done value.
		return o.mType + " " + o.mCash + " " + o.mPoints + " " + o.mVip + " " + View(o.mCarView) + " " + View(o.mCarWant) + " " + View(o.mClientView) + " " + string.Join(" ", o.mServices.Where(s => s.mActive).Select(s => s.mData.mCode + s.mDone));
	}

	static string View(int[] view)
	{
		// A null view prints as a dash, so it still compares.
		return view == null ? "-" : string.Join(".", view);
	}
}
