using System.Collections.Generic;

/// <summary>
/// A named group of save items, in the order they were added or read.
/// </summary>
public class DataGroup
{
	public string mName;
	public List<DataItem> mItems = new List<DataItem>();

	public DataGroup(string name)
	{
		mName = name;
	}
}
