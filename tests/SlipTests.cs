// Faults that were mended in src/, one test each.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the app's scenes through the Play helper, which sends scripted commands (scene, click,
/// type, wait, axis) and reads back displayed texts by object name with Play.Shown. Each test then
/// checks that output against values worked out in the test. Every test begins with Play.Start and
/// sets any globals it needs (language, players, birth dates) before the scene commands run.
/// NumerologyReadsEveryBirthDate skips the UI: it sets private fields of app_4_numerology by
/// reflection, calls its text builder directly, and compares each reading with a digit-sum
/// reduction built from Sum and Red.
/// </summary>
public class SlipTests
{
	// French e-mail bodies label each score with the section's name (LoadTextUniv), not a main-menu text.
	[Theory]
	[InlineData("horoscope", "click choose_sign Touch_ClickThisSign 5", "app_2_horoscope", "Vie,Amour,Argent,Santé")]
	[InlineData("matchmaking", "click app_3_matchmaking Touch_ClickSign 11|wait 1|click app_3_matchmaking Touch_ClickSign 51", "app_3_matchmaking", "Relation,Sexe,Vie")]
	public void FrenchEmailBodyNamesEachScore(string scene, string route, string app, string labels)
	{
		Play.Start();
		globals.language = 4;
		Play.Do("scene " + scene, "wait 3");
		Play.Do(route.Split('|'));
		Play.Do("wait 3");
		// Four presses of the right button, each followed by a wait, move through the pages before
		// the export button is pressed.
		for (int i = 0; i < 4; i++) Play.Do("click " + app + " Touch_ClickRightButton", "wait 3");
		string sent = Play.Do("click " + app + " Touch_ClickExportButton", "wait 1", "type input_emails_internet Event_Email_Changed a@b.cd", "click input_emails_internet Touch_ClickSend");
		// Takes the non-whitespace run after &body= and percent-decodes it; with no match the
		// group is empty, so every Contains below fails.
		string body = Uri.UnescapeDataString(Regex.Match(sent, "&body=(\\S*)").Groups[1].Value);
		string[] label = labels.Split(',');
		// Label i pairs with face_score(i + 1), and Single requires exactly one shown text by that
		// name; for horoscope, "Vie" must appear as "Vie: " followed by face_score1's text.
		for (int i = 0; i < label.Length; i++)
			Assert.Contains(label[i] + ": " + Play.Shown("face_score" + (i + 1)).Single(), body);
	}

	// The result cards name Leo's star-stone Red Ruby and Capricorn's Black Onyx, the stones their texts describe.
	[Fact]
	public void ResultCardsNameTheSignsStarStone()
	{
		Play.Start();
		globals.players = 2;
		Play.Do("scene multiplayer", "wait 2");
		foreach (var (name, month) in new[] { ("Leona", 8), ("Carol", 1) })
		{
			Play.Do("type multiplayer SetName " + name, "click multiplayer Touch_ClickDateButton", "wait 1");
			// Presses Touch_Plus2 month - 1 times: 7 for Leona, none for Carol.
			Play.Do(Enumerable.Repeat("click finddate Touch_Plus2", month - 1).ToArray());
			Play.Do("click finddate Touch_ClickExitDatePicker", "wait 1", "click multiplayer Touch_ClickNext", "wait 2");
		}
		// Cuts each yearly card after its first <br>, so only the heading is compared, in the
		// order the players were entered.
		Assert.Equal(new[] { "<size=46>About Leo</size><br>", "<size=46>About Capricorn</size><br>" }, Play.Shown("ugui_text_yearly").Select(s => s.Substring(0, s.IndexOf("<br>") + 4)));
		// Group 1 is the card heading; group 2 is the lazily matched stone name up to the first
		// period.
		var stones = Play.Shown("ugui_text_stone").Select(s => Regex.Match(s, "^<size=46>(.+)</size><br>Your star-stone is the (.+?)\\.")).ToArray();
		Assert.Equal(new[] { "Red Ruby", "Black Onyx" }, stones.Select(m => m.Groups[1].Value));
		// The lowercased heading must equal the stone named in the text, so "Red Ruby" expects
		// "red ruby".
		Assert.All(stones, m => Assert.Equal(m.Groups[1].Value.ToLower(), m.Groups[2].Value));
	}

	// Colour and tree readings of scene more for a date set in the date finder.
	static string[] More(int day, int month)
	{
		Play.Start();
		Play.Do("scene more", "wait 3", "click app_6_more Touch_ClickDateButton", "wait 1");
		// Presses Touch_Plus1 day times, then Touch_Plus2 month times.
		Play.Do(Enumerable.Repeat("click finddate Touch_Plus1", day).Concat(Enumerable.Repeat("click finddate Touch_Plus2", month)).ToArray());
		Play.Do("click finddate Touch_ClickExitDatePicker", "wait 1", "click app_6_more Touch_ClickButtonRight", "wait 2");
		string colour = Play.Shown("txt_big_text").Single();
		// Leaves the colour page and opens the left button's page, whose text is returned as the
		// second element.
		Play.Do("click app_6_more Touch_ClickExitButton", "wait 2", "click app_6_more Touch_ClickButtonLeft", "wait 2");
		return new[] { colour, Play.Shown("txt_big_text").Single() };
	}

	// 29 February has the colour and tree of 28 February; 1 January is an Apple tree like 31 December.
	[Fact]
	public void MoreReadsLeapDayAndNewYear()
	{
		// Compares both readings at once, since More returns [colour, tree].
		Assert.Equal(More(28, 2), More(29, 2));
		string[] jan1 = More(1, 1);
		Assert.Equal(More(31, 12), jan1);
		Assert.Contains("<br><br>APPLE", jan1[1]);
	}

	/// <summary>
	/// Adds decimal digits recursively, so Sum(1990) = 0 + 9 + 9 + 1 = 19.
	/// </summary>
	static int Sum(int n) { return n < 10 ? n : n % 10 + Sum(n / 10); }
	/// <summary>
	/// Repeats digit sums until one digit remains, except 11 and 22, which stay: Red(29) = Red(11)
	/// = 11, Red(39) = Red(12) = 3.
	/// </summary>
	static int Red(int n) { return n > 9 && n != 11 && n != 22 ? Red(Sum(n)) : n; }

	// Every birth date gives the six numerology readings their number (reduced by digit sums) and text.
	[Fact]
	public void NumerologyReadsEveryBirthDate()
	{
		Play.Start();
		Play.Do("scene numerology", "wait 3");
		var app = GameObject.Find("Game").GetComponent<app_4_numerology>();
		var text = GameObject.Find("txt_big_text").GetComponent<TextMeshProUGUI>();
		BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
		(int b, int p)[] pages = { (1, 2), (2, 2), (3, 2), (3, 3), (3, 4), (3, 5), (4, 2), (4, 3), (4, 4), (4, 5), (5, 2), (5, 3), (5, 4), (6, 2) };
		// Sets birth slot 0, then the page fields, then rebuilds the text. It rejects a trailing
		// <br> or a space before <br>, and returns the number in the heading, or "" if there is
		// none.
		string Read(int d, int m, int y, int i)
		{
			globals.user_birthDay[0] = d;
			globals.user_birthMonth[0] = m;
			globals.user_birthYear[0] = y;
			typeof(app_4_numerology).GetField("ButtonClicked", own).SetValue(app, pages[i].b);
			typeof(app_4_numerology).GetField("page", own).SetValue(app, pages[i].p);
			typeof(app_4_numerology).GetMethod("PutBaresAndText", own).Invoke(app, null);
			Assert.DoesNotMatch("<br>$| <br>", text.text);
			return Regex.Match(text.text, "^<size=50>[^<]*: (\\d+)</size>").Groups[1].Value;
		}
		// For 30/10/1990: s = 19, f = t = 1, m + d + t = 41, and Red(41) = 5.
		Assert.Equal("5", Read(30, 10, 1990, 0));
		// For 18/1/1990: Red(19) = 1 for both 6 and 7, and Red(1 + 1) = 2 for 8.
		Assert.Equal(new[] { "1", "1", "2" }, new[] { 6, 7, 8 }.Select(i => Read(18, 1, 1990, i)));
		// Reading 2 is |1 - 25| % 9 = 24 % 9 = 6.
		Assert.Equal("6", Read(25, 1, 1990, 2));
		// Distinct drops the current year when it is already listed. The inner loop stops at the
		// year's end or today, so no future date is read.
		foreach (int year in new[] { 1920, 1921, 1939, 1943, 1948, 1957, 1990, 2002, 2011, 2020, 2024, 2025, DateTime.Today.Year }.Distinct())
			for (var day = new DateTime(year, 1, 1); day.Year == year && day <= DateTime.Today; day = day.AddDays(1))
			{
				// f is the single-digit root of the year's digit sum: 19 gives 1. t keeps 22 only
				// when that sum is exactly 22, as for 1939, 1948 and 1957.
				int d = day.Day, m = day.Month, s = Sum(year), f = (s - 1) % 9 + 1, t = s == 22 ? 22 : f;
				int c1 = Math.Abs(m - d) % 9, c2 = Math.Abs(f - d) % 9;
				// The last entry wraps into 1..9: 18 January gives (20 % 9) + 1 = 3.
				int[] want = { Red(m + d + t), d, c1, c2, Math.Abs(c1 - c2), Math.Abs(f - m) % 9, Red(m + d), Red(t + d), Red(Red(m + d) + Red(t + d)), Red(m + t), Red(m), Red(d), t, (m + d + 1) % 9 + 1 };
				for (int i = 0; i < pages.Length; i++)
					Assert.True(want[i].ToString() == Read(d, m, year, i), day.ToString("d MMM yyyy", CultureInfo.InvariantCulture) + ", reading " + pages[i]);
				// A short wait on each month's first day; the Read calls themselves send no Play
				// commands.
				if (d == 1) Play.Do("wait 0.2");
			}
	}

	// On a reading page the stick (axis Vertical) scrolls the long text in every section.
	[Theory]
	[InlineData("biorithms", "click app_1_biorithms Touch_ClickRightButton")]
	[InlineData("horoscope", "click choose_sign Touch_ClickThisSign 5")]
	[InlineData("matchmaking", "click app_3_matchmaking Touch_ClickSign 11|wait 1|click app_3_matchmaking Touch_ClickSign 51|wait 1|click app_3_matchmaking Touch_ClickRightButton")]
	[InlineData("numerology", "click app_4_numerology Touch_ClickButton 1")]
	[InlineData("zodiacinfo", "click choose_sign Touch_ClickThisSign 6|wait 3|click app_5_zodiacinfo Touch_ClickRightButton")]
	[InlineData("more", "click app_6_more Touch_ClickButtonRight")]
	public void StickScrollsTheReading(string scene, string route)
	{
		Play.Start();
		Play.Do("scene " + scene, "wait 3");
		Play.Do(route.Split('|'));
		Play.Do("wait 3");
		Transform content = GameObject.Find("rct_big_text_content").transform;
		// Records the content's starting height, which a downward stick push must raise.
		float top = content.localPosition.y;
		Play.Do("axis Vertical -1", "wait 0.1");
		Assert.True(content.localPosition.y > top, scene + ": the text did not move");
	}

	// Every famous Virgo has a day and year, within Virgo's dates (23 August to 23 September).
	[Fact]
	public void VirgoFamousPeopleHaveBirthDays()
	{
		Play.Start();
		Play.Do("scene zodiacinfo", "wait 3", "click choose_sign Touch_ClickThisSign 6", "wait 3");
		// Ten right presses reach the Famous People page, whose heading is checked below.
		for (int i = 0; i < 10; i++) Play.Do("click app_5_zodiacinfo Touch_ClickRightButton", "wait 1.5");
		// Blank lines separate the heading from month blocks, each block being a "Month:" line
		// followed by one line per person.
		string[] sections = Play.Shown("txt_big_text").Single().Split("<br><br>");
		Assert.Equal("<size=50>Famous People</size>", sections[0]);
		foreach (string[] lines in sections.Skip(1).Select(s => s.Split("<br>")))
		{
			// Parses the full English month name after dropping the colon.
			int month = DateTime.ParseExact(lines[0].TrimEnd(':'), "MMMM", CultureInfo.InvariantCulture).Month;
			foreach (string person in lines.Skip(1))
			{
				// Each person line must end in ": day/year", with a one- or two-digit day.
				Match m = Regex.Match(person, "^.+: (\\d{1,2})/\\d{4}$");
				Assert.True(m.Success, person);
				// Year 2000 is fixed only so that dates compare on month and day.
				var born = new DateTime(2000, month, int.Parse(m.Groups[1].Value));
				// InRange is inclusive at both ends, so 23 August and 23 September pass.
				Assert.InRange(born, new DateTime(2000, 8, 23), new DateTime(2000, 9, 23));
			}
		}
		Assert.Contains("<br>Margaret Sanger: 14/1879<br>", Play.Shown("txt_big_text").Single());
	}

	// A day past the month's end (31 February), which the date finder allows, reads as the month's last day in biorhythms and fills the result cards.
	[Fact]
	public void DayPastTheMonthsEndReadsAsItsLastDay()
	{
		Play.Start();
		Play.Do("click app_0_main Touch_ClickBiorithms", "wait 3", "click app_1_biorithms Touch_ClickDateButton", "wait 1", "click finddate Touch_Minus1",
			"click finddate Touch_Plus2", "click finddate Touch_Plus2", "click finddate Touch_ClickExitDatePicker", "wait 1", "click app_1_biorithms Touch_ClickRightButton", "wait 1");
		// Counts whole days from 29 February 1980, the day the date-finder entry is expected to
		// read as.
		int days = (int)(DateTime.Now - new DateTime(1980, 2, 29)).TotalDays;
		float pi = 3.14159f;
		// Expects the physical value of a 23-day sine cycle, in float arithmetic with pi at
		// 3.14159f, truncated to a whole percent.
		Assert.Contains("(" + (int)(100f * (float)Math.Sin(2 * pi * days / 23)) + "%) Physical", Play.Shown("txt_big_text").First());
		globals.players = 2;
		Play.Do("scene multiplayer", "wait 2");
		foreach (string name in new[] { "Leona", "Carol" })
			Play.Do("type multiplayer SetName " + name, "click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_Minus1", "click finddate Touch_Plus2",
				"click finddate Touch_ClickExitDatePicker", "wait 1", "click multiplayer Touch_ClickNext", "wait 2");
		// Both result cards get a stone text even though the date is past the month's end.
		Assert.Equal(2, Play.Shown("ugui_text_stone").Length);
	}
}
