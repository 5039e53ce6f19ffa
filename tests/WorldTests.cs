using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WorldTests
{
	static Building Office { get { return Building.Get(BuildingState.Office); } }

	// Grass beside the lot, where nothing stands.
	static readonly Vector3 Empty = new Vector3(-7, 4, 0);

	// A point on ground cell (row, col), a little below its centre: inside the cell and inside the
	// hit shape of a building standing on it.
	static Vector3 Cell(int row, int col)
	{
		return World.mAreaGround[row, col].transform.position + new Vector3(0, -0.1f, 0);
	}


	// Whether a world point lies on a lane of the road, which is drawn in the world's space.
	static bool OnLane(Vector3 point, Vector3 begin, Vector3 end)
	{
		Transform road = World.mGrass.transform;
		Vector3 a = road.TransformPoint(begin.x, begin.y, 0), b = road.TransformPoint(end.x, end.y, 0);
		Vector3 along = b - a, to = point - a;
		return Mathf.Abs(along.x * to.y - along.y * to.x) / along.magnitude < 0.01f;
	}

	// The office menu, as a person opens it: a tap on the office, then its Info button.
	static void OpenOffice()
	{
		Play.Tap(Office.transform.position);
		Interface.mPopupBuilding.ShowPanel();
		Play.Seconds(0.2f);
	}

	// A building bought for cash on the office's Buildings tab, set down where the shop put it by a
	// tap on empty ground.
	static Building Buy(BuyState type)
	{
		OpenOffice();
		Interface.mPanelOffice.ShowBuildings();
		Interface.mPanelOfficeBuy.mItems.First(item => item.mBuy.mType == type).onBuy();
		Interface.mPanelBuy.onClickCash();
		Building building = Game.mBuildingSelected;
		Play.Tap(Empty);
		return building;
	}

	// A repair order accepted in the office; the street transporter brings the car to the entry.
	static Car Deliver()
	{
		Play.Seconds(1);
		OpenOffice();
		Interface.mPanelOffice.ShowOffers();
		Interface.mPanelOfficeOrders.mPanel.GetChild(0).GetComponent<CarOrderItem>().onClick();
		Interface.mPanelQuestion.onClickYes();
		Car car = Car.mList.Last();
		// On its way the car takes no taps; at the entry it waits to be taken.
		Play.Seconds(5.5f);
		Assert.True(car.gameObject.activeInHierarchy);
		Play.Tap(car.transform.position);
		Assert.Null(Game.mCarSelected);
		Play.Seconds(9.5f);
		return car;
	}

	[Fact]
	public void APanelShownBeforeItsStartStaysShown()
	{
		Play.Start("Main", RuntimePlatform.WindowsPlayer);
		Assert.True(Interface.mPanelPlayer.gameObject.activeSelf);
		Assert.False(Interface.mPanelOffice.gameObject.activeSelf);
	}

	[Fact]
	public void TappingABuildingOrACarSelectsItAndEmptyGroundDeselects()
	{
		Play.Saved();
		Vector3 office = Office.transform.position;
		Play.Tap(office + new Vector3(0.4f, 0.4f, 0));
		Assert.Equal(Office, Game.mBuildingSelected);
		Assert.True(Interface.mPopupBuilding.gameObject.activeSelf);
		Play.Tap(office + new Vector3(0.6f, 0, 0));
		Assert.Null(Game.mBuildingSelected);
		Assert.False(Interface.mPopupBuilding.gameObject.activeSelf);

		Buy(BuyState.Workshop);
		Car car = Deliver();
		Play.Tap(car.transform.position);
		Assert.Equal(car, Game.mCarSelected);
		Assert.True(Interface.mPopupCar.gameObject.activeSelf);
		Play.Tap(car.transform.position + new Vector3(0, 0.6f, 0));
		Assert.Null(Game.mCarSelected);
		Assert.False(Interface.mPopupCar.gameObject.activeSelf);
	}

	[Fact]
	public void ScrollPinchAndDragZoomAndPanTheWorldWithinItsLimits()
	{
		Play.Saved(RuntimePlatform.WindowsPlayer);
		Transform world = World.mWorld.transform;
		Vector3 office = Office.transform.position;
		Input.mousePosition = Camera.main.WorldToScreenPoint(office);
		Input.SetAxis("ScrollWheel", 0.1f);
		Play.Seconds(1);
		Assert.Equal(2.5f, world.localScale.x);
		Assert.Equal(office.y, Office.transform.position.y, 3);
		// The office's shape grows with it: a tap that missed it now finds it.
		Input.SetAxis("ScrollWheel", 0);
		Play.Tap(office + new Vector3(1, 0, 0));
		Assert.Equal(Office, Game.mBuildingSelected);
		Input.SetAxis("ScrollWheel", -0.1f);
		Play.Seconds(1);
		Input.SetAxis("ScrollWheel", 0);
		Assert.Equal(0.8f, world.localScale.x, 3);

		Play.Saved();
		world = World.mWorld.transform;
		Vector2 left = new Vector2(500, 360), right = new Vector2(780, 360), spread = new Vector2(50, 0);
		Input.SetTouches(new Touch { position = left - spread, deltaPosition = spread * -1, phase = TouchPhase.Moved }, new Touch { fingerId = 1, position = right + spread, deltaPosition = spread, phase = TouchPhase.Moved });
		Play.Frames(1);
		Input.SetTouches();
		Assert.Equal(2f, world.localScale.x, 3);
		Input.SetTouches(new Touch { position = left, deltaPosition = spread, phase = TouchPhase.Moved }, new Touch { fingerId = 1, position = right, deltaPosition = spread * -1, phase = TouchPhase.Moved });
		Play.Frames(1);
		Input.SetTouches();
		Assert.Equal(1f, world.localScale.x, 3);

		Play.Drag(new Vector3(-7, 0, 0), new Vector3(-6, 1, 0));
		Assert.Equal(1, world.position.x, 3);
		Assert.Equal(1, world.position.y, 3);
		// Dragged far down, the world stops with its top edge at the top of the screen.
		Play.Drag(new Vector3(-7, 0, 0), new Vector3(-7, -10, 0));
		Assert.Equal(Camera.main.ViewportToWorldPoint(Vector3.one).y, World.mLimitUp.transform.position.y, 3);
	}

	[Fact]
	public void ACarDraggedOntoABuildingIsTakenSwappedOrSentBack()
	{
		Play.Saved();
		// The world raised so that the office is off the screen's scrolling edge.
		Play.Drag(new Vector3(-7, 0, 0), new Vector3(-7, 2, 0));
		Building workshop = Buy(BuyState.Workshop);
		Building parking = Buy(BuyState.Parking);
		Car car = Deliver();
		Vector3 entry = car.transform.position;

		Play.Drag(entry, Office.transform.position);
		Assert.Null(car.mBuilding);
		Assert.Equal(entry, car.transform.position);

		Play.Drag(entry, workshop.transform.position);
		Assert.Equal(workshop, car.mBuilding);
		Assert.Equal(car, workshop.mCar);
		Assert.Equal(workshop.transform.position.x, car.transform.position.x, 3);
		Assert.Equal(car, Game.mCarSelected);

		Play.Drag(workshop.transform.position, parking.transform.position);
		Assert.Equal(parking, car.mBuilding);
		Assert.Equal(car, parking.mCar);
		Assert.True(workshop.mCanSetCar);
		Assert.False(Interface.mPopupCar.gameObject.activeSelf);
		// Tapped on the parking, the car's popup points at the workshop it still needs.
		Play.Tap(parking.transform.position);
		Assert.True(Interface.mPopupCar.gameObject.activeSelf);
		Assert.True(Interface.mPopupCar.transform.Find("Panel/ServicesInfo/Workshop").gameObject.activeSelf);

		Car other = Deliver();
		Play.Drag(other.transform.position, workshop.transform.position);
		Assert.Equal(workshop, other.mBuilding);
		Play.Drag(parking.transform.position, workshop.transform.position);
		Assert.Equal(workshop, car.mBuilding);
		Assert.Equal(parking, other.mBuilding);
		Assert.Equal(parking.transform.position.x, other.transform.position.x, 3);

		// The car in the workshop is being repaired: another car dropped there goes back.
		Play.Tap(workshop.transform.position);
		Interface.mPopupCar.mServices.GetChild(0).GetComponent<CarServiceIcon>().onClick();
		Assert.NotNull(car.mService);
		Play.Drag(parking.transform.position, workshop.transform.position);
		Assert.Equal(parking, other.mBuilding);
		Assert.Equal(car, workshop.mCar);
		Assert.Equal(parking.transform.position.x, other.transform.position.x, 3);
	}

	[Fact]
	public void AMovedBuildingFollowsTheFingerCellByCellAndIsRefusedWhereTaken()
	{
		Play.Saved();
		Building parking = Buy(BuyState.Parking);
		int row = parking.mRow, col = parking.mCol;
		Play.Tap(parking.transform.position);
		Interface.mPopupBuilding.ShowMove();
		Play.Drag(Cell(row, col), Cell(row, col + 3));
		Assert.Equal(col + 3, parking.mCol);
		Play.Tap(Empty);
		Assert.Null(Game.mBuildingSelected);
		Assert.Equal(parking, World.mArea[row + 1, col + 3]);
		Assert.Null(World.mArea[row, col]);

		// Onto the office it is refused and goes back.
		Vector3 placed = parking.transform.position;
		Play.Tap(placed);
		Interface.mPopupBuilding.ShowMove();
		Play.Drag(Cell(row, col + 3), Cell(1, 1));
		Play.Tap(Empty);
		Assert.Equal(col + 3, parking.mCol);
		Assert.Equal(placed.y, parking.transform.position.y, 3);
		Assert.Equal(Office, World.mArea[1, 1]);

		// Past the lot's far corner it stops at the edge.
		Play.Tap(placed);
		Interface.mPopupBuilding.ShowMove();
		Play.Drag(Cell(row, col + 3), Cell(8, 8));
		Play.Tap(Empty);
		Assert.Equal(7, parking.mRow);
		Assert.Equal(8, parking.mCol);
		Assert.Equal(parking, World.mArea[8, 8]);

		// A drag that starts on another building pans the world and leaves this one in place.
		Play.Tap(parking.transform.position);
		Interface.mPopupBuilding.ShowMove();
		Vector3 world = World.mWorld.transform.position;
		Play.Drag(Cell(1, 1), Cell(1, 1) + new Vector3(1, 0, 0));
		Play.Tap(Empty);
		Assert.Equal(8, parking.mCol);
		Assert.Equal(parking, World.mArea[8, 8]);
		Assert.NotEqual(world, World.mWorld.transform.position);
	}

	[Fact]
	public void AParkingAreaIsRemovedOnlyWithoutACarOnIt()
	{
		Play.Saved();
		// The parking's shape covers its two cells, so it is found beside the car standing on it.
		PolygonInput shape = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Parking).GetComponent<PolygonInput>();
		shape.mPoints = new Vector2[] { new Vector2(0, 0), new Vector2(1, 1), new Vector2(0.5f, 1.5f), new Vector2(-0.5f, 0.5f) };
		Building workshop = Buy(BuyState.Workshop);
		Building parking = Buy(BuyState.Parking);
		Vector3 ground = parking.transform.position + new Vector3(0.5f, 1, 0);
		Car car = Deliver();
		Play.Drag(car.transform.position, ground);
		Assert.Equal(parking, car.mBuilding);

		Play.Tap(ground);
		Assert.Equal(parking, Game.mBuildingSelected);
		Interface.mPopupBuilding.DestroySelected();
		Interface.mPanelQuestion.onClickYes();
		Assert.True(Interface.mPanelWarning.gameObject.activeSelf);
		Assert.Contains(parking, Building.mList);
		Interface.mPanelWarning.onClickYes();

		Play.Drag(parking.transform.position, workshop.transform.position);
		Play.Tap(ground);
		Interface.mPopupBuilding.DestroySelected();
		Interface.mPanelQuestion.onClickYes();
		Play.Frames(1);
		Assert.DoesNotContain(parking, Building.mList);
		Assert.Null(World.mArea[parking.mRow, parking.mCol]);
		Assert.False(Interface.mPanelWarning.gameObject.activeSelf);
	}

	[Fact]
	public void StreetTrafficDrivesBothLanesOnTheRoad()
	{
		Play.Saved();
		// The world panned across the road.
		Play.Drag(new Vector3(-7, 0, 0), new Vector3(-6, -1, 0));
		Transform street = GameObject.Find("/World/Street").transform;
		bool down = false, up = false;
		for (int step = 0; step < 40; step++)
		{
			Transform[] cars = street.Cast<Transform>().Where(car => car.gameObject.activeSelf).ToArray();
			Vector3[] from = cars.Select(car => car.position).ToArray();
			Play.Seconds(0.5f);
			for (int i = 0; i < cars.Length; i++)
			{
				if (!cars[i].gameObject.activeSelf || cars[i].position.Equals(from[i])) continue;
				down |= OnLane(cars[i].position, World.mStreetDownBegin, World.mStreetDownEnd);
				up |= OnLane(cars[i].position, World.mStreetUpBegin, World.mStreetUpEnd);
			}
		}
		Assert.True(down && up);
	}
}
