using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class MenuTests
{
	static T Lang<T>() where T : Component { return GameObject.Find("Game").GetComponent<T>(); }

	// what a new run reads from the saved prefs (TypeInitializer.Invoke would not run globals' static constructor again)
	static void Reload()
	{
		PlayerPrefs.Reload();
		globals.load_globals();
	}

	// The profile cards name a profile and give its birth date; the menu shows the name and it is saved
	[Fact]
	public void ProfileCardNamesTheMenuProfile()
	{
		Play.Start();
		Play.Do("click app_0_main Touch_ClickKarteles", "wait 1", "click karteles Touch_ClickProfile 2",
			"type karteles UpdateNameInput Leona", "click karteles Touch_ClickBirthdate", "wait 1",
			"click finddate Touch_Plus1", "click finddate Touch_Plus1", "click finddate Touch_Minus2", "click finddate Touch_Minus3",
			"click finddate Touch_ClickExitDatePicker", "wait 1");
		Assert.Contains("lng_birthdate: " + new DateTime(1979, 12, 2).ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture) + "\n", Play.Screen);
		Play.Do("click karteles Touch_ClickCloseKarteles", "wait 2");
		Assert.Contains("profile_hanging_text: Leona\n", Play.Screen);
		Assert.DoesNotContain("lng_label_name", Play.Screen);
		globals.user_name[2] = "no name";
		globals.user_birthMonth[2] = globals.user_selected = 0;
		Reload();
		Assert.Equal(("Leona", 2, 2, 12, 1979), (globals.user_name[2], globals.user_selected, globals.user_birthDay[2], globals.user_birthMonth[2], globals.user_birthYear[2]));
	}

	// An empty name is refused with a message, the old name stays and the cards stay open
	[Fact]
	public void EmptyProfileNameIsRefused()
	{
		Play.Start();
		Play.Do("click app_0_main Touch_ClickKarteles", "wait 1", "type karteles UpdateNameInput Leo", "type karteles UpdateNameInput", "wait 1");
		Assert.Contains("lng_message: " + Lang<language_english>().LoadTextMain(10) + "\n", Play.Screen);
		Play.Do("key Return", "wait 1");
		Assert.DoesNotContain("lng_message", Play.Screen);
		Assert.Contains("lng_name1: Leo\n", Play.Screen);
		Assert.Equal("Leo", globals.user_name[0]);
	}

	// Escape asks before quitting; Yes quits, No leaves the menu working
	[Theory]
	[InlineData("Return", true)]
	[InlineData("Escape", false)]
	public void EscapeAsksBeforeQuitting(string answer, bool quits)
	{
		Play.Start();
		Play.Do("key Escape", "wait 1");
		Assert.Contains("lng_message: " + Lang<language_english>().LoadTextUniv(0) + "\n", Play.Screen);
		Assert.Equal(quits, Play.Do("key " + answer, "wait 1").Contains("Application.Quit"));
		Assert.DoesNotContain("lng_message", Play.Screen);
		if (!quits)
		{
			Play.Do("click app_0_main Touch_ClickKarteles", "wait 1");
			Assert.Contains("lng_label_name", Play.Screen);
		}
	}

	// Settings switch the language; the menu is built again in Greek and Greek is saved
	[Fact]
	public void SettingsSwitchTheMenuToGreek()
	{
		Play.Start();
		Play.Do("click app_0_main Touch_ClickMenu", "wait 1");
		for (int i = 0; i < 4 && globals.language != 2; i++) Play.Do("click settings Touch_ClickLanguage");
		Assert.Contains("lng_language: Ελληνικά\n", Play.Screen);
		string rebuilt = Play.Do("click settings Touch_ClickCloseSettings", "wait 3");
		Assert.Contains("animator short", rebuilt);
		Assert.DoesNotContain("lng_language", Play.Screen);
		Assert.Contains("profile_hanging_text: " + Lang<language_greek>().LoadTextMain(6) + "\n", Play.Screen);
		globals.language = 1;
		Reload();
		Assert.Equal(2, globals.language);
	}

	// The menu's intro brings up the lite badge; the lite edition locks these menu buttons; Buy it! without a purchase keeps the locker, Keep Lite! closes it
	[Theory]
	[InlineData("Touch_ClickHoroscope")]
	[InlineData("Touch_ClickMatchmaker")]
	[InlineData("Touch_ClickNumerology")]
	[InlineData("Touch_ClickSetPlayers")]
	public void LiteLocksTheButton(string button)
	{
		Store.Billing.TestSetOwned(false);
		Play.Start();
		Play.Do("scene start");
		Assert.Empty(Play.Shown("obj_lite"));
		Play.Do("wait 1");
		Assert.Single(Play.Shown("obj_lite"));
		var en = Lang<language_english>();
		string locker = "txt_text1: " + en.LoadTextNew(30) + "\ntxt_text2: " + en.LoadTextNew(32) + "\n";
		Play.Do("click app_0_main " + button, "wait 1");
		Assert.Contains(locker, Play.Screen);
		Assert.Contains("did not go through", Play.Do("click demo Touch_ClickBuyIt", "wait 2"));
		Assert.StartsWith("scene: start\n", Play.Screen);
		Assert.Contains(locker, Play.Screen);
		Play.Do("click demo Touch_ClickKeepLite", "wait 1");
		Assert.DoesNotContain("txt_text1", Play.Screen);
		Assert.StartsWith("scene: start\n", Play.Screen);
	}

	// Five biorhythm readings unlock trophy 11, saved and shown in the trophies dialog with its share
	[Fact]
	public void BiorhythmTrophyShowsInTrophies()
	{
		Play.Start();
		Play.Do("click app_0_main Touch_ClickBiorithms", "wait 3");
		for (int page = 1; page <= 5; page++)
		{
			Assert.DoesNotContain("txt_unlocked", Play.Screen);
			Play.Do("click app_1_biorithms Touch_ClickRightButton", "wait 1");
		}
		var en = Lang<language_english>();
		Assert.Contains("txt_title: " + en.LoadTextAchiev(20) + "\n", Play.Screen);
		Play.Do("click app_1_biorithms Touch_ClickExitButton", "wait 3", "click app_0_main Touch_ClickTrophies", "wait 1");
		Assert.Contains("title: " + en.LoadTextAchiev(22) + " (" + 100 / 11 + "%)\n", Play.Screen);
		var dialog = GameObject.Find("trophies").GetComponent<trophies>();
		Assert.Equal(Color.black, dialog.text11.color);
		Assert.NotEqual(Color.black, dialog.text10.color);
		globals.ach10 = 0;
		Reload();
		Assert.Equal(1, globals.ach10);
	}
}
