/*
 * Static table of advertising definitions, each tying a type to info text keys and a short code.
 * Init builds it. Get looks a definition up by type, as Generate does, or by saved code, as Load
 * does, and returns null when nothing matches.
 */
using System.Collections.Generic;

public class AdvertisingData
{ 
	public static List<AdvertisingData> mList = null;
	public AdvertisingState mType = AdvertisingState.None;
	public TranslateState mInfo = TranslateState.None;
	public TranslateState mInfoDone = TranslateState.None;
	public string mCode = string.Empty;
	public AdvertisingData(AdvertisingState type, TranslateState info, TranslateState infoDone, string code)
	{
		mType = type;
		mInfo = info;
		mInfoDone = infoDone;
		mCode = code;
	}
	public static void Init()
	{
		mList = new List<AdvertisingData>();
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_1, TranslateState.Advertising1, TranslateState.Advertising1Done, "A1"));
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_2, TranslateState.Advertising2, TranslateState.Advertising2Done, "A2"));
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_3, TranslateState.Advertising3, TranslateState.Advertising3Done, "A3"));
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_4, TranslateState.Advertising4, TranslateState.Advertising4Done, "A4"));
	}
	/// <summary>
	/// Linear scan that returns the first match; the list is small and fixed.
	/// </summary>
	public static AdvertisingData Get(AdvertisingState type)
	{
		foreach (AdvertisingData a in mList)
		{
			if (a.mType == type)
			{
				return a;
			}
		}
		return null;
	}
	/// <summary>
	/// The codes are distinct, so a saved code maps to one definition.
	/// </summary>
	public static AdvertisingData Get(string code)
	{
		foreach (AdvertisingData a in mList)
		{
			if (a.mCode == code)
			{
				return a;
			}
		}
		return null;
	}
}
