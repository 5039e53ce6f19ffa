/*
 * Holds the live advertising offers. Each wraps an AdvertisingData definition with a cash value,
 * two timers, a done flag and an optional billboard slot. Generate adds a random offer and sets
 * mGenerate to a level-dependent delay. Add puts every offer in both mList and the office
 * advertising panel, so that panel must exist before offers are added. Save and Load round-trip
 * the list, plus mGenerate, through "Advertising.dat".
 */
using System.Collections.Generic;
using UnityEngine;

public class Advertising
{ 
	public static List<Advertising> mList;
	public AdvertisingData mData;
	public int mCash;
	public int mTimer;
	public int mTime;
	public bool mShowDone;
	public AdvertisingItem mItem;
	/// <summary>
	/// -1 means no billboard is held; IsBillboard tests for it.
	/// </summary>
	private int mBillboardIndex = -1;
	public Advertising(AdvertisingData data)
	{
		mData = data;
		// Integer division then multiplication rounds down to a multiple of 60. The int Range
		// gives 600 to 1199, so 1199 becomes 1140, and the cash is then 570.
		mTimer = Random.Range(600, 1200) / 60 * 60;
		mTime = Random.Range(120, 240);
		mCash = mTimer / 2;
	}
	public Advertising(AdvertisingData data, int cash, int timer, int time, int billboard, bool showDone)
	{
		mData = data;
		mCash = cash;
		mTimer = timer;
		mTime = time;
		mBillboardIndex = billboard;
		mShowDone = showDone;
	}
	public static int mGenerate = 0;
	public static void Init()
	{
		mGenerate = 0;
		mList = new List<Advertising>();
	}
	public void SetBillboard()
	{
		mBillboardIndex = World.GetBillboardIndex(World.GetBillboardEmpty());
	}
	public bool IsBillboard()
	{
		return mBillboardIndex != -1;
	}
	public void ReleaseBillboard()
	{
		mBillboardIndex = -1;
	}
	public Billboard RunOnBillboard()
	{
		// If World returns null, nothing is set and null is returned.
		Billboard b = World.GetBillboard(mBillboardIndex);
		if (b != null)
		{
			b.Set(this);
		}
		return b;
	}
	public static void Generate()
	{
		// Shorter delays at higher levels: level 5 gives p = 130 and a range of 130 to 259, and
		// from level 17 the range is 10 to 19.
		int p = Player.mLevel < 17 ? 180 - (Player.mLevel * 10) : 10;
		mGenerate = Random.Range(p, p * 2);
		Add(new Advertising(AdvertisingData.Get((AdvertisingState)Random.Range(0, (int)AdvertisingState.Count))));
	}
	public static void GenerateTutorial()
	{
		Add(new Advertising(AdvertisingData.Get(AdvertisingState.Advertising_1)));
	}
	public static void Add(Advertising advertising)
	{
		mList.Add(advertising);
		Interface.mPanelOfficeAdvertising.Add(advertising);
	}
	public static void Save()
	{
		if (!Player.CanSave())
		{
			return;
		}
		Data.Prepare();
		Data.AddGroup("Advertisings");
		foreach (Advertising a in mList)
		{
			Data.AddData("Advertising", a.mData.mCode, a.mCash);
			// Layout is code, cash, timer, time, billboard, showDone, matching indexes 0 to 5 in
			// Load.
			Data.AddValue(a.mTimer, a.mTime);
			Data.AddValue(a.mBillboardIndex);
			Data.AddValue(a.mShowDone);
		}
		Data.AddData("Time", mGenerate);
		Data.Save("Advertising.dat");
	}
	public static void Load()
	{
		// Appends to mList without clearing it, so Init should run first or the offers are
		// duplicated.
		Data.Load("Advertising.dat");
		foreach (DataGroup g in Data.mGroups)
		{
			switch (g.mName)
			{
				case "Advertisings":
				foreach (DataItem d in g.mItems)
				{
					switch (d.GetName())
					{
						case "Advertising":
						AdvertisingData data = AdvertisingData.Get(d.GetString(0));
						// Saved codes with no matching definition are skipped.
						if (data != null)
						{
							Add(new Advertising(data, d.GetInt(1), d.GetInt(2), d.GetInt(3), d.GetInt(4), d.GetBool(5)));
						}
						break;
						case "Time":
						mGenerate = d.GetInt(0);
						break;
					}
				}
				break;
			}
		}
	}
}
