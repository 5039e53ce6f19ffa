/*
 * Holds the current trend cars and scores how closely a car matches one. Save and Load persist
 * mTime, mNew and each trend's view. Load hands trends to the office panel instead of filling
 * mList directly.
 */
using UnityEngine;
using System.Collections.Generic;

public class Trend
{
	public static bool mNew = false;
	public static List<TrendItem> mList = null;
	public static int mTime = 100;
	
	public static void Init()
	{
		mTime = 100;
		mNew = false;
		mList = new List<TrendItem>();
	}

	public static void SetNewTime()
	{
		// Range 900 to 1199, since the int Random.Range excludes the upper bound.
		mTime = Random.Range(900, 1200);
	}

	/// <summary>
	/// Uses the first trend with the same car model, passes its view out through trend and scores
	/// against it. Returns 0 and leaves trend unchanged when no model matches.
	/// </summary>
	public static int CheckCar(int[] car, ref int[] trend)
	{
		foreach (TrendItem item in mList)
		{
			if (car[(int)CarPart.Car] == item.mCarView[(int)CarPart.Car])
			{
				trend = item.mCarView;
				return CheckCar(car, item.mCarView);
			}
		}
		
		return 0;
	}

	/// <summary>
	/// Scores five features in steps of 20 percent; detail and graffiti count only when their
	/// colour matches too. For example, matching colour and rim give 2 * 100 / 5 = 40.
	/// </summary>
	private static int CheckCar(int[] car, int[] trend)
	{
		int count = 0;
		
		if (car[(int)CarPart.Color] == trend[(int)CarPart.Color])
		{
			count++;
		}
		
		if (car[(int)CarPart.Detail] == trend[(int)CarPart.Detail] && car[(int)CarPart.DetailColor] == trend[(int)CarPart.DetailColor])
		{
			count++;
		}
		
		if (car[(int)CarPart.Graffiti] == trend[(int)CarPart.Graffiti] && car[(int)CarPart.GraffitiColor] == trend[(int)CarPart.GraffitiColor])
		{
			count++;
		}

		if (car[(int)CarPart.Rim] == trend[(int)CarPart.Rim])
		{
			count++;
		}

		if (car[(int)CarPart.Spoiler] == trend[(int)CarPart.Spoiler])
		{
			count++;
		}
		
		return count * 100 / 5;
	}
	
	public static void Save()
	{
		if (!Player.CanSave())
		{
			return;
		}

		Data.Prepare();

		Data.AddGroup("Trends");
		Data.AddData("Data", mTime, mNew);
		foreach (TrendItem item in mList)
		{
			Data.AddData("Trend", item.mCarView);
		}

		Data.Save("Trends.dat");
	}
	
	public static void Load()
	{
		Data.Load("Trends.dat");
		foreach (DataGroup group in Data.mGroups)
		{
			switch (group.mName)
			{
				case "Trends":
					foreach (DataItem item in group.mItems)
					{
						switch (item.GetName())
						{
							case "Data":
								mTime = item.GetInt();
								mNew = item.GetBool(1);
								break;
							case "Trend":
								// The view array comes from CarView.Create and is then filled with
								// the saved values.
								int[] car = CarView.Create();
								item.GetValues(car);
								Interface.mPanelOfficeTrends.AddCar((CarState)car[(int)CarPart.Car], car);
								break;
						}
					}
					break;
			}
		}
	}
}
