/*
 * Places and manages one building on the world grid, and keeps static lists of all placed
 * buildings. Add takes an instance from the pool and fills it with BuildingData and its services.
 * It gives the building a cell and a unique code, adds it to mList (and to mWithServices when the
 * type offers services), re-sorts depth and claims the grid area. BeginMove, Move and EndMove form
 * one drag, and EndMove either commits the new cell or reverts it. Cars are parented to the Car
 * child, and Save and Load write and rebuild the whole list; Init must run before any Add or Load
 * because it creates the lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Building : MonoBehaviour
{
	/// <summary>
	/// Optional "Info" child; SetBuyInfo turns it on when an upgrade or service is affordable, and
	/// any car assignment hides it.
	/// </summary>
	[System.NonSerialized] public GameObject mInfo;
	[System.NonSerialized] public SpriteRenderer mSpriteRenderer;
	[System.NonSerialized] public SpriteRenderer mInside;
	[System.NonSerialized] public BuildingData mData;
	[System.NonSerialized] public Car mCar;
	/// <summary>
	/// False while a car is held, and false for the Office from the start.
	/// </summary>
	[System.NonSerialized] public bool mCanSetCar;
	[System.NonSerialized] public bool mCanUpgrade;
	/// <summary>
	/// Last indicator state seen by SetBuyInfo, so the pop-in animation plays only when the
	/// indicator switches from hidden to shown.
	/// </summary>
	[System.NonSerialized] public bool mStatusBuy;
	[System.NonSerialized] public Transform mGround;
	[System.NonSerialized] public int mRow;
	[System.NonSerialized] public int mCol;
	/// <summary>
	/// Cell stored by BeginMove; EndMove returns to it when World refuses the move.
	/// </summary>
	[System.NonSerialized] public int mBaseRow;
	[System.NonSerialized] public int mBaseCol;
	/// <summary>
	/// Unique positive id among placed buildings, assigned by SetCode or restored by Load.
	/// </summary>
	[System.NonSerialized] public int mCode;
	[System.NonSerialized] public int mLevel = 1;
	[System.NonSerialized] public int mLayer;
	/// <summary>
	/// Set by SetLevel to 0.05 times the level, e.g. 0.2 at level 4.
	/// </summary>
	[System.NonSerialized] public float mSpeed = 0.05f;

	//Selection
	GameObject mSelectionOutside;
	GameObject mSelectionInside;

	//Move
	GameObject mArrowD;
	GameObject mArrowU;
	GameObject mArrowL;
	GameObject mArrowR;

	//UI
	GameObject mLocatorCar;
	GameObject mLocatorUI;

	//Services
	[System.NonSerialized] public List<BuildingService> mServices = new List<BuildingService>();
	[System.NonSerialized] public ParticleSystem mParticleActive;
	ParticleSystem mParticleWorkshop;
	ParticleSystem mParticleWash;
	ParticleSystem mParticleHoover;
	ParticleSystem mParticleWax;
	ParticleSystem mParticlePaint;
	ParticleSystem mParticleTunning;

	//Input
	PolygonInput mInput;

	//Audio
	[System.NonSerialized] public AudioSource mAudio;

	public static List<Building> mList;
	public static List<Building> mWithServices;
	public static float mSortOffset = 0.001f;

	/// <summary>
	/// Once set during the tutorial, further Move calls do nothing until Init clears it.
	/// </summary>
	static bool mMoved;

	/// <summary>
	/// Creates the lists and resets static state; Add, Load, Sort and Get all read mList, so this
	/// runs first.
	/// </summary>
	public static void Init()
	{
		mList = new List<Building>();
		mWithServices = new List<Building>();
		mSortOffset = 0.001f;
		mMoved = false;
	}

	/// <summary>
	/// Info, Particles and Inside are optional children; the other lookups use their result
	/// directly, so the prefab needs those children. Particle systems are found by path under
	/// Particles.
	/// </summary>
	void Awake()
	{
		if(transform.Find("Info"))
		{
			mInfo = transform.Find("Info").gameObject;
			mInfo.SetActive(false);
		}

		mSpriteRenderer = GetComponent<SpriteRenderer>();

		mSelectionOutside = transform.Find("SelectionOutside").gameObject;
		mSelectionOutside.SetActive(false);

		mSelectionInside = transform.Find("SelectionInside").gameObject;
		mSelectionInside.SetActive(false);

		mArrowD = transform.Find("ArrowD").gameObject;
		mArrowU = transform.Find("ArrowU").gameObject;
		mArrowL = transform.Find("ArrowL").gameObject;
		mArrowR = transform.Find("ArrowR").gameObject;

		mLocatorCar = transform.Find("Car").gameObject;
		mLocatorUI = transform.Find("UI").gameObject;

		mGround = transform.Find("Ground");

		if(transform.Find("Particles"))
		{
			mParticleWorkshop = transform.Find("Particles/Workshop").GetComponent<ParticleSystem>();
			mParticleWash = transform.Find("Particles/Wash").GetComponent<ParticleSystem>();
			mParticleHoover = transform.Find("Particles/Hoover").GetComponent<ParticleSystem>();
			mParticleWax = transform.Find("Particles/Wax").GetComponent<ParticleSystem>();
			mParticlePaint = transform.Find("Particles/Paint").GetComponent<ParticleSystem>();
			mParticleTunning = transform.Find("Particles/Tunning").GetComponent<ParticleSystem>();
		}

		// Sorting layer reused for the car's sorting order in AssignCar and ChangeCar.
		mLayer = GetComponent<Renderer>().sortingLayerID;

		mInput = transform.GetComponent<PolygonInput>();

		if(transform.Find("Inside"))
		{
			mInside = transform.Find("Inside").GetComponent<SpriteRenderer>();
		}

		mAudio = GetComponent<AudioSource>();
	}

	/// <summary>
	/// Services whose building type matches are added in catalog order; a level-1 service is marked
	/// bought as soon as it is constructed.
	/// </summary>
	public void Set(BuildingData data)
	{
		mData = data;

		foreach(BuildingServiceData service in BuildingServiceData.mList)
		{
			if(service.mBuilding == mData.mType)
			{
				mServices.Add(new BuildingService(service));
			}
		}

		// The Office never accepts a car through SetCar; every other type starts free only when no
		// car is assigned yet.
		mCanSetCar = mData.mType != BuildingState.Office && mCar == null;
		// Office and Parking have no upgrade prices, so they can't be upgraded.
		mCanUpgrade = mData != null && mData.mUpgradeCash != null;

		SetView();
	}

	void SetView()
	{
		// Maps the level to a sprite tier: levels 1 to 2 give 1, levels 3 to 5 give 2, and level 6
		// and up give 3.
		int level = mLevel < 3 ? 1 : mLevel < 6 ? 2 : 3;

		// Parking and Workshop keep their prefab sprites. The others load sprites named by the
		// enum name plus "_B" or "_W" and the tier, e.g. Wash at level 7 loads "Wash_B3" and
		// "Wash_W3", so these types need an Inside child.
		if(mData.mType != BuildingState.Parking && mData.mType != BuildingState.Workshop)
		{
			mSpriteRenderer.sprite = Content.GetBuilding(mData.mType + "_B" + level);
			mInside.sprite = Content.GetBuilding(mData.mType + "_W" + level);
			mSelectionOutside.GetComponent<SpriteRenderer>().sprite = mSpriteRenderer.sprite;
		}
	}

	public void SetPosition(int row, int col)
	{
		mRow = row;
		mCol = col;

		World.SetPosition(this);
	}

	public void SetInput(bool value)
	{
		mInput.enabled = value;
	}

	public bool Input(float x, float y)
	{
		return mInput.Contains(x, y);
	}

	/// <summary>
	/// Shifts the building by the grid distance between two ground pieces, then clamps it so its
	/// whole footprint stays inside the world. Example: at row 2, dragging from ground row 5 to row
	/// 3 gives row 0; with a 4-row building in a 10-row world, a target of row 8 is clamped to 6.
	/// </summary>
	public void Move(GameObject from, GameObject to)
	{
		if(Tutorial.mActive)
		{
			if(mMoved)
			{
				return;
			}
		}

		int row1 = 0;
		int col1 = 0;

		int row2 = 0;
		int col2 = 0;

		World.GetGround(from, ref row1, ref col1);
		World.GetGround(to, ref row2, ref col2);

		int row = mRow + (row2 - row1);
		int col = mCol + (col2 - col1);

		if(row < 0)
		{
			row = 0;
		}
		else if(row + mData.mRows > World.mRows)
		{
			row = World.mRows - mData.mRows;
		}

		if(col < 0)
		{
			col = 0;
		}
		else if(col + mData.mCols > World.mCols)
		{
			col = World.mCols - mData.mCols;
		}

		SetPosition(row, col);
		// The grid claim is not changed here; EndMove does that with ClearAssign and Assign.
		World.MoveArea(this);

		// In the tutorial only the first move counts, and then the tutorial moves on to its next
		// step.
		if(Tutorial.mActive)
		{
			mMoved = true;
			Tutorial.SetNext("Move");
		}
	}

	/// <summary>
	/// Unlike AssignCar, this also tells the car its building and fades the exterior out over time
	/// instead of hiding it at once; it does not set the car's sorting order.
	/// </summary>
	public void SetCar(Car car)
	{
		mCar = car;
		mCar.SetBuilding(this);

		mCanSetCar = false;

		if(mInfo != null)
		{
			mInfo.SetActive(false);
		}

		SetCarPosition();

		if(mData.mType != BuildingState.Parking)
		{
			StartCoroutine(FadeOut());
		}
	}

	/// <summary>
	/// Links only this side, so the car's own building reference is left as it is. The exterior
	/// sprite becomes transparent at once, except for Parking.
	/// </summary>
	public void AssignCar(Car car)
	{
		mCar = car;
		mCanSetCar = false;

		if(mInfo != null)
		{
			mInfo.SetActive(false);
		}

		SetCarPosition();

		mCar.SetSortingOrder(mLayer, 1);

		if(mData.mType != BuildingState.Parking)
		{
			mSpriteRenderer.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
		}
	}

	/// <summary>
	/// Select and Deselect use this locator's child count to tell whether a car is present.
	/// </summary>
	public void SetCarPosition()
	{
		mCar.transform.SetParent(mLocatorCar.transform);
		mCar.transform.localPosition = Vector3.zero;
	}

	/// <summary>
	/// The buy indicator is refreshed after mCar is cleared, because SetBuyInfo does nothing while
	/// a car is present.
	/// </summary>
	public void UnsetCar()
	{
		mCar = null;
		mCanSetCar = true;

		if(mData.mType != BuildingState.Parking)
		{
			StartCoroutine(FadeIn());
		}

		SetBuyInfo();
	}

	/// <summary>
	/// Swaps cars between this building and the given car's building, relinking both sides and
	/// re-parenting each car. A car with no building is only reset to local position zero. The
	/// other building is saved before car.mBuilding is overwritten, because the second half of the
	/// swap needs it.
	/// </summary>
	public void ChangeCar(Car car)
	{
		if(car.mBuilding == null)
		{
			car.transform.localPosition = Vector3.zero;
			return;
		}

		Building auxBuilding = car.mBuilding;
		Car auxCar = mCar;

		car.mBuilding = this;
		car.mBuilding.mCar = car;
		car.mBuilding.SetCarPosition();
		car.SetSortingOrder(car.mBuilding.mLayer, 1);

		auxCar.mBuilding = auxBuilding;
		auxCar.mBuilding.mCar = auxCar;
		auxCar.mBuilding.SetCarPosition();
		auxCar.SetSortingOrder(auxCar.mBuilding.mLayer, 1);
	}

	/// <summary>
	/// Lowers alpha by 3 per second, so an opaque sprite becomes clear in about a third of a
	/// second; FadeIn mirrors it.
	/// </summary>
	IEnumerator FadeOut()
	{
		while(mSpriteRenderer.color.a > 0.0f)
		{
			mSpriteRenderer.color -= new Color(0, 0, 0, Time.deltaTime * 3);
			yield return null;
		}
	}

	IEnumerator FadeIn()
	{
		while(mSpriteRenderer.color.a < 1.0f)
		{
			mSpriteRenderer.color += new Color(0, 0, 0, Time.deltaTime * 3);
			yield return null;
		}
	}

	/// <summary>
	/// Game's four shared arrow objects are moved onto this building's locators. The start cell is
	/// kept for EndMove, and z stays at -0.5 until the Sort in EndMove restores each building's
	/// depth.
	/// </summary>
	public void BeginMove()
	{
		SetArrow(mArrowD, Game.mArrowD);
		SetArrow(mArrowU, Game.mArrowU);
		SetArrow(mArrowL, Game.mArrowL);
		SetArrow(mArrowR, Game.mArrowR);

		mBaseRow = mRow;
		mBaseCol = mCol;

		SetPosition(-0.5f);
		World.ShowArea(this);
	}

	public void EndMove()
	{
		Game.mArrowD.SetActive(false);
		Game.mArrowU.SetActive(false);
		Game.mArrowL.SetActive(false);
		Game.mArrowR.SetActive(false);

		// An unchanged cell keeps the existing grid claim. A changed cell is claimed anew only if
		// World allows it; otherwise the building jumps back.
		if(mBaseRow != mRow || mBaseCol != mCol)
		{
			if(World.mCanMove)
			{
				World.ClearAssign(this);
				World.Assign(this);
			}
			else
			{
				SetPosition(mBaseRow, mBaseCol);
			}
		}

		Sort();
		World.HideArea();

		if(Tutorial.mActive)
		{
			Tutorial.SetNext("Deselect");
		}
	}

	void SetArrow(GameObject locator, GameObject arrow)
	{
		// worldPositionStays false makes the arrow take the locator's local offset.
		arrow.transform.SetParent(locator.transform, false);
		arrow.SetActive(true);
	}

	public void ShowUI()
	{
		if(mInfo != null)
		{
			mInfo.SetActive(false);
		}

		Interface.mPopupBuilding.transform.SetParent(mLocatorUI.transform, false);
		Interface.mPopupBuilding.Show();
	}

	/// <summary>
	/// Shows the indicator when the next upgrade (only below level 10) or any unbought service
	/// unlocked at or below the current level is affordable. The upgrade price at level L is
	/// mUpgradeCash[L - 1]. Example: a level 3 Workshop with 1200 cash can't pay the 1800 upgrade,
	/// but the unbought Chassis service (level 3, 1000) turns the indicator on.
	/// </summary>
	public void SetBuyInfo()
	{
		if(mInfo == null || mData.mUpgradeCash == null || mCar != null)
		{
			return;
		}

		bool buy = false;

		if(mLevel < 10)
		{
			if(Player.mCash >= mData.mUpgradeCash[mLevel - 1])
			{
				buy = true;
			}
		}

		foreach(BuildingService service in mServices)
		{
			if(!service.mBought)
			{
				if(service.mData.mLevel <= mLevel)
				{
					if(Player.mCash >= service.mData.mCash)
					{
						buy = true;
					}
				}
			}
		}

		mInfo.SetActive(buy);

		if(buy == true && mStatusBuy != buy)
		{
			mInfo.GetComponent<Animator>().Play("BuildingNewInfo");
		}

		mStatusBuy = buy;
	}

	/// <summary>
	/// Skips the same cases that SetBuyInfo skips by itself.
	/// </summary>
	public static void SetInfo()
	{
		foreach(Building building in mList)
		{
			if(building.mInfo == null || building.mCar != null)
			{
				continue;
			}

			building.SetBuyInfo();
		}
	}

	public void Upgrade()
	{
		SetLevel(mLevel + 1);
	}

	/// <summary>
	/// Used by Upgrade and Load; it updates speed and sprites together.
	/// </summary>
	public void SetLevel(int level)
	{
		mLevel = level;
		mSpeed = (0.05f) * mLevel;
		SetView();
	}

	/// <summary>
	/// Returns the service unlocked by the next level, if any. Example: a level 2 Workshop returns
	/// Chassis (level 3), and a level 3 Workshop returns null.
	/// </summary>
	public BuildingService GetServiceUpdate()
	{
		int level = mLevel + 1;

		foreach(BuildingService service in mServices)
		{
			if(service.mData.mLevel == level)
			{
				return service;
			}
		}

		return null;
	}

	public bool IsService(ServiceState type)
	{
		foreach(BuildingService service in mServices)
		{
			if(service.mBought && service.mData.mType == type)
			{
				return true;
			}
		}

		return false;
	}

	public void SetPosition(float z)
	{
		transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, z);
	}

	/// <summary>
	/// Takes the smallest positive code no listed building uses; with 1, 2 and 4 taken it picks 3.
	/// Add calls it before the building joins mList.
	/// </summary>
	public void SetCode()
	{
		int code = 0;

		while(Get(++code) != null);

		mCode = code;
	}

	/// <summary>
	/// Paint states and any other unlisted state leave mParticleActive as it was, so a previously
	/// set system plays again. Without a Particles child the fields are null and nothing plays.
	/// </summary>
	public void SetParticles(ServiceState state)
	{
		switch(state)
		{
			case ServiceState.WorkshopChassis: mParticleActive = mParticleWorkshop; break;
			case ServiceState.WorkshopElectricity: mParticleActive = mParticleWorkshop; break;
			case ServiceState.WorkshopEngine: mParticleActive = mParticleWorkshop; break;
			case ServiceState.WorkshopWheel: mParticleActive = mParticleWorkshop; break;

			case ServiceState.WashCar: mParticleActive = mParticleWash; break;
			case ServiceState.WashHoover: mParticleActive = mParticleHoover; break;
			case ServiceState.WashWax: mParticleActive = mParticleWax; break;

			case ServiceState.TunningEngine: mParticleActive = mParticleTunning; break;
			case ServiceState.TunningRim: mParticleActive = mParticleTunning; break;
			case ServiceState.TunningSuspension: mParticleActive = mParticleTunning; break;
		}

		if(mParticleActive != null)
		{
			mParticleActive.Play(true);
		}
	}

	/// <summary>
	/// Tints the paint particles with the given color but keeps their own alpha; other states do
	/// nothing.
	/// </summary>
	public void SetParticlesColor(ServiceState state, Color color)
	{
		switch(state)
		{
			case ServiceState.PaintColor:
				mParticlePaint.startColor = new Color(color.r, color.g, color.b, mParticlePaint.startColor.a);
				mParticlePaint.Play(true);
				mParticleActive = mParticlePaint;
			break;

			case ServiceState.PaintDetail:
				mParticlePaint.startColor = new Color(color.r, color.g, color.b, mParticlePaint.startColor.a);
				mParticlePaint.Play(true);
				mParticleActive = mParticlePaint;
			break;

			case ServiceState.PaintGraffiti:
				mParticlePaint.startColor = new Color(color.r, color.g, color.b, mParticlePaint.startColor.a);
				mParticlePaint.Play(true);
				mParticleActive = mParticlePaint;
			break;

			case ServiceState.TunningSpoiler:
				mParticlePaint.startColor = new Color(color.r, color.g, color.b, mParticlePaint.startColor.a);
				mParticlePaint.Play(true);
				mParticleActive = mParticlePaint;
			break;
		}
	}

	public void EndActiveParticles()
	{
		if(mParticleActive == null)
		{
			return;
		}

		mParticleActive.Stop();
		mParticleActive = null;
	}

	/// <summary>
	/// Removes the building from both lists and from the grid before the object goes back to the
	/// pool.
	/// </summary>
	public void Destroy()
	{
		mList.Remove(this);
		mWithServices.Remove(this);
		World.ClearAssign(this);
		PoolManager.DestroyBuilding(gameObject);
	}

	public void Select()
	{
		if(mLocatorCar.transform.childCount == 0)
		{
			mSelectionOutside.SetActive(true);
		}
		else
		{
			mSelectionInside.SetActive(true);
		}
	}

	public void Deselect()
	{
		if(mLocatorCar.transform.childCount == 0)
		{
			mSelectionOutside.SetActive(false);
		}
		else
		{
			mSelectionInside.SetActive(false);
		}
	}

	/// <summary>
	/// Writes one group per building: the type code with row and column, the level, the code, and
	/// then the codes of bought services. Load relies on "World" coming first, because that item
	/// creates the building the next items apply to.
	/// </summary>
	public static void Save()
	{
		if(!Player.CanSave())
		{
			return;
		}

		Data.Prepare();

		foreach(Building building in mList)
		{
			Data.AddGroup("Building");
			Data.AddData("World", building.mData.mCode, building.mRow, building.mCol);
			Data.AddData("Level", building.mLevel);
			Data.AddData("Code", building.mCode);
			Data.AddData("Services");

			foreach(BuildingService service in building.mServices)
			{
				if(service.mBought)
				{
					Data.AddValue(service.mData.mCode);
				}
			}
		}

		Data.Save("Buildings.dat");
	}

	/// <summary>
	/// Add already marks level-1 services bought and assigns a fresh code. The saved level and code
	/// then replace these defaults, and each saved service code marks its matching service bought.
	/// </summary>
	public static void Load()
	{
		Data.Load("Buildings.dat");

		Building building = null;

		foreach(DataGroup group in Data.mGroups)
		{
			switch(group.mName)
			{
				case "Building":

					foreach(DataItem item in group.mItems)
					{
						switch(item.GetName())
						{
							case "World": building = Add(item.GetString(0), item.GetInt(1), item.GetInt(2)); break;
							case "Level": building.SetLevel(item.GetInt(0)); break;
							case "Code": building.mCode = item.GetInt(0); break;

							case "Services":
							{
								for(int i = 0;i < item.GetCount();i++)
								{
									foreach(BuildingService service in building.mServices)
									{
										if(service.mData.mCode == item.GetString(i))
										{
											service.Bought();
										}
									}
								}
							}
							break;
						}
					}
				break;
			}
		}
	}

	/// <summary>
	/// An unknown code becomes Parking through BuildingData.GetType.
	/// </summary>
	public static Building Add(string code, int row, int col)
	{
		return Add(BuildingData.GetType(code), row, col);
	}

	public static Building Add(BuildingState type, int row, int col)
	{
		return Add(BuildingData.Get(type), row, col);
	}

	/// <summary>
	/// SetCode runs before mList.Add, so only other buildings' codes are checked. Sort then
	/// reassigns depth for every building, the new one included.
	/// </summary>
	public static Building Add(BuildingData data, int row, int col)
	{
		GameObject building = PoolManager.CreateBuilding(data.mType, World.mBuildings.transform);

		Building _building = building.GetComponent<Building>();
		building.transform.localScale = Vector3.one;

		_building.Set(data);
		_building.SetPosition(row, col);
		_building.SetCode();

		mList.Add(_building);

		if(data.mServices)
		{
			mWithServices.Add(_building);
		}

		Sort();
		World.Assign(_building);

		Audio.AddAudioSource(_building.mAudio);

		return _building;
	}

	/// <summary>
	/// Checks membership in the placed list, not a purchase record.
	/// </summary>
	public static bool IsBought(Building building)
	{
		return mList.IndexOf(building) != -1;
	}

	public static bool IsBought(BuildingState type)
	{
		foreach(Building building in mList)
		{
			if(building.mData.mType == type)
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Orders buildings from highest to lowest ground y and gives them z values of -0.001, -0.003,
	/// -0.005 and so on. A building lower on screen therefore gets a more negative z than any
	/// building above it.
	/// </summary>
	static void Sort()
	{
		mList.Sort(new BuildingSort());

		float sortOffset = -mSortOffset;

		foreach(Building building in mList)
		{
			building.SetPosition(sortOffset);
			sortOffset -= mSortOffset * 2;
		}
	}

	public static Building Get(int code)
	{
		foreach(Building building in mList)
		{
			if(building.mCode == code)
			{
				return building;
			}
		}

		return null;
	}

	public static Building Get(BuildingState type)
	{
		foreach(Building building in mList)
		{
			if(building.mData.mType == type)
			{
				return building;
			}
		}

		return null;
	}
}

public class BuildingSort : IComparer<Building>
{
	/// <summary>
	/// Sorts in descending order by the world y of each building's Ground child.
	/// </summary>
	public int Compare(Building b1, Building b2)
	{
		return (b2.mGround.transform.position.y).CompareTo(b1.mGround.transform.position.y);
	}
}
