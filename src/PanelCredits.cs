/*
 * Credits panel with localized headings whose text block scrolls upward without stopping while the
 * panel is active, wrapping to the start once it has passed the top.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelCredits : Panel {

	private RectTransform mPanelRect;
	private RectTransform mScrollRect;
	private Text mTitle;
	private Text mManufacturer;
	private Text mTeam;
	private Text mMusic;
	private Text mSpecial;
	private Vector2 mMovement = new Vector2(0.0f,1.0f);

	public override void Awake(){
		base.Awake();

		mTitle = transform.Find("Title").GetComponent<Text>();
		mPanelRect = transform.Find("PanelRect").GetComponent<RectTransform>();
		mScrollRect = transform.Find("PanelRect/ScrollRect").GetComponent<RectTransform>();
		mManufacturer = transform.Find("PanelRect/ScrollRect/Manufacturer").GetComponent<Text>();
		mTeam = transform.Find("PanelRect/ScrollRect/Team").GetComponent<Text>();
		mMusic = transform.Find("PanelRect/ScrollRect/Music").GetComponent<Text>();
		mSpecial = transform.Find("PanelRect/ScrollRect/Special").GetComponent<Text>();
	}

	public override void Start(){
		base.Start();

		mTitle.text = Localization.Get(TranslateState.Credits);
		mManufacturer.text = Localization.Get(TranslateState.Manufacturer);
		mTeam.text = Localization.Get(TranslateState.Team);
		mMusic.text = Localization.Get(TranslateState.Music);
		mSpecial.text = Localization.Get(TranslateState.SpecialThanks);
	}

	void Update(){
		// Moves up 50 units per second whatever the frame rate.
		mScrollRect.anchoredPosition += mMovement * Time.deltaTime * 50.0f;
		// Wraps once the block has risen past its own height plus the panel height, resetting it
		// to zero.
		if(mScrollRect.anchoredPosition.y > mScrollRect.sizeDelta.y + mPanelRect.sizeDelta.y){
			mScrollRect.anchoredPosition = Vector3.zero;
		}
	}

	public override void Show(){
		base.Show();
		// Each Show restarts the scroll at 90% of the panel height, e.g. 540 for a 600-high panel.
		mScrollRect.anchoredPosition = new Vector2(0.0f,mPanelRect.sizeDelta.y * 0.9f);
		Interface.SetBlackScreen(true,true);
		Audio.PlayOneTime(SoundType.TouchSound);
	}

	public override void Hide(){
		base.Hide();
		Interface.SetBlackScreen(false,true);
	}
}
