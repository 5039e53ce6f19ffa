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

	/// <summary>
	/// The upper bound is exclusive, so the value falls in 900..1199.
	/// </summary>
	public static void SetNewTime()
	{
		mTime = Random.Range(900, 1200);
	}

	/// <summary>
	/// Only the first trend with the car's model in slot 0 is used; trend receives that item's
	/// array itself. It returns 0 when no trend matches.
	/// </summary>
	public static int CheckCar(int[] car, ref int[] trend)
	{
		foreach (TrendItem item in mList)
		{
			if (car[0] == item.mCarView[0])
			{
				trend = item.mCarView;
				return CheckCar(car, item.mCarView);
			}
		}
		
		return 0;
	}

	/// <summary>
	/// Five features are scored; slots 2-3 and 4-5 count only as pairs. Each match is worth 20, so
	/// 3 matches gives 3*100/5 = 60.
	/// </summary>
	private static int CheckCar(int[] car, int[] trend)
	{
		int count = 0;
		
		if (car[1] == trend[1])
		{
			count++;
		}
		
		if (car[2] == trend[2] && car[3] == trend[3])
		{
			count++;
		}
		
		if (car[4] == trend[4] && car[5] == trend[5])
		{
			count++;
		}

		if (car[6] == trend[6])
		{
			count++;
		}

		if (car[7] == trend[7])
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
								// Loaded trends are rebuilt through the trends panel, not added to
								// mList directly here.
								int[] car = CarView.Create();
								item.GetValues(car);
								Interface.mPanelOfficeTrends.AddCar((CarState)car[0], car);
								break;
						}
					}
					break;
			}
		}
	}
}
