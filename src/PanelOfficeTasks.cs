/*
 * Lists task rows taken from the pool and keeps the office panel's new-task badge current.
 * UpdateTime only counts down Task.mGenerate and calls Task.Generate once it runs out. Rows added
 * while the panel is hidden are flagged new, and the flags are cleared when the panel closes, not
 * when it opens.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelOfficeTasks : Panel {

	private Transform mPanel;
	private Text mInfo, mTitle;
	private List<TaskItem> mItems = new List<TaskItem>();

	public override void Awake ()
	{
		base.Awake ();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mPanel = transform.Find("Items/Viewport/Panel");
	}
	
	public override void Start ()
	{
		base.Start ();
		mInfo.text = Localization.Get(TranslateState.BuildingOfficeTasksInfo);
		mTitle.text = Localization.Get(TranslateState.BuildingOfficeTasks);
	}
	
	public void UpdateTime(){
		if(Tutorial.mActive) return;

		Task.mGenerate--;
		// Task.Generate runs once the shared countdown is at zero or below; this panel does not
		// reset the counter itself.
		if(Task.mGenerate > 0)return;
		Task.Generate();
	}

	public void Add(Task task){		
		GameObject item = PoolManager.CreateTaskItem(mPanel);

		TaskItem itemTask = item.GetComponent<TaskItem>();
		itemTask.Set(task);
		mItems.Add(itemTask);
		
		if(!gameObject.activeInHierarchy){
			itemTask.mNew = true;
			CountNew();
		}
	}

	public void CountNew(){
		int count = 0;
		foreach(TaskItem item in mItems){
			if(item.mNew){
				count++;
			}
		}
		Interface.mPanelOffice.SetTaskNew(count);
	}

	/// <summary>
	/// Relies on task.mItem being the row created for this task, so the pooled object and the list
	/// entry that are removed belong together.
	/// </summary>
	public void Remove(Task task){
		Task.mList.Remove(task);
		PoolManager.DestroyTaskItem(task.mItem.gameObject);
		mItems.Remove(task.mItem);
		CountNew();
	}

	/// <summary>
	/// Clearing the flags on close drops the badge to zero after a visit.
	/// </summary>
	public override void Hide ()
	{
		base.Hide ();
		Interface.mPanelOffice.ShowSilent();
		foreach(TaskItem item in mItems){
			item.mNew = false;
		}
		CountNew();
	}
}
