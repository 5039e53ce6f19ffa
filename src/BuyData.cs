/*
 * Holds the shop catalog, where each entry has a genre, a price and a required level. Base price
 * and level are kept so that SetLevels can reset and rebuild the requirement: each placed service
 * building of a type raises that type's level by 12, and Area's level rises by 5 per bought area.
 * Area's price grows with World's enlargement; the constructor sets it and SetAreaPrice refreshes
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuyData
{
	public static List<BuyData> mList = null;

	public BuyGenreState mGenre = BuyGenreState.None;
	public BuyState mType = BuyState.None;
	public TranslateState mName;
	public int mCash;
	/// <summary>
	/// Fixed copies of the starting price and level, which the recalculations start from.
	/// </summary>
	public int mBaseCash;
	public int mLevel;
	public int mBaseLevel;

	public BuyData(BuyGenreState genre, BuyState type, TranslateState name, int cash, int level)
	{
		mGenre = genre;
		mType = type;
		mName = name;
		mCash = cash;
		mBaseCash = cash;
		mLevel = level;
		mBaseLevel = level;

		// Area pricing needs World ready when Init runs. The entry is not in mList yet, so it is
		// priced here, as SetAreaPrice does.
		if(mType == BuyState.Area)
		{
			// Example: a base of 50000 with an enlargement of 2 gives 150000.
			mCash = mBaseCash + (mBaseCash * World.GetEnlargement());
		}
	}

	public static void Init()
	{
		mList = new List<BuyData>();
		mList.Add(new BuyData(BuyGenreState.Building, BuyState.Parking, TranslateState.BuildingParking, 500, 1));
		mList.Add(new BuyData(BuyGenreState.Billboard, BuyState.Billboard, TranslateState.Billboard, 1500, 1));
		mList.Add(new BuyData(BuyGenreState.Building, BuyState.Workshop, TranslateState.BuildingWorkshop, 5000, 1));
		mList.Add(new BuyData(BuyGenreState.Building, BuyState.Wash, TranslateState.BuildingWash, 6000, 2));
		mList.Add(new BuyData(BuyGenreState.Building, BuyState.Paint, TranslateState.BuildingPaint, 8000, 3));
		mList.Add(new BuyData(BuyGenreState.Building, BuyState.Tunning, TranslateState.BuildingTunning, 10000, 4));
		mList.Add(new BuyData(BuyGenreState.Fence, BuyState.Fence, TranslateState.Fence, 12000, 5));
		mList.Add(new BuyData(BuyGenreState.Ground, BuyState.Ground, TranslateState.Ground, 15000, 6));
		mList.Add(new BuyData(BuyGenreState.Area, BuyState.Area, TranslateState.Area, 50000, 7));
	}

	/// <summary>
	/// Each call starts from the base levels, so repeated calls don't pile up. Example: two Wash
	/// buildings and three bought areas make Wash need level 2 + 24 = 26 and Area need 7 + 15 = 22.
	/// Office and Parking buildings add nothing.
	/// </summary>
	public static void SetLevels()
	{
		SetBaseLevel();

		foreach(Building building in Building.mList)
		{
			switch(building.mData.mType)
			{
				case BuildingState.Workshop: ChangeLevelNeed(BuyState.Workshop, 12); break;
				case BuildingState.Wash: ChangeLevelNeed(BuyState.Wash, 12); break;
				case BuildingState.Paint: ChangeLevelNeed(BuyState.Paint, 12); break;
				case BuildingState.Tunning: ChangeLevelNeed(BuyState.Tunning, 12); break;
			}
		}

		ChangeLevelNeed(BuyState.Area, World.GetBoughtCount() * 5);
	}

	public static void ChangeLevelNeed(BuyState type, int count)
	{
		BuyData data = Get(type);

		if(data != null)
		{
			data.mLevel += count;
		}
		else
		{
			Debug.Log("Can't found buy type.");
		}
	}

	static BuyData Get(BuyState type)
	{
		foreach(BuyData data in mList)
		{
			if(data.mType == type)
			{
				return data;
			}
		}

		return null;
	}

	/// <summary>
	/// Items that are not buildings, such as Billboard or Area, return null.
	/// </summary>
	public static BuildingData GetBuilding(BuyState type)
	{
		switch(type)
		{
			case BuyState.Parking: return BuildingData.Get(BuildingState.Parking);
			case BuyState.Workshop: return BuildingData.Get(BuildingState.Workshop);
			case BuyState.Paint: return BuildingData.Get(BuildingState.Paint);
			case BuyState.Wash: return BuildingData.Get(BuildingState.Wash);
			case BuyState.Tunning: return BuildingData.Get(BuildingState.Tunning);
		}

		return null;
	}

	public static void SetAreaPrice()
	{
		foreach(BuyData data in mList)
		{
			if(data.mType == BuyState.Area)
			{
				data.mCash = data.mBaseCash + (data.mBaseCash * World.GetEnlargement());
			}
		}
	}

	static void SetBaseLevel()
	{
		foreach(BuyData data in mList)
		{
			data.mLevel = data.mBaseLevel;
		}
	}
}
