/*
 * Runs the profile card screen: ComeKarteles fades and bounces the panel in, the player picks one
 * of five profiles and edits its name and birth date, and closing saves the globals and hands
 * control back to app_0_main. All choices go straight into the shared globals arrays indexed by
 * globals.user_selected. UpdateEverything repaints every card and field from those arrays after
 * each change. While globals.dialogue_open is 10 and nothing is animating, Update turns stick and
 * key input into direction codes for myTouchJoystick; touch buttons enter through the Touch_
 * methods. The movingnow flag blocks input from the start of a slide, press delay or date finder
 * until it ends.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// The five profile cards (object "Karteles"): pick a profile, give it a name and a birth date, and go back to the menu.
public class karteles : MonoBehaviour
{
	public CanvasGroup cgroup;
	public RectTransform thebox;

	public app_0_main Capp_0_main;

	public GameObject Canvas;
	public GameObject Prefab_FindDate;
	public GameObject Prefab_Popup;

	// one card per profile, globals.user_selected 0 to 4
	public Image card1;
	public Image card2;
	public Image card3;
	public Image card4;
	public Image card5;
	public languageSet lng_name1;
	public languageSet lng_name2;
	public languageSet lng_name3;
	public languageSet lng_name4;
	public languageSet lng_name5;

	// the chosen profile: name field and birth date button
	public languageSet lng_label_name;
	public TMP_InputField input_name;
	public languageSet lng_label_birthdate;
	public languageSet lng_birthdate;

	// rows, in joystickno order 1 to 4
	public Image button_cards;
	public Image button_name;
	public Image button_birthdate;
	public Image button_ok;

	public Color card_normal;
	public Color card_chosen;

	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;
	public AudioSource sound_wrong;

	/// <summary>
	/// Update and every Touch_ method ignore input while this is true.
	/// </summary>
	private bool movingnow = false;
	/// <summary>
	/// Seconds of real time between two steps while a stick is held; waituntil holds the
	/// realtimeSinceStartup value before which the next step is refused.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f;
	private float waituntil = 0f;

	private delegate void DelayedMethod();

	/// <summary>
	/// Runs method after time seconds of scaled game time; used for the short pressed-colour pause
	/// before an action.
	/// </summary>
	IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	public void Event_LoseJoystick()
	{
		// Acts only in joystick mode and never on Android TV; GL_INPUT 1 or 2 then stays until
		// Activated_Joystick.
		if(globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if(globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1; //MOUSE
			}
			else
			{
				globals.GL_INPUT = 2; //TOUCH
			}
			// The highlight is cleared and globals.joystickno becomes 0, so a later return to the
			// joystick starts again from SetButton(1).
			SetButton(0);

			if(globals.sound_mute == 0)
			{
				sound_click.Play();
			}

			Capp_0_main.Event_LoseJoystickTrails();
		}
	}

	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	void Activated_Joystick()
	{
		// Only touch mode (2) switches back; in mouse mode (1) stick movement leaves the mode and
		// the highlight unchanged.
		if(globals.GL_INPUT == 2)
		{
			globals.GL_INPUT = 0;
			Capp_0_main.ActivateJoystick();
			SetButton(1);
		}
	}

	//===============================

	// a null name or "no name" shows the placeholder, as on the hanging card
	void SetNameText(languageSet thetext, int user)
	{
		if(globals.user_name[user] == null || globals.user_name[user] == "no name")
		{
			thetext.code = "200|6";
		}
		else
		{
			// The ※ marks make languageSet show the stored name as it is rather than look it up as
			// a code.
			thetext.code = "※" + globals.user_name[user] + "※";
		}
		thetext.SetText();
	}

	string return_date_string(int day, int month, int year)
	{
		// Index 0 is Jan as well, so months 1 to 12 give Jan to Dec and an unset month 0 also
		// shows Jan.
		string[] months = { "Jan", "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

		// an unset date shows as 01/Jan/1980, as on the other screens
		if(day == 0)
		{
			day = 1;
		}
		if(year == 0)
		{
			year = 1980;
		}
		// Example: day 5, month 3, year 0 gives "05", "Mar" and 1980, so "05/Mar/1980".
		return day.ToString("00") + "/" + months[month] + "/" + year.ToString();
	}

	void UpdateEverything()
	{
		SetNameText(lng_name1, 0);
		SetNameText(lng_name2, 1);
		SetNameText(lng_name3, 2);
		SetNameText(lng_name4, 3);
		SetNameText(lng_name5, 4);

		// All five are reset first so that after a change only the newly selected card keeps
		// card_chosen.
		card1.color = card_normal;
		card2.color = card_normal;
		card3.color = card_normal;
		card4.color = card_normal;
		card5.color = card_normal;

		if(globals.user_selected == 0)
		{
			card1.color = card_chosen;
		}
		else if(globals.user_selected == 1)
		{
			card2.color = card_chosen;
		}
		else if(globals.user_selected == 2)
		{
			card3.color = card_chosen;
		}
		else if(globals.user_selected == 3)
		{
			card4.color = card_chosen;
		}
		else if(globals.user_selected == 4)
		{
			card5.color = card_chosen;
		}

		lng_label_name.code = "201|209";
		lng_label_name.SetText();
		lng_label_birthdate.code = "201|211";
		lng_label_birthdate.SetText();

		// An unnamed profile leaves the input field empty rather than showing the placeholder
		// text.
		if(globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name")
		{
			input_name.text = "";
		}
		else
		{
			input_name.text = globals.user_name[globals.user_selected];
		}

		// The date is wrapped in ※ so it is shown literally, not taken as a text code.
		lng_birthdate.code = "※" + return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]) + "※";
		lng_birthdate.SetText();
	}

	// called by app_0_main once the hanging card has gone up and this object is active
	public void ComeKarteles()
	{
		// Blocks input until Shown2 runs at the end of the bounce.
		movingnow = true;

		// 10 is the value Update checks, so input reaches this screen only while it is open.
		globals.dialogue_open = 10;

		// Alpha is zeroed before activation so the panel does not appear at full opacity for a
		// frame; Update also waits for alpha to reach exactly 1.
		cgroup.alpha = 0f;
		gameObject.SetActive(true);

		UpdateEverything();
		// Clears any highlight; Shown2 picks the first row once the panel has settled.
		SetButton(0);

		// The box starts 50 units above its rest position and bounces down to 0 over 0.4 s, while
		// the fade takes 0.2 s.
		thebox.anchoredPosition = new Vector2(0, 50);

		if(globals.sound_mute == 0)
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
		// In touch or mouse mode no row is highlighted.
		if(globals.GL_INPUT == 0)
		{
			SetButton(1);
		}
		movingnow = false;
	}

	//======== picking a profile

	public void Touch_ClickProfile(int user)
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickProfile(user);
		}
	}

	public void ClickProfile(int user)
	{
		// No range check here; myTouchJoystick only moves the selection within 0 to 4.
		globals.user_selected = user;

		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		UpdateEverything();
	}

	//======== the name

	// the name field's end of edit; an empty name is refused and the old one put back
	public void UpdateNameInput(string thename)
	{
		// Whitespace-only names count as empty; a non-empty name is stored untrimmed, so " Ann "
		// keeps its spaces.
		if(thename.Trim() == "")
		{
			if(globals.sound_mute == 0)
			{
				sound_wrong.Play();
			}

			GameObject newpopup = Instantiate(Prefab_Popup) as GameObject;
			newpopup.transform.SetParent(Canvas.transform, false);
			newpopup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
			newpopup.GetComponent<popup>().code = "200|10";
			newpopup.GetComponent<popup>().popupname = "karteles_name";
			newpopup.SetActive(true);
		}
		else
		{
			globals.user_name[globals.user_selected] = thename;
		}
		// Runs on both paths: after a refusal it writes the previous name, or an empty field, back
		// into the input.
		UpdateEverything();
	}

	//======== the birth date

	public void Touch_ClickBirthdate()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickBirthdate();
		}
	}

	// the date finder edits globals.user_birth*[user_selected] itself and calls UpdateBirthdayInput when it closes
	public void ClickBirthdate()
	{
		movingnow = true;

		GameObject newfindate = Instantiate(Prefab_FindDate) as GameObject;
		newfindate.transform.SetParent(Canvas.transform, false);
		newfindate.GetComponent<finddate>().dateid = "karteles";
		newfindate.SetActive(true);
	}

	// finddate has set dialogue_open 10 and joystickno 3 (this button) before calling
	public void UpdateBirthdayInput()
	{
		UpdateEverything();

		if(globals.GL_INPUT == 0)
		{
			// Focus returns to the birth date row, the one that opened the finder.
			SetButton(3);
		}
		movingnow = false;
	}

	//======== closing

	public void Touch_ClickCloseKarteles()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickCloseKarteles();
		}
	}

	public void ClickCloseKarteles()
	{
		// Stays true through the 0.1 s pressed colour and the 0.2 s slide; Hide3 clears it.
		movingnow = true;

		button_ok.color = clr_pressed;

		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

		StartCoroutine(WaitAndDo(0.1f, ClickCloseKarteles2));
	}

	void ClickCloseKarteles2()
	{
		button_ok.color = clr_normal;

		// The box rises back to y 50 while fading, the reverse of the opening slide, and Hide3
		// runs when the slide ends.
		LeanTween.value(gameObject, cgroup.alpha, 0f, 0.2f).setOnUpdate((float val2) =>
		{
			cgroup.alpha = val2;
		}).setEase(LeanTweenType.easeOutSine);

		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 50), 0.2f).setOnUpdate((Vector2 val) =>
		{
			thebox.anchoredPosition = val;
		}).setEase(LeanTweenType.easeOutSine).setOnComplete(Hide3);
	}

	// the menu's hanging card shows the chosen profile and slides back down; it gives focus back to the card (10)
	void Hide3()
	{
		// The edits are saved before the panel is hidden and control goes back to app_0_main.
		globals.save_globals();

		// 0 stops this Update from reading input.
		globals.dialogue_open = 0;
		gameObject.SetActive(false);
		movingnow = false;

		Capp_0_main.SetKartelaName();
		Capp_0_main.ReturnKartelaHanging();
	}

	//=======================

	// 0 clears the highlight, 1 to 4 select the cards, the name, the birth date, OK
	void SetButton(int which)
	{
		// All four rows are reset first so at most one stays highlighted.
		button_cards.color = clr_normal;
		button_name.color = clr_normal;
		button_birthdate.color = clr_normal;
		button_ok.color = clr_normal;

		if(which == 1)
		{
			button_cards.color = clr_selected;
		}
		else if(which == 2)
		{
			button_name.color = clr_selected;
		}
		else if(which == 3)
		{
			button_birthdate.color = clr_selected;
		}
		else if(which == 4)
		{
			button_ok.color = clr_selected;
		}

		// Clearing the highlight (0) makes no sound.
		if(which != 0 && globals.sound_mute == 0)
		{
			sound_select.Play();
		}

		// Up, down and confirm read this as the current row, so it is stored even for 0.
		globals.joystickno = which;
	}

	// up and down move between the rows, left and right pick the profile on the cards row,
	// Return opens the date finder or closes, Escape closes
	void myTouchJoystick(int direction)
	{
		// Outside joystick mode, confirm is ignored, Escape closes through the touch path, and any
		// move only tries to switch back to the joystick without moving the focus.
		bool whattodo = true;

		if(globals.GL_INPUT != 0)
		{
			if(direction == 10)
			{
				whattodo = false;
			}
			else if(direction == 11)
			{
				Touch_ClickCloseKarteles();
				whattodo = false;
			}
			else
			{
				Activated_Joystick();
				whattodo = false;
			}
		}

		if(whattodo == true)
		{
			if(direction == 1)
			{
				// Rows are clamped to 1 to 4: up on row 1 or down on row 4 does nothing.
				if(globals.joystickno > 1)
				{
					SetButton(globals.joystickno - 1);
				}
			}
			else if(direction == 2)
			{
				if(globals.joystickno < 4)
				{
					SetButton(globals.joystickno + 1);
				}
			}
			else if(direction == 3)
			{
				// Left and right change the profile only on the cards row, stopping at profiles 0
				// and 4.
				if(globals.joystickno == 1 && globals.user_selected > 0)
				{
					ClickProfile(globals.user_selected - 1);
				}
			}
			else if(direction == 4)
			{
				if(globals.joystickno == 1 && globals.user_selected < 4)
				{
					ClickProfile(globals.user_selected + 1);
				}
			}
			else if(direction == 10)
			{
				// Confirm on the cards row or the name row does nothing.
				if(globals.joystickno == 3)
				{
					ClickBirthdate();
				}
				else if(globals.joystickno == 4)
				{
					ClickCloseKarteles();
				}
			}
			else if(direction == 11)
			{
				ClickCloseKarteles();
			}
		}
	}

	void Update()
	{
		// Input is read only while this screen owns the dialogue, nothing is animating and the
		// fade-in has finished.
		if(globals.dialogue_open == 10 && movingnow == false && cgroup.alpha == 1f)
		{
			float myrealtime = Time.realtimeSinceStartup;
			if(myrealtime > waituntil)
			{
				// Vertical wins over horizontal, and positive vertical means up (direction 1).
				// Each accepted step blocks the axes for 0.3 s of real time, so holding down from
				// row 1 reaches row 2 at once and row 3 after 0.3 s.
				float vert = Input.GetAxis("Vertical");
				float hori = Input.GetAxis("Horizontal");

				if(vert > 0.1f)
				{
					myTouchJoystick(1);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
				else if(vert < -0.1f)
				{
					myTouchJoystick(2);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
				else if(hori > 0.1f)
				{
					myTouchJoystick(4);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
				else if(hori < -0.1f)
				{
					myTouchJoystick(3);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
			}

			// GetKeyDown fires once per press, and waituntil does not hold these keys back.
			if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				myTouchJoystick(10);
			}
			else if(Input.GetKeyDown(KeyCode.Escape))
			{
				myTouchJoystick(11);
			}
		}
	}
}
