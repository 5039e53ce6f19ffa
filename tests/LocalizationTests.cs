/*
 * Tests the game's localization. The first test starts the loading scene once for each of seven
 * system languages and checks the loading text, every slot of the translation table and the game
 * description. The second test runs a saved game in French and checks that known texts reach their
 * places. Both tests change Application.systemLanguage, which every later test also reads, and put
 * the machine's value back in a finally even when an assert fails.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LocalizationTests
{
	/// <summary>
	/// The last assert of the first test needs seven different loading texts, so two of these
	/// languages sharing one loading word would fail it.
	/// </summary>
	static readonly SystemLanguage[] mLanguages = { SystemLanguage.English, SystemLanguage.Polish, SystemLanguage.Russian, SystemLanguage.German, SystemLanguage.French, SystemLanguage.Spanish, SystemLanguage.Chinese };

	[Fact]
	public void TheLoadingScreenSpeaksTheMachinesLanguageWithEveryTextSet()
	{
		SystemLanguage machine = Application.systemLanguage;
		HashSet<string> shown = new HashSet<string>();
		try
		{
			foreach (SystemLanguage language in mLanguages)
			{
				Application.systemLanguage = language;
				Play.Start("Loading");
				shown.Add(GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>().text);
				// Every slot strictly between Empty and Count is checked, and the failure message
				// names the language and the slot. A slot that still reads "???" has no text in
				// that language.
				for (int i = (int)TranslateState.Empty + 1; i < (int)TranslateState.Count; i++)
					Assert.True(Localization.mText[i] != "???", language + " has no text for " + (TranslateState)i);
				Assert.Equal(string.Empty, Localization.Get(TranslateState.None));
				// The game's description: a line a sentence, and a dash before each of its nine features.
				string[] lines = Localization.Get(TranslateState.Info).Split('\n');
				// A feature line is one that starts with a hyphen, an en dash or an em dash, so
				// any of the three marks counts. Exactly nine such lines must be found in every
				// language.
				Assert.Equal(9, Array.FindAll(lines, line => "-–—".IndexOf(line[0]) != -1).Length);
			}
		}
		finally
		{
			Application.systemLanguage = machine;
		}
		// A language that falls back to another language's loading text makes the set smaller than
		// seven.
		Assert.Equal(mLanguages.Length, shown.Count);
		Assert.DoesNotContain("???", shown);
	}

	// The French file names its slots by TranslateState: each text must land where the others put it.
	[Fact]
	public void AFrenchMachineShowsTheFrenchTextOfEachPlace()
	{
		SystemLanguage machine = Application.systemLanguage;
		try
		{
			Application.systemLanguage = SystemLanguage.French;
			Play.Saved();
			// Escape is held for exactly one frame and then let go, which is enough for the quit
			// panel to open.
			Input.SetKey(KeyCode.Escape, true);
			Play.Frames(1);
			Input.SetKey(KeyCode.Escape, false);
			Assert.True(Interface.mPanelQuit.gameObject.activeSelf);
			Assert.Equal("Veux-tu vraiment sortir du jeu?", Interface.mPanelQuit.transform.Find("Question").GetComponent<Text>().text);
			Assert.Equal("Téléchargement", Localization.Get(TranslateState.Loading));
			Assert.Equal("C`est moi.", Localization.Get(TranslateState.IntroText1));
			Assert.Equal("Il est temps de commencer son propre business!", Localization.Get(TranslateState.IntroText13));
		}
		finally
		{
			Application.systemLanguage = machine;
		}
	}
}
