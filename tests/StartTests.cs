/*
 * Covers the start-up paths: a first launch through the logos and intro into a new game with the
 * walkthrough, a later launch that resumes the saved game, the intro's lines and sounds, the
 * Escape quit prompt, and the command-line Host entry. A restart is PlayerLoop.Quit followed by
 * Play.Start with Play.mData, so only what was written to the data folder carries over. Time moves
 * only through Play.Seconds and Play.Frames, so each wait is the time the start-up code needs
 * before the next scene appears.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartGoesThroughIntroToANewGame()
	{
		// Three seconds carries a first launch past the logos into a new game. Only the office
		// stands, and the walkthrough is active.
		Play.Start("Logos");
		Play.Seconds(3);
		Assert.True(Game.mThis);
		Assert.True(Tutorial.mActive);
		Assert.Single(Building.mList);
		Assert.Equal(BuildingState.Office, Building.mList[0].mData.mType);
		// The new game's money, which the walkthrough's purchases spend.
		Assert.Equal(Helper.ToNumber(20000), Interface.mCash.text);
		Assert.Equal(Helper.ToNumber(0), Interface.mDiamonds.text);
	}

	[Fact]
	public void SecondStartGoesStraightToTheSavedGameInItsWindowMode()
	{
		Play.Start("Logos", RuntimePlatform.WindowsPlayer);
		Play.Seconds(3);
		// The desktop start asks for a player first. Adding "Ann" creates the name that the
		// restart must show.
		Interface.mPanelPlayer.transform.Find("Name").GetComponent<InputField>().text = "Ann";
		Interface.mPanelPlayer.OnAdd();
		// The walkthrough is marked done and 1000 is spent, giving the restart a cash value to
		// match. The window toggle is turned off through the options handler.
		Tutorial.mCompleted = true;
		Player.SetCash(-1000);
		int cash = Player.mCash;
		Interface.mPanelOptions.transform.Find("Fullscreen/Toggle").GetComponent<Toggle>().isOn = false;
		Interface.mPanelOptions.onFullscreen();
		PlayerLoop.Quit();

		// A new run of the program: only the files are kept from the last one.
		Player.mFullscreen = true;
		// Both full-screen flags are forced on, so a windowed screen after loading can only come
		// from the saved setting.
		Screen.fullScreen = true;
		Play.Start("Logos", RuntimePlatform.WindowsPlayer, Play.mData);
		Play.Seconds(1.5f);
		Assert.True(Game.mThis);
		Assert.False(Loading.mIntro);
		Assert.False(Screen.fullScreen);
		Assert.Equal(Player.mWindowWidth, Screen.width);
		Assert.Equal("Ann", Interface.mPlayer.text);
		Assert.Equal(Helper.ToNumber(cash), Interface.mCash.text);
	}

	// What a sound source played last: the stand-in keeps it for the host.
	static AudioClip Played(AudioSource source)
	{
		// Reads a private instance field by reflection. If the field is missing, GetField returns
		// null and the call throws.
		return (AudioClip)typeof(AudioSource).GetField("mLast", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source);
	}

	[Fact]
	public void IntroShowsItsLinesAndSoundsThenTheGameStarts()
	{
		// The intro's animation ends at once here, so its scene is caught in the frame it loads.
		Play.Start("Loading");
		// Steps one frame at a time until Loading reports the intro. The 120-frame cap keeps an
		// intro that never appears from looping forever.
		for (int i = 0; i < 120 && !Loading.mIntro; i++) Play.Frames(1);
		Intro intro = GameObject.Find("/Intro").GetComponent<Intro>();
		Text text = intro.transform.Find("IntroText").GetComponent<Text>();
		// The text starts empty. Each SetNextText shows the next localized line, and ClearText
		// empties it again.
		Assert.Equal(string.Empty, text.text);
		intro.SetNextText();
		Assert.Equal(Localization.Get(TranslateState.IntroText1), text.text);
		intro.SetNextText();
		Assert.Equal(Localization.Get(TranslateState.IntroText2), text.text);
		intro.ClearText();
		Assert.Equal(string.Empty, text.text);
		AudioSource sound = GameObject.Find("Sound").GetComponent<AudioSource>();
		foreach (string name in new[] { "Welding", "Snore", "Purse", "Happy", "Cry" })
		{
			intro.PlaySound(name);
			// Each played clip must be the very asset that Resources.Load returns from the intro
			// sounds folder.
			Assert.Same(Resources.Load<AudioClip>("Music/SoundsIntro/" + name), Played(sound));
		}

		// Finished hands over to the game. After 1.5 s a new game with the walkthrough must be
		// running.
		intro.Finished();
		Play.Seconds(1.5f);
		Assert.True(Game.mThis);
		Assert.True(Tutorial.mActive);
	}

	[Fact]
	public void EscapeAsksAndQuittingSaves()
	{
		Play.Saved();
		Player.SetCash(-1000);
		int cash = Player.mCash;
		// One frame with Escape down opens the quit panel with its question.
		Input.SetKey(KeyCode.Escape, true);
		Play.Frames(1);
		Assert.True(Interface.mPanelQuit.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.QuestionQuit), Interface.mPanelQuit.transform.Find("Question").GetComponent<Text>().text);
		// A held key asks once: the No stands while it is still down.
		Interface.mPanelQuit.onClickNo();
		Play.Frames(2);
		Input.SetKey(KeyCode.Escape, false);
		Assert.False(Interface.mPanelQuit.gameObject.activeSelf);
		Assert.False(Application.quitRequested);

		// Released and pressed again, Escape reopens the panel. Yes requests the quit, and the
		// restart shows that the spent cash was saved.
		Input.SetKey(KeyCode.Escape, true);
		Play.Frames(1);
		Input.SetKey(KeyCode.Escape, false);
		Interface.mPanelQuit.onClickYes();
		Assert.True(Application.quitRequested);
		PlayerLoop.Quit();
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.Equal(cash, Player.mCash);
	}

	[Fact]
	public void HostPlaysTheGivenSecondsAndEndsCleanly()
	{
		// Static state left by other tests is reset first. The unique temp folder keeps Host from
		// reading another test's save.
		PlayerLoop.Reset();
		Loading.Reset();
		string data = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
		// The arguments give 5 seconds of play, the data folder and the platform, and 0 is the
		// expected exit code. With no save on desktop, the run ends at the player panel.
		Assert.Equal(0, Host.Main(new[] { "5", "--data", data, "--platform", "WindowsPlayer" }));
		Assert.True(Game.mThis);
		Assert.True(Interface.mPanelPlayer.gameObject.activeSelf);
	}
}
