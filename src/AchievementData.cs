/*
 * Static table of achievement definitions. Each one pairs a type with an optional service, info
 * text keys for the in-progress and done states, a target count, a diamond reward and a short code
 * used as the save-file key. Init rebuilds the table and must run before Achievement.Load, which
 * creates one runtime entry per definition in this order. mId starts empty and is filled through
 * SetId; Achievement.Set passes it when submitting progress, so SetId calls belong after Init.
 */
using System.Collections.Generic;
using UnityEngine;

public class AchievementData
{ 
	/// <summary>
	/// Null until Init runs, so any lookup before then throws.
	/// </summary>
	public static List<AchievementData> mList = null;
	public AchievementState mType = AchievementState.None;
	/// <summary>
	/// Set only for service-driven achievements. Achievement.SetService matches on this field and
	/// advances the first entry that has it.
	/// </summary>
	public ServiceState mService = ServiceState.None;
	public TranslateState mInfo = TranslateState.None;
	public TranslateState mInfoDone = TranslateState.None;
	/// <summary>
	/// Target count. Achievement.IsDone tests count &gt;= mCount, and GetPercent scales against it.
	/// </summary>
	public int mCount;
	public int mDiamonds;
	/// <summary>
	/// Each definition has a distinct code, so each saved record restores exactly one entry. A
	/// repeated code would leave later entries at their defaults, because the lookup by code stops
	/// at the first match.
	/// </summary>
	public string mCode = string.Empty;
	public string mId = string.Empty;
	public AchievementData(AchievementState type, ServiceState service, TranslateState info, TranslateState infoDone, int count, int diamonds, string code)
	{
		mType = type;
		mService = service;
		mInfo = info;
		mInfoDone = infoDone;
		mCount = count;
		mDiamonds = diamonds;
		mCode = code;
	}
	public static void Init()
	{
		// Replaces the list, so ids assigned by earlier SetId calls are lost.
		mList = new List<AchievementData>();
		// Target 0 means IsDone is true from the start. Both info keys are the same text.
		mList.Add(new AchievementData(AchievementState.Highscore, ServiceState.None, TranslateState.AchievementHighscore, TranslateState.AchievementHighscore, 0, 0, string.Empty));
		// These definitions have no service and advance only through Achievement.Set with their
		// type.
		mList.Add(new AchievementData(AchievementState.Cash, ServiceState.None, TranslateState.AchievementCash, TranslateState.AchievementCashDone, 1000000, 20, "CAS"));
		mList.Add(new AchievementData(AchievementState.Points, ServiceState.None, TranslateState.AchievementPoints, TranslateState.AchievementPointsDone, 5000, 20, "POI"));
		mList.Add(new AchievementData(AchievementState.Buildings, ServiceState.None, TranslateState.AchievementBuildings, TranslateState.AchievementBuildingsDone, 6, 20, "BUI"));
		mList.Add(new AchievementData(AchievementState.BuildingUpgrade, ServiceState.None, TranslateState.AchievementBuildingUpgrade, TranslateState.AchievementBuildingUpgradeDone, 30, 20, "BUP"));
		mList.Add(new AchievementData(AchievementState.BuildingServices, ServiceState.None, TranslateState.AchievementBuildingServices, TranslateState.AchievementBuildingServicesDone, 16, 20, "BSE"));
		mList.Add(new AchievementData(AchievementState.Licenses, ServiceState.None, TranslateState.AchievementLicenses, TranslateState.AchievementLicensesDone, 7, 20, "LIC"));
		mList.Add(new AchievementData(AchievementState.Tasks, ServiceState.None, TranslateState.AchievementTasks, TranslateState.AchievementTasksDone, 20, 20, "TAS"));
		mList.Add(new AchievementData(AchievementState.Advertising, ServiceState.None, TranslateState.AchievementAdvertising, TranslateState.AchievementAdvertisingDone, 20, 20, "ADV"));
		mList.Add(new AchievementData(AchievementState.CarOrder, ServiceState.None, TranslateState.AchievementCarOrder, TranslateState.AchievementCarOrderDone, 100, 20, "COR"));
		mList.Add(new AchievementData(AchievementState.CarSale, ServiceState.None, TranslateState.AchievementCarSale, TranslateState.AchievementCarSaleDone, 100, 20, "CSA"));
		mList.Add(new AchievementData(AchievementState.CarSaleTrend, ServiceState.None, TranslateState.AchievementCarSaleTrend, TranslateState.AchievementCarSaleTrendDone, 50, 20, "CST"));

		// From here each definition uses the service of the same name, so it advances both through
		// SetService and by type. Targets are 200 for workshop, 150 for wash and 100 for paint and
		// tuning.
		mList.Add(new AchievementData(AchievementState.WorkshopWheel, ServiceState.WorkshopWheel, TranslateState.AchievementWorkshopWheel, TranslateState.AchievementWorkshopWheelDone, 200, 20, "WHE"));
		mList.Add(new AchievementData(AchievementState.WorkshopChassis, ServiceState.WorkshopChassis, TranslateState.AchievementWorkshopChassis, TranslateState.AchievementWorkshopChassisDone, 200, 20, "WCH"));
		mList.Add(new AchievementData(AchievementState.WorkshopEngine, ServiceState.WorkshopEngine, TranslateState.AchievementWorkshopEngine, TranslateState.AchievementWorkshopEngineDone, 200, 20, "WEN"));
		mList.Add(new AchievementData(AchievementState.WorkshopElectricity, ServiceState.WorkshopElectricity, TranslateState.AchievementWorkshopElectricity, TranslateState.AchievementWorkshopElectricityDone, 200, 20, "WEL"));
		mList.Add(new AchievementData(AchievementState.WashCar, ServiceState.WashCar, TranslateState.AchievementWashCar, TranslateState.AchievementWashCarDone, 150, 20, "WCA"));
		mList.Add(new AchievementData(AchievementState.WashHoover, ServiceState.WashHoover, TranslateState.AchievementWashHoover, TranslateState.AchievementWashHooverDone, 150, 20, "WHO"));
		mList.Add(new AchievementData(AchievementState.WashWax, ServiceState.WashWax, TranslateState.AchievementWashWax, TranslateState.AchievementWashWaxDone, 150, 20, "WWA"));
		mList.Add(new AchievementData(AchievementState.PaintColor, ServiceState.PaintColor, TranslateState.AchievementPaintColor, TranslateState.AchievementPaintColorDone, 100, 20, "PCO"));
		mList.Add(new AchievementData(AchievementState.PaintDetail, ServiceState.PaintDetail, TranslateState.AchievementPaintDetail, TranslateState.AchievementPaintDetailDone, 100, 20, "PDE"));
		mList.Add(new AchievementData(AchievementState.PaintGraffiti, ServiceState.PaintGraffiti, TranslateState.AchievementPaintGraffiti, TranslateState.AchievementPaintGraffitiDone, 100, 20, "PGR"));
		mList.Add(new AchievementData(AchievementState.TunningEngine, ServiceState.TunningEngine, TranslateState.AchievementTunningEngine, TranslateState.AchievementTunningEngineDone, 100, 20, "TEN"));
		mList.Add(new AchievementData(AchievementState.TunningSuspension, ServiceState.TunningSuspension, TranslateState.AchievementTunningSuspension, TranslateState.AchievementTunningSuspensionDone, 100, 20, "TSU"));
		mList.Add(new AchievementData(AchievementState.TunningRim, ServiceState.TunningRim, TranslateState.AchievementTunningRim, TranslateState.AchievementTunningRimDone, 100, 20, "TRI"));
		mList.Add(new AchievementData(AchievementState.TunningSpoiler, ServiceState.TunningSpoiler, TranslateState.AchievementTunningSpoiler, TranslateState.AchievementTunningSpoilerDone, 100, 20, "TSP"));
	}
	/// <summary>
	/// Each type appears once in the table, so at most one entry is updated. An unknown type only
	/// logs.
	/// </summary>
	public static void SetId(AchievementState type, string id)
	{
		foreach (AchievementData a in mList)
		{
			if (a.mType == type)
			{
				a.mId = id;
				return;
			}
		}
		Debug.Log("AchievementData not found:" + type.ToString());
	}
}
