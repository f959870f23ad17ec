/*
 * Checks how languageSet resolves ※ codes in each language and that globals settings survive a
 * save and reload through PlayerPrefs. Shown builds a probe object, adds languageSet, sets its
 * code and reads back that object's TextMeshProUGUI text.
 */
using System;
using TMPro;
using UnityEngine;
using Xunit;

public class LanguageTests
{
	static string Shown(string code)
	{
		var go = new GameObject("txt_probe");
		var lng = go.AddComponent<languageSet>();
		lng.code = code;
		lng.SetText();
		return go.GetComponent<TextMeshProUGUI>().text;
	}

	// A code is looked up in the chosen language's table; ※text※ stays as it is; a section text falls back to English.
	[Fact]
	public void CodesShowInTheChosenLanguage()
	{
		Play.Start();
		GameObject game = GameObject.Find("Game");
		string[] quit = { game.GetComponent<language_english>().LoadTextUniv(0), game.GetComponent<language_greek>().LoadTextUniv(0), game.GetComponent<language_german>().LoadTextUniv(0) };
		// The three quit strings must all differ, so that each result can only come from its own
		// language's table.
		Assert.Equal(3, new System.Collections.Generic.HashSet<string>(quit).Count);
		int[] langs = { 1, 2, 3 };
		for (int i = 0; i < 3; i++)
		{
			globals.language = langs[i];
			// Languages 1, 2 and 3 are paired with the English, Greek and German tables in that
			// order; only the code is replaced and the text around it stays.
			Assert.Equal("72 " + quit[i] + " 100", Shown("72 ※201|0※ 100"));
		}
		Assert.Equal("Anna: 2|x", Shown("※Anna※: 2|x"));
		string say = game.GetComponent<language_english>().LoadTextSay(14, 48) + game.GetComponent<language_english>().LoadTextSay(14, 49);
		Assert.NotEqual("", say);
		// Two codes in a row each give their English section text, with nothing added between
		// them.
		Assert.Equal(say, Shown("※14|48※14|49"));
	}

	// What save_globals stores comes back when the class is loaded anew.
	[Fact]
	public void SavedSettingsComeBack()
	{
		Play.Start();
		globals.user_name[3] = "Maria";
		globals.user_birthDay[3] = 29;
		globals.user_birthMonth[3] = 2;
		globals.user_birthYear[3] = 1948;
		globals.user_selected = 3;
		globals.language = 3;
		globals.sound_mute = 1;
		globals.save_globals();
		globals.language = 1;
		globals.user_name[3] = "no name";
		// Drops the cached values, so load_globals reads the saved file and not the changes made
		// in memory after saving.
		PlayerPrefs.Reload();
		globals.load_globals();
		Assert.Equal(("Maria", 29, 2, 1948, 3, 3, 1), (globals.user_name[3], globals.user_birthDay[3], globals.user_birthMonth[3], globals.user_birthYear[3], globals.user_selected, globals.language, globals.sound_mute));
	}
}
