/*
 * Ranking panel with buttons for the native achievements and leaderboard views. Show opens it only
 * when the ranking service is connected. Otherwise it asks through the shared question panel
 * whether to connect, and confirming starts the connection without opening this panel.
 */
using UnityEngine;

using UnityEngine.UI;

public class PanelRank : Panel 
{
	Text mTitle;
	
	public override void Awake()
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
	}
	
	public override void Start()
	{
		base.Start();
		mTitle.text = Localization.Get(TranslateState.GooglePlay);
	}
	
	public override void Show()
	{
		Audio.PlayOneTime(SoundType.TouchSound);
		if (!UnityNative.IsRankConnected())
		{
			RankEnable();
			return;
		}
		base.Show();
		Interface.SetBlackScreen(true, true);	
	}

	public override void Hide()
	{
		base.Hide();
		Interface.SetBlackScreen(false, true);	
	}

	public void RankEnable()
	{
		// The question is worded for Google Play on Android and for Game Center on any other
		// platform.
		Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable, onYes, onCancel);
		Interface.mPanelQuestion.Show();
		Interface.SetBlackScreen(true, false);
	}
	
	void onYes()
	{
		Interface.mPanelQuestion.Hide();
		Interface.SetBlackScreen(false, false);
		UnityNative.RankConnect();
	}
	
	void onCancel()
	{
		Interface.SetBlackScreen(false, false);
		Interface.mPanelQuestion.Hide();
	}
	
	public void onShowAchievements()
	{
		UnityNative.ShowAchievements();
	}

	public void onShowLeaderboards()
	{
		UnityNative.ShowLeaderboard();
	}
}
