/*
 * Drop-down options bar whose content panel opens and closes through an Animator integer named
 * State, where 1 means open and 2 means closing. Show toggles between the two, Hide only closes an
 * open bar, and EndAnimation deactivates the panel so that the next Show reactivates and reopens
 * it. It also colors the Facebook and ranking buttons red, yellow or green for the connection
 * states passed in from outside. On desktop it removes those buttons and uses a different animator
 * controller.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsBar : Panel 
{
	[System.NonSerialized]
	public Button mFacebook;

	[System.NonSerialized]
	public Button mRank;

	GameObject mPanel;

	Image mFacebookIcon;
	Image mRankIcon;

	SpriteState mStateRed;
	SpriteState mStateGreen;

	public override void Awake()
	{
		// Sets the inherited animator directly instead of calling base.Awake, then hides the panel
		// so the bar starts closed.
		mAnimator = GetComponent<Animator>();
		mPanel = transform.Find("Panel").gameObject;
		mPanel.SetActive(false);
		mFacebook = transform.Find("Panel/Window/FacebookButton").GetComponent<Button>();
		mRank = transform.Find("Panel/Window/RankButton").GetComponent<Button>();
		// Both are struct copies of the Facebook button's sprite state; Start gives them the red
		// and green pressed sprites.
		mStateRed = mFacebook.spriteState;
		mStateGreen = mFacebook.spriteState;
		mFacebookIcon = mFacebook.transform.Find("Icon").GetComponent<Image>();
		mRankIcon = mRank.transform.Find("Icon").GetComponent<Image>();

		if (Helper.IsDesktop())
		{
			transform.Find("Panel/Window/FacebookButton").gameObject.SetActive(false);
			transform.Find("Panel/Window/RankButton").gameObject.SetActive(false);
			transform.Find("Panel/Window/RecommendedButton").gameObject.SetActive(false);
			RectTransform optionsButton = transform.Find("Panel/Window/OptionsButton").GetComponent<RectTransform>();
			// With three buttons gone, the options button is moved 300 units down.
			optionsButton.localPosition = new Vector3(0, optionsButton.localPosition.y-300f, 0);
			Animator animator = GetComponent<Animator>();
			animator.runtimeAnimatorController = Instantiate(Resources.Load("Animations/OptionsDesktop")) as RuntimeAnimatorController;
		}
	}

	public override void Start()
	{
		mStateRed.pressedSprite = Content.mButtonRedPressed;
		mStateGreen.pressedSprite = Content.mButtonGreenPressed;
	}

	public override void Show()
	{
		Audio.PlayOneTime(SoundType.TouchSound);
		// Pressing while the bar is open starts the close; otherwise the panel is activated before
		// the open state is set.
		if (mAnimator.GetInteger("State") == 1) mAnimator.SetInteger("State", 2);
		else
		{
			mPanel.SetActive(true);
			mAnimator.SetInteger("State", 1);
		}
	}

	public override void Hide()
	{
		if (mAnimator.GetInteger("State") == 1) mAnimator.SetInteger("State", 2);
	}

	public void EndAnimation()
	{
		mPanel.SetActive(false);
	}

	public void SetFacebookButtonState(FacebookConnectionState type)
	{
		// Re-enabled first so that only Connecting leaves the button unpressable.
		mFacebook.interactable = true;
		switch (type) 
		{
		case FacebookConnectionState.Connecting: mFacebook.image.sprite = Content.mButtonYellow; 
			mFacebook.interactable = false;
			mFacebookIcon.sprite = Content.GetIcon("Icon_FacebookYellow");
			break;
		case FacebookConnectionState.Connected: mFacebook.image.sprite = Content.mButtonGreen; 
			mFacebook.spriteState = mStateGreen;
			mFacebookIcon.sprite = Content.GetIcon("Icon_FacebookGreen");
			break;
		case FacebookConnectionState.Disconnected: mFacebook.image.sprite = Content.mButtonRed;
			mFacebook.spriteState = mStateRed;
			mFacebookIcon.sprite = Content.GetIcon("Icon_FacebookRed");
			break;
		}
	}

	public void SetRankButtonState(RankConnectionState type)
	{
		mRank.interactable = true;
		switch (type) 
		{
		case RankConnectionState.Connecting: mRank.image.sprite = Content.mButtonYellow; 
			mRank.interactable = false;
			mRankIcon.sprite = Content.GetIcon("Icon_AchievementYellow");
			break;
		case RankConnectionState.Connected: mRank.image.sprite = Content.mButtonGreen; 
			mRank.spriteState = mStateGreen;
			mRankIcon.sprite = Content.GetIcon("Icon_AchievementGreen");
			break;
		case RankConnectionState.Disconnected: mRank.image.sprite = Content.mButtonRed;
			mRank.spriteState = mStateRed;
			mRankIcon.sprite = Content.GetIcon("Icon_AchievementRed");
			break;
		}
	}
}
