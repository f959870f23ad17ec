// The seven sections, each driven through the program's own commands to the reading it computes.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test calls Play.Start first, so it runs on a fresh profile file with globals reset, and
/// prior tests leave nothing behind.
/// </summary>
public class SectionTests
{
	/// <summary>
	/// Index 0 is Aries, so Signs[4] is Leo and Signs[7] is Scorpio; both SignOf and the sign
	/// assertions below index this array.
	/// </summary>
	static readonly string[] Signs = { "Aries", "Taurus", "Gemini", "Cancer", "Leo", "Virgo", "Libra", "Scorpio", "Sagittarius", "Capricorn", "Aquarius", "Pisces" };

	// the western sign of a day: the month's second sign starts on its cusp day
	static string SignOf(int month, int day)
	{
		int[] cusp = { 20, 19, 21, 20, 21, 21, 23, 23, 23, 23, 22, 22 };
		// Month m maps to (m + 8) % 12, the sign that began in the previous month, plus one on or
		// after the cusp day. Example: SignOf(12, 1) has cusp 22, 1 < 22, (12 + 8) % 12 = 8,
		// Sagittarius; SignOf(3, 2) gives (3 + 8) % 12 = 11, Pisces.
		return Signs[(month + 8 + (day >= cusp[month - 1] ? 1 : 0)) % 12];
	}

	/// <summary>
	/// Reads the first number on an object's first shown line: "76 ..." gives 76. If nothing is
	/// shown, First throws; if the first word is not a number, int.Parse throws.
	/// </summary>
	static int Score(string name) { return int.Parse(Play.Shown(name).First().Split(' ')[0]); }

	// biorhythms: profile card date, menu button, today's percentages
	[Fact]
	public void BiorhythmsShowTodaysPercentagesForTheProfileDate()
	{
		Play.Start();
		// The picker clicks step from its default date to the birthdate asserted below
		// (01/12/1979). Change a click and both the birthdate and the expected percentages change.
		Play.Do("click app_0_main Touch_ClickKarteles", "wait 1", "click karteles Touch_ClickProfile 2", "type karteles UpdateNameInput Vera",
			"click karteles Touch_ClickBirthdate", "wait 1", "click finddate Touch_Plus1", "click finddate Touch_Minus2", "click finddate Touch_Minus3",
			"click finddate Touch_ClickExitDatePicker", "wait 1", "click karteles Touch_ClickCloseKarteles", "wait 1",
			"click app_0_main Touch_ClickBiorithms", "wait 3", "click app_1_biorithms Touch_ClickRightButton", "wait 1");
		// Whole days since that birthdate. The time of day makes TotalDays fractional, and the
		// cast truncates it.
		int days = (int)(DateTime.Now - new DateTime(1979, 12, 1)).TotalDays;
		float pi = 3.14159f;
		// Cycles of 23, 28 and 33 days, in the order Physical, Emotional, Intellectual. The float
		// sine is scaled and truncated toward zero, so 99.9 gives 99, and -0.5 gives 0. The
		// strings must match exactly.
		int[] p = new[] { 23, 28, 33 }.Select(n => (int)(100f * (float)Math.Sin(2 * pi * days / n))).ToArray();
		Assert.StartsWith("scene: biorithms", Play.Screen);
		Assert.Equal("Vera", Play.Shown("playername_txt").First());
		string text = Play.Shown("txt_big_text").First();
		Assert.Contains("Birthdate: 01/12/1979", text);
		// Integer division truncates: 50 + 20 + (-1) = 69 gives 23.
		Assert.Contains("(" + (p[0] + p[1] + p[2]) / 3 + "%) Average", text);
		Assert.Contains("(" + p[0] + "%) Physical", text);
		Assert.Contains("(" + p[1] + "%) Emotional", text);
		Assert.Contains("(" + p[2] + "%) Intellectual", text);
	}

	// horoscope: the chosen sign's yearly reading and its overall score
	[Fact]
	public void HoroscopeNamesTheChosenSignAndAveragesItsScores()
	{
		Play.Start();
		Play.Do("scene horoscope", "wait 3", "click choose_sign Touch_ClickThisSign 5", "wait 2");
		Assert.StartsWith("<size=50>About " + Signs[4] + ": 1 of 4", Play.Shown("txt_big_text").First());
		// The reading opens on page 1 of 4. Four right clicks page past it to the score card.
		for (int i = 0; i < 4; i++) Play.Do("click app_2_horoscope Touch_ClickRightButton", "wait 1");
		Play.Do("wait 3");
		int sum = Enumerable.Range(1, 4).Sum(n => Score("face_score" + n));
		// The overall score must be the truncated mean: 70, 80, 65 and 90 sum to 305, and 305 / 4
		// = 76.
		Assert.Equal(sum / 4, Score("face_score5"));
	}

	// matchmaker: both chosen signs and their averaged compatibility
	[Fact]
	public void MatchmakerNamesBothSignsAndAveragesTheirScores()
	{
		Play.Start();
		Play.Do("scene matchmaking", "wait 3", "click app_3_matchmaking Touch_ClickSign 17", "wait 1", "click app_3_matchmaking Touch_ClickSign 53", "wait 1",
			"click app_3_matchmaking Touch_ClickRightButton", "wait 1.5");
		Assert.Contains("I am " + Signs[6] + ". My lover is " + Signs[2] + ".", Play.Shown("txt_big_text").First());
		for (int i = 0; i < 3; i++) Play.Do("click app_3_matchmaking Touch_ClickRightButton", "wait 1.5");
		Play.Do("wait 3");
		int sum = Enumerable.Range(1, 3).Sum(n => Score("face_score" + n));
		// Same rule over three pages: 60, 71 and 80 sum to 211, giving 70.
		Assert.Equal(sum / 3, Score("face_score4"));
	}

	// numerology: the life path number of the picked date
	[Fact]
	public void NumerologyShowsTheLifePathOfThePickedDate()
	{
		Play.Start();
		Play.Do("scene numerology", "wait 3", "click app_4_numerology Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus1",
			"click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_Minus3", "click finddate Touch_ClickExitDatePicker", "wait 1",
			"click app_4_numerology Touch_ClickButton 1", "wait 2");
		// The digits of 01021979 sum to 29, then 2 + 9 = 11. The loop stops at 11 and 22 as well
		// as at one digit, so here the expected life path is 11.
		int n = "01021979".Sum(c => c - '0');
		while (n > 9 && n != 11 && n != 22) n = n.ToString().Sum(c => c - '0');
		string text = Play.Shown("txt_big_text").First();
		Assert.StartsWith("<size=50>Your Life Path is: " + n + "</size>", text);
		// The same picked date, shown in the reading's own day/month-name format.
		Assert.Contains("Birthday: 01/Feb/1979.", text);
	}

	// zodiac info: the chosen sign's card
	[Fact]
	public void ZodiacInfoShowsTheChosenSign()
	{
		Play.Start();
		Play.Do("scene zodiacinfo", "wait 3", "click choose_sign Touch_ClickThisSign 8", "wait 2");
		// The chooser's title names the sign; the next page's text must name it again.
		Assert.Equal("About " + Signs[7], Play.Shown("about_sign").First());
		Play.Do("click app_5_zodiacinfo Touch_ClickRightButton", "wait 2");
		Assert.Contains(Signs[7], Play.Shown("txt_big_text").First());
	}

	// more: Chinese sign from the year, birthday colour and tree from the day
	[Fact]
	public void MoreShowsChineseSignColourAndTreeOfThePickedDate()
	{
		Play.Start();
		Play.Do("scene more", "wait 3", "click app_6_more Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus1", "click finddate Touch_Plus1",
			"click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_Plus2",
			"click finddate Touch_Minus3", "click finddate Touch_Minus3", "click finddate Touch_ClickExitDatePicker", "wait 1");
		string[] animals = { "RAT", "OX", "TIGER", "RABBIT", "DRAGON", "SNAKE", "HORSE", "GOAT", "MONKEY", "ROOSTER", "DOG", "PIG" };
		string[] buttons = { "Up", "Right", "Left" };
		// Expected texts pair by index with buttons. (1978 - 4) % 12 = 1974 % 12 = 6, so the first
		// entry expects "THE HORSE:".
		string[] expected = { "THE " + animals[(1978 - 4) % 12] + ":", "NAVY:", "ROWAN TREE" };
		for (int i = 0; i < 3; i++)
		{
			Play.Do("click app_6_more Touch_ClickButton" + buttons[i], "wait 2");
			Assert.Contains(expected[i], Play.Shown("txt_big_text").First());
			// Each panel is closed before the next button, so txt_big_text always holds the panel
			// just opened.
			Play.Do("click app_6_more Touch_ClickExitButton", "wait 2");
		}
	}

	// group session: each player's result card with the player's name and sign
	[Fact]
	public void MultiplayerGivesEachPlayerACardForTheirSign()
	{
		Play.Start();
		// This is set after Start, because Start restores every global to its first-run value and
		// would undo it.
		globals.players = 2;
		Play.Do("scene multiplayer", "wait 2", "type multiplayer SetName Leona", "click multiplayer Touch_ClickDateButton", "wait 1",
			"click finddate Touch_Minus2", "click finddate Touch_ClickExitDatePicker", "wait 1", "click multiplayer Touch_ClickNext", "wait 2",
			"type multiplayer SetName Marcus", "click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus2",
			"click finddate Touch_Plus2", "click finddate Touch_Plus1", "click finddate Touch_ClickExitDatePicker", "wait 1",
			"click multiplayer Touch_ClickNext", "wait 3");
		string screen = Play.Screen;
		// Text before Leona's name line is checked as the first card, and text from it on as the
		// second card. Each card's lines must therefore come before its name line in the screen
		// listing.
		int cut = screen.IndexOf("playername_txt: Leona");
		// The whole screen is the failure message, so a missing card shows what was there.
		Assert.True(cut > 0 && screen.Contains("playername_txt: Marcus"), screen);
		string first = screen.Substring(0, cut), second = screen.Substring(cut);
		Assert.Contains("Birthdate: 01/12/1980", first);
		Assert.Contains("About " + SignOf(12, 1), first);
		Assert.Contains("The color of " + SignOf(12, 1), first);
		Assert.Contains("Birthdate: 02/03/1980", second);
		Assert.Contains("About " + SignOf(3, 2), second);
		Assert.Contains("The color of " + SignOf(3, 2), second);
	}

	// group session entry card: a name and a date are needed, the name of at least three letters
	[Fact]
	public void MultiplayerRefusesMissingEntriesAndShortNames()
	{
		Play.Start();
		globals.players = 2;
		Play.Do("scene multiplayer", "wait 2");
		// Expected messages come from the program's own language component, so they follow its
		// wording.
		var english = GameObject.Find("Game").GetComponent<language_english>();
		// A name without a date is refused with message 7.
		Play.Do("type multiplayer SetName Leona", "click multiplayer Touch_ClickNext", "wait 0.5");
		Assert.Equal(english.LoadTextNew(7), Play.Shown("lng_message").First());
		// A date with an empty name gets the same message 7.
		Play.Do("click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_ClickExitDatePicker", "wait 1", "type multiplayer SetName",
			"click multiplayer Touch_ClickNext", "wait 0.5");
		Assert.Equal(english.LoadTextNew(7), Play.Shown("lng_message").First());
		// Two letters give message 8, and the card stays on Player 1.
		Play.Do("type multiplayer SetName Le", "click multiplayer Touch_ClickNext", "wait 0.5");
		Assert.Equal(english.LoadTextNew(8), Play.Shown("lng_message").First());
		Assert.Contains("lng_title: Player 1", Play.Screen);
		// Three letters are enough: the entry is accepted and Player 2's card follows.
		Play.Do("type multiplayer SetName Leo", "click multiplayer Touch_ClickNext", "wait 1");
		Assert.Contains("lng_title: Player 2", Play.Screen);
	}
}
