/*
 * Tracks whether one building's service is bought, and keeps global lists of every service type
 * bought anywhere, split by building type. Bought registers the type; only its first registration
 * reaches Car.AddService, and Workshop services never do. Init must run first because Add writes
 * to the lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuildingService
{
	public static List<ServiceState> mList = null;

	public static List<ServiceState> mWorkshop;
	public static List<ServiceState> mWash;
	public static List<ServiceState> mPaint;
	public static List<ServiceState> mTunning;

	public BuildingServiceData mData;
	public bool mBought;

	public BuildingService(BuildingServiceData data)
	{
		mData = data;

		// Level-1 services start out bought.
		if(mData.mLevel == 1)
		{
			Bought();
		}
	}

	public static void Init()
	{
		mList = new List<ServiceState>();
		mWorkshop = new List<ServiceState>();
		mWash = new List<ServiceState>();
		mPaint = new List<ServiceState>();
		mTunning = new List<ServiceState>();
	}

	public void Bought()
	{
		mBought = true;

		if(Add(mData.mType))
		{
			BuildingState building = CarServiceData.GetBuilding(mData.mType);

			if(building == BuildingState.Workshop)
			{
				return;
			}

			Car.AddService(mData.mType);
		}
	}

	public static bool Add(ServiceState service)
	{
		// A type already registered, e.g. by a second building of the same kind, is not added
		// twice, and the false result stops Bought from notifying cars again.
		if(mList.IndexOf(service) != -1)
		{
			return false;
		}

		mList.Add(service);

		switch(CarServiceData.GetBuilding(service))
		{
			case BuildingState.Workshop: mWorkshop.Add(service); break;
			case BuildingState.Wash: mWash.Add(service); break;
			case BuildingState.Paint: mPaint.Add(service); break;
			case BuildingState.Tunning: mTunning.Add(service); break;
		}

		return true;
	}

	public static bool IsBought(ServiceState service)
	{
		return mList.IndexOf(service) != -1;
	}

	public static bool CanMakeTrends()
	{
		// Trends need all five of these services bought somewhere.
		return IsBought(ServiceState.PaintColor) &&
		IsBought(ServiceState.PaintDetail) &&
		IsBought(ServiceState.PaintGraffiti) &&
		IsBought(ServiceState.TunningRim) &&
		IsBought(ServiceState.TunningSpoiler);
	}
}
