/*
 * Collects a name and birth date for each player of a group session on one card that is reused for
 * each player. BringCardUp starts at player 1. The name comes from the input field through SetName
 * and the date from a finddate picker through UpdateBirthdayInput. ClickNext checks both, writes
 * them to globals with StoreEntry and hides the card, then either refills it for the next player
 * or hands over to app_7_multiplayer. Update reads the stick and confirm key only while
 * globals.dialogue_open is 11 and movingnow is false; movingnow is set during every slide, press
 * delay and open picker.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Entry card of the group session: asks each player in turn for a name and a birth date, then starts the results.
public class multiplayer : MonoBehaviour
{
	public CanvasGroup cgroup;
	public RectTransform thebox;

	public app_7_multiplayer Capp_7_multiplayer;

	// the date picker is created under the canvas
	public GameObject Canvas;
	public GameObject Prefab_FindDate;

	public languageSet lng_title;
	public languageSet lng_name_label;
	public languageSet lng_name;
	public languageSet lng_date_label;
	public languageSet lng_date;
	public languageSet lng_message;

	// buttons: 1 name, 2 birth date, 3 next
	public Image img_button_name;
	public Image img_button_date;
	public Image img_button_next;
	public RectTransform spot_button_name;
	public RectTransform spot_button_date;
	public RectTransform spot_button_next;

	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_click;

	private delegate void DelayedMethod();
	/// <summary>
	/// Starts true so no input is taken before the first card has finished sliding in.
	/// </summary>
	private bool movingnow = true;
	private float AXIS_FREEZE_DELAY = 0.3f;
	private float waituntil = 0f;

	// the player on the card, from 1 to globals.players
	private int player_now = 1;
	/// <summary>
	/// name_now and the date fields hold the current player's entries until StoreEntry copies them
	/// into globals.
	/// </summary>
	private string name_now = string.Empty;
	// day 0 means no date picked yet
	private int day_now = 0;
	private int month_now = 0;
	private int year_now = 0;

	IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	// *******************Lose the joystick***************************************
	public void Event_LoseJoystick()
	{
		// Besides the mode switch, the mouse pointer object and the mouse-driven camera in
		// app_7_multiplayer are shown for a mouse and hidden for touch.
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

			// Removes the highlight silently; 0 leaves globals.joystickno unchanged.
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

	// ******** the card ******
	public void BringCardUp()
	{
		movingnow = true;
		globals.dialogue_open = 11;

		// Each opening starts again from player 1 with an empty card.
		player_now = 1;
		FillCard();

		cgroup.alpha = 0f;
		gameObject.SetActive(true);
		ShowCard();
	}

	// empty card for player_now
	void FillCard()
	{
		name_now = string.Empty;
		day_now = 0;
		month_now = 0;
		year_now = 0;

		// With player 3 the code is "200|45※ 3": the entry text, then a space and the number.
		lng_title.code = "200|45※ " + player_now.ToString();
		lng_title.SetText();
		lng_name_label.code = "201|209";
		lng_name_label.SetText();
		lng_date_label.code = "200|47";
		lng_date_label.SetText();
		// "※※" gives empty text, so the name, the date and any earlier refusal message are
		// cleared.
		lng_name.code = "※※";
		lng_name.SetText();
		lng_date.code = "※※";
		lng_date.SetText();
		lng_message.code = "※※";
		lng_message.SetText();
	}

	void ShowCard()
	{
		thebox.anchoredPosition = new Vector2(0, 50);

		if (globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(gameObject, cgroup.alpha, 1f, 0.2f).setOnUpdate((float val2) =>
		{
			cgroup.alpha = val2;
		}).setEase(LeanTweenType.easeInOutSine);

		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 0), 0.4f).setOnUpdate((Vector2 val) =>
		{
			thebox.anchoredPosition = val;
		}).setEase(LeanTweenType.easeOutBounce).setOnComplete(Shown2);
	}

	void Shown2()
	{
		if (globals.GL_INPUT == 0)
		{
			SelectButton(1, true);
		}
		else
		{
			SelectButton(0, false);
		}
		// Set to 1 in both modes, since SelectButton(0, false) leaves it as it was.
		globals.joystickno = 1;
		movingnow = false;
	}

	/// <summary>
	/// Fades out and slides the box up to y 50 over 0.3 s, then runs whendone, so NextPlayer or
	/// AllPlayersIn run while the card is invisible.
	/// </summary>
	void HideCard(System.Action whendone)
	{
		if (globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(gameObject, cgroup.alpha, 0f, 0.3f).setOnUpdate((float val2) =>
		{
			cgroup.alpha = val2;
		}).setEase(LeanTweenType.easeOutSine);

		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 50), 0.3f).setOnUpdate((Vector2 val) =>
		{
			thebox.anchoredPosition = val;
		}).setEase(LeanTweenType.easeOutSine).setOnComplete(whendone);
	}

	// ******** name field (OnEndEdit of the input field) ******
	public void SetName(string thename)
	{
		// Stored as typed, without trimming; ClickNext checks it later.
		name_now = thename;
		lng_name.code = "※" + name_now + "※";
		lng_name.SetText();
	}

	// ******** date button ******
	public void Touch_ClickDateButton()
	{
		if (!movingnow)
		{
			Activated_Touch();
			ClickDateButton();
		}
	}

	void ClickDateButton()
	{
		movingnow = true;

		if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		img_button_date.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickDateButton2));
	}

	// movingnow stays true until the picker hands the date back in UpdateBirthdayInput
	void ClickDateButton2()
	{
		img_button_date.color = but_normal;

		GameObject goModal = Instantiate(Prefab_FindDate) as GameObject;
		goModal.transform.SetParent(Canvas.transform, false);

		finddate Cfinddate = goModal.GetComponent<finddate>();
		Cfinddate.dateid = "multiplayer";
		// a date already picked for this player is where the picker starts
		if (day_now != 0)
		{
			Cfinddate.SetDate(day_now, month_now, year_now);
		}
		goModal.SetActive(true);
	}

	// called by finddate on close; it has set dialogue_open 11 and joystickno 2
	public void UpdateBirthdayInput(int day, int month, int year)
	{
		// Example: day 7, month 3, year 1990 give the code "7 ※201|91※ 1990", shown as 7, the
		// table entry for month 3, and 1990.
		day_now = day;
		month_now = month;
		year_now = year;

		// day, month name (201|89 January .. 201|100 December), year
		lng_date.code = day_now.ToString() + " ※201|" + (88 + month_now).ToString() + "※ " + year_now.ToString();
		lng_date.SetText();
		// A picked date clears any refusal message left from an earlier Next.
		lng_message.code = "※※";
		lng_message.SetText();

		if (globals.GL_INPUT == 0)
		{
			// Focus goes back to the date button without the select sound.
			SelectButton(2, false);
		}
		movingnow = false;
	}

	// ******** next button ******
	public void Touch_ClickNext()
	{
		if (!movingnow)
		{
			Activated_Touch();
			ClickNext();
		}
	}

	void ClickNext()
	{
		// A missing name or date gives 204|7 before the length is tested, so an empty name with a
		// date is also refused with 204|7. Only then do names under 3 characters, such as "Jo",
		// get 204|8.
		if (name_now == string.Empty || day_now == 0)
		{
			Refuse("204|7");
		}
		else if (name_now.Length < 3)
		{
			Refuse("204|8");
		}
		else
		{
			// Only an accepted entry blocks input; after a refusal the card stays usable.
			movingnow = true;

			if (globals.sound_mute == 0)
			{
				sound_ok.Play();
			}
			img_button_next.color = but_pressed;

			// Stored right away, before the 0.1 s pressed colour and the hide.
			StoreEntry();
			StartCoroutine(WaitAndDo(0.1f, ClickNext2));
		}
	}

	void Refuse(string thecode)
	{
		if (globals.sound_mute == 0)
		{
			sound_wrong.Play();
		}
		lng_message.code = thecode;
		lng_message.SetText();
	}

	// card n of the results reads its name from multiplayer(n-1)_name and its date from multiplayer(n)_birth_*
	void StoreEntry()
	{
		// Example: player 2 writes multiplayer1_name and multiplayer2_birth_*; a player_now above
		// 5 stores nothing.
		if (player_now == 1)
		{
			globals.multiplayer0_name = name_now;
			globals.multiplayer1_birth_day = day_now;
			globals.multiplayer1_birth_month = month_now;
			globals.multiplayer1_birth_year = year_now;
		}
		else if (player_now == 2)
		{
			globals.multiplayer1_name = name_now;
			globals.multiplayer2_birth_day = day_now;
			globals.multiplayer2_birth_month = month_now;
			globals.multiplayer2_birth_year = year_now;
		}
		else if (player_now == 3)
		{
			globals.multiplayer2_name = name_now;
			globals.multiplayer3_birth_day = day_now;
			globals.multiplayer3_birth_month = month_now;
			globals.multiplayer3_birth_year = year_now;
		}
		else if (player_now == 4)
		{
			globals.multiplayer3_name = name_now;
			globals.multiplayer4_birth_day = day_now;
			globals.multiplayer4_birth_month = month_now;
			globals.multiplayer4_birth_year = year_now;
		}
		else if (player_now == 5)
		{
			globals.multiplayer4_name = name_now;
			globals.multiplayer5_birth_day = day_now;
			globals.multiplayer5_birth_month = month_now;
			globals.multiplayer5_birth_year = year_now;
		}
	}

	void ClickNext2()
	{
		img_button_next.color = but_normal;

		// With globals.players 3, players 1 and 2 lead to NextPlayer and player 3 to AllPlayersIn.
		if (player_now < globals.players)
		{
			HideCard(NextPlayer);
		}
		else
		{
			HideCard(AllPlayersIn);
		}
	}

	void NextPlayer()
	{
		// movingnow is still true from ClickNext, and Shown2 clears it once the new card has slid
		// in.
		player_now = player_now + 1;
		FillCard();
		ShowCard();
	}

	// the results take over; app_7 turns this card off
	void AllPlayersIn()
	{
		// 0 stops this Update and is the value multiplayer_controller.Update waits for.
		globals.dialogue_open = 0;
		globals.joystickno = 0;
		Capp_7_multiplayer.MousePositionOut();
		Capp_7_multiplayer.GoToTestConclusion();
	}

	// ******** focus ******
	void SelectButton(int which, bool sound)
	{
		img_button_name.color = but_normal;
		img_button_date.color = but_normal;
		img_button_next.color = but_normal;

		if (which == 1)
		{
			// Moves app_7's on-screen cursor onto the chosen button.
			Capp_7_multiplayer.SetCursorPosition(spot_button_name.position);
			img_button_name.color = but_selected;
		}
		else if (which == 2)
		{
			Capp_7_multiplayer.SetCursorPosition(spot_button_date.position);
			img_button_date.color = but_selected;
		}
		else if (which == 3)
		{
			Capp_7_multiplayer.SetCursorPosition(spot_button_next.position);
			img_button_next.color = but_selected;
		}

		// 0 only clears the colours and leaves joystickno and the sound alone.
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
		// outside joystick mode the buttons are pressed by touch or mouse
		if (globals.GL_INPUT != 0)
		{
			return;
		}

		// Up and down clamp to buttons 1 to 3; Update sends only up, down and confirm here.
		if (direction == 1 && globals.joystickno > 1)
		{
			SelectButton(globals.joystickno - 1, true);
		}
		else if (direction == 2 && globals.joystickno < 3)
		{
			SelectButton(globals.joystickno + 1, true);
		}
		else if (direction == 10)
		{
			// the name is typed in its field, so confirm only acts on the date and next buttons
			if (globals.joystickno == 2)
			{
				ClickDateButton();
			}
			else if (globals.joystickno == 3)
			{
				ClickNext();
			}
		}
	}

	void Update()
	{
		if (globals.dialogue_open == 11 && movingnow == false && cgroup.alpha == 1f)
		{
			float myrealtime = Time.realtimeSinceStartup;
			if (myrealtime > waituntil)
			{
				// Only the vertical axis is read; each step holds the next one back by
				// AXIS_FREEZE_DELAY of real time, while Return and JoystickButton0 fire once per
				// press.
				float vert = Input.GetAxis("Vertical");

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
			}

			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				myTouchJoystick(10);
			}
		}
	}
}
