/*
 * Shows a localized warning and runs a caller-supplied action when Yes is clicked. Set must store
 * that action before the click, and it looks the text up again on each call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PanelWarning : Panel 
{
    public delegate void EventQuestion();
    EventQuestion onYes;

    Text mWarning;

    [NonSerialized]
    public Button mYes;
    [NonSerialized]
    public Button mNo;

	public override void Awake() // Called when the script instance is being loaded.
    {
        base.Awake();
        mWarning = transform.Find("Warning").GetComponent<Text>();
        mYes = transform.Find("Yes").GetComponent<Button>();
	}
	
	public void Set(TranslateState text, EventQuestion yes)
    {
        mWarning.text = Localization.Get(text);
        onYes = yes;
    }

    #region Click
    public void onClickYes()
    {
        onYes();
    }
    #endregion
}
