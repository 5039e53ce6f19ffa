/*
 * Holds the fixed catalog of building types: grid footprint, whether the type offers services, a
 * three-letter save code and per-level upgrade prices. Init fills it, Get finds an entry by type,
 * and GetType maps a saved code back to a type.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuildingData
{
	public static List<BuildingData> mList = null;

	public BuildingState mType = BuildingState.Workshop;
	public TranslateState mName;
	/// <summary>
	/// Footprint size in cells, used by Building.Move to keep the building inside the world.
	/// </summary>
	public int mRows;
	public int mCols;
	public bool mServices;
	public string mCode = string.Empty;
	/// <summary>
	/// Entry L-1 is the price to go from level L to L+1, so nine entries cover levels 1 to 9. Null
	/// means the type can't be upgraded.
	/// </summary>
	public int[] mUpgradeCash;

	public BuildingData(BuildingState type, TranslateState name, int rows, int cols, bool services, string code, int[] upgradeCash)
	{
		mType = type;
		mName = name;
		mRows = rows;
		mCols = cols;
		mServices = services;
		mCode = code;
		mUpgradeCash = upgradeCash;
	}

	public static void Init()
	{
		mList = new List<BuildingData>();
		mList.Add(new BuildingData(BuildingState.Office, TranslateState.BuildingOffice, 3, 3, false, "OFF", null));
		mList.Add(new BuildingData(BuildingState.Parking, TranslateState.BuildingParking, 2, 1, false, "PAR", null));
		mList.Add(new BuildingData(BuildingState.Workshop, TranslateState.BuildingWorkshop, 4, 3, true, "WOR", new int[]{1000, 1400, 1800, 2200, 2600, 3000, 3400, 3800, 4200}));
		mList.Add(new BuildingData(BuildingState.Wash, TranslateState.BuildingWash, 4, 3, true, "WAS", new int[]{1500, 2000, 2500, 3000, 3500, 4000, 4500, 5000, 5500}));
		mList.Add(new BuildingData(BuildingState.Paint, TranslateState.BuildingPaint, 4, 3, true, "PAI", new int[]{2000, 2600, 3200, 3800, 4400, 5000, 5600, 6200, 6800}));
		mList.Add(new BuildingData(BuildingState.Tunning, TranslateState.BuildingTunning, 4, 3, true, "TUN", new int[]{3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 11000}));
	}

	public static BuildingData Get(BuildingState type)
	{
		foreach(BuildingData data in mList)
		{
			if(data.mType == type)
			{
				return data;
			}
		}

		return null;
	}

	public static BuildingState GetType(string code)
	{
		foreach(BuildingData data in mList)
		{
			if(data.mCode == code)
			{
				return data.mType;
			}
		}

		Debug.Log("BuildingData not found: " + code);

		// An unknown code is logged and read as Parking.
		return BuildingState.Parking;
	}
}
