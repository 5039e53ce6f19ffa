using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Draws a client portrait from its look array: body with clothes colour, head with skin colour,
/// hair (or none) with hair colour, and face.
/// </summary>
public class ClientView : MonoBehaviour
{
	[NonSerialized]
	public Image mBody;
	[NonSerialized]
	public Image mHead;
	[NonSerialized]
	public Image mHair;
	[NonSerialized]
	public Image mFace;

	// Slots of the look array.
	private const int Body = 0;
	private const int BodyColor = 1;
	private const int Head = 2;
	private const int SkinColor = 3;
	private const int Hair = 4;
	private const int HairColor = 5;
	private const int Face = 6;

	public static int mBodies = 4;
	public static int mHeads = 3;
	public static int mHairs = 5;
	public static int mFaces = 4;
	/// <summary>
	/// Colour values are stored in look arrays directly, as in CarView; clothes use CarView.mColors.
	/// </summary>
	public static int[] mSkinColors = new int[]{ 0xFFE0C4, 0xF1C27D, 0xE0AC69, 0xC68642, 0x8D5524 };
	public static int[] mHairColors = new int[]{ 0x000000, 0x4B2E1A, 0xA0522D, 0xE8C872, 0x7F7F7F };

	void Awake()
	{
		mBody = transform.Find ("Body").GetComponent<Image> ();
		mHead = transform.Find ("Head").GetComponent<Image> ();
		mHair = transform.Find ("Hair").GetComponent<Image> ();
		mFace = transform.Find ("Face").GetComponent<Image> ();
	}

	public void Set(int[] data)
	{
		mBody.sprite = Content.mClientBodies [data [Body]];
		mBody.color = Helper.ToColor (data [BodyColor]);

		mHead.sprite = Content.mClientHeads [data [Head]];
		mHead.color = Helper.ToColor (data [SkinColor]);

		// -1 means no hair.
		if (data [Hair] != -1)
		{
			mHair.gameObject.SetActive (true);
			mHair.sprite = Content.mClientHairs [data [Hair]];
			mHair.color = Helper.ToColor (data [HairColor]);
		}
		else
			mHair.gameObject.SetActive (false);

		mFace.sprite = Content.mClientFaces [data [Face]];
	}

	public void Show()
	{
		gameObject.SetActive (true);
	}

	public void Hide()
	{
		gameObject.SetActive (false);
	}

	public static int[] Generate()
	{
		int[] ret = Create ();

		ret [Body] = UnityEngine.Random.Range (0, mBodies);
		ret [BodyColor] = CarView.mColors [ UnityEngine.Random.Range ( 0, CarView.mColors.Length ) ];
		ret [Head] = UnityEngine.Random.Range (0, mHeads);
		ret [SkinColor] = mSkinColors [ UnityEngine.Random.Range ( 0, mSkinColors.Length ) ];
		// One chance in mHairs + 1 of no hair.
		ret [Hair] = UnityEngine.Random.Range (-1, mHairs);
		ret [HairColor] = mHairColors [ UnityEngine.Random.Range ( 0, mHairColors.Length ) ];
		ret [Face] = UnityEngine.Random.Range (0, mFaces);

		return ret;
	}

	public static int[] GenerateTutorial()
	{
		int[] ret = Create ();

		ret [Body] = 0;
		ret [BodyColor] = CarView.mColors[4];
		ret [Head] = 0;
		ret [SkinColor] = mSkinColors[1];
		ret [Hair] = 0;
		ret [HairColor] = mHairColors[1];
		ret [Face] = 0;

		return ret;
	}

	/// <summary>
	/// Seven slots, all starting at 0.
	/// </summary>
	public static int[] Create()
	{
		return new int[7];
	}
}
