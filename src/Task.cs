/*
 * Keeps the player's active tasks in a static list, creates new ones and feeds game events into
 * their progress. Generate picks the genre with the fewest open tasks among career, order and
 * service. Career entries are taken in a fixed sorted sequence; order and service entries are
 * drawn at random from those issued least often. The new task is added to the list and the office
 * panel, then saved. The static Set overloads and the SetService and SetBought methods pass each
 * event to the first matching task. Init must run before anything else, because mList starts null.
 */
using UnityEngine;
using System.Collections.Generic;

public class Task
{
	/// <summary>
	/// Points at a definition in TaskData's static lists by reference, so tasks share it with the
	/// catalogue.
	/// </summary>
	public TaskData mData;
	/// <summary>
	/// Dereferenced on every progress update, so it must be assigned before Set is called.
	/// </summary>
	public TaskItem mItem;
	/// <summary>
	/// Progress counter compared against mData.mCount; it can overshoot the target.
	/// </summary>
	public int mCount;
	/// <summary>
	/// Raised when the target is first reached; Save writes it only when true.
	/// </summary>
	public bool mShowDone;
	
	public Task(TaskData data)
	{
		mData = data;
	}

	/// <summary>
	/// Used by Load to restore saved progress and the shown-done flag.
	/// </summary>
	public Task(TaskData data, int count, bool showDone)
	{
		mData = data;
		mCount = count;
		mShowDone = showDone;
	}
	
	/// <summary>
	/// Index of the next entry in TaskData.mCareers. GetCareer advances it, and GetCount treats the
	/// career genre as full once it reaches the list count.
	/// </summary>
	public static int mCareer = 0;
	/// <summary>
	/// Saved as "Time". Generate rewrites it to a random value from 180 to 359, because Unity's int
	/// Random.Range excludes the upper bound.
	/// </summary>
	public static int mGenerate = 100;
	public static List<Task> mList = null;
	/// <summary>
	/// Scratch list reused by Get and cleared on each call.
	/// </summary>
	public static List<TaskData> mListRandom = new List<TaskData>();
	
	public static void Init()
	{
		mCareer = 0;
		mGenerate = 100;
		mList = new List<Task>();
	}

	/// <summary>
	/// Adds progress and refreshes the linked item, so mItem must be set before any progress
	/// arrives. Only the call that reaches the target raises the flags and counts the achievement.
	/// </summary>
	public void Set(int count)
	{
		bool done = IsDone();
		mCount += count;
		mItem.SetData();
		if (!done && IsDone())
		{
			mShowDone = true;
			Interface.mShowDone = true;
			Achievement.Set(AchievementState.Tasks, 1);
		}
	}
	
	public bool IsDone()
	{
		return mCount >= mData.mCount;
	}
	
	/// <summary>
	/// Only the first task with this type receives progress.
	/// </summary>
	public static void Set(TaskState type, int count)
	{
		foreach (Task task in mList)
		{
			if (task.mData.mType == type)
			{
				task.Set(count);
				break;
			}
		}
	}
	
	/// <summary>
	/// Matches only service-genre tasks, so a career task for buying the same service is not
	/// advanced here.
	/// </summary>
	public static void SetService(ServiceState service)
	{
		foreach (Task task in mList)
		{
			if (task.mData.mGenre == TaskGenreState.Service && task.mData.mService == service)
			{
				task.Set(1);
				break;
			}
		}
	}

	public static void SetBoughtService(ServiceState service)
	{
		foreach (Task task in mList)
		{
			if (task.mData.mGenre == TaskGenreState.Career && task.mData.mCareer == TaskCareerState.Service && task.mData.mService == service)
			{
				task.Set(1);
				break;
			}
		}
	}

	public static void SetBoughtBuilding(BuildingState building)
	{
		foreach (Task task in mList)
		{
			if (task.mData.mGenre == TaskGenreState.Career && task.mData.mCareer == TaskCareerState.Building && task.mData.mBuilding == building)
			{
				task.Set(1);
				break;
			}
		}
	}

	public static void SetBoughtLicence(LicenceState licence)
	{
		foreach (Task task in mList)
		{
			if (task.mData.mGenre == TaskGenreState.Career && task.mData.mCareer == TaskCareerState.Licence && task.mData.mLicence == licence)
			{
				task.Set(1);
				break;
			}
		}
	}

	/// <summary>
	/// GetCount returns 100 for a genre that has no room. An empty genre is chosen first; otherwise
	/// the genre with the smallest count wins, and ties go to service. For example, careers=1,
	/// orders=100, services=1 gives Service. Career is chosen only when its count is below 100,
	/// which keeps mCareer inside mCareers.
	/// </summary>
	public static void Generate()
	{
		mGenerate = Random.Range(180, 360);

		int careers = GetCount(TaskGenreState.Career);
		int orders = GetCount(TaskGenreState.Order);
		int services = GetCount(TaskGenreState.Service);

		// All genres are full, so no task is created; mGenerate has still been reset.
		if (careers >= 100 && orders >= 100 && services >= 100){
			return;
			}

		TaskGenreState genre = TaskGenreState.None;

		if (careers == 0)
			genre = TaskGenreState.Career;
		else if (orders == 0)
			genre = TaskGenreState.Order;
		else if (services == 0)
			genre = TaskGenreState.Service;
		else if (careers < orders)
			genre = careers < services ? TaskGenreState.Career : TaskGenreState.Service;
		else
			genre = orders < services ? TaskGenreState.Order : TaskGenreState.Service;

		TaskData data = null;

		switch (genre)
		{
			case TaskGenreState.Career:
				data = GetCareer();
				break;
			case TaskGenreState.Order:
				data = Get(TaskGenreState.Order);
				break;
			case TaskGenreState.Service:
				data = Get(TaskGenreState.Service);
				break;
		}
		
		// Get returns null when no order or service definition qualifies.
		if (data == null)
		{
			return;
		}
		
		Add(new Task(data));
		Save();
	
		Interface.AddInfo(TranslateState.InfoNewTask);
		
		// Runs after Add because Set searches mList. A target the player already owns completes
		// the new task at once.
		if (genre == TaskGenreState.Career)
		{
			CheckCareer(data);
		}
	}

	public static void Add(Task task)
	{
		mList.Add(task);
		Interface.mPanelOfficeTasks.Add(task);
	}

	/// <summary>
	/// Career targets are always 1, so a single Set(type, 1) completes the task.
	/// </summary>
	private static void CheckCareer(TaskData data)
	{
		switch (data.mCareer)
		{
			case TaskCareerState.Building:
				if (Building.IsBought(data.mBuilding))
				{
					Set(data.mType, 1);
				}
				break;
			case TaskCareerState.Service:
				if (BuildingService.IsBought(data.mService))
				{
					Set(data.mType, 1);
				}
				break;
			case TaskCareerState.Licence:
				if (Licence.IsBought(data.mLicence))
				{
					Set(data.mType, 1);
				}
				break;
			case TaskCareerState.Area:
				if (World.IsBought())
				{
					Set(data.mType, 1);
				}
				break;
		}
	}
	
	/// <summary>
	/// Post-increment returns the current entry and then advances. For example, mCareer 3 returns
	/// entry 3 and leaves 4.
	/// </summary>
	private static TaskData GetCareer()
	{
		return TaskData.mCareers[mCareer++];
	}

	/// <summary>
	/// Collects eligible definitions not already active, keeps only those with the lowest mAmount,
	/// and picks one at random. For example, amounts 2, 1 and 1 keep the two 1s, and the chosen one
	/// becomes 2.
	/// </summary>
	private static TaskData Get(TaskGenreState genre)
	{
		mListRandom.Clear();
		
		if (genre == TaskGenreState.Order)
		{
			foreach (TaskData data in TaskData.mOrders)
			{
				if (!Exist(data.mType))
				{
					// A car-sale-trend order is offered only when BuildingService allows trends.
					if (data.mType != TaskState.CarSaleTrend || (data.mType == TaskState.CarSaleTrend && BuildingService.CanMakeTrends()))
					{
						mListRandom.Add(data);
					}
				}
			}
		}
		else
		{
			foreach (TaskData data in TaskData.mServices)
			{
				if (!Exist(data.mType) && BuildingService.IsBought(data.mService))
				{
					mListRandom.Add(data);
				}
			}
		}
		
		if (mListRandom.Count == 0)
		{
			return null;
		}

		int min = mListRandom[0].mAmount;
		
		foreach (TaskData data in mListRandom)
		{
			if (data.mAmount < min)
			{
				min = data.mAmount;
			}
		}
		
		for (int i = mListRandom.Count - 1; i >= 0; i--)
		{
			if (mListRandom[i].mAmount > min)
			{
				mListRandom.RemoveAt(i);
			}
		}

		if (mListRandom.Count == 0)
		{
			return null;
		}

		int rand = Random.Range(0, mListRandom.Count);
		// This counter is saved by Save, so less-issued definitions stay preferred across
		// sessions.
		mListRandom[rand].mAmount++;
		return mListRandom[rand];
	}

	private static bool Exist(TaskState type)
	{
		foreach (Task task in mList)
		{
			if (task.mData.mType == type)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Caps open tasks at 2 career, 1 order and 3 service by returning 100. Career also returns 100
	/// once every career entry has been issued.
	/// </summary>
	private static int GetCount(TaskGenreState genre)
	{
		int count = 0;
		foreach (Task task in mList)
		{
			if (task.mData.mGenre == genre)
			{
				count++;
			}
		}
		
		switch (genre)
		{
			case TaskGenreState.Career:
				if (count >= 2 || mCareer >= TaskData.mCareers.Count)
				{
					count = 100;
				}
				break;
			case TaskGenreState.Order:
				if (count >= 1)
				{
					count = 100;
				}
				break;
			case TaskGenreState.Service:
				if (count >= 3)
				{
					count = 100;
				}
				break;
		}
		
		return count;
	}

	/// <summary>
	/// Writes nothing when Player.CanSave is false.
	/// </summary>
	public static void Save()
	{
		if (!Player.CanSave())
		{
			return;
		}

		Data.Prepare();
		
		Data.AddGroup("DataOrder");
		foreach (TaskData data in TaskData.mOrders)
		{
			Data.AddData(data.mCode, data.mAmount);
		}
		
		Data.AddGroup("DataServices");
		foreach (TaskData data in TaskData.mServices)
		{
			Data.AddData(data.mCode, data.mAmount);
		}
		
		Data.AddGroup("Tasks");
		Data.AddData("Career", mCareer);
		Data.AddData("Time", mGenerate);
		foreach (Task task in mList)
		{
			// The shown-done flag is appended only when set; Load reads it as the third value.
			Data.AddData("Task", task.mData.mCode, task.mCount);
			if (task.mShowDone)
			{
				Data.AddValue(task.mShowDone);
			}
		}
		
		Data.Save("Tasks.dat");
	}
	
	/// <summary>
	/// Codes that TaskData.Get does not know are skipped. Tasks come back through Add, so they also
	/// reach the office panel.
	/// </summary>
	public static void Load()
	{
		Data.Load("Tasks.dat");
		foreach (DataGroup group in Data.mGroups)
		{
			switch (group.mName)
		    {
			    case "DataOrder":
			    	foreach (DataItem item in group.mItems)
					{
						TaskData.SetOrderAmount(item.GetName(), item.GetInt());
					}
			   		break;
				case "DataServices":
					foreach (DataItem item in group.mItems)
					{
						TaskData.SetServiceAmount(item.GetName(), item.GetInt());
					}
					break;
			    case "Tasks":
				    foreach (DataItem item in group.mItems)
				    {
					    switch (item.GetName())
						{
					        case "Career":
						        mCareer = item.GetInt();
						        break;
							case "Time":
								mGenerate = item.GetInt();
								break;
							case "Task":
					        	TaskData data = TaskData.Get(item.GetString());
								if (data != null)
								{
									Add(new Task(data, item.GetInt(1), item.GetBool(2)));
								}
						        break;
						}
					}
					break;
			}
		}
	}
}
