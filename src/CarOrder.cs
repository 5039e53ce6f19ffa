/*
 * Creates, prices, saves and reloads the order and sale entries kept in the static lists mOrders
 * and mSales. Generate first picks the licensed car model least used by existing entries, then
 * fills the looks and draws distinct services, each priced through CarModelPrice and so scaled up
 * by the model index. For an order each service adds to mCash and mPoints, and for a sale it
 * lowers mCash. Init must run before Generate or Load, because both append to those lists. Save
 * writes every entry and both counters to CarOrders.dat, and Load rebuilds them and hands each
 * entry to the office panels.
 */
using System;
using System.Text;
using System.Collections.Generic;

public class CarOrder
{
	public OrderState mType;
	public int mCash;
	public int mPoints;
	public int[] mClientView;
	public int[] mCarView;
	/// <summary>
	/// Generate fills mCarWant only for orders and leaves it unset for sales, and Save and Load
	/// skip it for sales as well.
	/// </summary>
	public int[] mCarWant;
	public bool mVip;
	public int mTime;
	/// <summary>
	/// Only services with mActive set are counted, saved or matched by IsBuilding.
	/// </summary>
	public List<CarService> mServices = new List<CarService>();

	public CarOrder(int type)
	{
		mType = (OrderState)type;
	}

	public CarOrder(OrderState type)
	{
		mType = type;
	}
		
	public static List<CarOrder> mOrders = null;
	public static List<CarOrder> mSales = null;

	/// <summary>
	/// Init resets these to 0, Generate rerolls one to 10..29 for each entry of that kind, and the
	/// save keeps them in its Time group.
	/// </summary>
	public static int mGenerateOrder = 0;
	public static int mGenerateSale = 0;

	public static void Init()
	{
		mOrders = new List<CarOrder>();
		mSales = new List<CarOrder>();

		mGenerateOrder = 0;
		mGenerateSale = 0;
	}

	/// <summary>
	/// Scratch buffer shared by every SetCar call. For each model it holds the number of entries
	/// using it, or -1 when that model's licence is not bought.
	/// </summary>
	private static int[] mRandomCars = new int[(int)CarState.Count];

	/// <summary>
	/// The order of steps matters. SetCar must set the model before any AddService, because
	/// CarModelPrice reads mCarView, and mVip is drawn before the services so that a VIP order pays
	/// double for each of them.
	/// </summary>
	public CarOrder Generate()
	{
		Helper.SetRandomSeed();

		SetCar();

		switch (mType) 
		{
		case OrderState.Order:
			mGenerateOrder = UnityEngine.Random.Range (10, 30);

			mClientView = ClientView.Generate ();
			SetClientWant ();
			// One roll in six makes the order VIP: the roll gives 0..5 and only 2 hits.
			mVip = UnityEngine.Random.Range (0, 6) == 2;

			mOrders.Add (this);
			break;
		case OrderState.Sale:
			mGenerateSale = UnityEngine.Random.Range (10, 30);

			// The asking price starts at 1000..1999 scaled by the model, and each service added
			// below lowers it. Example: model index 1 with a roll of 1500 gives 1500 + 300 = 1800.
			mCash = CarModelPrice( UnityEngine.Random.Range (1000, 2000));

			mSales.Add (this);
			break;
		}

		// The list is copied so that picked types can be removed without changing
		// BuildingService's lists.
		List<ServiceState> list = new List<ServiceState>(mType == OrderState.Order ? BuildingService.mList : BuildingService.mWorkshop);

		// Draws 2 to list.Count distinct types, since Range excludes its upper bound, and removes
		// each pick. The Count check ends the loop once the pool is empty.
		for (int i = UnityEngine.Random.Range (2, list.Count + 1); i > 0 && list.Count > 0; --i) 
		{
			ServiceState type = list[UnityEngine.Random.Range (0, list.Count)];
			list.Remove (type);

			AddService (type);
		}

		// A dirty order car always gets a wash. AddService also marks the car dirty when washing
		// is picked, so for orders dirt and washing always come together.
		if (mType == OrderState.Order && mCarView [(int)CarPart.Dirt] == 1 && !IsService ( ServiceState.WashCar ) ) 
		{
			AddService(ServiceState.WashCar);
		}

		ServicesSort ();

		mTime = UnityEngine.Random.Range (120, 240);

		return this;
	}

	/// <summary>
	/// Fixed tutorial order with no random draws, no VIP, one wheel service and mTime 0. mCarWant
	/// is a fresh all-zero array.
	/// </summary>
	public CarOrder GenerateTutorialOrder()
	{
		mCarView = CarView.GenerateTutorialOrder ();
		mClientView = ClientView.GenerateTutorial ();
		mCarWant = CarView.Create ();

		AddService (ServiceState.WorkshopWheel);

		mTime = 0;
		return this;
	}

	public CarOrder GenerateTutorialSale()
	{
		mCarView = CarView.GenerateTutorialSale ();
		mCarWant = CarView.Create ();

		mCash = 1000;

		AddService (ServiceState.WorkshopWheel);

		mTime = 0;
		return this;
	}

	/// <summary>
	/// Services added here start active, and mCarView must already be set. Example: a VIP order on
	/// model index 2 with a service of base 50 gets CarModelPrice 70, doubled to 140, plus 2
	/// points.
	/// </summary>
	public void AddService(ServiceState type)
	{
		CarService service = new CarService (type);
		service.mActive = true;

		switch (mType) 
		{
		case OrderState.Order:

			mCash += CarModelPrice(service.mData.mCash) * (mVip ? 2 : 1);
			mPoints += (mVip ? 2 : 1);

			break;
		case OrderState.Sale:
				
			mCash -= CarModelPrice(service.mData.mCash);

			break;
		}


		mServices.Add (service);

		if (type == ServiceState.WashCar) 
		{
			// Picking a wash marks the car dirty even if it was generated clean.
			mCarView[(int)CarPart.Dirt] = 1;
		}
	}

	/// <summary>
	/// Each wanted value is drawn with the car's current value for that part passed in to avoid.
	/// The colour calls also receive the wanted colours chosen above them, so these lines must stay
	/// in this order. The spoiler slot holds a colour, not a style index.
	/// </summary>
	public void SetClientWant()
	{
		mCarWant = CarView.Create ();
		mCarWant[(int) CarPart.Color] = Helper.RandomColorAvoid ( CarView.mColors, mCarView[(int)CarPart.Color] );
		mCarWant[(int) CarPart.Detail] = Helper.RandomAvoid (CarView.mDetails, mCarView[(int)CarPart.Detail]);
		mCarWant[(int) CarPart.DetailColor] = Helper.RandomColorAvoid ( CarView.mColors, mCarWant[(int)CarPart.Color], mCarView[(int)CarPart.DetailColor] );
		mCarWant[(int) CarPart.Graffiti] = Helper.RandomAvoid (CarView.mGraffitis, mCarView[(int)CarPart.Graffiti]);
		mCarWant[(int) CarPart.GraffitiColor] = Helper.RandomColorAvoid ( CarView.mColors, mCarWant[(int)CarPart.Color], mCarWant[(int)CarPart.DetailColor], mCarView[(int)  CarPart.GraffitiColor] );
		mCarWant[(int) CarPart.Rim] = Helper.RandomAvoid (CarView.mRims, mCarView[(int)CarPart.Rim]);
		mCarWant[(int) CarPart.Spoiler] = Helper.RandomColorAvoid ( CarView.mColors, mCarWant[(int)CarPart.Color], mCarWant[(int)CarPart.DetailColor], mCarWant[(int)CarPart.GraffitiColor], mCarView[(int) CarPart.Spoiler]);
	}

	public void ServicesSort()
	{
		// CarServiceSort compares ServiceState values, so services end up in enum order.
		mServices.Sort ( new CarServiceSort() );
	}
		
	/// <summary>
	/// Fills mCarView at random, then replaces its model with the licensed model least used by
	/// existing entries of the same kind. Ties go to the lowest index because the comparison is
	/// strict: counts 2, 0, 0 pick index 1. For orders it also prepares an empty mCarWant.
	/// </summary>
	private void SetCar()
	{
		mCarView = CarView.Generate(CarState.None);

		// The buffer is static, so it is cleared on every call.
		for (int i = 0; i < (int)CarState.Count; ++i)
			mRandomCars[i] = 0;

		switch (mType) 
		{
		case OrderState.Order:

			foreach (CarOrder order in mOrders)
				mRandomCars[order.mCarView[(int)CarPart.Car]]++;

			mCarWant = CarView.Create ();

			break;
		case OrderState.Sale:

			foreach (CarOrder order in mSales)
				mRandomCars[order.mCarView[(int)CarPart.Car]]++;

			break;
		}

		foreach (Licence licence in Licence.mList) 
		{
			if (!licence.mBought)
				mRandomCars[(int)licence.mData.mCar] = -1;
		}

		int index = 0;
		int count = mRandomCars[0];

		for (int i = 1; i < (int)CarState.Count; ++i) 
		{
			if (mRandomCars [i] != -1 && mRandomCars [i] < count) 
			{
				index = i;
				count = mRandomCars [i];
			}
		}

		mCarView[(int) CarPart.Car] = index;
	}

	/// <summary>
	/// Adds 20 percent of the price for each step of the model index. Example: price 50 on model 2
	/// gives 50 + 50*40/100 = 70, and the int cast drops any fraction.
	/// </summary>
	public int CarModelPrice(int price)
	{
		return price + (int)(price * (mCarView[(int)CarPart.Car]*20) / 100f);
	}

	/// <summary>
	/// Returns the first service with a matching code, active or not, or null when none matches.
	/// </summary>
	public CarService GetService(string code)
	{
		foreach (CarService service in mServices) 
		{
			if (service.mData.mCode == code)
				return service;
		}

		return null;
	}

	public int GetServicesCount()
	{
		int ret = 0;

		foreach (CarService service in mServices) 
		{
			if (service.mActive)
				++ret;
		}

		return ret;
	}

	public int GetServicesCount(BuildingState building)
	{
		int ret = 0;

		foreach (CarService service in mServices) 
		{
			if (service.mActive && service.mData.mBuilding == building)
				++ret;
		}

		return ret;
	}
		
	/// <summary>
	/// Counts the distinct buildings that have at least one active service, and the break keeps
	/// each building from being counted twice. Example: wheel, engine and wash services give 2.
	/// </summary>
	public int GetBuildingsCount()
	{
		int ret = 0;

		for (int i = 0; i < (int)BuildingState.Count; ++i) 
		{
			BuildingState building = (BuildingState)i;

			foreach (CarService service in mServices) 
			{
				if (service.mActive && service.mData.mBuilding == building)
				{
					++ret;
					break;
				}
			}
		}

		return ret;
	}

	public bool IsBuilding(BuildingState building)
	{
		foreach (CarService service in mServices) 
		{
			if (service.mActive && service.mData.mBuilding == building)
				return true;
		}

		return false;
	}

	/// <summary>
	/// Unlike IsBuilding, this also matches inactive services.
	/// </summary>
	public bool IsService(ServiceState type)
	{
		foreach (CarService service in mServices) 
		{
			if (service.mData.mType == type)
				return true;
		}

		return false;
	}
	/// <summary>
	/// Does nothing when Player.CanSave is false. Inactive services are not written, and Vip is
	/// written only when true, so Load reads a missing Vip as false.
	/// </summary>
	public static void Save()
	{
		if (!Player.CanSave())
			return;
		
		Data.Prepare ();

		foreach (CarOrder carOrder in mOrders) 
		{
			Data.AddGroup ("Order");
			Data.AddData ("Data", carOrder.mCash, carOrder.mPoints, carOrder.mTime);
			Data.AddData ("CarView", carOrder.mCarView);
			Data.AddData ("CarWant", carOrder.mCarWant);
			Data.AddData ("ClientView", carOrder.mClientView);

			if (carOrder.mVip)
				Data.AddData ("Vip", carOrder.mVip);

			foreach (CarService service in carOrder.mServices) 
			{
				if (service.mActive)
					Data.AddData ("Service", service.mData.mCode, service.mDone);
			}
		}

		foreach (CarOrder carOrder in mSales) 
		{
			Data.AddGroup ("Sale");
			Data.AddData ("Data", carOrder.mCash, carOrder.mPoints, carOrder.mTime);
			Data.AddData ("CarView", carOrder.mCarView);

			foreach (CarService service in carOrder.mServices) 
			{
				if (service.mActive)
					Data.AddData ("Service", service.mData.mCode, service.mDone);
			}
		}

		Data.AddGroup ("Time");
		Data.AddData ("Order", mGenerateOrder);
		Data.AddData ("Sale", mGenerateSale);

		Data.Save ("CarOrders.dat");
	}

	/// <summary>
	/// Appends to mOrders and mSales, so Init must run first. Saved cash and points are restored as
	/// stored and are not recomputed through AddService.
	/// </summary>
	public static void Load()
	{
		Data.Load ("CarOrders.dat");

		foreach (DataGroup group in Data.mGroups) 
		{
			switch (group.mName) 
			{
			case "Order":
				
				CarOrder order = new CarOrder(OrderState.Order);

				foreach (DataItem item in group.mItems) 
				{
					switch (item.GetName ()) 
					{
					case "Data":
						order.mCash = item.GetInt (0);
						order.mPoints = item.GetInt (1);
						order.mTime = item.GetInt (2);

						break;
					case "CarView":
						order.mCarView = CarView.Create ();
						item.GetValues (order.mCarView);
						break;
					case "CarWant":
						order.mCarWant = CarView.Create ();
						item.GetValues (order.mCarWant);
						break;
					case "ClientView":
						order.mClientView = ClientView.Create ();
						item.GetValues (order.mClientView);
						break;
					case "Vip":
						order.mVip = item.GetBool (0);
						break;
					case "Service":
						// This constructor marks the service active and finds its data by the
						// saved code.
						order.mServices.Add (new CarService (item));
						break;
					}
				}

				mOrders.Add (order);

				break;
			case "Sale":

				CarOrder sale = new CarOrder(OrderState.Sale);

				foreach (DataItem item in group.mItems) 
				{
					switch (item.GetName ()) 
					{
					case "Data":
						sale.mCash = item.GetInt (0);
						sale.mPoints = item.GetInt (1);
						sale.mTime = item.GetInt (2);

						break;
					case "CarView":
						sale.mCarView = CarView.Create ();
						item.GetValues (sale.mCarView);
						break;
					case "Service":
						sale.mServices.Add (new CarService (item));
						break;
					}
				}

				mSales.Add (sale);

				break;
			case "Time":

				foreach (DataItem item in group.mItems) 
				{
					switch (item.GetName ()) 
					{
					case "Order":
						mGenerateOrder = item.GetInt (0);
						break;
					case "Sale":
						mGenerateSale = item.GetInt (0);
						break;
					}
				}

				break;
			}
		}
			
		// Entries reach the office panels only after every group has been read.
		foreach (CarOrder order in mOrders) 
		{
			Interface.mPanelOfficeOrders.Add (order);
		}
			
		foreach (CarOrder sale in mSales) 
		{
			Interface.mPanelOfficeSales.Add (sale);
		}
	}
}

/// <summary>
/// The first two constructors leave mActive and mDone false. AddService and the DataItem
/// constructor set mActive.
/// </summary>
public class CarService
{
	public CarServiceData mData;
	public bool mActive;
	public bool mDone;

	public CarService(ServiceState type)
	{
		mData = CarServiceData.Get (type);
	}

	public CarService(CarServiceData data)
	{
		mData = data;
	}

	public CarService(DataItem item)
	{
		mActive = true;
		mData = CarServiceData.Get ( item.GetString(0) );
		mDone = item.GetBool(1);
	}

	/// <summary>
	/// Returns the first service for the building whose mDone is false, ignoring mActive. Returns
	/// null when there is no such service.
	/// </summary>
	public static CarService Get(BuildingState building, List<CarService> services)
	{
		foreach (CarService service in services) 
		{
			if (service.mData.mBuilding == building && !service.mDone)
				return service;
		}

		return null;
	}
}

public class CarServiceSort : IComparer<CarService>
{
	public int Compare(CarService x, CarService y)
    {
		return ((int)x.mData.mType).CompareTo ((int)y.mData.mType);
    }
}
