/*
 * Recycles game objects through per-kind lists of idle objects instead of destroying them. Each
 * Create method takes an idle object from its list, or instantiates the prefab when none fits,
 * then reparents it and resets its scale and local position. Each Destroy method parks the object
 * under a scene object named "Pool", deactivates it and adds it back to its list. Cars, UI cars
 * and buildings share one list per kind across their variants, so those are found by name to hand
 * out the right variant. Init must run before any other call because it creates the lists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PoolManager {
	/// <summary>
	/// Found lazily on the first Destroy; Init clears it so it is looked up again.
	/// </summary>
	public static Transform mPool = null;

	/// <summary>
	/// Each list holds only inactive, parked objects; an object leaves its list when Create hands
	/// it out again.
	/// </summary>
	public static  List<GameObject> mGroundStatuses;
	public static  List<GameObject> mStreetCars;
	public static  List<GameObject> mStreetNewCar;

	public static  List<GameObject> mOrders;
	public static  List<GameObject> mSales;
	public static  List<GameObject> mCars;
	public static  List<GameObject> mCarsUI;

	public static  List<GameObject> mChoose;
	public static  List<GameObject> mCarServices;
	public static  List<GameObject> mCarService;
	public static  List<GameObject> mBuildingService;
	public static  List<GameObject> mTrendsInfo;
	public static  List<GameObject> mCarServiceIcon;

	public static  List<GameObject> mAdvertisingItem;
	public static  List<GameObject> mTaskItem;
    public static  List<GameObject> mBuildings;
    public static  List<GameObject> mFacebookItem;
    public static  List<GameObject> mPlayerItem;

	public static void Init() {
		mPool = null;

		mGroundStatuses    = new List<GameObject>();
		mStreetCars        = new List<GameObject>();
		mStreetNewCar      = new List<GameObject>();

		mOrders            = new List<GameObject>();
		mSales             = new List<GameObject>();
		mCars              = new List<GameObject>();
		mCarsUI            = new List<GameObject>();

		mChoose            = new List<GameObject>();
		mCarServices       = new List<GameObject>();
		mCarService        = new List<GameObject>();
		mBuildingService   = new List<GameObject>();
		mTrendsInfo        = new List<GameObject>();
		mCarServiceIcon    = new List<GameObject>();

		mAdvertisingItem   = new List<GameObject>();
		mTaskItem          = new List<GameObject>();
		mBuildings         = new List<GameObject>();
		mFacebookItem      = new List<GameObject>();
		mPlayerItem        = new List<GameObject>();
	}

	public static GameObject CreateGroundStatus(Transform parent) {
		return Create(mGroundStatuses, Content.mPrefabGroundStatus, parent);
	}

	public static void DestroyGroundStatus(GameObject obj) {
		Destroy(mGroundStatuses, obj);
	}

	public static GameObject CreateStreetCar(Transform parent) {
		return Create(mStreetCars, Content.mPrefabCar, parent);
	}

	public static void DestroyStreetCar(GameObject obj) {
		Destroy(mStreetCars, obj);
	}

	public static GameObject CreateStreetNewCar(Transform parent) {
		return Create(mStreetNewCar, Content.mPrefabCarNew, parent);
	}

	public static void DestroyStreetNewCar(GameObject obj) {
		Destroy(mStreetNewCar, obj);
	}

	public static GameObject CreateOrder(Transform parent) {
		return Create(mOrders, Content.mPrefabCarOrderItem, parent);
	}

	public static void DestroyOrder(GameObject obj) {
		Destroy(mOrders, obj);
	}

	public static GameObject CreateSale(Transform parent) {
		return Create(mSales, Content.mPrefabCarSaleItem, parent);
	}

	public static void DestroySale(GameObject obj) {
		Destroy(mSales, obj);
	}

	/// <summary>
	/// Indexes 1–8 pick a prefab, and any other value uses the car 1 prefab but keeps its own name,
	/// so 9 yields "Car_9" built from car 1 and later reuses that object.
	/// </summary>
	public static GameObject CreateCar(int index) {
		switch(index) {

			case 1: return Create(mCars, Content.mPrefabCar1, null, "Car_" + index);
			case 2: return Create(mCars, Content.mPrefabCar2, null, "Car_" + index);
			case 3: return Create(mCars, Content.mPrefabCar3, null, "Car_" + index);
			case 4: return Create(mCars, Content.mPrefabCar4, null, "Car_" + index);
			case 5: return Create(mCars, Content.mPrefabCar5, null, "Car_" + index);
			case 6: return Create(mCars, Content.mPrefabCar6, null, "Car_" + index);
			case 7: return Create(mCars, Content.mPrefabCar7, null, "Car_" + index);
            case 8: return Create(mCars, Content.mPrefabCar8, null, "Car_" + index);

            default: return Create(mCars, Content.mPrefabCar1, null, "Car_" + index);
		}
	}

	public static void DestroyCar(GameObject obj) {
		Destroy(mCars, obj);
	}

	/// <summary>
	/// Same selection as CreateCar, with UI prefabs and a "UICar_" name.
	/// </summary>
	public static GameObject CreateCarUI(int index, Transform parent) {
		switch(index) {

			case 1: return Create(mCarsUI, Content.mPrefabUICar1, parent, "UICar_" + index);
			case 2: return Create(mCarsUI, Content.mPrefabUICar2, parent, "UICar_" + index);
			case 3: return Create(mCarsUI, Content.mPrefabUICar3, parent, "UICar_" + index);
			case 4: return Create(mCarsUI, Content.mPrefabUICar4, parent, "UICar_" + index);
			case 5: return Create(mCarsUI, Content.mPrefabUICar5, parent, "UICar_" + index);
			case 6: return Create(mCarsUI, Content.mPrefabUICar6, parent, "UICar_" + index);
			case 7: return Create(mCarsUI, Content.mPrefabUICar7, parent, "UICar_" + index);
            case 8: return Create(mCarsUI, Content.mPrefabUICar8, parent, "UICar_" + index);

            default: return Create(mCarsUI, Content.mPrefabUICar1, parent, "UICar_" + index);
		}
	}

	public static void DestroyCarUI(GameObject obj) {
		Destroy(mCarsUI, obj);
	}

	public static GameObject CreateChoose(Transform parent) {
		return Create(mChoose, Content.mPrefabCarChooseItem, parent);
	}

	public static void DestroyChoose(GameObject obj) {
		Destroy(mChoose, obj);
	}

	public static GameObject CreateCarServices(Transform parent) {
		return Create(mCarServices, Content.mPrefabCarServicesItem, parent);
	}

	public static void DestroyCarServices(GameObject obj) {
		Destroy(mCarServices, obj);
	}

	public static GameObject CreateCarService(Transform parent) {
		return Create(mCarService, Content.mPrefabCarServiceItem, parent);
	}

	public static void DestroyCarService(GameObject obj) {
		Destroy(mCarService, obj);
	}

	public static GameObject CreateBuildingService(Transform parent) {
		return Create(mBuildingService, Content.mPrefabBuildingServiceItem, parent);
	}

	public static void DestroyBuildingService(GameObject obj) {
		Destroy(mBuildingService, obj);
	}

	public static GameObject CreateTrendInfoItem(Transform parent) {
		return Create(mTrendsInfo, Content.mPrefabTrendInfoItem, parent);
	}

	public static void DestroyTrendInfoItem(GameObject obj) {
		Destroy(mTrendsInfo, obj);
	}

	public static GameObject CreateCarServiceIcon(Transform parent) {
		return Create(mCarServiceIcon, Content.mPrefabCarServiceIcon, parent);
	}

	public static void DestroyCarServiceIcon(GameObject obj) {
		Destroy(mCarServiceIcon, obj);
	}

	public static GameObject CreateAdvertisingItem(Transform parent) {
		return Create(mAdvertisingItem, Content.mPrefabAdvertisingItem, parent);
	}

	public static void DestroyAdvertisingItem(GameObject obj) {
		Destroy(mAdvertisingItem, obj);
	}

	public static GameObject CreateTaskItem(Transform parent) {
		return Create(mTaskItem, Content.mPrefabTaskItem, parent);
	}

	public static void DestroyTaskItem(GameObject obj) {
		Destroy(mTaskItem, obj);
	}

	/// <summary>
	/// The object is named after the state, and any state not listed gets the parking prefab.
	/// </summary>
	public static GameObject CreateBuilding(BuildingState type, Transform parent) {
		switch(type) {
			case BuildingState.Office:
				return Create(mBuildings, Content.mPrefabBuildingOffice, parent, type.ToString());
			case BuildingState.Workshop:
				return Create(mBuildings, Content.mPrefabBuildingWorkshop, parent, type.ToString());
			case BuildingState.Wash:
				return Create(mBuildings, Content.mPrefabBuildingWash, parent, type.ToString());
			case BuildingState.Paint:
				return Create(mBuildings, Content.mPrefabBuildingPaint, parent, type.ToString());
			case BuildingState.Tunning:
				return Create(mBuildings, Content.mPrefabBuildingTunning, parent, type.ToString());
			case BuildingState.Parking:
				return Create(mBuildings, Content.mPrefabBuildingParking, parent, type.ToString());
			default:
				return Create(mBuildings, Content.mPrefabBuildingParking, parent, type.ToString());
		}
	}

	public static void DestroyBuilding(GameObject obj) {
		Destroy(mBuildings, obj);
	}

	public static GameObject CreateFacebookItem(Transform parent) {
		return Create(mFacebookItem, Content.mPrefabFacebookItem, parent);
	}

	public static void DestroyFacebookItem(GameObject obj) {
		Destroy(mFacebookItem, obj);
	}

	public static GameObject CreatePlayerItem(Transform parent) {
		return Create(mPlayerItem, Content.mPrefabPlayerItem, parent);
	}

	public static void DestroyPlayerItem(GameObject obj) {
		Destroy(mPlayerItem, obj);
	}

	/// <summary>
	/// Any idle object in the list will do, since all of them come from the same prefab; the front
	/// one is taken.
	/// </summary>
	private static GameObject Create(List<GameObject> objects, GameObject prefab, Transform parent) {

		GameObject item = null;

		if(objects.Count > 0) {
			item = objects[0];
			objects.RemoveAt(0);

			item.SetActive(true);
		}else{
			item = GameObject.Instantiate(prefab);
		}

		// Passing false keeps the local transform values, which are then reset; a null parent puts
		// the object at the scene root.
		item.transform.SetParent(parent, false);
		item.transform.localScale    = Vector3.one;
		item.transform.localPosition = Vector3.zero;
		// Strips the Unity clone suffix so names stay stable; the named overload gives each object
		// the name it is matched by.
		item.name                    = item.name.Replace("(Clone)", string.Empty);

		return item;
	}

	/// <summary>
	/// Searches by name so that, for example, a parked "Car_3" is never handed out for a "Car_5"
	/// request, then removes that exact object from the list.
	/// </summary>
	private static GameObject Create(List<GameObject> objects, GameObject prefab, Transform parent, string name) {

		GameObject item = Get(objects, name);

		if(item != null) {
			objects.Remove(item);

			item.SetActive(true);
		}else{
			item = GameObject.Instantiate(prefab);
		}

		item.transform.SetParent(parent, false);
		item.transform.localScale    = Vector3.one;
		item.transform.localPosition = Vector3.zero;
		// The name must be set here because Get matches on it once the object is back in the pool.
		item.name                    = name;

		return item;
	}

	/// <summary>
	/// A scene object named "Pool" must exist, and be active, since GameObject.Find skips inactive
	/// objects; otherwise reading .transform fails.
	/// </summary>
	private static void Destroy(List<GameObject> objects, GameObject obj) {
		if(mPool == null) {
			mPool = GameObject.Find("Pool").transform;
		}

		obj.transform.SetParent(mPool);
		obj.SetActive(false);

		// Skipping objects already in the list means a double Destroy cannot queue the same object
		// twice and later hand it out to two callers.
		if(objects.IndexOf(obj) == -1) {
			objects.Add(obj);
		}
	}

	/// <summary>
	/// A linear scan that returns the first object with the exact name, or null.
	/// </summary>
	private static GameObject Get(List<GameObject> objects, string name) {
		foreach(GameObject obj in objects) {
			if(obj.name == name) {
				return obj;
			}
		}

		return null;
	}
}
