/*
 * Shows one task in the office task list. Awake caches the child widgets, and Start swaps the
 * diamonds icon for a small cash icon on desktop. Set links the task and this item to each other
 * and fills in the localized title and info and the diamond reward. It also chooses two icons from
 * the task's genre and type name. SetData shows count and percent progress, but only for
 * non-Career tasks. Clicking hides the list and opens the task info panel, whose Close callback
 * reverses that.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaskItem : MonoBehaviour
{
	[System.NonSerialized]
	public string mTitle = string.Empty;
	
	[System.NonSerialized]
	public string mInfo = string.Empty;

	[System.NonSerialized]
	public Task mTask;
	
	[System.NonSerialized]
	public Image mIcon;
	
	[System.NonSerialized]
	public RectTransform mRect;

	[System.NonSerialized]
	public bool mNew;

	private Image mTaskIcon;
	private Text mCount;
	private Text mPercent;
	private Text mDiamonds;

	private void Awake()
	{
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mTaskIcon = transform.Find("Task").GetComponent<Image>();
		mCount = transform.Find("Count").GetComponent<Text>();
		mPercent = transform.Find("Percent").GetComponent<Text>();
		mDiamonds = transform.Find("Diamonds").GetComponent<Text>();
		mRect = GetComponent<RectTransform>();
	}

	private void Start()
	{
		if (Helper.IsDesktop())
		{
			Image diamondsIcon = transform.Find("DiamondsIcon").GetComponent<Image>();
			diamondsIcon.sprite = Content.GetIcon("Icon_CashSmall");
			diamondsIcon.SetNativeSize();
		}
	}

	// TASKS  -------------------------------------------------------------------

	public void Set(Task task)
	{
		// The link goes both ways, so the task can find this item through mItem.
		task.mItem = this;
		mTask = task;
 
		mTitle = Localization.Get(TranslateState.BuildingOfficeTask);
		mInfo = Localization.Get(task.mData.mInfo);
			
		mDiamonds.text = Helper.ToCashDiamonds(mTask.mData.mDiamonds);
		
		string type = mTask.mData.mType.ToString();
		
		switch (mTask.mData.mGenre)
		{
			case TaskGenreState.Service:
				mIcon.sprite = Content.GetIcon(type);
				mTaskIcon.sprite = Content.GetIcon("Task_Service");   
				break;

			case TaskGenreState.Career:
				// Career types drop "Buy" to find their icon: BuyPaint uses "Paint" and
				// BuyLicence3 uses "Licence3".
				mIcon.sprite = Content.GetIcon(type.Replace("Buy", string.Empty));
				mTaskIcon.sprite = Content.GetIcon("Task_Buy");
				break;
			
			case TaskGenreState.Order:
				mIcon.sprite = Content.GetIcon(type);
				
				// CarSaleTrend is tested before CarSale because "CarSaleTrend" also contains
				// "CarSale".
				if (type.Contains("CarSaleTrend"))
				{
					mTaskIcon.sprite = Content.GetIcon("Task_CarSaleTrend");
				}
				else if (type.Contains("CarSale"))
                {
					mTaskIcon.sprite = Content.GetIcon("Task_CarSale");
				}
                else if (type.Contains("CarOrder"))
                {
					mTaskIcon.sprite = Content.GetIcon("Task_CarOrder");
				}
				break;
		}
            
		mIcon.SetNativeSize();
		mTaskIcon.SetNativeSize();
        
		SetData();
	}

	public void SetData()
	{
		// Career tasks have no progress display; for other genres count and percent show, e.g.
		// "3/10".
		if (mTask.mData.mGenre != TaskGenreState.Career)
		{
			mCount.gameObject.SetActive(true);
			mCount.text = string.Format("{0}/{1}", mTask.mCount, mTask.mData.mCount);
			
			mPercent.gameObject.SetActive(true);
			mPercent.text = Helper.ToPercent(mTask.mCount, mTask.mData.mCount);
		}
		else
        {
			mCount.gameObject.SetActive(false);
			mPercent.gameObject.SetActive(false);
		}
	}
	
	// BUTTON EVENTS  -------------------------------------------------------------------

	public void onClick()
	{
		// HideSilent closes the list before the info panel opens, and Close then brings the list
		// back.
		Interface.mPanelOfficeTasks.HideSilent();
 
		Interface.mPanelTaskInfo.SetEvent(Close);
		Interface.mPanelTaskInfo.Set(this);
		Interface.mPanelTaskInfo.Show();
		
        Audio.PlayOneTime(SoundType.TouchSound);
	}
	
	public void Close()
	{
		Interface.mPanelTaskInfo.Hide();
		Interface.mPanelOfficeTasks.Show();
	}
}
