using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// The save layer: one shared buffer of groups, built with Prepare, AddGroup, AddData and AddValue
/// and written by Save, or replaced by Load. A file is plain text, one line per group or item:
/// "G name" or "I name values", tab separated, each value tagged i (int), b (bool) or s (string).
/// Files go to the selected player's folder under Application.persistentDataPath, or to that base
/// folder itself when no player is set and for SaveBase/LoadBase.
/// </summary>
public class Data
{
	public static List<DataGroup> mGroups = new List<DataGroup>();
	private static DataGroup mGroup;
	private static DataItem mItem;
	private static string mPlayer = string.Empty;

	/// <summary>
	/// Starts a new list rather than clearing the old one, which a caller may still be walking.
	/// </summary>
	public static void Prepare()
	{
		mGroups = new List<DataGroup>();
		mGroup = null;
		mItem = null;
	}

	public static void AddGroup(string name)
	{
		mGroup = new DataGroup(name);
		mGroups.Add(mGroup);
	}

	public static void AddData(string name, params object[] values)
	{
		mItem = new DataItem(name);
		mGroup.mItems.Add(mItem);
		AddValue(values);
	}

	/// <summary>
	/// Appends to the last item. An int array adds its values one by one; a null array adds none.
	/// </summary>
	public static void AddValue(params object[] values)
	{
		foreach (object value in values)
		{
			if (value is int[] array)
			{
				foreach (int v in array)
				{
					mItem.mValues.Add(v);
				}
			}
			else if (value != null)
			{
				mItem.mValues.Add(value);
			}
		}
	}

	public static void SetPath(string player)
	{
		mPlayer = player;
	}

	public static void Save(string file)
	{
		Write(GetPath(), file);
	}

	public static bool Load(string file)
	{
		return Read(GetPath(), file);
	}

	public static void SaveBase(string file)
	{
		Write(Application.persistentDataPath, file);
	}

	public static bool LoadBase(string file)
	{
		return Read(Application.persistentDataPath, file);
	}

	public static bool FileExists(string file)
	{
		return File.Exists(Path.Combine(GetPath(), file));
	}

	public static void RemoveDirectory(string player)
	{
		string path = Path.Combine(Application.persistentDataPath, player);
		if (Directory.Exists(path))
		{
			Directory.Delete(path, true);
		}
	}

	static string GetPath()
	{
		return Path.Combine(Application.persistentDataPath, mPlayer);
	}

	static void Write(string path, string file)
	{
		List<string> lines = new List<string>();
		foreach (DataGroup group in mGroups)
		{
			lines.Add("G\t" + Encode(group.mName));
			foreach (DataItem item in group.mItems)
			{
				StringBuilder line = new StringBuilder("I\t" + Encode(item.mName));
				foreach (object value in item.mValues)
				{
					line.Append('\t');
					if (value is int i)
					{
						line.Append('i').Append(i.ToString(CultureInfo.InvariantCulture));
					}
					else if (value is bool b)
					{
						line.Append(b ? "b1" : "b0");
					}
					else
					{
						line.Append('s').Append(Encode(value.ToString()));
					}
				}
				lines.Add(line.ToString());
			}
		}

		Directory.CreateDirectory(path);
		File.WriteAllLines(Path.Combine(path, file), lines);
	}

	/// <summary>
	/// A missing or unreadable file leaves no groups and returns false.
	/// </summary>
	static bool Read(string path, string file)
	{
		List<DataGroup> groups = new List<DataGroup>();
		try
		{
			DataGroup group = null;
			foreach (string line in File.ReadAllLines(Path.Combine(path, file)))
			{
				string[] parts = line.Split('\t');
				switch (parts[0])
				{
					case "G":
						group = new DataGroup(Decode(parts[1]));
						groups.Add(group);
						break;
					case "I":
						DataItem item = new DataItem(Decode(parts[1]));
						for (int i = 2; i < parts.Length; i++)
						{
							item.mValues.Add(ReadValue(parts[i]));
						}
						group.mItems.Add(item);
						break;
					default:
						throw new FormatException(line);
				}
			}
		}
		catch (Exception)
		{
			mGroups = new List<DataGroup>();
			return false;
		}

		mGroups = groups;
		return true;
	}

	static object ReadValue(string text)
	{
		switch (text[0])
		{
			case 'i': return int.Parse(text.Substring(1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
			case 'b': return text == "b1";
			case 's': return Decode(text.Substring(1));
		}
		throw new FormatException(text);
	}

	/// <summary>
	/// Backslash, control characters (tab and line breaks among them) and surrogates are written as
	/// \uXXXX, so any string stays on one line and reads back whole.
	/// </summary>
	static string Encode(string text)
	{
		StringBuilder result = new StringBuilder();
		foreach (char c in text)
		{
			if (c == '\\' || c < ' ' || char.IsSurrogate(c))
			{
				result.Append("\\u").Append(((int)c).ToString("X4"));
			}
			else
			{
				result.Append(c);
			}
		}
		return result.ToString();
	}

	static string Decode(string text)
	{
		StringBuilder result = new StringBuilder();
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] == '\\')
			{
				result.Append((char)int.Parse(text.Substring(i + 2, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
				i += 5;
			}
			else
			{
				result.Append(text[i]);
			}
		}
		return result.ToString();
	}
}
