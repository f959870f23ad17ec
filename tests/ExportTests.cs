/*
 * Checks the e-mail export dialog by driving the app with Play's scripted commands (scene, click,
 * type, key, wait) and reading what those commands print and what Play reports as shown. Each test
 * calls Play.Start first. Open clicks the export button and checks that the dialog is up. Mail
 * then takes the printed output, finds the single mailto line that Application.OpenURL prints and
 * returns the decoded subject and body. The tests cover a sent biorhythm reading, refused or
 * cancelled sends, and the multiplayer results together with their card scrolling.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ExportTests
{
	// the one mail opened: subject and body decoded, after checking they went out escaped
	static (string subject, string body) Mail(string printed, string address)
	{
		// The multiline anchors find the OpenURL line among the other printed lines; because the
		// groups are \S*, any unescaped space in the subject or body stops the line from matching
		// at all.
		Match m = Regex.Match(printed, "^OpenURL mailto:" + Regex.Escape(address) + @"\?subject=(\S*)&body=(\S*)$", RegexOptions.Multiline);
		Assert.True(m.Success, printed);
		string subject = Uri.UnescapeDataString(m.Groups[1].Value), body = Uri.UnescapeDataString(m.Groups[2].Value);
		// Escaping the decoded text again must give back exactly what was printed, so text that is
		// left unescaped or escaped in another form (a space as + rather than %20) fails here.
		Assert.Equal(Uri.EscapeDataString(subject), m.Groups[1].Value);
		Assert.Equal(Uri.EscapeDataString(body), m.Groups[2].Value);
		return (subject, body);
	}

	static void Open()
	{
		Assert.DoesNotContain("no ", Play.Do("click Game Touch_ClickExportButton", "wait 0.5"));
		// 31 is the dialogue_open value the tests expect while the e-mail dialog is up; the
		// refusal test checks it stays 31 after each refusal and drops to 0 on cancel.
		Assert.Equal(31, globals.dialogue_open);
		Assert.Equal("Enter email", Play.Shown("lng_title").First());
	}

	// E-mail export of the biorhythm reading shown on screen.
	[Fact]
	public void BiorhythmReadingIsMailedAsShown()
	{
		Play.Start();
		Play.Do("scene biorithms", "wait 2", "click Game Touch_ClickRightButton", "wait 1");
		string reading = Play.Shown("txt_big_text").First();
		// The expected physical percentage counts the days since 1 January 1980 and uses a 23-day
		// sine; the cast truncates toward zero, so a sine of -0.456 gives -45.6 and then -45.
		int days = (int)(DateTime.Now - new DateTime(1980, 1, 1)).TotalDays;
		int physical = (int)(100f * Mathf.Sin(2 * 3.14159f * days / 23));
		// The dialog state and joystick focus are captured before the dialog opens, so the test
		// can check that sending restores both.
		int dialogue = globals.dialogue_open, focus = globals.joystickno;
		Open();
		var mail = Mail(Play.Do("type input_emails_internet Event_Email_Changed a@b.c", "click input_emails_internet Touch_ClickSend", "wait 0.5"), "a@b.c");
		// With no profile name set, the subject is the title followed by "no name: "; the rest of
		// the subject is not pinned down.
		Assert.StartsWith(globals.CL_TITLE + " no name: ", mail.subject);
		// The body must be the on-screen reading word for word, followed by the footer.
		Assert.Equal(reading + globals.CL_FOOTER, mail.body);
		Assert.Contains("(" + physical + "%) Physical", mail.body);
		Assert.Contains("Today: " + DateTime.Now.ToString("dd/MM/yyyy"), mail.body);
		Assert.Equal(dialogue, globals.dialogue_open);
		Assert.Equal(focus, globals.joystickno);
		Assert.DoesNotContain("lng_title", Play.Screen);
	}

	// The dialog refuses empty and malformed addresses; Cancel and Escape close it unsent.
	[Fact]
	public void DialogRefusesBadAddressesAndCancels()
	{
		Play.Start();
		Play.Do("scene biorithms", "wait 2", "click Game Touch_ClickRightButton", "wait 1");
		Open();
		// The bad inputs are an empty field, no @, no dot after the @, two @ and a space; each one
		// must print no OpenURL, show its message and leave the dialog open.
		foreach (var (address, message) in new[] { ("", "Please input your email."), ("not-an-address", "Please input a valid email."),
			("a@b", "Please input a valid email."), ("a@b@c.d", "Please input a valid email."), ("a@b.c d", "Please input a valid email.") })
		{
			Assert.DoesNotContain("OpenURL", Play.Do("type input_emails_internet Event_Email_Changed " + address, "click input_emails_internet Touch_ClickSend", "wait 0.5"));
			Assert.Equal(message, Play.Shown("txt_message").First());
			Assert.Equal(31, globals.dialogue_open);
		}
		// Cancel sends nothing even when the address is valid.
		Assert.DoesNotContain("OpenURL", Play.Do("type input_emails_internet Event_Email_Changed a@b.c", "click input_emails_internet Touch_ClickCancel", "wait 0.5"));
		Assert.Equal(0, globals.dialogue_open);
		Assert.DoesNotContain("lng_title", Play.Screen);
		Open();
		// After reopening, no txt_message is shown, so the last refusal message does not carry
		// over.
		Assert.DoesNotContain("txt_message", Play.Screen);
		Assert.DoesNotContain("OpenURL", Play.Do("key Escape", "wait 0.5"));
		Assert.Equal(0, globals.dialogue_open);
		// Escape closes only the dialog; the screen still starts with the biorhythm scene.
		Assert.StartsWith("scene: biorithms\n", Play.Screen);
		Assert.DoesNotContain("lng_title", Play.Screen);
	}

	// The multiplayer results are mailed card by card, the cards move left and right, and leave goes to the menu.
	[Fact]
	public void MultiplayerResultsAreMailedAndLeaveGoesToMenu()
	{
		Play.Start();
		// Set before the scene command, so the multiplayer scene starts with two players.
		globals.players = 2;
		// The two players' dates are changed by different picker steps (Minus2 for Leona, Plus1
		// for Max); the mail checks later expect Sagittarius and Capricorn for them.
		Play.Do("scene multiplayer", "wait 2", "type multiplayer SetName Leona", "click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_Minus2", "click finddate Touch_ClickExitDatePicker", "wait 1", "click multiplayer Touch_ClickNext", "wait 2",
			"type multiplayer SetName Max", "click multiplayer Touch_ClickDateButton", "wait 1", "click finddate Touch_Plus1", "click finddate Touch_ClickExitDatePicker", "wait 1", "click multiplayer Touch_ClickNext", "wait 3");
		var app = GameObject.Find("Game").GetComponent<app_7_multiplayer>();
		Assert.Equal("Export conclusion", Play.Shown("lng_email").First());
		Assert.Equal(new[] { "Leona", "Max" }, new[] { app.outcome_M1.ReturnNameTagMultiplayer(), app.outcome_M2.ReturnNameTagMultiplayer() });
		Assert.DoesNotContain("no ", Play.Do("click multiplayer_controller Touch_ClickExportButton", "wait 0.5"));
		var mail = Mail(Play.Do("type input_emails_internet Event_Email_Changed a@b.c", "click input_emails_internet Touch_ClickSend", "wait 0.5"), "a@b.c");
		Assert.Equal(globals.CL_TITLE + " Leona, Max.", mail.subject);
		// Leona's card must come first; the text between the two names is taken as her card and
		// the rest as Max's, so each sign is checked inside its own card.
		int leona = mail.body.IndexOf("<strong>Leona</strong>"), max = mail.body.IndexOf("<strong>Max</strong>");
		Assert.True(leona >= 0 && max > leona, mail.body);
		Assert.Contains("About Sagittarius", mail.body.Substring(leona, max - leona));
		Assert.Contains("About Capricorn", mail.body.Substring(max));
		Assert.Contains(app.outcome_M2.ReturnBigText(), mail.body.Substring(max));
		Assert.EndsWith(globals.CL_FOOTER, mail.body);

		float Middle() => app.multi_content.anchoredPosition.x;
		// The content is centred on a card when its x is the negative of that card's x; a card at
		// 800 needs the content at -800.
		float card1 = -app.outcome_M1.ReturnMainBox().anchoredPosition.x, card2 = -app.outcome_M2.ReturnMainBox().anchoredPosition.x;
		Assert.NotEqual(card1, card2);
		Assert.Equal(card1, Middle());
		Play.Do("click multiplayer_controller Touch_ClickRight", "wait 0.5");
		Assert.Equal(card2, Middle());
		// A second Right click stays on card2, so scrolling stops at the last card.
		Play.Do("click multiplayer_controller Touch_ClickRight", "wait 0.5");
		Assert.Equal(card2, Middle());
		Play.Do("click multiplayer_controller Touch_ClickLeft", "wait 0.5");
		Assert.Equal(card1, Middle());

		Play.Do("click multiplayer_controller Touch_ClickExitButton", "wait 3");
		Assert.StartsWith("scene: start\n", Play.Screen);
		// 7 is the fromtest value the test expects after leaving the multiplayer screen for the
		// menu.
		Assert.Equal(7, globals.fromtest);
	}
}
