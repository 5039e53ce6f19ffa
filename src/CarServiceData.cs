/*
 * Holds the fixed catalogue of services, where each entry ties a ServiceState to its building, a
 * multiple flag, a base cash price and a three-letter code. Init fills mList and must run before
 * any Get. Both lookups scan the list in order and log, then return null, on a miss. CarOrder
 * scales mCash by car model and saves each service by its mCode.
 */
using System.Collections.Generic;
using UnityEngine;

public class CarServiceData
{
	public BuildingServiceData mBuildingData;

	public bool mMultiple;
	public int mCash;

	public ServiceState mType = ServiceState.WorkshopEngine;
	public BuildingState mBuilding = BuildingState.Workshop;
	public string mCode = string.Empty;
		
	public CarServiceData(ServiceState type, BuildingState building, bool multiple, int cash, string code)
	{
		mType = type;
		mBuilding = building;
		mMultiple = multiple;
		mCash = cash;
		mCode = code;

		// This lookup runs during construction, which means it runs inside Init.
		mBuildingData = BuildingServiceData.Get (mType);
	}

	public static List<CarServiceData> mList = null;

	/// <summary>
	/// Saves store services by these codes, and Load finds them through Get by code. Each code must
	/// therefore stay unique and unchanged for saved services to load.
	/// </summary>
	public static void Init()
	{
		mList = new List<CarServiceData>
		{
			new CarServiceData ( ServiceState.WorkshopWheel, BuildingState.Workshop, false, 50, "WWH" ),
			new CarServiceData ( ServiceState.WorkshopChassis, BuildingState.Workshop, false, 60, "WCH" ),
			new CarServiceData ( ServiceState.WorkshopEngine, BuildingState.Workshop, false, 80, "WEN" ),
			new CarServiceData ( ServiceState.WorkshopElectricity, BuildingState.Workshop, false, 100, "WEL" ),

			new CarServiceData ( ServiceState.WashCar, BuildingState.Wash, false, 20, "WCA" ),
			new CarServiceData ( ServiceState.WashHoover, BuildingState.Wash, false, 30, "WHO" ),
			new CarServiceData ( ServiceState.WashWax, BuildingState.Wash, false, 40, "WWA" ),

			new CarServiceData ( ServiceState.PaintColor, BuildingState.Paint, true, 100, "PCO" ),
			new CarServiceData ( ServiceState.PaintDetail, BuildingState.Paint, true, 110, "PDE" ),
			new CarServiceData ( ServiceState.PaintGraffiti, BuildingState.Paint, true, 120, "PGR" ),

			new CarServiceData ( ServiceState.TunningEngine, BuildingState.Tunning, false, 100, "TEN" ),
			new CarServiceData ( ServiceState.TunningRim, BuildingState.Tunning, true, 110, "TRI" ),
			new CarServiceData ( ServiceState.TunningSpoiler, BuildingState.Tunning, true, 120, "TSP" ),
			new CarServiceData ( ServiceState.TunningSuspension, BuildingState.Tunning, false, 130, "TSU" ),
		};
	}

	public static CarServiceData Get(ServiceState type)
	{
		foreach (CarServiceData data in mList) 
		{
			if (data.mType == type)
				return data;
		}

		Debug.Log ("CarServiceData not found: " + type.ToString ());
		return null;
	}
		
	public static CarServiceData Get(string code)
	{
		foreach (CarServiceData data in mList) 
		{
			if (data.mCode == code)
				return data;
		}

		Debug.Log ("CarServiceData not found: " + code);
		return null;
	}

	/// <summary>
	/// Requires type to be in mList, since Get returns null otherwise.
	/// </summary>
	public static BuildingState GetBuilding(ServiceState type)
	{
		return Get (type).mBuilding;
	}
}
