/*
 * Controls one offer in the advertising panel through a two-stage countdown kept on the
 * Advertising object. mTime counts down while the offer waits to be accepted, and after acceptance
 * mTimer counts down the running campaign. Each UpdateTime call consumes one unit and returns
 * false only when the waiting time runs out. A click pauses timing, reserves a billboard through
 * the Advertising and then asks a question or shows a warning; Accepted starts the campaign with
 * Run, Resigned releases the billboard, and each path resumes timing. When the campaign ends, the
 * open office panel is hidden behind a black screen and reopened by a done-panel callback.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class AdvertisingItem : MonoBehaviour
{
    [NonSerialized]
    public Advertising mAdvertising;

    [NonSerialized]
    public Billboard mBillboard;

    [NonSerialized]
    public bool mNew = false;
    /// <summary>
    /// While false, UpdateTime does nothing and reports true, which freezes both countdowns during
    /// the question or warning dialog.
    /// </summary>
    bool mTiming = true;

    [NonSerialized]
    public Image mIcon;

    [NonSerialized]
    public RectTransform mRect;

    Text mTitle;
    Text mPoints;
    Text mCash;
    Text mTimer;
    Text mTime;

    Transform mInfo;

    Image mTopWindow;

    Button mButton;

    void Awake()
    {
        mTitle = transform.Find("Title").GetComponent<Text>();

        mInfo = transform.Find("Info");
        mPoints = transform.Find("Info/Points").GetComponent<Text>();
        mCash = transform.Find("Info/Cash").GetComponent<Text>();
        mTimer = transform.Find("Info/Timer").GetComponent<Text>();

        mTime = transform.Find("Time").GetComponent<Text>();

        mTopWindow = transform.Find("TopWindow").GetComponent<Image>();

        mIcon = transform.Find("Icon").GetComponent<Image>();

        mRect = GetComponent<RectTransform>();

        mButton = GetComponent<Button>();

        if (Helper.IsDesktop())
        {
            mTitle.gameObject.SetActive(false);

            // On desktop the title is hidden and the info block moves up 15 units into the freed
            // space.
            mInfo.localPosition += new Vector3(0f, 15f, 0f);
        }
    }

    public void Set(Advertising advertising)
    {
        mTiming = true;

        mTopWindow.sprite = Content.mWindowBar;
        mButton.interactable = true;

        mAdvertising = advertising;

        mTitle.text = Localization.Get(mAdvertising.mData.mInfo);

        mPoints.text = Helper.ToPoints(mAdvertising.mCash);
        mCash.text = Helper.ToNumber(mAdvertising.mCash);
        mTimer.text = Helper.ToHoursTime(mAdvertising.mTimer);
        mTime.text = Helper.ToMinutesTime(mAdvertising.mTime);

        // Desktop layouts load a separate icon whose key is the type name followed by _Desktop.
        mIcon.sprite = Content.GetIcon(mAdvertising.mData.mType.ToString() + (Helper.IsDesktop() ? "_Desktop" : string.Empty));

        // The enabled flag of mTime selects which countdown UpdateTime runs, so during the
        // tutorial the waiting countdown is neither shown nor ticked.
        if (!Tutorial.mActive)
        {
            mTime.enabled = true;
        }
        else
        {
            mTime.enabled = false;
        }
    }

    public void Run()
    {
        mBillboard = mAdvertising.RunOnBillboard();
        mAdvertising.mItem = this;

        // Swapping which Text is enabled is what moves UpdateTime from the waiting countdown to
        // the campaign countdown.
        mTime.enabled = false;
        mTimer.enabled = true;

        mTopWindow.sprite = Content.mWindowBarActive;
        mButton.interactable = false;
    }

    public bool UpdateTime()
    {
        if (!mTiming)
        {
            return true;
        }

        if (mTime.enabled)
        {
            mAdvertising.mTime--;
            mTime.text = Helper.ToMinutesTime(mAdvertising.mTime);

            // The decrement happens before the test, so an offer with mTime 1 reports false on the
            // very next call.
            return mAdvertising.mTime > 0;
        }

        if (mTimer.enabled)
        {

            if (mAdvertising.mTimer > 0)
            {
                mAdvertising.mTimer--;
                mTimer.text = Helper.ToHoursTime(mAdvertising.mTimer);
            }
            else
            {
                // Only an open office panel is swapped for the black screen. If neither panel is
                // open, the campaign still ends but no reopen callback is registered.
                if(Interface.mPanelOfficeAdvertising.gameObject.activeInHierarchy)
                {
                    Interface.mPanelOfficeAdvertising.HideSilent();

                    Interface.SetBlackScreen(false, true);

                    Interface.mPanelDone.AddListener(onEndAdvertisingOpen);
                }
                else if(Interface.mPanelOffice.gameObject.activeInHierarchy)
                {
                    Interface.mPanelOffice.HideSilent();

                    Interface.SetBlackScreen(false, true);

                    Interface.mPanelDone.AddListener(onEndOfficeOpen);
                }

                // Disabling mTimer makes later UpdateTime calls fall through to return true
                // without counting, so this end branch runs once per campaign.
                mTimer.enabled = false;

                mAdvertising.mShowDone = true;

                Interface.mShowDone = true;

                Achievement.Set(AchievementState.Advertising, 1);
            }
        }

        return true;
    }

    public void onEndAdvertisingOpen()
    {
        Interface.SetBlackScreen(true, true);

        Interface.mPanelOfficeAdvertising.ShowSilent();

        Game.DeselectBuilding();
    }

    public void onEndOfficeOpen()
    {
        Interface.SetBlackScreen(true, true);

        Interface.mPanelOffice.ShowSilent();

        Game.DeselectBuilding();
    }

    public void onClick()
    {
        mTiming = false;

        mAdvertising.SetBillboard();

        Interface.mPanelOfficeAdvertising.HideSilent();

        // IsBillboard is checked after SetBillboard, so a false result leads to the
        // billboards-full warning instead of the question.
        if (mAdvertising.IsBillboard())
        {
            Interface.mPanelQuestion.Set(TranslateState.QuestionAdvertising, Accepted, Resigned);
            Interface.mPanelQuestion.Show();   
        }
        else
        {
            Interface.mPanelWarning.Set(TranslateState.WarningBillboardsFull, onYes);
            Interface.mPanelWarning.Show();
        }

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void onYes()
    {
        Interface.mPanelWarning.Hide();
        Interface.mPanelOfficeAdvertising.ShowSilent();
        // Timing resumes without Run, so the offer keeps its waiting countdown.
        mTiming = true;
    }

    public void Accepted()
    {
        Run();

        Interface.mPanelQuestion.Hide();
        Interface.mPanelOfficeAdvertising.ShowSilent();
        mTiming = true;

        mNew = false;
        Interface.mPanelOfficeAdvertising.CountNew();
    }

    public void Resigned()
    {
        Interface.mPanelQuestion.Hide();
        Interface.mPanelOfficeAdvertising.Show();

        mAdvertising.ReleaseBillboard();

        mTiming = true;
    }
}
