/*
 * Fills static fields with sprites, prefabs and one colour loaded from Resources, and hands out
 * more assets by name on demand. Init has to run before anything reads the arrays or the
 * street-car table; until then they are null. The array sizes come from CarView's and ClientView's
 * static counts as they are when Init runs, so those counts and the numbered files under Resources
 * must agree. The name lookups keep nothing: each call is a fresh Resources.Load, which gives null
 * when no asset has that path and type.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Static registry of the game's art, sounds and prefabs, all loaded from Resources. Init runs on
/// every Main load and assigns every member again; the lookups by name load on each call.
/// </summary>
public class Content
{
	// Car models that have prefabs and sprites (CarState.Car_1 is model 0).
	private static int mCarModels = 8;

	// UI sprites
	public static Sprite mButtonGreen;
	public static Sprite mButtonGreenPressed;
	public static Sprite mButtonRed;
	public static Sprite mButtonRedPressed;
	public static Sprite mButtonYellow;
	public static Sprite mButtonServiceNormal;
	public static Sprite mButtonServicePressed;
	public static Sprite mButtonServiceTrendNormal;
	public static Sprite mButtonServiceTrendPressed;
	public static Sprite mWindowBar;
	public static Sprite mWindowBarActive;
	public static Sprite mWindowBarActivePressed;
	public static Sprite mWindowBarAlert;
	public static Sprite mWindowBarDisabled;
	public static Sprite mWindowBarDisconnected;
	public static Sprite mWindowBarDisconnectedPressed;
	public static Sprite mMedalDone;
	public static Sprite mMedalNotDone;
	public static Sprite mIconColor;
	public static Sprite mIconSpoiler;
	/// <summary>
	/// This is the one member set when the type is first used rather than in Init: opaque orange,
	/// red 1, green 0.5, blue 0.
	/// </summary>
	public static Color mColorServiceSellNotDone = new Color(1f, 0.5f, 0f, 1f);

	// Choice icons, one per detail, graffiti and rim index
	public static Sprite[] mDetails;
	public static Sprite[] mGraffiti;
	public static Sprite[] mRims;

	// Car layers by car model, then item index
	public static Sprite[][] mCarDetails;
	public static Sprite[][] mCarGraffitis;
	public static Sprite[][] mCarRims;

	// Street traffic by lane (0 down, 1 up), then car model
	private static Sprite[][] mStreetCars;

	// Client portrait parts, by ClientView part index
	public static Sprite[] mClientBodies;
	public static Sprite[] mClientHeads;
	public static Sprite[] mClientHairs;
	public static Sprite[] mClientFaces;

	// World prefabs
	public static GameObject mPrefabCar;
	public static GameObject mPrefabCarNew;
	public static GameObject mPrefabCar1;
	public static GameObject mPrefabCar2;
	public static GameObject mPrefabCar3;
	public static GameObject mPrefabCar4;
	public static GameObject mPrefabCar5;
	public static GameObject mPrefabCar6;
	public static GameObject mPrefabCar7;
	public static GameObject mPrefabCar8;
	public static GameObject mPrefabBuildingOffice;
	public static GameObject mPrefabBuildingWorkshop;
	public static GameObject mPrefabBuildingWash;
	public static GameObject mPrefabBuildingPaint;
	public static GameObject mPrefabBuildingTunning;
	public static GameObject mPrefabBuildingParking;
	public static GameObject mPrefabGround;
	public static GameObject mPrefabGroundInfo;
	public static GameObject mPrefabGroundStatus;
	public static GameObject mPrefabGrass;
	/// <summary>
	/// Index i holds the prefab named F_i, from F_0 to F_6, so numbering starts at 0 here, unlike
	/// the sprite arrays.
	/// </summary>
	public static GameObject[] mFenceObjects;
	public static GameObject mPrefabBillboardFront;
	public static GameObject mPrefabBillboardSide;

	// UI prefabs
	public static GameObject mPrefabUICar1;
	public static GameObject mPrefabUICar2;
	public static GameObject mPrefabUICar3;
	public static GameObject mPrefabUICar4;
	public static GameObject mPrefabUICar5;
	public static GameObject mPrefabUICar6;
	public static GameObject mPrefabUICar7;
	public static GameObject mPrefabUICar8;
	public static GameObject mPrefabCarOrderItem;
	public static GameObject mPrefabCarSaleItem;
	public static GameObject mPrefabCarChooseItem;
	public static GameObject mPrefabCarServicesItem;
	public static GameObject mPrefabCarServiceItem;
	public static GameObject mPrefabCarServiceIcon;
	public static GameObject mPrefabBuildingServiceItem;
	public static GameObject mPrefabTrendInfoItem;
	public static GameObject mPrefabAdvertisingItem;
	public static GameObject mPrefabTaskItem;
	public static GameObject mPrefabFacebookItem;
	public static GameObject mPrefabPlayerItem;

	public static void Init()
	{
		// UI items come from Textures/UI, while GetIcon reads Textures/Icons; the same name in the
		// other folder is a different asset.
		mButtonGreen = GetItem("Button_Green");
		mButtonGreenPressed = GetItem("Button_GreenPressed");
		mButtonRed = GetItem("Button_Red");
		mButtonRedPressed = GetItem("Button_RedPressed");
		mButtonYellow = GetItem("Button_Yellow");
		mButtonServiceNormal = GetItem("Button_Service");
		mButtonServicePressed = GetItem("Button_ServicePressed");
		mButtonServiceTrendNormal = GetItem("Button_ServiceTrend");
		mButtonServiceTrendPressed = GetItem("Button_ServiceTrendPressed");
		mWindowBar = GetItem("Window_Bar");
		mWindowBarActive = GetItem("Window_BarActive");
		mWindowBarActivePressed = GetItem("Window_BarActivePressed");
		mWindowBarAlert = GetItem("Window_BarAlert");
		mWindowBarDisabled = GetItem("Window_BarDisabled");
		mWindowBarDisconnected = GetItem("Window_BarDisconnected");
		mWindowBarDisconnectedPressed = GetItem("Window_BarDisconnectedPressed");
		mMedalDone = GetItem("Medal_Done");
		mMedalNotDone = GetItem("Medal_NotDone");
		mIconColor = GetIcon("Color");
		mIconSpoiler = GetIcon("Spoiler");

		// Same names as the icons PanelTrendInfo and PanelOfficeTrends ask for, numbered from 1.
		mDetails = LoadSprites("Textures/Icons/Detail_", CarView.mDetails);
		mGraffiti = LoadSprites("Textures/Icons/Graffiti_", CarView.mGraffitis);
		mRims = LoadSprites("Textures/Icons/Wheel_", CarView.mRims);

		// The first index is the car model from 0 to mCarModels - 1, and it maps to the folder one
		// higher: model 2, detail 0 loads "Textures/Cars/Car_3/Detail_1".
		mCarDetails = new Sprite[mCarModels][];
		mCarGraffitis = new Sprite[mCarModels][];
		mCarRims = new Sprite[mCarModels][];
		for (int car = 0; car < mCarModels; car++)
		{
			mCarDetails[car] = LoadSprites("Textures/Cars/Car_" + (car + 1) + "/Detail_", CarView.mDetails);
			mCarGraffitis[car] = LoadSprites("Textures/Cars/Car_" + (car + 1) + "/Graffiti_", CarView.mGraffitis);
			mCarRims[car] = LoadSprites("Textures/Cars/Car_" + (car + 1) + "/Rim_", CarView.mRims);
		}

		// Lane 0 holds the Down_ sprites and lane 1 the Up_ ones, each with one sprite per car
		// model; GetStreetCar relies on this layout.
		mStreetCars = new Sprite[2][];
		mStreetCars[0] = LoadSprites("Textures/StreetCars/Down_", mCarModels);
		mStreetCars[1] = LoadSprites("Textures/StreetCars/Up_", mCarModels);

		// ClientView.Set indexes these arrays with the look values that Generate draws from 0 to
		// count - 1, so each array must hold at least ClientView's count; a hair value of -1 never
		// reaches mClientHairs.
		mClientBodies = LoadSprites("Textures/Clients/Body_", ClientView.mBodies);
		mClientHeads = LoadSprites("Textures/Clients/Head_", ClientView.mHeads);
		mClientHairs = LoadSprites("Textures/Clients/Hair_", ClientView.mHairs);
		mClientFaces = LoadSprites("Textures/Clients/Face_", ClientView.mFaces);

		// Prefab names matter: PoolManager reuses cars as Car_N / UICar_N and buildings by their
		// BuildingState name, and World tells fences apart by F_N.
		mPrefabCar = Resources.Load<GameObject>("Prefabs/Cars/StreetCar");
		mPrefabCarNew = Resources.Load<GameObject>("Prefabs/Cars/StreetCarNew");
		mPrefabCar1 = Resources.Load<GameObject>("Prefabs/Cars/Car_1");
		mPrefabCar2 = Resources.Load<GameObject>("Prefabs/Cars/Car_2");
		mPrefabCar3 = Resources.Load<GameObject>("Prefabs/Cars/Car_3");
		mPrefabCar4 = Resources.Load<GameObject>("Prefabs/Cars/Car_4");
		mPrefabCar5 = Resources.Load<GameObject>("Prefabs/Cars/Car_5");
		mPrefabCar6 = Resources.Load<GameObject>("Prefabs/Cars/Car_6");
		mPrefabCar7 = Resources.Load<GameObject>("Prefabs/Cars/Car_7");
		mPrefabCar8 = Resources.Load<GameObject>("Prefabs/Cars/Car_8");
		// The same assets PanelOfficeTrends loads as "Prefabs/Cars/UI" + CarState.
		mPrefabUICar1 = Resources.Load<GameObject>("Prefabs/Cars/UICar_1");
		mPrefabUICar2 = Resources.Load<GameObject>("Prefabs/Cars/UICar_2");
		mPrefabUICar3 = Resources.Load<GameObject>("Prefabs/Cars/UICar_3");
		mPrefabUICar4 = Resources.Load<GameObject>("Prefabs/Cars/UICar_4");
		mPrefabUICar5 = Resources.Load<GameObject>("Prefabs/Cars/UICar_5");
		mPrefabUICar6 = Resources.Load<GameObject>("Prefabs/Cars/UICar_6");
		mPrefabUICar7 = Resources.Load<GameObject>("Prefabs/Cars/UICar_7");
		mPrefabUICar8 = Resources.Load<GameObject>("Prefabs/Cars/UICar_8");

		// Buildings load by the enum's name, so renaming a BuildingState value changes the path it
		// looks for.
		mPrefabBuildingOffice = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Office);
		mPrefabBuildingWorkshop = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Workshop);
		mPrefabBuildingWash = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Wash);
		mPrefabBuildingPaint = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Paint);
		mPrefabBuildingTunning = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Tunning);
		mPrefabBuildingParking = Resources.Load<GameObject>("Prefabs/Buildings/" + BuildingState.Parking);

		mPrefabGround = Resources.Load<GameObject>("Prefabs/Ground");
		mPrefabGroundInfo = Resources.Load<GameObject>("Prefabs/GroundInfo");
		mPrefabGroundStatus = Resources.Load<GameObject>("Prefabs/GroundStatus");
		mPrefabGrass = Resources.Load<GameObject>("Prefabs/Grass");
		// The loop runs mFenceObjects.Length times, so the count of seven is set only here.
		mFenceObjects = new GameObject[7];
		for (int i = 0; i < mFenceObjects.Length; i++)
		{
			mFenceObjects[i] = Resources.Load<GameObject>("Prefabs/Fence/F_" + i);
		}
		mPrefabBillboardFront = Resources.Load<GameObject>("Prefabs/BillboardFront");
		mPrefabBillboardSide = Resources.Load<GameObject>("Prefabs/BillboardSide");

		mPrefabCarOrderItem = Resources.Load<GameObject>("Prefabs/UI/CarOrderItem");
		mPrefabCarSaleItem = Resources.Load<GameObject>("Prefabs/UI/CarSaleItem");
		mPrefabCarChooseItem = Resources.Load<GameObject>("Prefabs/UI/CarChooseItem");
		mPrefabCarServicesItem = Resources.Load<GameObject>("Prefabs/UI/CarServicesItem");
		mPrefabCarServiceItem = Resources.Load<GameObject>("Prefabs/UI/CarServiceItem");
		mPrefabCarServiceIcon = Resources.Load<GameObject>("Prefabs/UI/CarServiceIcon");
		mPrefabBuildingServiceItem = Resources.Load<GameObject>("Prefabs/UI/BuildingServiceItem");
		mPrefabTrendInfoItem = Resources.Load<GameObject>("Prefabs/UI/TrendInfoItem");
		mPrefabAdvertisingItem = Resources.Load<GameObject>("Prefabs/UI/AdvertisingItem");
		mPrefabTaskItem = Resources.Load<GameObject>("Prefabs/UI/TaskItem");
		mPrefabFacebookItem = Resources.Load<GameObject>("Prefabs/UI/FacebookItem");
		mPrefabPlayerItem = Resources.Load<GameObject>("Prefabs/UI/PlayerItem");
	}

	public static Sprite GetIcon(string name)
	{
		// There is no cache, so a caller that uses an icon every frame loads it each time.
		return Resources.Load<Sprite>("Textures/Icons/" + name);
	}

	/// <summary>
	/// Shows the icon at its own pixel size.
	/// </summary>
	public static void SetIcon(Image image, string name)
	{
		// The sprite has to be set before SetNativeSize, because the size is taken from the sprite
		// the image holds at that moment; with a null sprite there is no native size to take.
		image.sprite = GetIcon(name);
		image.SetNativeSize();
	}

	public static Sprite GetItem(string name)
	{
		return Resources.Load<Sprite>("Textures/UI/" + name);
	}

	public static Sprite GetBuilding(string name)
	{
		return Resources.Load<Sprite>("Textures/Buildings/" + name);
	}

	public static Sprite GetFence(string name)
	{
		return Resources.Load<Sprite>("Textures/Fences/" + name);
	}

	/// <summary>
	/// A random car model for the lane, 0 driving down and 1 driving up.
	/// </summary>
	public static Sprite GetStreetCar(int lane)
	{
		// Random.Range with ints excludes the upper bound, so the model is 0 to mCarModels - 1. A
		// lane other than 0 or 1 is out of range, and a call before Init meets a null table.
		return mStreetCars[lane][Random.Range(0, mCarModels)];
	}

	/// <summary>
	/// The texture's name equals the name asked for; World.SetGround builds new names from it.
	/// </summary>
	public static Texture2D GetGroundTexture(string name)
	{
		// This path holds a texture, not a sprite, so it can't be loaded with GetItem or GetIcon.
		return Resources.Load<Texture2D>("Textures/Ground/" + name);
	}

	public static AudioClip GetAudio(string name)
	{
		// Sounds come from Music/Sounds, so a music track in Music itself is not reachable by this
		// name.
		return Resources.Load<AudioClip>("Music/Sounds/" + name);
	}

	/// <summary>
	/// Loads path + 1 to path + count.
	/// </summary>
	private static Sprite[] LoadSprites(string path, int count)
	{
		// A count of 0 gives an empty array. A missing file leaves a null at its index instead of
		// shortening the array, so later indices keep their meaning.
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++)
		{
			// Numbering starts at 1: "Textures/Clients/Face_" with count 4 loads Face_1 to Face_4
			// into indices 0 to 3.
			sprites[i] = Resources.Load<Sprite>(path + (i + 1));
		}
		return sprites;
	}
}
