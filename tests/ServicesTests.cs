/*
 * Drives the store, ad, sign-in, options and options-bar screens through their public handlers,
 * then checks what the screens show and what Player holds afterwards. Each test starts from a
 * saved game loaded by Play.Saved, sometimes for a chosen platform. Several tests restart with
 * Play.Start over the same Play.mData folder to prove a change reached disk. Purchases finish only
 * when UnityNative.Pay is called, so a test can check the state both before and after payment. The
 * helpers find UI components by hierarchy path, either under a panel or from the scene root.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ServicesTests
{
	/// <summary>
	/// The path is slash-separated and relative to the panel's transform. If no child matches,
	/// Transform.Find returns null and the GetComponent call throws, so a renamed child fails the
	/// test at once.
	/// </summary>
	static T Find<T>(Component panel, string path) where T : Component
	{
		return panel.transform.Find(path).GetComponent<T>();
	}

	/// <summary>
	/// A leading slash in the path matches from the scene root down, as in "/UI/CanvasInterface".
	/// </summary>
	static T Scene<T>(string path) where T : Component
	{
		return GameObject.Find(path).GetComponent<T>();
	}

	/// <summary>
	/// Gives the dialog's text only while the dialog is active, so asserting a prompt when none was
	/// asked compares against null rather than against stale text left from an earlier question.
	/// </summary>
	static string Question()
	{
		return Interface.mPanelQuestion.gameObject.activeSelf ? Find<Text>(Interface.mPanelQuestion, "Question").text : null;
	}

	[Fact]
	public void BuyingDiamondsAddsThePackOnlyOncePaid()
	{
		Play.Saved();
		int diamonds = Player.mDiamonds;
		Scene<Interface>("/UI/CanvasInterface").OnBuyDiamonds();
		Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
		// Six packs are listed. The first pack's count must read 50, the same 50 that the balance
		// checks after payment add.
		Assert.Equal(6, Interface.mPanelDiamonds.mItems.childCount);
		DiamondItem pack = Interface.mPanelDiamonds.mItems.GetChild(0).GetComponent<DiamondItem>();
		Assert.Equal(Helper.ToNumber(50), Find<Text>(pack, "Count").text);

		// Choosing the pack closes the panel within two frames but grants nothing, and the balance
		// stays at its starting value until payment.
		pack.onBuy();
		Play.Frames(2);
		Assert.False(Interface.mPanelDiamonds.gameObject.activeSelf);
		Assert.Equal(diamonds, Player.mDiamonds);

		// Pay completes the pending purchase. The balance rises by 50 both in Player and in the
		// label, which is formatted by Helper.ToNumber.
		UnityNative.Pay();
		Assert.Equal(diamonds + 50, Player.mDiamonds);
		Assert.Equal(Helper.ToNumber(diamonds + 50), Interface.mDiamonds.text);
		// Reloading Main from the same data folder shows that the new balance was saved, not only
		// held in memory.
		Play.Start("Main", RuntimePlatform.Android, Play.mData);
		Assert.Equal(diamonds + 50, Player.mDiamonds);
	}

	[Fact]
	public void RemovingAdsWaitsForPaymentAndARestoreBringsItBack()
	{
		// Runs on the iPhone platform, where the options panel is expected to show the
		// restore-purchases row.
		Play.Saved(RuntimePlatform.IPhonePlayer);
		PanelOptions options = Interface.mPanelOptions;
		options.Show();
		options.onRemoveAd();
		// Confirming the question only starts the purchase: ads stay on and the Remove Ad button
		// stays enabled until payment completes.
		Interface.mPanelQuestion.onClickYes();
		Assert.True(Player.mAdvertising);
		Assert.True(Find<Button>(options, "RemoveAd/Button").interactable);

		// After payment the flag clears and the button is disabled, and the restart checks that
		// both survive.
		UnityNative.Pay();
		Assert.False(Player.mAdvertising);
		Assert.False(Find<Button>(options, "RemoveAd/Button").interactable);
		Play.Start("Main", RuntimePlatform.IPhonePlayer, Play.mData);
		Assert.False(Player.mAdvertising);
		Assert.False(Find<Button>(Interface.mPanelOptions, "RemoveAd/Button").interactable);

		// A new install: ads are on until the purchase is restored.
		Play.Saved(RuntimePlatform.IPhonePlayer);
		// The panel is fetched again because the earlier reference came from the previous start.
		options = Interface.mPanelOptions;
		Assert.True(Player.mAdvertising);
		options.Show();
		Assert.True(options.transform.Find("RefreshBuy").gameObject.activeSelf);
		// Confirming a restore turns ads off at once, with no Pay call, unlike the first purchase.
		options.onRefreshBuy();
		Interface.mPanelQuestion.onClickYes();
		Assert.False(Player.mAdvertising);
		Assert.False(Find<Button>(options, "RemoveAd/Button").interactable);
	}

	[Fact]
	public void VideoOfferStaysHiddenWithoutAnAd()
	{
		Play.Saved();
		int diamonds = Player.mDiamonds;
		// Three seconds pass with no ad available: the video button must stay disabled and no
		// diamonds may be granted.
		Play.Seconds(3);
		Assert.False(Interface.mButtonAdvertising.interactable);
		Assert.Equal(diamonds, Player.mDiamonds);
	}

	[Fact]
	public void FacebookConnectIsRefusedAndStaysDisconnected()
	{
		Play.Saved();
		PanelOptions options = Interface.mPanelOptions;
		Button bar = Interface.mPanelOptionsBar.mFacebook;
		options.Show();
		// The Facebook button asks first. Even after Yes, the player stays disconnected, the
		// status reads Connect, and the bar button stays red and enabled for another try.
		options.onFacebookClick();
		Assert.Equal(Localization.Get(TranslateState.QuestionFacebookEnable), Question());
		Interface.mPanelQuestion.onClickYes();
		Assert.True(options.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.Connect), Find<Text>(options, "Facebook/Button/Status").text);
		Assert.Equal(Content.mButtonRed, bar.image.sprite);
		Assert.True(bar.interactable);
		Assert.False(Player.mFacebook);
		options.Hide();

		// The friends' scores ask to connect first, and stay closed when it is refused.
		Interface.mPanelFacebook.Show();
		Assert.Equal(Localization.Get(TranslateState.QuestionFacebookEnable), Question());
		Interface.mPanelQuestion.onClickYes();
		// Inviting while disconnected closes the friends panel within two frames, and
		// FacebookNative still reports no session.
		Interface.mPanelFacebook.OnInvite();
		Play.Frames(2);
		Assert.False(Interface.mPanelFacebook.gameObject.activeSelf);
		Assert.False(FacebookNative.IsConnected());
		Assert.Equal(Content.mButtonRed, bar.image.sprite);
	}

	[Fact]
	public void RankConnectNeverConnects()
	{
		Play.Saved();
		PanelOptions options = Interface.mPanelOptions;
		Button bar = Interface.mPanelOptionsBar.mRank;
		options.Show();
		// On the default platform, the rank button asks the Google Play question. After Yes it
		// still shows Connect, with the bar button red and enabled.
		options.onRankClick();
		Assert.Equal(Localization.Get(TranslateState.QuestionGooglePlayEnable), Question());
		Interface.mPanelQuestion.onClickYes();
		Assert.Equal(Localization.Get(TranslateState.Connect), Find<Text>(options, "Rank/Button/Status").text);
		Assert.Equal(Content.mButtonRed, bar.image.sprite);
		Assert.True(bar.interactable);
		Assert.False(Player.mRank);
		options.Hide();

		PanelRank rank = Scene<PanelRank>("/UI/CanvasInterface/PanelRank");
		rank.Show();
		Assert.Equal(Localization.Get(TranslateState.QuestionGooglePlayEnable), Question());
		Interface.mPanelQuestion.onClickYes();
		Play.Frames(2);
		Assert.False(rank.gameObject.activeSelf);
		Assert.Equal(Content.mButtonRed, bar.image.sprite);

		// On iPhone the same button asks the Game Center question instead, so the prompt depends
		// on the platform given to Play.Saved.
		Play.Saved(RuntimePlatform.IPhonePlayer);
		Interface.mPanelOptions.Show();
		Interface.mPanelOptions.onRankClick();
		Assert.Equal(Localization.Get(TranslateState.QuestionGameCenterEnable), Question());
	}

	[Fact]
	public void OptionsKeepVolumeAndWindowModeAfterRestart()
	{
		// Full screen is set before loading so the toggle starts on. Turning the toggle off must
		// make the screen windowed at Player.mWindowWidth.
		Screen.fullScreen = true;
		Play.Saved(RuntimePlatform.WindowsPlayer);
		PanelOptions options = Interface.mPanelOptions;
		options.Show();
		Assert.False(options.transform.Find("Facebook").gameObject.activeSelf);
		Assert.True(Find<Toggle>(options, "Fullscreen/Toggle").isOn);
		Find<Slider>(options, "Music/Slider").value = 0.8f;
		options.onChangeMusic();
		Find<Slider>(options, "Sounds/Slider").value = 0.75f;
		options.onChangeSound();
		Find<Toggle>(options, "Fullscreen/Toggle").isOn = false;
		options.onFullscreen();
		Assert.Equal(0.8f, Audio.mMusic.volume);
		Assert.Equal(0.75f, Audio.mAudio.volume);
		Assert.False(Screen.fullScreen);
		Assert.Equal(Player.mWindowWidth, Screen.width);
		// Quit ends the run, and the next start must find these options on disk.
		PlayerLoop.Quit();

		// The next run starts in a full screen; loading applies the saved window.
		Screen.fullScreen = true;
		Play.Start("Loading", RuntimePlatform.WindowsPlayer, Play.mData);
		// A second and a half lets Loading apply the saved window and open Main.
		Play.Seconds(1.5f);
		Assert.False(Screen.fullScreen);
		options = Interface.mPanelOptions;
		options.Show();
		Assert.Equal(0.75f, Find<Slider>(options, "Sounds/Slider").value);
		Assert.False(Find<Toggle>(options, "Fullscreen/Toggle").isOn);
		// Sounds is checked exactly, while music is checked to three decimal places.
		Assert.Equal(0.8f, Audio.mMusic.volume, 3);

		// Saved and read back once more, the volume keeps its percent.
		PlayerLoop.Quit();
		Play.Start("Loading", RuntimePlatform.WindowsPlayer, Play.mData);
		Play.Seconds(1.5f);
		Interface.mPanelOptions.Show();
		Assert.Equal(0.8f, Find<Slider>(Interface.mPanelOptions, "Music/Slider").value, 3);
	}

	[Fact]
	public void OptionsBarOpensCreditsAndRecommendedGames()
	{
		Play.Saved();
		PanelOptionsBar bar = Interface.mPanelOptionsBar;
		// The first Show opens the bar's panel with animator State 1. A second Show moves State to
		// 2 instead of leaving it at 1.
		bar.Show();
		Assert.True(bar.transform.Find("Panel").gameObject.activeSelf);
		Assert.Equal(1, bar.mAnimator.GetInteger("State"));
		bar.Show();
		Assert.Equal(2, bar.mAnimator.GetInteger("State"));

		// The credits' layout, as the absent prefab carries it: a 400 high view over 1000 of text.
		PanelCredits credits = Scene<PanelCredits>("/UI/CanvasInterface/PanelCredits");
		Find<RectTransform>(credits, "PanelRect").sizeDelta = new Vector2(600, 400);
		RectTransform text = Find<RectTransform>(credits, "PanelRect/ScrollRect");
		text.sizeDelta = new Vector2(600, 1000);
		credits.Show();
		Assert.True(credits.gameObject.activeSelf);
		// Once shown, the text starts at y 360 and after one second sits at 410, a rise of 50.
		// After 21 more seconds it must be back below 400, so the scroll starts over rather than
		// running on.
		Assert.Equal(360f, text.anchoredPosition.y, 1);
		Play.Seconds(1);
		Assert.Equal(410f, text.anchoredPosition.y, 0);
		Play.Seconds(21);
		Assert.True(text.anchoredPosition.y < 400f);
		credits.Hide();
		Assert.False(credits.gameObject.activeSelf);

		PanelRecommended recommended = Scene<PanelRecommended>("/UI/CanvasInterface/PanelRecommended");
		recommended.Show();
		Assert.True(recommended.gameObject.activeSelf);
		// Each game button opens a market details link, and the two links must differ.
		recommended.onCarMechanic();
		string first = Application.openedURL;
		Assert.StartsWith("market://details?id=", first);
		recommended.onDinerMania();
		Assert.StartsWith("market://details?id=", Application.openedURL);
		Assert.NotEqual(first, Application.openedURL);
		recommended.Hide();
		Assert.False(recommended.gameObject.activeSelf);
	}
}
