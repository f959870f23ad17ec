/*
 * Shows the group results, one outcome card per player, and lets the player move between them,
 * send them by e-mail or leave. card_now picks the card, and MoveToCard slides app_7_multiplayer's
 * multi_content to it. Export builds an HTML subject and body from every card and opens the
 * input_emails_internet panel. Exit waits through two short delays and then changes scene. Update
 * reads input only while globals.dialogue_open is 0 and movingnow is false.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Group results: moves along the player cards, exports them by e-mail and leaves to the main menu.
public class multiplayer_controller : MonoBehaviour
{
	public app_7_multiplayer Capp_7_multiplayer;
	public transitions Ctransitions;
	public input_emails_internet Cinput_emails_internet;

	public languageSet lng_email;

	// buttons: 1 export, 2 exit; left and right move along the cards
	public Image img_button_email;
	public Image img_button_exit;
	public RectTransform spot_button_email;
	public RectTransform spot_button_exit;

	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;

	private delegate void DelayedMethod();
	/// <summary>
	/// True until InitController's first slide ends, so no input is read before the results are
	/// placed.
	/// </summary>
	private bool movingnow = true;
	private float AXIS_FREEZE_DELAY = 0.3f;
	private float waituntil = 0f;

	// the card in the middle, from 1 to globals.players
	private int card_now = 1;

	IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	// *******************Lose the joystick***************************************
	public void Event_LoseJoystick()
	{
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if (globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1;
				Capp_7_multiplayer.mouse1.SetActive(true);
				Capp_7_multiplayer.mousefollow1.enabled = true;
				Capp_7_multiplayer.mouserotatecamera.enabled = true;
			}
			else
			{
				globals.GL_INPUT = 2;
				Capp_7_multiplayer.mouse1.SetActive(false);
				Capp_7_multiplayer.mousefollow1.enabled = false;
				Capp_7_multiplayer.mouserotatecamera.enabled = false;
			}

			SelectButton(0, false);

			if (globals.sound_mute == 0)
			{
				sound_click.Play();
			}
		}
	}

	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	// called by app_7 once the result cards are filled and placed
	public void InitController()
	{
		lng_email.code = "204|1";
		lng_email.SetText();

		// Opens on card 1; the slide sets movingnow until CardMoved.
		card_now = 1;
		MoveToCard();

		if (globals.GL_INPUT == 0)
		{
			SelectButton(1, true);
		}
		else
		{
			SelectButton(0, false);
		}
		// Set to 1 in both modes; SelectButton(0, false) leaves it unchanged.
		globals.joystickno = 1;
	}

	outcome ReturnCard(int which)
	{
		// Any value other than 1 to 4, such as 0 or 6, returns outcome_M5.
		if (which == 1)
		{
			return Capp_7_multiplayer.outcome_M1;
		}
		else if (which == 2)
		{
			return Capp_7_multiplayer.outcome_M2;
		}
		else if (which == 3)
		{
			return Capp_7_multiplayer.outcome_M3;
		}
		else if (which == 4)
		{
			return Capp_7_multiplayer.outcome_M4;
		}
		return Capp_7_multiplayer.outcome_M5;
	}

	// ******** move along the cards ******
	// the content slides so card_now sits in the middle of the scroller
	void MoveToCard()
	{
		movingnow = true;

		// Only x changes and y keeps its current value. Example: a main box at x 800 sends the
		// content to x -800.
		Vector2 content_here = Capp_7_multiplayer.multi_content.anchoredPosition;
		content_here.x = -ReturnCard(card_now).ReturnMainBox().anchoredPosition.x;

		LeanTween.value(Capp_7_multiplayer.multi_content.gameObject, Capp_7_multiplayer.multi_content.anchoredPosition, content_here, 0.3f).setOnUpdate((Vector2 val) =>
		{
			Capp_7_multiplayer.multi_content.anchoredPosition = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(CardMoved);
	}

	void CardMoved()
	{
		movingnow = false;
	}

	public void Touch_ClickLeft()
	{
		if (!movingnow)
		{
			Activated_Touch();
			ClickLeft();
		}
	}

	void ClickLeft()
	{
		// At card 1 nothing happens: no sound, and movingnow is not set.
		if (card_now > 1)
		{
			if (globals.sound_mute == 0)
			{
				sound_slide.Play();
			}
			card_now = card_now - 1;
			MoveToCard();
		}
	}

	public void Touch_ClickRight()
	{
		if (!movingnow)
		{
			Activated_Touch();
			ClickRight();
		}
	}

	void ClickRight()
	{
		// Stops at the last player's card, for example card 3 with 3 players.
		if (card_now < globals.players)
		{
			if (globals.sound_mute == 0)
			{
				sound_slide.Play();
			}
			card_now = card_now + 1;
			MoveToCard();
		}
	}

	// ******** export ******
	public void Touch_ClickExportButton()
	{
		if (!movingnow)
		{
			Activated_Touch();
			ClickExportButton();
		}
	}

	void ClickExportButton()
	{
		if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		// Blocks input only for the 0.1 s pressed colour; ClickExportEmail2 clears it as soon as
		// the panel is open.
		movingnow = true;
		img_button_email.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExportEmail2));
	}

	void ClickExportEmail2()
	{
		// In joystick mode the button keeps its highlight, since focus stays on it.
		if (globals.GL_INPUT == 0)
		{
			img_button_email.color = but_selected;
		}
		else
		{
			img_button_email.color = but_normal;
		}

		// the email panel is activated before Open_Input_Email is called
		Cinput_emails_internet.gameObject.SetActive(true);
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(), ReturnEmailMessage());

		movingnow = false;
	}

	// the title and the names on the cards
	string ReturnEmailSubject()
	{
		// Example with 3 players: the title, a space, the three name tags separated by ", ", then
		// a full stop.
		string value = globals.CL_TITLE + " ";

		for (int i = 1; i <= globals.players; i++)
		{
			if (i > 1)
			{
				value += ", ";
			}
			value += ReturnCard(i).ReturnNameTagMultiplayer();
		}
		value += ".";

		return value;
	}

	// every card as shown, its name first, then the footer
	string ReturnEmailMessage()
	{
		string value = string.Empty;

		for (int i = 1; i <= globals.players; i++)
		{
			// Each card adds its name tag in bold, two line breaks, its full text and two more
			// breaks; the footer follows the last card.
			value += "<strong>" + ReturnCard(i).ReturnNameTagMultiplayer() + "</strong><br><br>";
			value += ReturnCard(i).ReturnBigText();
			value += "<br><br>";
		}
		value += globals.CL_FOOTER;

		return value;
	}

	// ******** exit ******
	public void Touch_ClickExitButton()
	{
		if (!movingnow)
		{
			Activated_Touch();
			ClickExitButton();
		}
	}

	void ClickExitButton()
	{
		if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		movingnow = true;
		img_button_exit.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExit2));
	}

	void ClickExit2()
	{
		img_button_exit.color = but_normal;
		// The cursor is moved out first, and the scene change waits 0.2 s more.
		Capp_7_multiplayer.MousePositionOut();
		StartCoroutine(WaitAndDo(0.2f, ClickExit3));
	}

	// movingnow stays true so no input is taken while the scene changes
	void ClickExit3()
	{
		globals.joystickno = 0;
		globals.fromtest = 7;
		Ctransitions.GotoPistaTransitionOut("start");
	}

	// ******** focus ******
	void SelectButton(int which, bool sound)
	{
		img_button_email.color = but_normal;
		img_button_exit.color = but_normal;

		if (which == 1)
		{
			Capp_7_multiplayer.SetCursorPosition(spot_button_email.position);
			img_button_email.color = but_selected;
		}
		else if (which == 2)
		{
			Capp_7_multiplayer.SetCursorPosition(spot_button_exit.position);
			img_button_exit.color = but_selected;
		}

		// 0 only clears the colours.
		if (which != 0)
		{
			if (globals.sound_mute == 0 && sound)
			{
				sound_select.Play();
			}
			globals.joystickno = which;
		}
	}

	// up 1, down 2, left 3, right 4, confirm 10, escape 11
	void myTouchJoystick(int direction)
	{
		// left, right and escape work in every mode; focus and confirm only with the joystick
		if (direction == 3)
		{
			ClickLeft();
		}
		else if (direction == 4)
		{
			ClickRight();
		}
		else if (direction == 11)
		{
			ClickExitButton();
		}
		else if (globals.GL_INPUT == 0)
		{
			// With two buttons, up always selects export (1) and down exit (2), whatever the
			// current focus.
			if (direction == 1)
			{
				SelectButton(1, true);
			}
			else if (direction == 2)
			{
				SelectButton(2, true);
			}
			else if (direction == 10)
			{
				if (globals.joystickno == 1)
				{
					ClickExportButton();
				}
				else if (globals.joystickno == 2)
				{
					ClickExitButton();
				}
			}
		}
	}

	void Update()
	{
		// Stick left and right move the cards even in touch or mouse mode, since myTouchJoystick
		// handles 3, 4 and 11 before checking GL_INPUT; a held direction repeats every 0.3 s of
		// real time.
		if (globals.dialogue_open == 0 && movingnow == false)
		{
			float myrealtime = Time.realtimeSinceStartup;
			if (myrealtime > waituntil)
			{
				float vert = Input.GetAxis("Vertical");
				float hori = Input.GetAxis("Horizontal");

				if (vert > 0.1f)
				{
					myTouchJoystick(1);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
				else if (vert < -0.1f)
				{
					myTouchJoystick(2);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
				else if (hori > 0.1f)
				{
					myTouchJoystick(4);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
				else if (hori < -0.1f)
				{
					myTouchJoystick(3);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
			}

			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				myTouchJoystick(10);
			}
			else if (Input.GetKeyDown(KeyCode.Escape))
			{
				myTouchJoystick(11);
			}
		}
	}
}
