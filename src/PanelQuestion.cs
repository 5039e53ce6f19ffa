/*
 * Shared yes/no dialog. Callers set the question text and two callbacks, and each button runs its
 * callback; the callbacks used by the other panels hide this panel themselves.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestion : Panel 
{
	public delegate void EventQuestion();
	Text mQuestion;
	EventQuestion onYes;
	EventQuestion onNo;

	[System.NonSerialized]
	public Button mYes;
	[System.NonSerialized]
	public Button mNo;

	public override void Awake()
	{
		base.Awake();
		mQuestion = transform.Find("Question").GetComponent<Text>();
		mYes = transform.Find("Yes").GetComponent<Button>();
		mNo = transform.Find("No").GetComponent<Button>();
	}

	public void Set(string text, EventQuestion yes, EventQuestion no)
	{
		mQuestion.text = text;
		onYes = yes;
		onNo = no;
	}

	public void Set(TranslateState text, EventQuestion yes, EventQuestion no)
	{
		mQuestion.text = Localization.Get(text);
		onYes = yes;
		onNo = no;
	}

	public void onClickYes()
	{
		// A confirmed answer also advances an active tutorial.
		onYes();
		if (Tutorial.mActive) Tutorial.SetNext("Button");
	}

	public void onClickNo()
	{
		onNo();
	}

	public static void TutorialEvents(bool yes, bool no)
	{
		Interface.mPanelQuestion.mYes.interactable = yes;
		Interface.mPanelQuestion.mNo.interactable = no;
	}
}
