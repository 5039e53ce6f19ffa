/*
 * Quit confirmation that fades the black screen in on Show and out on Hide; yes hides the panel
 * and then quits the application.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuit : Panel 
{
	public override void Start()
	{
		base.Start();
		transform.Find("Question").GetComponent<Text>().text = Localization.Get(TranslateState.QuestionQuit);
	}
	
	public void onClickYes()
	{
		Hide();
		Application.Quit();
	}
	
	public void onClickNo()
	{	
		Hide();
	}

	public override void Show()
	{
		base.Show();
		// The black screen object is activated before its fade is started.
		Interface.mBlackScreen.gameObject.SetActive(true);
		Interface.mBlackScreenAnimator.SetBool("Fade", true);
	}
	
	public override void Hide()
	{
		base.Hide();
		Interface.mBlackScreenAnimator.SetBool("Fade", false);
	}
}
