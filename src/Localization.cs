/*
 * Holds one shared string table for the UI language and formats its entries. Init picks a table
 * from the device's system language. Prepare fills every slot with "???", blanks the None slot,
 * then hands off to a per-language class that writes its strings into mText by index. The Get
 * overloads read a slot at its TranslateState position and substitute the %v, %v1 and %v2 markers.
 * The private Test methods reload each language in turn and log gaps or end-punctuation mismatches
 * against the Polish table, leaving mText set to whichever language ran last.
 */
using UnityEngine;
 
public class Localization
{ 
	/// <summary>
	/// Null until Init runs, so every Get throws before that.
	/// </summary>
	public static string[] mText = null; 
	
	public static string Get(int index)
	{ 
		return mText[index]; 
	} 
	
	public static string Get(TranslateState translate)
	{ 
		return mText[(int) translate]; 
	} 
	
	public static string Get(TranslateState translate, string val)
	{ 
		// Every "%v" is replaced, so a text containing "%v1" would become the value followed by
		// "1".
		return mText[(int) translate].Replace("%v",val); 
	} 
	
	public static string Get(TranslateState translate, int val)
	{ 
		return mText[(int) translate].Replace("%v",val.ToString()); 
	} 
	
	public static string Get(TranslateState translate, int val1, int val2)
	{ 
		return mText[(int) translate].Replace("%v1",val1.ToString()).Replace("%v2",val2.ToString()); 
	} 
	
	public static string Get(TranslateState translate, TranslateState val1, int val2)
	{ 
		// Example: with the slot "根据趋势： %v1 (%v2%)" and val2 = 75, the result ends "(75%)". The
		// lone '%' survives because no 'v' follows it.
		return mText[(int) translate].Replace("%v1",Get(val1)).Replace("%v2",val2.ToString()); 
	} 
	
	public static void Init()
	{
		Prepare(Application.systemLanguage);
	}

	private static void Prepare(SystemLanguage language)
	{
		// The table runs up to TranslateState.None (Count + 1), the highest index written here. The
		// loops below repeat the same count.
		mText = new string[(int) TranslateState.None + 1];
		for(int a = 0; a < mText.Length; a++){
			mText[a] = "???";
		}
		
		// Set to empty rather than "???" so that Get(None) yields nothing and both test passes
		// skip this slot.
		mText[(int) TranslateState.None] = string.Empty;
		
		switch(language){
		case SystemLanguage.English:
			LocalizationEnglish.Prepare();
			break;
		case SystemLanguage.Polish:
			LocalizationPolish.Prepare();
			break;
		case SystemLanguage.Russian:
			LocalizationRussian.Prepare();
			break;
		case SystemLanguage.German:
			LocalizationGerman.Prepare();
			break;
		case SystemLanguage.French:
			LocalizationFrench.Prepare();
			break;
		case SystemLanguage.Spanish:
			LocalizationSpanish.Prepare();
			break;
		case SystemLanguage.Chinese:
			LocalizationChinese.Prepare();
			break;
		default:
			LocalizationEnglish.Prepare();
			break;
		}
	}
	
	private static void Test()
	{
		Test(SystemLanguage.English);
		Test(SystemLanguage.Polish);
		Test(SystemLanguage.Russian);
		Test(SystemLanguage.German);
		Test(SystemLanguage.French);
		Test(SystemLanguage.Spanish);
		Test(SystemLanguage.Chinese);
		Prepare(SystemLanguage.Polish);
		// Polish is the punctuation baseline, so it is snapshotted once and not checked against
		// itself.
		string[] baseText = new string[mText.Length];
		mText.CopyTo(baseText,0);
		TestEndLine(SystemLanguage.English, baseText);
		TestEndLine(SystemLanguage.Russian, baseText);
		TestEndLine(SystemLanguage.German, baseText);
		TestEndLine(SystemLanguage.French, baseText);
		TestEndLine(SystemLanguage.Spanish, baseText);
		TestEndLine(SystemLanguage.Chinese, baseText);
	}
	
	private static void Test(SystemLanguage language)
	{
		Prepare(language);
		for(int a = 0; a < mText.Length; a++){
			if(mText[a] == "???" || (mText[a] == string.Empty && a !=  (int) TranslateState.None)){
				Debug.Log(language.ToString()  + " - localization not found: " + ((TranslateState)a).ToString());
			}
		}
	}
	
	private static void TestEndLine(SystemLanguage language, string[] baseText)
	{
		Prepare(language);
		char aChar, bChar;
		for(int a = 0; a < mText.Length; a++){
			if(mText[a].Length == 0) continue;
			
			aChar = mText[a][mText[a].Length-1];
			bChar = baseText[a][baseText[a].Length-1];
			
			// The full-width '：' and '。' count as matches, so Chinese text passes.
			if(bChar == ':' && aChar != ':' && aChar != '：'){
				Debug.Log(language.ToString() + " not found ':' in: " + ((TranslateState)a).ToString());
			}	
			else if(bChar == '.' && aChar != '.' && aChar != '。'){
				Debug.Log(language.ToString() + " not found '.' in: " + ((TranslateState)a).ToString());
			}	
			else if(aChar == '.' || aChar == '。'){
				if(bChar != '.'){
					Debug.Log(language.ToString() + " found '.' in: " + ((TranslateState)a).ToString());
				}
			}
		}
	}
}
