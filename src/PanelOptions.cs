/*
 * Options dialog with music and sound sliders, connect/disconnect rows for Facebook and the
 * ranking service, ad removal, purchase restore and, on desktop, a fullscreen toggle. Awake finds
 * the child controls by path. Start fills the localized labels and hides the rows that do not
 * apply to the platform, and Show loads the current volumes from Player. Each account or purchase
 * button hides this panel silently and opens the shared question panel with a yes callback and
 * onCancel; both callbacks close the question and silently reshow this panel. The
 * SetFacebookButtonState and SetRankButtonState calls recolor the rows from connection states
 * passed in from outside.
 */
using UnityEngine;
using UnityEngine.UI; 
using Facebook;

public class PanelOptions : Panel 
{    
	Text mTitle;
	Slider mMusic;
	Text mMusicTitle;
	Slider mSounds;
	Text mSoundsTitle;
	Button mFacebookButton;
	Text mFacebookStatus;
	Button mRankButton;
	Text mRankTitle;
	Text mRankStatus;
	Toggle mFullscreen;

	/// <summary>
	/// Red and green button looks. Each is a copy of the Facebook button's SpriteState taken in
	/// Awake, and they differ only in the pressed sprite set in Start.
	/// </summary>
	SpriteState mStateRed;
	SpriteState mStateGreen;

	Button mRemoveAdButton;
	Text mRemoveAdTitle;

	Button mRefreshBuyButton;
	Text mRefreshBuyTitle;

	public override void Awake()
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mMusic = transform.Find("Music/Slider").GetComponent<Slider>();
		mMusicTitle = transform.Find("Music").GetComponent<Text>();
		mSounds = transform.Find("Sounds/Slider").GetComponent<Slider>();
		mSoundsTitle = transform.Find("Sounds").GetComponent<Text>();
		mFacebookButton = transform.Find("Facebook/Button").GetComponent<Button>();
		mFacebookStatus = transform.Find("Facebook/Button/Status").GetComponent<Text>();
		mRankTitle = transform.Find("Rank/Title").GetComponent<Text>();
		mRankButton = transform.Find("Rank/Button").GetComponent<Button>();
		mRankStatus = transform.Find("Rank/Button/Status").GetComponent<Text>();
		mRemoveAdButton = transform.Find ("RemoveAd/Button").GetComponent<Button>();
		mRemoveAdTitle = transform.Find ("RemoveAd/Button/Title").GetComponent<Text>();
		mRefreshBuyButton = transform.Find ("RefreshBuy/Button").GetComponent<Button>();
		mRefreshBuyTitle = transform.Find ("RefreshBuy/Button/Title").GetComponent<Text>();
		mFullscreen = transform.Find("Fullscreen/Toggle").GetComponent<Toggle>();

		// SpriteState is a struct, so both fields get independent copies. Changing their
		// pressedSprite in Start does not touch the button until one is assigned back in
		// SetFacebookButtonState or SetRankButtonState.
		mStateRed = mFacebookButton.spriteState;
		mStateGreen = mFacebookButton.spriteState;
	}

	public override void Start()
	{
		base.Start();
		mStateRed.pressedSprite = Content.mWindowBarDisconnectedPressed;
		mStateGreen.pressedSprite = Content.mWindowBarActivePressed;
		mMusicTitle.text = Localization.Get(TranslateState.Music);
		mSoundsTitle.text = Localization.Get(TranslateState.Sounds);
		mTitle.text = Localization.Get(TranslateState.Options);
		mRankTitle.text = Localization.Get(TranslateState.GooglePlay);
		mRemoveAdTitle.text = Localization.Get (TranslateState.DisableAdvertise);
		mRefreshBuyTitle.text = Localization.Get(TranslateState.RestorePurchase);

		// Restore purchases is offered only on iPhone. Elsewhere its row is hidden and the
		// remove-ad row is moved to x = 0, keeping its y, to fill the gap.
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			mRefreshBuyButton.transform.parent.gameObject.SetActive(true);
		}
		else
		{
			mRefreshBuyButton.transform.parent.gameObject.SetActive(false);
			RectTransform buyRemoveAds = mRemoveAdButton.transform.parent.GetComponent<RectTransform>();
			buyRemoveAds.localPosition = new Vector2(0, buyRemoveAds.localPosition.y);
		}

		// When advertising is already off, the remove-ad button stays visible but cannot be
		// pressed.
		if (!Player.mAdvertising) DisableRemoveAd ();		

		// Desktop runs hide the account and purchase rows, show the fullscreen row, shrink the
		// panel height to 440 and start the toggle at the current screen mode.
		if (Helper.IsDesktop())
		{
			transform.Find("Facebook").gameObject.SetActive(false);
			transform.Find("Rank").gameObject.SetActive(false);
			transform.Find("RemoveAd").gameObject.SetActive(false);
			transform.Find("RefreshBuy").gameObject.SetActive(false);
			transform.Find("Fullscreen").gameObject.SetActive(true);
			transform.Find("Fullscreen/Toggle/Label").GetComponent<Text>().text = Localization.Get(TranslateState.Fullscreen);
			RectTransform rect = GetComponent<RectTransform>();
            rect.sizeDelta = new Vector2(rect.sizeDelta.x, 440);
			mFullscreen.isOn = Screen.fullScreen;
		}
	}

	public override void Show()
	{
		base.Show();
		Interface.SetBlackScreen(true, true);		
		Audio.PlayOneTime(SoundType.TouchSound);
		// The sliders are refreshed from the stored player volumes every time the panel opens.
		mMusic.value = Player.mMusic;
		mSounds.value = Player.mSound;
	}

	public void DisableRemoveAd()
	{
		mRemoveAdButton.interactable = false;
	}

	public override void Hide()
	{
		base.Hide();
		Interface.SetBlackScreen(false, true);
	}

	public void onFacebookClick()
	{
		Audio.PlayOneTime(SoundType.TouchSound);
		HideSilent();
		// The question is chosen from the connection state at click time. onFacebookYes checks the
		// state again when confirmed and connects or disconnects to match.
		Interface.mPanelQuestion.Set(!FacebookNative.IsConnected() ? TranslateState.QuestionFacebookEnable : TranslateState.QuestionFacebookDisable, onFacebookYes, onCancel);
		Interface.mPanelQuestion.Show();
		Interface.SetBlackScreen(true, true);
	}

	public void onRankClick()
	{
		Audio.PlayOneTime(SoundType.TouchSound);
		HideSilent();
		bool android = Application.platform == RuntimePlatform.Android;
		// Four possible questions, for connecting or disconnecting, worded for Google Play on
		// Android and Game Center on any other platform.
		Interface.mPanelQuestion.Set(!UnityNative.IsRankConnected() ? (android ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable) : (android ? TranslateState.QuestionGooglePlayDisable : TranslateState.QuestionGameCenterDisable), onRankYes, onCancel);
		Interface.mPanelQuestion.Show();
		Interface.SetBlackScreen(true, true);
	}

	void onFacebookYes()
	{
		Interface.mPanelQuestion.Hide();
		ShowSilent();
		if (!FacebookNative.IsConnected()) FacebookNative.Connect();
		else 
		{
			// The player's Facebook flag is cleared before the native disconnect is requested.
			Player.mFacebook = false;
			FacebookNative.Disconnect();
		}
	}
	
	void onRankYes()
	{
		Interface.mPanelQuestion.Hide();
		ShowSilent();
		if (!UnityNative.IsRankConnected()) UnityNative.RankConnect();
		else
		{
			Player.mRank = false;
			UnityNative.RankDisconnect();
		}
	}
	
	void onCancel()
	{
		Interface.mPanelQuestion.Hide();
		ShowSilent();
	}

	public void onRemoveAd()
	{
		Audio.PlayOneTime(SoundType.TouchSound);
		HideSilent();
		Interface.mPanelQuestion.Set(TranslateState.QuestionRemoveAds, onRemoveAdYes, onCancel);
		Interface.mPanelQuestion.Show();
	}

	void onRemoveAdYes()
	{
		Interface.mPanelQuestion.Hide();
		ShowSilent();
			
		// Nothing is bought if no payment entry exists for ad removal; otherwise its id is passed
		// to the native purchase call.
		Payment payment = Payment.Get(PaymentState.AdvertisementOff);
		if (payment != null)
		{
			UnityNative.Purchase(payment.mId);
		}
	}

	public void onRefreshBuy()
	{
		Audio.PlayOneTime(SoundType.TouchSound);
		HideSilent();
		Interface.mPanelQuestion.Set(TranslateState.QuestionRefreshBuy, onRefreshYes, onCancel);
		Interface.mPanelQuestion.Show();
		Interface.SetBlackScreen(true, true);
	}

	void onRefreshYes()
	{
		Interface.mPanelQuestion.Hide();
		ShowSilent();
		UnityNative.RestoreProducts();
	}

	public void SetFacebookButtonState(FacebookConnectionState state)
	{
		switch(state)
		{
		case FacebookConnectionState.Disconnected:
			mFacebookButton.image.sprite = Content.mWindowBarDisconnected;
			mFacebookButton.spriteState = mStateRed;
			break;

		// Connecting only swaps the image and keeps whichever pressed sprite state the button had
		// before.
		case FacebookConnectionState.Connecting:
			mFacebookButton.image.sprite = Content.mWindowBarAlert;
			break;

		case FacebookConnectionState.Connected:
			mFacebookButton.image.sprite = Content.mWindowBarActive;
			mFacebookButton.spriteState = mStateGreen;
			break;
		}
		// Any state other than Connected, including Connecting, shows Connect.
		mFacebookStatus.text = Localization.Get(state == FacebookConnectionState.Connected ? TranslateState.Disconnect : TranslateState.Connect);
	}

	public void SetRankButtonState(RankConnectionState state)
	{
		switch(state)
		{
		case RankConnectionState.Disconnected:
			mRankButton.image.sprite = Content.mWindowBarDisconnected;
			mRankButton.spriteState = mStateRed;
			break;
			
		case RankConnectionState.Connecting:
			mRankButton.image.sprite = Content.mWindowBarAlert;
			break;
			
		case RankConnectionState.Connected:
			mRankButton.image.sprite = Content.mWindowBarActive;
			mRankButton.spriteState = mStateGreen;
			break;
		}
		mRankStatus.text = Localization.Get(state == RankConnectionState.Connected ? TranslateState.Disconnect : TranslateState.Connect);
	}
	
	/// <summary>
	/// The slider handlers push the new value straight into the Audio volume.
	/// </summary>
	public void onChangeMusic()
	{
		Audio.SetMusicVolume(mMusic.value);
	}
	
	public void onChangeSound()
	{
		Audio.SetSoundVolume(mSounds.value);
	}

	public void onFullscreen()
	{
		// The windowed size is recorded only on a switch from windowed to fullscreen, so turning
		// fullscreen off restores it. For example, a 1280 x 720 window goes to the monitor's
		// current resolution and then back to 1280 x 720.
		if (!Player.mFullscreen && mFullscreen.isOn)
		{
			Player.mWindowWidth = Screen.width;
			Player.mWindowHeight = Screen.height;
		}
		Player.mFullscreen = mFullscreen.isOn;
		if (Player.mFullscreen) Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
		else Screen.SetResolution(Player.mWindowWidth, Player.mWindowHeight, false);
	}
}
