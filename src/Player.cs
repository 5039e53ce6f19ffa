/*
 * Holds the player's progress, settings and profile list as static fields, and updates the
 * on-screen counters whenever cash, diamonds or points change. Added points go through a level-up
 * loop that carries leftover points into the next level, whose threshold grows with the level.
 * Save writes Version.dat and then Main.dat through the shared Data builder, and does nothing
 * until the tutorial is completed. Load reads both files back, while LoadInit reads only the
 * window settings from Main.dat. Players.dat is handled separately: it holds the profile names and
 * the selected profile, and that selection sets the data path.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class Player {
	/// <summary>
	/// Defaults used until LoadInit reads the Window group of Main.dat.
	/// </summary>
	public static int mWindowWidth = 1280;
	public static int mWindowHeight = 720;
	public static bool mFullscreen = true;

	public static int mCash;
	public static int mDiamonds;
	public static int mLevel;
	public static int mPoints;
	/// <summary>
	/// Points needed for the next level, derived by SetLevelUp and never saved, which is why Load
	/// recomputes it.
	/// </summary>
	public static int mPointsLevelUp;
	/// <summary>
	/// The threshold is level times this step, so level 3 with step 100 needs 300 points; it must
	/// stay positive or CheckLevelUp never ends.
	/// </summary>
	public static int mPointsLevelUpStep;
	public static int mTime;

	public static float mMusic;
	public static float mSound;

	public static bool mAdvertising;
	public static bool mAdvertisingInfo;
	public static bool mFacebook;
	public static bool mRank;

	/// <summary>
	/// Empty means no profile is selected; a non-empty value becomes the data path in LoadPlayers.
	/// </summary>
	public static string mSelected = string.Empty;
	public static string mVersion = "1.0";
	public static List<string> mPlayers;

	public static void Init() {

		// A new game starts with what the walkthrough's purchases need and no diamonds.
		mCash 		        = 20000;
		mDiamonds 	        = 0;
		mLevel 		        = 1;
		mPoints 	        = 0;
		mPointsLevelUp      = 0;
		mPointsLevelUpStep  = 100;
		mTime 		        = 0;

		mMusic              = 0.5f;
		mSound              = 0.5f;

		mAdvertising        = false;
		mAdvertisingInfo    = false;
		mFacebook           = false;
		mRank               = false;
	}

	#region Static
	/// <summary>
	/// Takes a signed amount, so a negative value spends cash; only gains count toward the cash
	/// achievement, and SetInfo then refreshes the building and office buy panels.
	/// </summary>
	public static void SetCash(int cash) {
		mCash += cash;
		Interface.mCash.text = Helper.ToNumber(mCash);

		if(cash > 0) {
			Achievement.Set(AchievementState.Cash, cash);
		}

		SetInfo();
	}

	public static void SetDiamonds(int diamonds) {
		mDiamonds += diamonds;
		Interface.mDiamonds.text = Helper.ToNumber(mDiamonds);
	}

	/// <summary>
	/// CheckLevelUp runs before the labels are written, so they show the level and remainder after
	/// any level-ups.
	/// </summary>
	public static void SetPoints(int points) {
		mPoints += points;

		CheckLevelUp();

		Interface.mPoints.text 	= Helper.ToLevelPoints(mPoints, mPointsLevelUp);
		Interface.mLevel.text 	= mLevel.ToString();

		Achievement.Set(AchievementState.Points, points);
		Achievement.SetHighscore();

		SetInfo();
	}

	/// <summary>
	/// Loops so that one large gain can raise several levels; for example, at level 1 with
	/// threshold 100, going from 90 to 340 points gives level 2 with 240 left (threshold 200), then
	/// level 3 with 40 left (threshold 300).
	/// </summary>
	private static void CheckLevelUp() {
		while(mPoints >= mPointsLevelUp) {
			mLevel++;
			mPoints -= mPointsLevelUp;

			SetLevelUp();
		}
	}

	private static void SetLevelUp() {
		mPointsLevelUp = mLevel * mPointsLevelUpStep;
	}
	#endregion

	#region Other
	public static void SetInfo() {
		Building.SetInfo();

		Interface.mPanelOfficeLicences.SetBuyInfo();
		Interface.mPanelOfficeBuy.SetBuyInfo();
	}
	#endregion

	#region Save
	/// <summary>
	/// Version.dat is written as its own file first, then Data.Prepare starts the contents of
	/// Main.dat.
	/// </summary>
	public static void Save() {
		if(CanSave() == false) {
			return;
		}

		Data.Prepare();

		Data.AddGroup("Main");
		Data.AddData("Version", mVersion);
		Data.AddData("Time", mTime);
		Data.Save("Version.dat");

		Data.Prepare();

		Data.AddGroup("Main");
		// Each entry packs its values by position, and Load reads them back with the same indexes,
		// so the order here must match.
		Data.AddData("Cash", mCash, mDiamonds);
		Data.AddData("Player", mLevel, mPoints);
		// Volumes are stored as the nearest whole percent, so 0.554 saves as 55 and loads back as 0.55.
		Data.AddData("Audio", Mathf.FloorToInt(mMusic * 100.0f + 0.5f), Mathf.FloorToInt(mSound * 100.0f + 0.5f));
		Data.AddData("Native", mRank, mFacebook);
		Data.AddData("Advertising", mAdvertising, mAdvertisingInfo);

		Data.AddGroup("Window");
		Data.AddData("Fullscreen", mFullscreen);
		Data.AddData("Size", mWindowWidth, mWindowHeight);

		Data.Save("Main.dat");
	}

	/// <summary>
	/// A successful load of Main.dat marks the tutorial as completed, which also lets CanSave allow
	/// saving; the groups are then read from whatever Data last loaded.
	/// </summary>
	public static void Load() {
		LoadVersion();

		if(Data.Load("Main.dat")) {
			Tutorial.mCompleted = true;
		}

		foreach(DataGroup group in Data.mGroups) {
			switch(group.mName) {
				case "Main": {
					foreach(DataItem data in group.mItems) {
						switch(data.GetName()) {
							case "Cash":        mCash         = data.GetInt(0); mDiamonds = data.GetInt(1);  	break;
							case "Player":      mLevel        = data.GetInt(0); mPoints   = data.GetInt(1); 	break;
							// Turns the stored whole percent back into a 0–1 volume, so 55 becomes
							// 0.55.
							case "Audio": 	    mMusic        = data.GetInt(0) * 0.01f; mSound = data.GetInt(1) * 0.01f; break;
							case "Native": 	    mRank         = data.GetBool(0); mFacebook = data.GetBool(1); break;
							case "Advertising": mAdvertising  = data.GetBool(0); mAdvertisingInfo = data.GetBool(1); break;
							case "Fullscreen":  mFullscreen   = data.GetBool(0);  	break;
						}
					}
					break;
				}
			}
		}

		// Runs after mLevel is restored, so the threshold matches the loaded level.
		SetLevelUp();

		Audio.SetMusicVolume(mMusic);
		Audio.SetSoundVolume(mSound);
	}

	public static void LoadVersion() {
		Data.Load("Version.dat");

		foreach(DataGroup group in Data.mGroups) {
			switch(group.mName) {
				case "Main": {
					foreach(DataItem data in group.mItems) {
						switch(data.GetName()) {
							case "Version": 	mVersion = data.GetString(0);  			break;
							case "Time": 	    mTime    = data.GetInt(0);  			break;
						}
					}
					break;
				}
			}
		}

		Debug.Log("Version: " + mVersion + ", played time: " + mTime);
	}

	/// <summary>
	/// Reads only fullscreen and window size from the Window group, and ignores the game progress
	/// stored in the same file.
	/// </summary>
	public static void LoadInit() {
		if(Data.Load("Main.dat")) {
			Tutorial.mCompleted = true;
		}

		foreach(DataGroup group in Data.mGroups) {
			switch(group.mName) {
				case "Window": {
					foreach(DataItem data in group.mItems) {
						switch(data.GetName()) {
							case "Fullscreen": 	mFullscreen 	= data.GetBool(0); break;
							case "Size":
							mWindowWidth 	= data.GetInt(0);
							mWindowHeight 	= data.GetInt(1);
							break;
						}
					}
					break;
				}
			}
		}
	}

	public static bool CanSave() {
		return Tutorial.mCompleted;
	}
	#endregion

	#region Players
	/// <summary>
	/// Writes one "Player" entry per profile name plus the selection, using SaveBase rather than
	/// Save.
	/// </summary>
	public static void SavePlayers() {
		Data.Prepare();

		Data.AddGroup("Main");

		foreach(string name in mPlayers) {
			Data.AddData("Player", name);
		}

		Data.AddData("Selected", mSelected);

		Data.SaveBase("Players.dat");
	}

	public static void LoadPlayers() {
		Data.LoadBase("Players.dat");

		// Resets the list and the selection before parsing, so repeated calls do not pile up
		// names.
		mPlayers  = new List<string>();
		mSelected = string.Empty;

		foreach(DataGroup group in Data.mGroups) {
			switch(group.mName) {
				case "Main": {
					foreach(DataItem data in group.mItems) {
						switch(data.GetName()) {
							case "Player": mPlayers.Add(data.GetString(0)); break;
							case "Selected": mSelected = data.GetString(0); break;
						}
					}
					break;
				}
			}
		}

		if(mSelected != string.Empty) {
			Data.SetPath(mSelected);
		}

		// The label is checked for null because it may not exist when this runs.
		if(Interface.mPlayer != null) {
			Interface.mPlayer.text = mSelected;
		}
	}
	#endregion
}
