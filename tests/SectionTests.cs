// The seven sections, each driven through the program's own commands to the reading it computes.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SectionTests
{
	static readonly string[] Signs = { "Aries", "Taurus", "Gemini", "Cancer", "Leo", "Virgo", "Libra", "Scorpio", "Sagittarius", "Capricorn", "Aquarius", "Pisces" };

	// the western sign of a day: the month's second sign starts on its cusp day
	static string SignOf(int month, int day)
	{
		int[] cusp = { 20, 19, 21, 20, 21, 21, 23, 23, 23, 23, 22, 22 };
		return Signs[(month + 8 + (day >= cusp[month - 1] ? 1 : 0)) % 12];
	}

	static string Line(string screen, string name)
	{
		return screen.Split('\n').First(l => l.StartsWith(name + ": ")).Substring(name.Length + 2);
	}

	static int Score(string screen, string name) { return int.Parse(Line(screen, name).Split(' ')[0]); }

	static void Run(params string[] commands)
	{
		string printed = Play.Do(commands);
		Assert.DoesNotContain(printed.Split('\n'), l => l.StartsWith("no "));
	}

	// biorhythms: profile card date, menu button, today's percentages
	[Fact]
	public void BiorhythmsShowTodaysPercentagesForTheProfileDate()
	{
		Play.Start();
		Run("click app_0_main Touch_ClickKarteles", "wait 1", "click karteles Touch_ClickProfile 2", "type karteles UpdateNameInput Vera",
			"click karteles Touch_ClickBirthdate", "wait 1", "click finddate Touch_Plus1", "click finddate Touch_Minus2", "click finddate Touch_Minus3",
			"click finddate Touch_ClickExitDatePicker", "wait 1", "click karteles Touch_ClickCloseKarteles", "wait 1",
			"click app_0_main Touch_ClickBiorithms", "wait 3", "click app_1_biorithms Touch_ClickRightButton", "wait 1");
		int days = (int)(DateTime.Now - new DateTime(1979, 12, 1)).TotalDays;
		float pi = 3.14159f;
		int[] p = new[] { 23, 28, 33 }.Select(n => (int)(100f * (float)Math.Sin(2 * pi * days / n))).ToArray();
		string screen = Play.Screen;
		Assert.StartsWith("scene: biorithms", screen);
		Assert.Equal("Vera", Line(screen, "playername_txt"));
		string text = Line(screen, "txt_big_text");
		Assert.Contains("Birthdate: 01/12/1979", text);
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
		Run("scene horoscope", "wait 3", "click choose_sign Touch_ClickThisSign 5", "wait 2");
		Assert.StartsWith("<size=50>About " + Signs[4] + ": 1 of 4", Line(Play.Screen, "txt_big_text"));
		for (int i = 0; i < 4; i++) Run("click app_2_horoscope Touch_ClickRightButton", "wait 1");
		Run("wait 3");
		string screen = Play.Screen;
		int sum = Enumerable.Range(1, 4).Sum(n => Score(screen, "face_score" + n));
		Assert.Equal(sum / 4, Score(screen, "face_score5"));
	}

	// matchmaker: both chosen signs and their averaged compatibility
	[Fact]
	public void MatchmakerNamesBothSignsAndAveragesTheirScores()
	{
		Play.Start();
		Run("scene matchmaking", "wait 3", "click app_3_matchmaking Touch_ClickSign 17", "wait 1", "click app_3_matchmaking Touch_ClickSign 53", "wait 1",
			"click app_3_matchmaking Touch_ClickRightButton", "wait 1.5");
		Assert.Contains("I am " + Signs[6] + ". My lover is " + Signs[2] + ".", Line(Play.Screen, "txt_big_text"));
		for (int i = 0; i < 3; i++) Run("click app_3_matchmaking Touch_ClickRightButton", "wait 1.5");
		Run("wait 3");
		string screen = Play.Screen;
		int sum = Enumerable.Range(1, 3).Sum(n => Score(screen, "face_score" + n));
		Assert.Equal(sum / 3, Score(screen, "face_score4"));
	}

	// numerology: the life path number of the picked date
	[Fact]
	public void NumerologyShowsTheLifePathOfThePickedDate()
	{
		Play.Start();
		Run("scene numerology", "wait 3", "click app_4_numerology Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus1",
			"click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_Minus3", "click finddate Touch_ClickExitDatePicker", "wait 1",
			"click app_4_numerology Touch_ClickButton 1", "wait 2");
		int n = "01021979".Sum(c => c - '0');
		while (n > 9 && n != 11 && n != 22) n = n.ToString().Sum(c => c - '0');
		string text = Line(Play.Screen, "txt_big_text");
		Assert.StartsWith("<size=50>Your Life Path is: " + n + "</size>", text);
		Assert.Contains("Birthday: 01/Feb/1979.", text);
	}

	// zodiac info: the chosen sign's card
	[Fact]
	public void ZodiacInfoShowsTheChosenSign()
	{
		Play.Start();
		Run("scene zodiacinfo", "wait 3", "click choose_sign Touch_ClickThisSign 8", "wait 2");
		Assert.Equal("About " + Signs[7], Line(Play.Screen, "about_sign"));
		Run("click app_5_zodiacinfo Touch_ClickRightButton", "wait 2");
		Assert.Contains(Signs[7], Line(Play.Screen, "txt_big_text"));
	}

	// more: Chinese sign from the year, birthday colour and tree from the day
	[Fact]
	public void MoreShowsChineseSignColourAndTreeOfThePickedDate()
	{
		Play.Start();
		Run("scene more", "wait 3", "click app_6_more Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus1", "click finddate Touch_Plus1",
			"click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_Plus2",
			"click finddate Touch_Minus3", "click finddate Touch_Minus3", "click finddate Touch_ClickExitDatePicker", "wait 1");
		string[] animals = { "RAT", "OX", "TIGER", "RABBIT", "DRAGON", "SNAKE", "HORSE", "GOAT", "MONKEY", "ROOSTER", "DOG", "PIG" };
		string[] buttons = { "Up", "Right", "Left" };
		string[] expected = { "THE " + animals[(1978 - 4) % 12] + ":", "NAVY:", "ROWAN TREE" };
		for (int i = 0; i < 3; i++)
		{
			Run("click app_6_more Touch_ClickButton" + buttons[i], "wait 2");
			Assert.Contains(expected[i], Line(Play.Screen, "txt_big_text"));
			Run("click app_6_more Touch_ClickExitButton", "wait 2");
		}
	}

	// group session: each player's result card with the player's name and sign
	[Fact]
	public void MultiplayerGivesEachPlayerACardForTheirSign()
	{
		Play.Start();
		globals.players = 2;
		Run("scene multiplayer", "wait 2", "type multiplayer SetName Leona", "click multiplayer Touch_ClickDateButton", "wait 1",
			"click finddate Touch_Minus2", "click finddate Touch_ClickExitDatePicker", "wait 1", "click multiplayer Touch_ClickNext", "wait 2",
			"type multiplayer SetName Marcus", "click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus2",
			"click finddate Touch_Plus2", "click finddate Touch_Plus1", "click finddate Touch_ClickExitDatePicker", "wait 1",
			"click multiplayer Touch_ClickNext", "wait 3");
		string screen = Play.Screen;
		int cut = screen.IndexOf("playername_txt: Leona");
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
		Run("scene multiplayer", "wait 2");
		var english = GameObject.Find("Game").GetComponent<language_english>();
		Run("type multiplayer SetName Leona", "click multiplayer Touch_ClickNext", "wait 0.5");
		Assert.Equal(english.LoadTextNew(7), Line(Play.Screen, "txt_message"));
		Run("click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_ClickExitDatePicker", "wait 1", "type multiplayer SetName",
			"click multiplayer Touch_ClickNext", "wait 0.5");
		Assert.Equal(english.LoadTextNew(7), Line(Play.Screen, "txt_message"));
		Run("type multiplayer SetName Le", "click multiplayer Touch_ClickNext", "wait 0.5");
		Assert.Equal(english.LoadTextNew(8), Line(Play.Screen, "txt_message"));
		Assert.Contains("txt_title: Player 1", Play.Screen);
		Run("type multiplayer SetName Leo", "click multiplayer Touch_ClickNext", "wait 1");
		Assert.Contains("txt_title: Player 2", Play.Screen);
	}
}
