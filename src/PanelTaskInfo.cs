/*
 * Shows the details of one task item: its text, icon, progress and diamond reward. Awake caches
 * the labels and remembers the diamond icon's original height. Set uses that height to move the
 * reward row back after a single-step task has pulled it up beside the task icon. Closing is left
 * to a delegate the caller supplies through SetEvent.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTaskInfo : Panel 
{
    public delegate void EventPreview();
    EventPreview onClose;

    Text mTitle;
    Text mInfo;
    Text mCount;
    Text mDiamonds;
    Image mDiamondsIcon;
    Text mPercent;
    Image mIcon;
    float mDiamondsBasePosY;

    public override void Awake() // Called when the script instance is being loaded.
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();
        mDiamonds = transform.Find("Diamonds").GetComponent<Text>();
        mDiamondsIcon = transform.Find("DiamondsIcon").GetComponent<Image>();
        mPercent = transform.Find("Percent").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();

        // Stored once so the multi-step layout in Set can restore this y after a single-step task
        // moved the reward row.
        mDiamondsBasePosY = mDiamondsIcon.transform.localPosition.y;
	}
	
    public override void Start() // Called on the frame when a script is enabled just before any of the Update methods is called the first time.
    {
        base.Start();
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeTask);


        // On desktop the reward icon is swapped for the cash icon and resized to that sprite.
        if (Helper.IsDesktop())
        {
            Image icon = transform.Find("DiamondsIcon").GetComponent<Image>();
            icon.sprite = Content.GetIcon("Icon_Cash");
            icon.SetNativeSize();
        }
    }

    public void Set(TaskItem item)
    {
        mInfo.text = item.mInfo;
        mIcon.sprite = item.mIcon.sprite;
        mIcon.SetNativeSize();

        // A target count of 1 has no progress to show, so the counter and percent are hidden and
        // both reward elements line up with the task icon's y.
        if (item.mTask.mData.mCount == 1)
        {
            mCount.gameObject.SetActive(false);
            mPercent.gameObject.SetActive(false);
            mDiamonds.transform.localPosition = new Vector3(mDiamonds.transform.localPosition.x, mIcon.transform.localPosition.y, mDiamonds.transform.localPosition.z);
            mDiamondsIcon.transform.localPosition = new Vector3(mDiamondsIcon.transform.localPosition.x, mIcon.transform.localPosition.y, mDiamondsIcon.transform.localPosition.z);
        }
        else
        {
            mCount.gameObject.SetActive(true);
            mPercent.gameObject.SetActive(true);
            // Progress reads as current over target, for example 3/10, next to the percent
            // Helper.ToPercent gives for the same pair.
            mCount.text = Helper.ToNumber(item.mTask.mCount) + "/" + Helper.ToNumber(item.mTask.mData.mCount);
            mPercent.text = Helper.ToPercent(item.mTask.mCount, item.mTask.mData.mCount);
            mDiamonds.transform.localPosition = new Vector3(mDiamonds.transform.localPosition.x, mDiamondsBasePosY, mDiamonds.transform.localPosition.z);
            mDiamondsIcon.transform.localPosition = new Vector3(mDiamondsIcon.transform.localPosition.x, mDiamondsBasePosY, mDiamondsIcon.transform.localPosition.z);
        }

        mDiamonds.text = Helper.ToCashDiamonds(item.mTask.mData.mDiamonds);
    }

    public void SetEvent(EventPreview close)
    {
        onClose = close;
    }

    #region Click
    public void onClickClose()
    {
        // SetEvent must have been called first, because invoking an unset delegate throws
        // NullReferenceException.
        onClose();
    }
    #endregion
}
