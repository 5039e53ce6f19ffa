// Stands in for the phone's store and game-service bridge (the native plug-in for in-app purchases,
// achievements and the leaderboard). The store takes no money: a purchase stays unpaid unless a
// test calls Pay. The game service never connects; submitted scores and achievements are dropped.
using System.Collections.Generic;

public class UnityNative
{
	public delegate void EventProduct(string id);
	public delegate void EventPrice(string id, string price);
	public delegate void EventRankConnection(bool connected);

	// The answers, set by the game
	public static EventProduct onPurchased = null;
	public static EventProduct onRestored = null;
	public static EventPrice onPrice = null; // this store lists no prices
	public static EventRankConnection onRankConnection = null;

	static string mPending = null;
	static List<string> mPaid = new List<string>();

	public static void Purchase(string id)
	{
		mPending = id;
	}

	// The test's own payment: the pending purchase goes through.
	public static void Pay()
	{
		string id = mPending;
		mPending = null;
		mPaid.Add(id);

		if (onPurchased != null)
			onPurchased(id);
	}

	// Brings back what was paid.
	public static void RestoreProducts()
	{
		foreach (string id in mPaid)
		{
			if (onRestored != null)
				onRestored(id);
		}
	}

	public static bool IsRankConnected()
	{
		return false;
	}

	public static void RankConnect()
	{
		if (onRankConnection != null)
			onRankConnection(false);
	}

	public static void RankDisconnect()
	{
		if (onRankConnection != null)
			onRankConnection(false);
	}

	public static void ShowAchievements()
	{
	}

	public static void ShowLeaderboard()
	{
	}

	public static void SubmitScore(int score)
	{
	}

	public static void SubmitAchievement(string id, int percent)
	{
	}
}
