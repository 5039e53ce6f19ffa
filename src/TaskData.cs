/*
 * Holds each task definition's fixed parameters and the three static catalogues, career, order and
 * service, which Init builds. Every constructor goes through Set. Career variants fix the target
 * at 1 and set at most one of the building, service or licence fields, while order and service
 * variants take a count. Codes act as save-file keys. Get searches all three lists, and
 * SetOrderAmount and SetServiceAmount restore mAmount by code. Of the fields, only mAmount is
 * changed after Init, by Task.Get and by loading.
 */
using UnityEngine;
using System.Collections.Generic;

public class TaskData
{
	/// <summary>
	/// Decides which slot cap in Task.GetCount applies and which event methods can advance the
	/// task.
	/// </summary>
	public TaskGenreState mGenre = TaskGenreState.None;
	/// <summary>
	/// Task.Exist and Task.Set match on this, and TaskCareerSort orders careers by it.
	/// </summary>
	public TaskState mType = TaskState.None;
	/// <summary>
	/// Selects the ownership check in Task.CheckCareer and the SetBought method that advances the
	/// task; it stays None for order and service definitions.
	/// </summary>
	public TaskCareerState mCareer = TaskCareerState.None;
	/// <summary>
	/// Used by both career definitions (buying the service) and service definitions (performing
	/// it).
	/// </summary>
	public ServiceState mService = ServiceState.None;
	public BuildingState mBuilding = BuildingState.None;
	public LicenceState mLicence = LicenceState.None;
	public TranslateState mInfo = TranslateState.None;
	public TranslateState mInfoDone = TranslateState.None;
	/// <summary>
	/// Number of times this definition has been issued. Task.Get prefers the lowest value, and
	/// Task.Save stores it per code.
	/// </summary>
	public int mAmount = 0;
	/// <summary>
	/// Target that Task.IsDone compares progress against.
	/// </summary>
	public int mCount = 0;
	public int mDiamonds = 0;
	/// <summary>
	/// Save key, so it must be unique across all three lists: Get returns the first match, and
	/// Task.Load restores tasks by it.
	/// </summary>
	public string mCode = "";
	
	/// <summary>
	/// Used for order definitions, with a target count and no service.
	/// </summary>
	public TaskData(TaskGenreState genre, TaskState type, TranslateState info, TranslateState infoDone, int count, int diamonds, string code)
	{
		Set(genre, type, info, infoDone, count, diamonds, code);
	}
	
	/// <summary>
	/// Career definition without a building, service or licence, used for the area purchase checked
	/// through World.IsBought.
	/// </summary>
	public TaskData(TaskGenreState genre, TaskState type, TaskCareerState career, TranslateState info, TranslateState infoDone, int diamonds, string code)
	{
		mCareer = career;
		Set(genre, type, info, infoDone, 1, diamonds, code);
	}
	
	public TaskData(TaskGenreState genre, TaskState type, TaskCareerState career, BuildingState building, TranslateState info, TranslateState infoDone, int diamonds, string code)
	{
		mCareer = career;
		mBuilding = building;
		Set(genre, type, info, infoDone, 1, diamonds, code);
	}
	
	public TaskData(TaskGenreState genre, TaskState type, TaskCareerState career, ServiceState service, TranslateState info, TranslateState infoDone, int diamonds, string code)
	{
		mCareer = career;
		mService = service;
		Set(genre, type, info, infoDone, 1, diamonds, code);
	}

	public TaskData(TaskGenreState genre, TaskState type, TaskCareerState career, LicenceState licence, TranslateState info, TranslateState infoDone, int diamonds, string code)
	{
		mCareer = career;
		mLicence = licence;
		Set(genre, type, info, infoDone, 1, diamonds, code);
	}

	/// <summary>
	/// Service-genre definition with both a service and a target count.
	/// </summary>
	public TaskData(TaskGenreState genre, TaskState type, ServiceState service, TranslateState info, TranslateState infoDone, int count, int diamonds, string code)
	{
		mService = service;
		Set(genre, type, info, infoDone, count, diamonds, code);
	}

	/// <summary>
	/// Null until Init; Task.Generate, Task.Get, Task.Save and Get all iterate these lists.
	/// </summary>
	public static List<TaskData> mCareers = null;
	public static List<TaskData> mOrders = null;
	public static List<TaskData> mServices = null;
	
	/// <summary>
	/// Leaves mCareer, mService, mBuilding and mLicence untouched, so constructors may set those
	/// before or after calling it.
	/// </summary>
	private void Set(TaskGenreState genre, TaskState type, TranslateState info, TranslateState infoDone, int count, int diamonds, string code)
	{
		mGenre = genre;
		mType = type;
		mInfo = info;
		mInfoDone = infoDone;
		mCount = count;
		mDiamonds = diamonds;
		mCode = code;
	}
	
	/// <summary>
	/// Creates fresh objects, so every mAmount restarts at 0. Task.Load must run afterwards to
	/// restore the saved counts.
	/// </summary>
	public static void Init()
	{
		mCareers = new List<TaskData>();
		mOrders = new List<TaskData>();
		mServices = new List<TaskData>();

		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyPaint, TaskCareerState.Building, BuildingState.Paint, TranslateState.TaskBuyPaint, TranslateState.TaskBuyPaintDone, 10, "CBPA"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyTunning, TaskCareerState.Building, BuildingState.Tunning, TranslateState.TaskBuyTunning, TranslateState.TaskBuyTunningDone, 10, "CBTU"));
		
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyWorkshopChassis, TaskCareerState.Service, ServiceState.WorkshopChassis, TranslateState.TaskBuyWorkshopChassis, TranslateState.TaskBuyWorkshopChassisDone, 10, "CBWCH"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyWorkshopEngine, TaskCareerState.Service, ServiceState.WorkshopEngine, TranslateState.TaskBuyWorkshopEngine, TranslateState.TaskBuyWorkshopEngineDone, 10, "CBWEN"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyWorkshopElectricity, TaskCareerState.Service, ServiceState.WorkshopElectricity, TranslateState.TaskBuyWorkshopElectricity, TranslateState.TaskBuyWorkshopElectricityDone, 10, "CBWEL"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyWashHoover, TaskCareerState.Service, ServiceState.WashHoover, TranslateState.TaskBuyWashHoover, TranslateState.TaskBuyWashHooverDone, 10, "CBWHO"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyWashWax, TaskCareerState.Service, ServiceState.WashWax, TranslateState.TaskBuyWashWax, TranslateState.TaskBuyWashWaxDone, 10, "CBWWA"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyPaintDetail, TaskCareerState.Service, ServiceState.PaintDetail, TranslateState.TaskBuyPaintDetail, TranslateState.TaskBuyPaintDetailDone, 10, "CBPDE"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyPaintGraffiti, TaskCareerState.Service, ServiceState.PaintGraffiti, TranslateState.TaskBuyPaintGraffiti, TranslateState.TaskBuyPaintGraffitiDone, 10, "CBPGR"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyTunningSuspension, TaskCareerState.Service, ServiceState.TunningSuspension, TranslateState.TaskBuyTunningSuspension, TranslateState.TaskBuyTunningSuspensionDone, 10, "CBTSU"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyTunningRim, TaskCareerState.Service, ServiceState.TunningRim, TranslateState.TaskBuyTunningRim, TranslateState.TaskBuyTunningRimDone, 10, "CBTRI"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyTunningSpoiler, TaskCareerState.Service, ServiceState.TunningSpoiler, TranslateState.TaskBuyTunningSpoiler, TranslateState.TaskBuyTunningSpoilerDone, 10, "CBTSP"));
		
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyArea, TaskCareerState.Area, TranslateState.TaskBuyArea, TranslateState.TaskBuyAreaDone, 10, "CBAR"));

		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyLicence3, TaskCareerState.Licence, LicenceState.Car3, TranslateState.TaskBuyLicence3, TranslateState.TaskBuyLicence3Done, 10, "CL3"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyLicence4, TaskCareerState.Licence, LicenceState.Car4, TranslateState.TaskBuyLicence4, TranslateState.TaskBuyLicence4Done, 10, "CL4"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyLicence5, TaskCareerState.Licence, LicenceState.Car5, TranslateState.TaskBuyLicence5, TranslateState.TaskBuyLicence5Done, 10, "CL5"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyLicence6, TaskCareerState.Licence, LicenceState.Car6, TranslateState.TaskBuyLicence6, TranslateState.TaskBuyLicence6Done, 10, "CL6"));
		mCareers.Add(new TaskData(TaskGenreState.Career, TaskState.BuyLicence7, TaskCareerState.Licence, LicenceState.Car7, TranslateState.TaskBuyLicence7, TranslateState.TaskBuyLicence7Done, 10, "CL7"));
		
		// Sorting makes Task.GetCareer issue career tasks in mType enum order instead of the order
		// of the Add calls below. Each mType is distinct, so ties never arise.
		mCareers.Sort(new TaskCareerSort());
		
		// Each order definition needs 10 completions. The trend entry is filtered in Task.Get by
		// BuildingService.CanMakeTrends.
		mOrders.Add(new TaskData(TaskGenreState.Order, TaskState.CarOrder, TranslateState.TaskCarOrder, TranslateState.TaskCarOrderDone, 10, 2, "OC"));
		mOrders.Add(new TaskData(TaskGenreState.Order, TaskState.CarSale, TranslateState.TaskCarSale, TranslateState.TaskCarSaleDone, 10, 2, "OS"));
		mOrders.Add(new TaskData(TaskGenreState.Order, TaskState.CarSaleTrend, TranslateState.TaskCarSaleTrend, TranslateState.TaskCarSaleTrendDone, 10, 5, "OST"));
		
		// Each service definition needs 10 completions and is offered only once its service is
		// bought.
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WorkshopWheel, ServiceState.WorkshopWheel, TranslateState.TaskWorkshopWheel, TranslateState.TaskWorkshopWheelDone, 10, 2,  "MWWH"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WorkshopChassis, ServiceState.WorkshopChassis, TranslateState.TaskWorkshopChassis, TranslateState.TaskWorkshopChassisDone, 10, 2, "MWCH"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WorkshopEngine, ServiceState.WorkshopEngine, TranslateState.TaskWorkshopEngine, TranslateState.TaskWorkshopEngineDone, 10, 2, "MWEN"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WorkshopElectricity, ServiceState.WorkshopElectricity, TranslateState.TaskWorkshopElectricity, TranslateState.TaskWorkshopElectricityDone, 10, 2, "MWEL"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WashCar, ServiceState.WashCar, TranslateState.TaskWashCar, TranslateState.TaskWashCarDone, 10, 2, "MWCA"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WashHoover, ServiceState.WashHoover, TranslateState.TaskWashHoover, TranslateState.TaskWashHooverDone, 10, 2, "MWHO"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.WashWax, ServiceState.WashWax, TranslateState.TaskWashWax, TranslateState.TaskWashWaxDone, 10, 2, "MWWA"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.PaintColor, ServiceState.PaintColor, TranslateState.TaskPaintColor, TranslateState.TaskPaintColorDone, 10, 2, "MPCO"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.PaintDetail, ServiceState.PaintDetail, TranslateState.TaskPaintDetail, TranslateState.TaskPaintDetailDone, 10, 2, "MPDE"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.PaintGraffiti, ServiceState.PaintGraffiti, TranslateState.TaskPaintGraffiti, TranslateState.TaskPaintGraffitiDone, 10, 2, "MPGR"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.TunningEngine, ServiceState.TunningEngine, TranslateState.TaskTunningEngine, TranslateState.TaskTunningEngineDone, 10, 2, "MTEN"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.TunningSuspension, ServiceState.TunningSuspension, TranslateState.TaskTunningSuspension, TranslateState.TaskTunningSuspensionDone, 10, 2, "MTSU"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.TunningRim, ServiceState.TunningRim, TranslateState.TaskTunningRim, TranslateState.TaskTunningRimDone, 10, 2, "MTRI"));
		mServices.Add(new TaskData(TaskGenreState.Service, TaskState.TunningSpoiler, ServiceState.TunningSpoiler, TranslateState.TaskTunningSpoiler, TranslateState.TaskTunningSpoilerDone, 10, 2, "MTSP"));
	}
	
	/// <summary>
	/// Searches careers, then orders, then services, and returns null for an unknown code.
	/// </summary>
	public static TaskData Get(string code)
	{
		foreach (TaskData data in mCareers)
		{
			if (data.mCode == code)
			{
				return data;
			}
		}
		
		foreach (TaskData data in mOrders)
		{
			if (data.mCode == code)
			{
				return data;
			}
		}
		
		foreach (TaskData data in mServices)
		{
			if (data.mCode == code)
			{
				return data;
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Unknown codes are ignored; only the first entry with the code is updated.
	/// </summary>
	public static void SetOrderAmount(string code, int amount)
	{
		foreach (TaskData data in mOrders)
		{
			if (data.mCode == code)
			{
				data.mAmount = amount;
				break;
			}
		}
	}
	
	/// <summary>
	/// Same as SetOrderAmount, but over the service list.
	/// </summary>
	public static void SetServiceAmount(string code, int amount)
	{
		foreach (TaskData data in mServices)
		{
			if (data.mCode == code)
			{
				data.mAmount = amount;
				break;
			}
		}
	}
}
