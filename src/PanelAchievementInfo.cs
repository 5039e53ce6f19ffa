using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Popup describing one achievement: progress and diamond reward; the highscore shows its count
/// only.
/// </summary>
public class PanelAchievementInfo : Panel
{
	public delegate void EventPreview();
	EventPreview onClose;

	Text mTitle;
	Text mInfo;
	Text mCount;
	Text mDiamonds;
	Image mDiamondsIcon;
	Image mIcon;

	public override void Awake() // Called when the script instance is being loaded.
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mCount = transform.Find("Count").GetComponent<Text>();
		mDiamonds = transform.Find("Diamonds").GetComponent<Text>();
		mDiamondsIcon = transform.Find("DiamondsIcon").GetComponent<Image>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
	}

	public override void Start() // Called on the frame when a script is enabled just before any of the Update methods is called the first time.
	{
		base.Start();

		// Desktop shows a cash icon in place of the diamond icon.
		if (Helper.IsDesktop())
		{
			mDiamondsIcon.sprite = Content.GetIcon("Icon_Cash");
			mDiamondsIcon.SetNativeSize();
		}
	}

	public void Set(AchievementItem item)
	{
		mTitle.text = item.mTitle;
		mInfo.text = item.mInfo;
		mIcon.sprite = item.mIcon.sprite;
		mIcon.SetNativeSize();

		// The highscore has no target and no reward, so only its count is shown.
		if (item.mAchievement.mData.mType == AchievementState.Highscore)
		{
			mCount.text = Helper.ToNumber(Achievement.mHighscoreCount);
			mDiamonds.gameObject.SetActive(false);
			mDiamondsIcon.gameObject.SetActive(false);
		}
		else
		{
			mCount.text = Helper.ToNumber(item.mAchievement.mCount) + "/" + Helper.ToNumber(item.mAchievement.mData.mCount);
			mDiamonds.gameObject.SetActive(true);
			mDiamondsIcon.gameObject.SetActive(true);
			mDiamonds.text = Helper.ToCashDiamonds(item.mAchievement.mData.mDiamonds);
		}
	}

	public void SetEvent(EventPreview close)
	{
		onClose = close;
	}

	#region Click
	public void onClickClose()
	{
		onClose();
	}
	#endregion
}
