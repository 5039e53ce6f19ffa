/*
 * Keeps a car look as a nine-slot int array indexed by CarPart and paints it onto child images.
 * Awake finds the layers by child name and remembers the default wheel sprites. Set then shows or
 * hides each layer from the array: -1 marks an absent detail, graffiti, spoiler or rim, and colour
 * slots hold packed ints from mColors. The static Generate methods build such arrays, either at
 * random or fixed for the tutorial.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Draws a car from its look array: body colour, detail, graffiti, rims, spoiler and dirt layers.
/// </summary>
public class CarView : MonoBehaviour 
{
	[NonSerialized]
	public Image mColor;
	[NonSerialized]
	public Image mDetail;
	[NonSerialized]
	public Image mGraffiti;
	[NonSerialized]
	public Image mSpoiler;
	[NonSerialized]
	public Image mDirt;
	[NonSerialized]
	public int mCarState = -1;
	[NonSerialized]
	public Image[] mWheels = new Image[2];
	[NonSerialized]
	public Sprite[] mWheelsBase = new Sprite[2];

	/// <summary>
	/// Style counts used as exclusive bounds when a style is picked, so each model's Content lists
	/// need at least this many sprites.
	/// </summary>
	public static int mDetails = 7;
	public static int mGraffitis = 6;
	public static int mRims = 5;
	/// <summary>
	/// Arrays store these packed values, not palette positions, and Helper.ToColor turns them into
	/// Color.
	/// </summary>
	public static int[] mColors = new int[]{ 0xFFFFFF, 0x000000, 0xFF0000, 0x00FF00, 0x0000FF, 0x7F7F7F, 0xFFD200, 0xFD6AFF, 0x063B29, 0x6F00A9 };

	void Awake()
	{
		// Requires children with exactly these names. Find returns null for a missing child, and
		// the GetComponent call then throws.
		mColor = transform.Find ("Color").GetComponent<Image> ();
		mDetail = transform.Find ("Detail").GetComponent<Image> ();
		mGraffiti = transform.Find ("Graffiti").GetComponent<Image> ();
		mSpoiler = transform.Find ("Spoiler").GetComponent<Image> ();
		mDirt = transform.Find ("Dirt").GetComponent<Image> ();

		mWheels [0] = transform.Find ("Rim1").GetComponent<Image> ();
		mWheels [1] = transform.Find ("Rim2").GetComponent<Image> ();
		// The default wheel sprites are kept so SetRim can restore them for index -1.
		mWheelsBase [0] = mWheels [0].sprite;
		mWheelsBase [1] = mWheels [1].sprite;
	}

	/// <summary>
	/// All optional layers are switched on first and then hidden where the array marks them absent,
	/// so a view reused for another car keeps no hidden layer from before. Detail and graffiti
	/// sprites come from Content by model, then by style.
	/// </summary>
	public void Set(int[] data)
	{
		mDetail.gameObject.SetActive (true);
		mGraffiti.gameObject.SetActive (true);
		mSpoiler.gameObject.SetActive (true);
		mDirt.gameObject.SetActive (true);

		mColor.color = Helper.ToColor (data [(int)CarPart.Color]);

		if (data [(int)CarPart.Detail] != -1)
			SetItem (mDetail, Content.mCarDetails [data[(int)CarPart.Car]] [data[(int)CarPart.Detail]], Helper.ToColor (data [(int)CarPart.DetailColor]));
		else
			mDetail.gameObject.SetActive (false);

		if (data [(int)CarPart.Graffiti] != -1)
			SetItem (mGraffiti, Content.mCarGraffitis [data[(int)CarPart.Car]] [data[(int)CarPart.Graffiti]], Helper.ToColor ( data [(int)CarPart.GraffitiColor] ));
		else
			mGraffiti.gameObject.SetActive (false);

		// The spoiler slot is a colour, so only the tint changes and the sprite stays.
		if (data [(int)CarPart.Spoiler] != -1)
			SetItem (mSpoiler, Helper.ToColor ( data [(int)CarPart.Spoiler] ));
		else
			mSpoiler.gameObject.SetActive (false);

		SetRim (data [(int)CarPart.Car], data [(int)CarPart.Rim]);

		// Dirt is hidden only for 0, and any other value shows it.
		if (data [(int)CarPart.Dirt] == 0)
			mDirt.gameObject.SetActive (false);
	}

	public void SetColor(Color color)
	{
		mColor.color = color;
	}

	public void SetGraffiti(Color color)
	{
		mGraffiti.color = color;
	}

	public void SetGraffiti(int car, int index, Color color)
	{
		SetItem (mGraffiti, Content.mCarGraffitis [car][ index ], color);
	}

	public void SetDetail(Color color)
	{
		mDetail.color = color;
	}

	public void SetDetail(int car, int index, Color color)
	{
		SetItem (mDetail, Content.mCarDetails [car] [ index ], color);
	}

	public void SetSpoiler(Color color)
	{
		SetItem (mSpoiler, color);
	}

	/// <summary>
	/// Index -1 puts back the model's own rims.
	/// </summary>
	public void SetRim(int car, int index)
	{
		for (int i = 0; i < 2; i++)
			mWheels [i].sprite = index != -1 ? Content.mCarRims [car] [index] : mWheelsBase [i];
	}

	/// <summary>
	/// Sizes the image to the sprite, then moves its bottom-left corner by minus the sprite pivot
	/// in pixels, so the pivot lands on the parent origin. Example: pivot (40, 12) puts the corner
	/// at (-40, -12).
	/// </summary>
	public void SetItem (Image image, Sprite sprite, Color color)
	{
		image.gameObject.SetActive (true);
		image.sprite = sprite;
		image.color = color;
		image.SetNativeSize ();
		image.rectTransform.pivot = Vector2.zero;
		image.transform.localPosition = new Vector3 ( -sprite.pivot.x, -sprite.pivot.y, 0f);
		image.transform.localScale = Vector3.one;
	}

	public void SetItem (Image image, Color color)
	{
		image.gameObject.SetActive (true);
		image.color = color;
	}
		
	/// <summary>
	/// With CarState.None the model is Car_1, and detail, graffiti, rim and spoiler each appear
	/// only when their service is bought and a one-in-five roll hits. Any other car fills every
	/// part. Dirt is possible only for None, once washing is bought, one time in three.
	/// </summary>
	public static int[] Generate ( CarState car )
	{
		int[] ret = Create ();

		ret [(int)CarPart.Car] = (int)(car != CarState.None ? car : CarState.Car_1);
		ret [(int)CarPart.Color] = mColors [ UnityEngine.Random.Range ( 0, mColors.Length ) ];

		ret [(int)CarPart.Detail] = ( BuildingService.IsBought ( ServiceState.PaintDetail ) && UnityEngine.Random.Range (0,5) == 2 ) || car != CarState.None ? UnityEngine.Random.Range (0, mDetails) : -1;
		// Colours avoid the body colour and the colours already chosen, so these lines keep this
		// order. For None, an absent detail or graffiti leaves -1 in its colour slot.
		ret [(int)CarPart.DetailColor] = ret[(int)CarPart.Detail] != -1 ? Helper.RandomColorAvoid ( mColors, ret[(int)CarPart.Color] ) : car != CarState.None ? 0 : -1;

		ret [(int)CarPart.Graffiti] = ( BuildingService.IsBought ( ServiceState.PaintGraffiti ) && UnityEngine.Random.Range (0,5) == 2 ) || car != CarState.None ? UnityEngine.Random.Range ( 0, mGraffitis ) : -1;
		ret [(int)CarPart.GraffitiColor] = ret[(int)CarPart.Graffiti] != -1 ? Helper.RandomColorAvoid ( mColors, ret[(int)CarPart.Color], ret[(int)CarPart.DetailColor] ) : car != CarState.None ? 0 : -1;

		ret [(int)CarPart.Rim] = ( BuildingService.IsBought ( ServiceState.TunningRim ) && UnityEngine.Random.Range (0,5) == 2 ) || car != CarState.None ? UnityEngine.Random.Range ( 0, mRims ) : -1;
		// The spoiler slot stores a colour that avoids the three earlier colours, or -1 when
		// absent.
		ret [(int)CarPart.Spoiler] = ( BuildingService.IsBought ( ServiceState.TunningSpoiler ) && UnityEngine.Random.Range (0,5) == 2 ) || car != CarState.None ? Helper.RandomColorAvoid ( mColors, ret[(int)CarPart.Color], ret[(int)CarPart.DetailColor], ret[(int)CarPart.GraffitiColor] ) : car != CarState.None ? 0 :  -1;

		ret [(int)CarPart.Dirt] = BuildingService.IsBought (ServiceState.WashCar) && car == CarState.None && UnityEngine.Random.Range ( 0, 3 ) == 1 ? 1 : 0;

		return ret;
	}

	/// <summary>
	/// Slots not set here keep 0 from Create, so the rim is style 0.
	/// </summary>
	public static int[] GenerateTutorialOrder()
	{
		int[] ret = Create ();

		ret [(int)CarPart.Car] = 0;
		ret [(int)CarPart.Color] = mColors[8];

		ret [(int)CarPart.Detail] = -1;
		ret [(int)CarPart.Graffiti] = -1;
		ret [(int)CarPart.Dirt] = 0;
		ret [(int)CarPart.Spoiler] = -1;

		return ret;
	}

	public static int[] GenerateTutorialSale()
	{
		int[] ret = Create ();

		ret [(int)CarPart.Car] = 0;
		ret [(int)CarPart.Color] = mColors[6];

		ret [(int)CarPart.Detail] = -1;
		ret [(int)CarPart.Graffiti] = -1;
		ret [(int)CarPart.Spoiler] = -1;
		ret [(int)CarPart.Dirt] = 1;

		return ret;
	}

	public static int[] GenerateTutorialTrend()
	{
		int[] ret = Create ();

		ret [(int)CarPart.Car] = 0;
		ret [(int)CarPart.Color] = mColors[6];

		ret [(int)CarPart.Detail] = 0;
		ret [(int)CarPart.DetailColor] = mColors[4];

		ret [(int)CarPart.Graffiti] = 1;
		ret [(int)CarPart.GraffitiColor] = mColors[2];

		ret [(int)CarPart.Rim] = 0;

		ret [(int)CarPart.Spoiler] = mColors[1];
		ret [(int)CarPart.Dirt] = 0;

		return ret;
	}

	/// <summary>
	/// One slot per CarPart value, all starting at 0.
	/// </summary>
	public static int[] Create()
	{
		return new int[9];
	}

	/// <summary>
	/// index is a position in mColors, not a stored colour value.
	/// </summary>
	public static Color GetColor ( int index )
	{
		return Helper.ToColor (mColors [index]);
	}
}
