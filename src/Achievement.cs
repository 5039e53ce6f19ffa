/*
 * Tracks the player's progress toward each achievement defined in AchievementData. Progress is
 * saved to "Achievements.dat" and reported to UnityNative, and a combined score also goes to
 * FacebookNative. Load must run after AchievementData.Init: it builds one entry per definition,
 * overlays the saved counts by code, caches the entries that feed the score and recomputes the
 * best score. Game events arrive through the static Set or SetService. These add to the first
 * matching entry, refresh its item, submit its percentage, save, and then re-check the high score.
 */
using System.Collections.Generic;

public class Achievement
{ 
	public static List<Achievement> mList = new List<Achievement>();
	/// <summary>
	/// Best combined score so far. SetHighscore only raises it. It is not saved; Load recomputes it
	/// from the loaded counts.
	/// </summary>
	public static int mHighscoreCount = 0;
	public static Achievement mHighscore = null;
	/// <summary>
	/// Cached by Load for CountHighscore, and null until then.
	/// </summary>
	public static Achievement mPoints = null;
	public static Achievement mTasks = null;
	public static Achievement mAdvertising = null;
	public static Achievement mCarOrder = null;
	public static Achievement mCarSale = null;
	public static Achievement mCarSaleTrend = null;
	public AchievementItem mItem;
	public AchievementData mData;
	public int mCount;
	public bool mDone;
	public bool mShowDone;
	public Achievement(AchievementData data)
	{
		mData = data;
	}
	public void Set(int count)
	{
		// Only the call that crosses the target sets the flag. With a target of 100 and a count of
		// 95, adding 10 passes both tests; a later call starting from 105 fails the first.
		if (mCount < mData.mCount && mCount + count >= mData.mCount)
		{
			mShowDone = true;
			Interface.mShowDone = true;
		}
		mCount += count;
		mItem.SetData();
		UnityNative.SubmitAchievement(mData.mId, GetPercent());
		// Calls the static Save, which rewrites every entry and not just this one.
		Save();
	}
	public int GetPercent()
	{
		return Helper.CalculatePercent(mCount, mData.mCount);
	}
	public bool IsDone()
	{
		return mCount >= mData.mCount;
	}
	public static void SetService(ServiceState service)
	{
		foreach (Achievement a in mList)
		{
			if (a.mData.mService == service)
			{
				a.Set(1);
				SetHighscore();
				return;
			}
		}
	}
	/// <summary>
	/// Only the first entry with this type is advanced.
	/// </summary>
	public static void Set(AchievementState type, int count)
	{
		foreach (Achievement a in mList)
		{
			if (a.mData.mType == type)
			{
				a.Set(count);
				SetHighscore();
				return;
			}
		}
	}
	public static int CountHighscore()
	{
		// The weights are points 1, tasks 4, advertising 2, car orders 1, car sales 2 and trend
		// sales 5. For example, 3 tasks and 2 trend sales give 12 + 10 = 22.
		return (mPoints.mCount + ((mTasks.mCount * 4) + ((mAdvertising.mCount * 2) + (mCarOrder.mCount + ((mCarSale.mCount * 2) + (mCarSaleTrend.mCount * 5))))));
	}
	public static void SetHighscore()
	{
		int score = CountHighscore();
		// A score equal to the best is not resubmitted.
		if (score > mHighscoreCount)
		{
			mHighscoreCount = score;
			mHighscore.mItem.SetData();
			UnityNative.SubmitScore(mHighscoreCount);
			FacebookNative.SubmitScore(mHighscoreCount);
		}
	}
	public static void Save()
	{
		if (!Player.CanSave())
		{
			return;
		}
		Data.Prepare();
		Data.AddGroup("Achievements");
		foreach (Achievement a in mList)
		{
			// Record layout is code, count, then showDone, matching GetString(0), GetInt(1) and
			// GetBool(2) in Load.
			Data.AddData("Achievement", a.mData.mCode, a.mCount);
			Data.AddValue(a.mShowDone);
		}
		Data.Save("Achievements.dat");
	}
	/// <summary>
	/// Builds runtime entries afresh from AchievementData.mList, so AchievementData.Init must run first.
	/// </summary>
	public static void Load()
	{
		// Counts start at zero. Saved records whose code matches no definition are ignored.
		mList = new List<Achievement>();
		foreach (AchievementData a in AchievementData.mList)
		{
			mList.Add(new Achievement(a));
		}
		Data.Load("Achievements.dat");
		foreach (DataGroup g in Data.mGroups)
		{
			switch (g.mName)
			{
				case "Achievements":
				foreach (DataItem d in g.mItems)
				{
					switch (d.GetName())
					{
						case "Achievement":
						Set(d.GetString(0), d.GetInt(1), d.GetBool(2));
						break;
					}
				}
				break;
			}
		}
		mHighscore = Get(AchievementState.Highscore);
		mPoints = Get(AchievementState.Points);
		mTasks = Get(AchievementState.Tasks);
		mAdvertising = Get(AchievementState.Advertising);
		mCarOrder = Get(AchievementState.CarOrder);
		mCarSale = Get(AchievementState.CarSale);
		mCarSaleTrend = Get(AchievementState.CarSaleTrend);
		mHighscoreCount = CountHighscore();
	}
	/// <summary>
	/// Overwrites the count rather than adding to it, and triggers no submit or save.
	/// </summary>
	public static void Set(string code, int count, bool showDone)
	{
		foreach (Achievement a in mList)
		{
			if (a.mData.mCode == code)
			{
				a.mCount = count;
				a.mShowDone = showDone;
				return;
			}
		}
	}
	public static Achievement Get(AchievementState type)
	{
		foreach (Achievement a in mList)
		{
			if (a.mData.mType == type)
			{
				return a;
			}
		}
		return null;
	}
}
