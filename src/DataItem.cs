using System.Collections.Generic;

/// <summary>
/// One named save line: a list of int, bool and string values. An index past the end, or a value
/// of another type, reads as 0, false or an empty string.
/// </summary>
public class DataItem
{
	public string mName;
	public List<object> mValues = new List<object>();

	public DataItem(string name)
	{
		mName = name;
	}

	public string GetName()
	{
		return mName;
	}

	public int GetCount()
	{
		return mValues.Count;
	}

	public int GetInt(int index = 0)
	{
		return index < mValues.Count && mValues[index] is int value ? value : 0;
	}

	public bool GetBool(int index)
	{
		return index < mValues.Count && mValues[index] is bool value ? value : false;
	}

	public string GetString(int index = 0)
	{
		return index < mValues.Count && mValues[index] is string value ? value : string.Empty;
	}

	/// <summary>
	/// Fills as many entries as both the array and the item hold; the rest of the array is left as it is.
	/// </summary>
	public void GetValues(int[] values)
	{
		for (int i = 0; i < values.Length && i < mValues.Count; i++)
		{
			values[i] = GetInt(i);
		}
	}
}
