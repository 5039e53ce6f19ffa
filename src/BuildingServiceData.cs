/*
 * Defines the fixed catalog of services each building type can offer, with the level that unlocks
 * each one, its price and a save code. Building.Set picks entries by mBuilding in list order, and
 * Building.Load matches mCode against saved codes. Each type's level-1 entry costs 0 and is bought
 * as soon as a building is created. Get logs and returns null when a type is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuildingServiceData
{
	public static List<BuildingServiceData> mList = null;

	public ServiceState mType = ServiceState.None;
	public BuildingState mBuilding = BuildingState.None;
	public TranslateState mName;
	/// <summary>
	/// Building.SetBuyInfo offers the service once the building's level reaches this value;
	/// GetServiceUpdate returns it when the next level equals it.
	/// </summary>
	public int mLevel;
	public int mCash;
	/// <summary>
	/// Written to Buildings.dat by Building.Save for each bought service.
	/// </summary>
	public string mCode = string.Empty;

	public BuildingServiceData(ServiceState type, BuildingState building, TranslateState name, int level, int cash, string code)
	{
		mType = type;
		mBuilding = building;
		mName = name;
		mLevel = level;
		mCash = cash;
		mCode = code;
	}

	public static void Init()
	{
		mList = new List<BuildingServiceData>();
		// Workshop and Tunning unlock services at levels 1, 3, 5 and 7. Wash and Paint stop at 5,
		// so for those types GetServiceUpdate returns null at level 5 and above.
		mList.Add(new BuildingServiceData(ServiceState.WorkshopWheel, BuildingState.Workshop, TranslateState.BuildingWorkshopWheel, 1, 0, "WWH"));
		mList.Add(new BuildingServiceData(ServiceState.WorkshopChassis, BuildingState.Workshop, TranslateState.BuildingWorkshopChassis, 3, 1000, "WCH"));
		mList.Add(new BuildingServiceData(ServiceState.WorkshopEngine, BuildingState.Workshop, TranslateState.BuildingWorkshopEngine, 5, 2000, "WEN"));
		mList.Add(new BuildingServiceData(ServiceState.WorkshopElectricity, BuildingState.Workshop, TranslateState.BuildingWorkshopElectricity, 7, 3000, "WEL"));

		mList.Add(new BuildingServiceData(ServiceState.WashCar, BuildingState.Wash, TranslateState.BuildingWashCar, 1, 0, "WCA"));
		mList.Add(new BuildingServiceData(ServiceState.WashHoover, BuildingState.Wash, TranslateState.BuildingWashHoover, 3, 1000, "WHO"));
		mList.Add(new BuildingServiceData(ServiceState.WashWax, BuildingState.Wash, TranslateState.BuildingWashWax, 5, 2000, "WWA"));

		mList.Add(new BuildingServiceData(ServiceState.PaintColor, BuildingState.Paint, TranslateState.BuildingPaintColor, 1, 0, "PCO"));
		mList.Add(new BuildingServiceData(ServiceState.PaintDetail, BuildingState.Paint, TranslateState.BuildingPaintDetails, 3, 2000, "PDE"));
		mList.Add(new BuildingServiceData(ServiceState.PaintGraffiti, BuildingState.Paint, TranslateState.BuildingPaintGraffiti, 5, 4000, "PGR"));

		mList.Add(new BuildingServiceData(ServiceState.TunningEngine, BuildingState.Tunning, TranslateState.BuildingTunningEngine, 1, 0, "TEN"));
		mList.Add(new BuildingServiceData(ServiceState.TunningSuspension, BuildingState.Tunning, TranslateState.BuildingTunningSuspension, 3, 2000, "TSU"));
		mList.Add(new BuildingServiceData(ServiceState.TunningRim, BuildingState.Tunning, TranslateState.BuildingTunningRim, 5, 4000, "TRI"));
		mList.Add(new BuildingServiceData(ServiceState.TunningSpoiler, BuildingState.Tunning, TranslateState.BuildingTunningSpoiler, 7, 6000, "TSP"));
	}

	public static BuildingServiceData Get(ServiceState type)
	{
		foreach(BuildingServiceData data in mList)
		{
			if(data.mType == type)
			{
				return data;
			}
		}

		Debug.Log("BuildingServiceData not found: " + type);

		return null;
	}
}
