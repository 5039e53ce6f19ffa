/// <summary>
/// The game's front for the phone's services: Facebook start, the rank service, the store's answers
/// and the ad network.
/// </summary>
public class Native
{
	// Whether the ad network had a video ready (the video offer is shown)
	static bool mVideo = false;

	// Ads are on for a new game; Player.Load then takes the saved flag.
	public static void Load()
	{
		Player.mAdvertising = true;
	}

	// Native keeps nothing of its own between runs; Player saves the flags.
	public static void Save()
	{
	}

	public static void Init()
	{
		mVideo = MobileAds.IsVideoReady();
		Interface.SetAdvertising(mVideo);

		// Store ids, one per purchase
		for (int i = 0; i < (int)PaymentState.Count; i++)
		{
			Payment.SetId((PaymentState)i, ((PaymentState)i).ToString().ToLower());
		}

		UnityNative.onPrice = Payment.SetPrice;
		UnityNative.onPurchased = OnPurchased;
		UnityNative.onRestored = OnRestored;

		// Rank
		UnityNative.onRankConnection = OnRankConnection;
		bool reconnect = Player.mRank;
		OnRankConnection(UnityNative.IsRankConnected());
		if (reconnect) UnityNative.RankConnect();

		// Facebook
		FacebookNative.SetEventActivate(OnFacebookActivate);
		FacebookNative.SetEventConnected(OnFacebookConnected);
		FacebookNative.SetEventConnectionChange(OnFacebookConnectionChange);
		FacebookNative.SetEventRequestedScore(OnFacebookRequestedScore);
		FacebookNative.Init();
	}

	// The video offer is shown only while the ad network has a video ready.
	public static void AdMobeUpdate()
	{
		bool video = MobileAds.IsVideoReady();

		if (video != mVideo)
		{
			mVideo = video;
			Interface.SetAdvertising(video);
		}
	}

	// An interstitial while ads are on.
	public static void AdMobeShow()
	{
		if (Player.mAdvertising) MobileAds.ShowInterstitial();
	}

	// A video that earns one diamond once watched.
	public static void AdMobeShowMore()
	{
		MobileAds.ShowVideo(OnVideoWatched);
	}

	static void OnVideoWatched()
	{
		Player.SetDiamonds(1);

		if (!Player.mAdvertisingInfo) Interface.AddInfo(TranslateState.Advertising);
	}

	// The store's answer: the purchase is paid.
	static void OnPurchased(string id)
	{
		Payment payment = Payment.Get(id);

		if (payment.mDiamonds) Player.SetDiamonds(payment.mCount);
		else if (payment.mType == PaymentState.AdvertisementOff) SetAdvertisingOff();

		Player.Save();
	}

	// The store's answer to a restore: only the ad removal comes back.
	static void OnRestored(string id)
	{
		if (Payment.Get(id).mType != PaymentState.AdvertisementOff) return;

		SetAdvertisingOff();
		Player.Save();
	}

	static void SetAdvertisingOff()
	{
		Player.mAdvertising = false;
		Interface.mPanelOptions.DisableRemoveAd();
	}

	static void OnRankConnection(bool connected)
	{
		RankConnectionState state = connected ? RankConnectionState.Connected : RankConnectionState.Disconnected;

		Interface.mPanelOptions.SetRankButtonState(state);
		Interface.mPanelOptionsBar.SetRankButtonState(state);

		Player.mRank = connected;
	}

	// Reconnects when the player was connected last time.
	static void OnFacebookActivate()
	{
		if (Player.mFacebook) FacebookNative.Connect();
	}

	static void OnFacebookConnected()
	{
		Player.mFacebook = true;
	}

	static void OnFacebookConnectionChange()
	{
		Interface.mPanelOptions.SetFacebookButtonState(FacebookNative.mConnection);
		Interface.mPanelOptionsBar.SetFacebookButtonState(FacebookNative.mConnection);
	}

	static void OnFacebookRequestedScore()
	{
		Interface.mPanelFacebook.Fill();
	}
}
