/*
 * Plays the walkthrough as a person would. The tutorial's private step index, awaited event and
 * step targets are read by reflection, and each step is answered with a tap, a drag or a button
 * press. Act maps the awaited event to an input, Button maps a named target to its handler, and
 * Press calls a handler only after checking that its button is visible, enabled and, on Button
 * steps, under the tutorial arrow. Every action is followed by at least one frame and 0.3 s, so
 * the step can change before it is read again. The tests cover the full run, input off the target,
 * a cancelled purchase and the desktop start.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialTests
{
	// Off the plot: no building, car or ground under it.
	static readonly Vector3 mEmpty = new Vector3(6, -3, 0);

	[Fact]
	public void NewGamePlayedThroughTheWalkthroughEndsCompletedAndSaved()
	{
		// With no arguments, Play.Start gives a new game on the default platform, so the
		// walkthrough opens with its welcome.
		Play.Start();
		Assert.StartsWith(Localization.Get(TranslateState.TutorialWelcome), Shown());

		// Acts once per pass until the tutorial ends. The 200 cap stops an endless run, and a step
		// that does not change after its action fails with its event and target named.
		for (int moves = 0; Tutorial.mActive; moves++)
		{
			Assert.True(moves < 200);
			int step = Step();
			Act(Awaited(), Target());
			if (Tutorial.mActive && step == Step()) Assert.Fail("stuck at step " + step + ": " + Awaited() + " " + Target());
		}

		Assert.True(Tutorial.mCompleted);
		// Finishing the walkthrough must have written Main.dat into the data folder.
		Assert.True(File.Exists(Path.Combine(Play.mData, "Main.dat")));
		// Every licence owned, the Giant's bought in the walkthrough too, has its trend.
		foreach (Licence licence in Licence.mList.FindAll(item => item.mBought))
			Assert.Contains(Trend.mList, trend => trend.mCarView[0] == (int)licence.mData.mCar);

		// Started again, the saved game goes on without the walkthrough.
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.False(Tutorial.mActive);
		Assert.True(Tutorial.mCompleted);
		Assert.NotNull(Building.Get(BuildingState.Wash));
	}

	[Fact]
	public void OnlyWhatTheStepAsksForMovesIt()
	{
		Play.Start();
		// Acts until the Office is the target and a workshop exists, at most 20 moves. The text
		// shown at that point is the baseline for the checks that follow.
		for (int moves = 0; Target() != "Office" || Building.Get(BuildingState.Workshop) == null; moves++)
		{
			Assert.True(moves < 20);
			Act(Awaited(), Target());
		}
		string text = Shown();

		// The Office is asked for: a tap on the Workshop selects nothing and moves nothing.
		Play.Tap(Building.Get(BuildingState.Workshop).transform.position);
		Assert.Null(Game.mBuildingSelected);
		Assert.Equal(text, Shown());

		// Its info is asked for next: the Move beside it can't be pressed.
		Play.Tap(Building.Get(BuildingState.Office).transform.position);
		Assert.NotEqual(text, Shown());
		Assert.False(Interface.mPopupBuilding.mMove.GetComponent<Button>().interactable);
		Assert.True(Interface.mPopupBuilding.mInfo.GetComponent<Button>().interactable);
	}

	[Fact]
	public void ACancelledPurchaseCanBeOpenedAgain()
	{
		Play.Start();
		while (Awaited() != "Bought") Act(Awaited(), Target());
		int step = Step();
		Press(Interface.mPanelBuy.mCancel, Interface.mPanelBuy.onClickCancel);
		Assert.Equal(step, Step());
		Button(Target());
		Act("Bought", Target());
		Assert.Equal(step + 1, Step());
	}

	[Fact]
	public void DesktopFirstAsksForAPlayerThenWelcomes()
	{
		// On the desktop a new game first shows the player panel, and the welcome appears only
		// after a name is added.
		Play.Start("Main", RuntimePlatform.WindowsPlayer);
		Assert.True(Interface.mPanelPlayer.gameObject.activeSelf);
		Interface.mPanelPlayer.transform.Find("Name").GetComponent<InputField>().text = "Ann";
		Interface.mPanelPlayer.OnValueChange();
		Interface.mPanelPlayer.OnAdd();
		Play.Frames(1);
		Assert.Equal("Ann", Player.mSelected);
		// The welcome is followed by the desktop form of the continue prompt, joined by one space
		// as Shown joins them.
		Assert.Equal(Localization.Get(TranslateState.TutorialWelcome) + " " + Localization.Get(TranslateState.TutorialContinueTapAnyDesktop), Shown());
	}

	// A person's answer to the step: what its prompt and arrow ask for.
	static void Act(string ev, string target)
	{
		// The step is read before acting so that the default case can wait for it to change.
		int step = Step();
		switch (ev)
		{
			case "Tap": Play.Tap(mEmpty); break;
			case "Select": Play.Tap(Position(target)); break;
			// Move drags one unit upward, starting on the target building.
			case "Move": Play.Drag(Position(target), Position(target) + Vector3.up); break;
			case "Deselect":
				// Only the two named cancel targets use a panel's cancel button; any other
				// Deselect target is answered with a tap on empty ground.
				if (target == "OfficeCancel") Press(Interface.mPanelOffice.mCancel, Interface.mPanelOffice.Hide);
				else if (target == "BuildingCancel") Press(Interface.mPanelBuilding.mCancel, Interface.mPanelBuilding.Hide);
				else Play.Tap(mEmpty);
				break;
			case "DragCar":
			// Both car events drag the first car in Car.mList onto the target building.
			case "DropCar": Play.Drag(Position("Car"), Position(target)); break;
			case "ServiceStart":
				// The first service icon in the car popup is the one pressed.
				Transform icon = Interface.mPopupCar.mServices.GetChild(0);
				Press(icon.GetComponent<Button>(), icon.GetComponent<CarServiceIcon>().onClick);
				break;
			case "Bought": Press(Interface.mPanelBuy.transform.Find("Cash/Main").GetComponent<Button>(), Interface.mPanelBuy.onClickCash); break;
			case "Button": Button(target); break;
			default:
				// The transporter or the service is awaited; the car on sale is paid for first.
				if (Interface.mPanelBuyCar.gameObject.activeSelf) Press(Interface.mPanelBuyCar.transform.Find("Cash/Main").GetComponent<Button>(), Interface.mPanelBuyCar.onClickCash);
				// Waits in one-second steps, up to 60, until the step moves on.
				for (int i = 0; i < 60 && step == Step(); i++) Play.Seconds(1);
				break;
		}
		// The pause gives the tutorial time to reach its next step before the caller reads it
		// again.
		Play.Seconds(0.3f);
	}

	/// <summary>
	/// Maps each target name the walkthrough can use to the button and handler a person would use.
	/// An unknown name throws, so a new step fails loudly here.
	/// </summary>
	static void Button(string target)
	{
		PanelOffice office = Interface.mPanelOffice;
		switch (target)
		{
			case "PopupInfo": Press(Interface.mPopupBuilding.mInfo.GetComponent<Button>(), Interface.mPopupBuilding.ShowPanel); break;
			case "OfficeBuildings": Press(office.mButtonBuildings, office.ShowBuildings); break;
			case "OfficeOrders": Press(office.mButtonOrders, office.ShowOffers); break;
			case "OfficeSales": Press(office.mButtonSales, office.ShowSales); break;
			case "OfficeTrends": Press(office.mButtonTrends, office.ShowTrends); break;
			case "OfficeLicences": Press(office.mButtonLicences, office.ShowLicences); break;
			case "OfficeAdvertising": Press(office.mButtonAdvertising, office.ShowAdvertising); break;
			case "BuyWorkshop": Buy(BuyState.Workshop); break;
			case "BuyParking": Buy(BuyState.Parking); break;
			case "BuyWash": Buy(BuyState.Wash); break;
			case "BuyBillboard": Buy(BuyState.Billboard); break;
			case "LicenceGiant":
				// The Giant's licence is the list item whose type is LicenceState.Car2.
				LicenceItem licence = Interface.mPanelOfficeLicences.mItems.Find(item => item.mLicence.mData.mType == LicenceState.Car2);
				Press(licence.GetComponent<Button>(), licence.onBuy);
				break;
			case "Order":
				// Orders, sales, trends and advertising each use the first entry of their list.
				Transform order = Interface.mPanelOfficeOrders.mPanel.GetChild(0);
				Press(order.GetComponent<Button>(), order.GetComponent<CarOrderItem>().onClick);
				break;
			case "QuestionYes": Press(Interface.mPanelQuestion.mYes, Interface.mPanelQuestion.onClickYes); break;
			case "CarFinish": Press(Interface.mPopupCar.mFinish, Interface.mPopupCar.ShowFinish); break;
			case "OrderOk": Press(Interface.mPanelOrderFinished.mButtonOk.GetComponent<Button>(), Interface.mPanelOrderFinished.Hide); break;
			case "Sale":
				CarSaleItem sale = Interface.mPanelOfficeSales.mItems[0];
				Press(sale.GetComponent<Button>(), sale.onClick);
				break;
			case "Trend":
				TrendItem trend = Interface.mPanelOfficeTrends.mItems[0];
				Press(trend.GetComponent<Button>(), trend.onClick);
				break;
			case "TrendsCancel": Press(Interface.mPanelOfficeTrends.mCancel, Interface.mPanelOfficeTrends.Hide); break;
			case "SaleTrend": Press(Interface.mPanelSaleFinished.mTrendButton, Interface.mPanelSaleFinished.onTrendCheck); break;
			case "TrendInfoCancel": Press(Interface.mPanelTrendInfo.mCancel, Interface.mPanelTrendInfo.onCancel); break;
			case "SaleOk": Press(Interface.mPanelSaleFinished.mOk, Interface.mPanelSaleFinished.Hide); break;
			case "Advertising":
				AdvertisingItem advertising = Interface.mPanelOfficeAdvertising.mItems[0];
				Press(advertising.GetComponent<Button>(), advertising.onClick);
				break;
			case "AdvertisingCancel": Press(Interface.mPanelOfficeAdvertising.mCancel, Interface.mPanelOfficeAdvertising.Hide); break;
			default: throw new Exception("no button for " + target);
		}
	}

	static void Buy(BuyState type)
	{
		// Finds the shop item by its BuyState. If no item matches, Find gives null and the Press
		// call that follows throws.
		BuyItem item = Interface.mPanelOfficeBuy.mItems.Find(buy => buy.mBuy.mType == type);
		Press(item.mButton, item.onBuy);
	}

	// Only a shown button that can be pressed is pressed.
	static void Press(Button button, Action handler)
	{
		Assert.True(button.gameObject.activeInHierarchy && button.interactable, button.name + " can't be pressed");
		// The arrow must be shown only while a Button event is awaited. The frame after the
		// handler lets the UI react before the next check.
		if (Tutorial.mActive && Awaited() == "Button") Assert.True(GameObject.Find("/UI/CanvasInterface/TutorialArrow").activeSelf, "no arrow at " + button.name);
		handler();
		Play.Frames(1);
	}

	static Vector3 Position(string target)
	{
		// "Car" means the first car in the list. Any other target is parsed as a BuildingState
		// name, so an unknown name throws in Enum.Parse.
		if (target == "Car") return Car.mList[0].transform.position;
		return Building.Get((BuildingState)Enum.Parse(typeof(BuildingState), target)).transform.position;
	}

	// The tutorial text and prompt a person reads, in the window or over the open panel.
	static string Shown()
	{
		Transform window = GameObject.Find("CanvasInterface/InfoTutorial").transform;
		// When the tutorial window is hidden, the text is read from the info panel's window
		// instead. The info and event texts are joined with one space.
		if (!window.gameObject.activeSelf) window = Interface.mPanelInfo.transform.Find("Window");
		return window.Find("Info").GetComponent<Text>().text + " " + window.Find("EventInfo").GetComponent<Text>().text;
	}

	/// <summary>
	/// Reads a private static field of Tutorial by name. A renamed field gives null from GetField,
	/// and these helpers then throw.
	/// </summary>
	static object Field(string name) { return typeof(Tutorial).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
	static int Step() { return (int)Field("mStep"); }
	static string Awaited() { return (string)Field("mEvent"); }

	static string Target()
	{
		// Takes the current step from the private steps array and reads its public mTarget field
		// by reflection, whatever the element type is, returned as a string.
		object step = ((Array)Field("mSteps")).GetValue(Step());
		return step.GetType().GetField("mTarget").GetValue(step).ToString();
	}

}
