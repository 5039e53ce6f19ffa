/*
 * Runs the on-screen message box and the two tutorial text windows. ShowInfo writes a localized
 * message, plays a sound, slides the panel in through the animator's "state" flag and schedules an
 * automatic hide. The static tutorial methods act on the shared Interface.mPanelInfo instance, so
 * they need its Awake to have run first. While Tutorial.mActive is set, neither a click nor the
 * timer hides the panel. Of the two windows, the horizontal one and the panel are not left open
 * together by the tutorial show methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelInfo : Panel
{
    private Text mInfo; //Текст сообщения
    private Text mEventInfo; //Текст сообщения
    private RectTransform mHorizontalWindow; //Окно обучения по горизонтали
    private Text mHorizontalInfo; //Текст обучения по горизонтали
    private Text mHorizontalEventInfo; //Текст обучения по горизонтали

    private float mHideTime = 5; //Время скрытия окна

    public override void Awake()
    {
        base.Awake();

        // The horizontal window sits outside this panel under "CanvasInterface/InfoTutorial", so
        // it is looked up globally and starts hidden.
        mInfo = transform.Find("Window/Info").GetComponent<Text>();
        mEventInfo = transform.Find("Window/EventInfo").GetComponent<Text>();
        mHorizontalWindow = GameObject.Find("CanvasInterface/InfoTutorial").GetComponent<RectTransform>();
        mHorizontalWindow.gameObject.SetActive(false);
        mHorizontalInfo = mHorizontalWindow.transform.Find("Info").GetComponent<Text>();
        mHorizontalEventInfo = mHorizontalWindow.transform.Find("EventInfo").GetComponent<Text>();
    }

    public override void Show()
    {
        ShowSilent();
        mAnimator.SetBool("state", true);
    }

    public void ShowInfo(TranslateState text)
    {
        mInfo.text = Localization.Get(text);
        mEventInfo.gameObject.SetActive(false);
        Show();

        Audio.PlayOneTime(SoundType.Info);

        // Only one hide is queued at a time. A second message inside the 5 seconds does not
        // restart the timer, so it stays up only for what is left of the first message's delay.
        if (!IsInvoking("InvokeHide"))
        {
            Invoke("InvokeHide", mHideTime);
        }
    }

    public void onClick() //Нажатие
    {
        // During the tutorial a tap cannot dismiss the text; only HideTutorial or a new tutorial
        // step changes it.
        if (Tutorial.mActive == true) return;
        mAnimator.SetBool("state", false);
    }

    void InvokeHide() //Скрытие
    {
        // The check runs when the timer fires, not when it was set. A hide queued before the
        // tutorial began is dropped if the tutorial is now active.
        if (gameObject.activeInHierarchy && Tutorial.mActive == false)
        {
            mAnimator.SetBool("state", false);
        }
    }

    /// <summary>
    /// Public so it can be called from outside once hiding has finished; it only hands off to
    /// HideSilent.
    /// </summary>
    public void HideEnd() //Обработка завершения скрытия
    {
        HideSilent();
    }

    public static void ShowTutorial(TranslateState text, TranslateState continueText) //Показать
    {
        // The sound plays only when the panel is not already on screen, so moving between tutorial
        // steps while it is open stays silent.
        if (Interface.mPanelInfo.gameObject.activeInHierarchy == false)
        {
            Audio.PlayOneTime(SoundType.Info);
        }

        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(false);
        Interface.mPanelInfo.mInfo.text = Localization.Get(text);
        Interface.mPanelInfo.mEventInfo.text = Localization.Get(continueText);
        // Unlike ShowInfo, tutorial text shows the second "continue" line.
        Interface.mPanelInfo.mEventInfo.gameObject.SetActive(true);
        Interface.mPanelInfo.Show();
    }

    public static void HideTutorial() //Скрыть
    {
        if (Interface.mPanelInfo.gameObject.activeInHierarchy)
        {
            Interface.mPanelInfo.mAnimator.SetBool("state", false);
        }

        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(false);
    }

    public static void HideHorizontalTutorial() //Скрыть
    {
        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the main panel first so that only the positioned window is visible. The text box gets
    /// 1.9 times the window size: a size of (100, 50) gives a text size of (190, 95).
    /// </summary>
    public static void ShowTutorialHorizontal(TranslateState text, TranslateState continueText, Vector2 position, Vector2 size) //Показать горизонтальный текст
    {
        if (Interface.mPanelInfo.gameObject.activeInHierarchy)
        {
            Interface.mPanelInfo.Hide();
        }

        Interface.mPanelInfo.mHorizontalInfo.GetComponent<RectTransform>().sizeDelta = size * 1.9f;
        Interface.mPanelInfo.mHorizontalInfo.text = Localization.Get(text);
        Interface.mPanelInfo.mHorizontalEventInfo.text = Localization.Get(continueText);
        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(true);
        Interface.mPanelInfo.mHorizontalWindow.localPosition = position;
        Interface.mPanelInfo.mHorizontalWindow.sizeDelta = size;
    }
}
