/*
 * Orders career definitions by ascending mType enum value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TaskCareerSort : IComparer<TaskData>
{
    public int Compare(TaskData t1, TaskData t2)
    {	
		return t1.mType.CompareTo(t2.mType);
    }
}
