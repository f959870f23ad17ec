/*
 * Runs the settings panel from its slide-in to its close. OpenSettings marks dialogue 12 as open
 * and fades and bounces the box in, then Shown2 clears movingnow so that taps and the keys read in
 * Update take effect. Each row changes a value in globals at once, and UpdateEverything redraws
 * every row from globals, so the panel keeps no copy of a setting. Keys and stick steps go through
 * myTouchJoystick, which acts on the row held in globals.joystickno, written by SetButton. Closing
 * locks input and fades out, then Hide3 saves globals and starts the transition to the start
 * scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Settings panel of the main menu (obj_settings): sound, language, details and size; closing saves them and reloads the menu with them.
public class settings : MonoBehaviour
{
	public CanvasGroup cgroup;
	public RectTransform thebox;
	public Image black_back;

	public app_0_main Capp_0_main;
	public transitions Ctransitions;

	// rows, in joystickno order 1 to 5
	public Image button_sound;
	public Image button_language;
	public Image button_details;
	public Image button_size;
	public Image button_close;

	public GameObject sound_on;
	public GameObject sound_off;

	public languageSet lng_language;
	public languageSet lng_details_label;
	public languageSet lng_details;
	public languageSet lng_size;

	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;

	/// <summary>
	/// True while the panel slides in or out; the Touch_ handlers and Update both check it, so
	/// input during an animation does nothing, and after ClickCloseSettings sets it nothing in this
	/// class clears it until a new OpenSettings reaches Shown2.
	/// </summary>
	private bool movingnow = false;
	/// <summary>
	/// Stick repeat: after an axis step, further axis reads wait this long in real time; e.g. a
	/// stick held down from 2.0 s moves one row at 2.0 and the next on the first frame after 2.3 s.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f;
	private float waituntil = 0f;

	private delegate void DelayedMethod();

	IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	// ClickMenu shows the panel 0.1 s before OpenSettings, so it starts see-through
	void Awake()
	{
		cgroup.alpha = 0f;
	}

	/// <summary>
	/// Leaves joystick mode for mouse or touch only when joystick mode is on and the device is not
	/// a TV; SetButton(0) clears the highlight and sets joystickno to 0.
	/// </summary>
	public void Event_LoseJoystick()
	{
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

	/// <summary>
	/// Returns to joystick mode only from touch (2); in mouse mode (1) a stick move leaves the mode
	/// as it is. On switching, the sound row is selected.
	/// </summary>
	void Activated_Joystick()
	{
		if(globals.GL_INPUT == 2)
		{
			globals.GL_INPUT = 0;
			Capp_0_main.ActivateJoystick();
			SetButton(1);
		}
	}

	//===============================

	// shows what globals holds now; the language name is written in its own language
	void UpdateEverything()
	{
		// Exactly one icon is active: sound on for mute 0, sound off for any other value.
		sound_on.SetActive(globals.sound_mute == 0);
		sound_off.SetActive(globals.sound_mute != 0);

		// Any language value other than 2, 3 or 4, including 0, shows English, as ClickLanguage
		// also treats 0.
		if(globals.language == 2)
		{
			lng_language.code = "※Ελληνικά※";
		}
		else if(globals.language == 3)
		{
			lng_language.code = "※Deutsch※";
		}
		else if(globals.language == 4)
		{
			lng_language.code = "※Français※";
		}
		else
		{
			lng_language.code = "※English※";
		}
		lng_language.SetText();

		lng_details_label.code = "201|133";
		lng_details_label.SetText();

		// "2 of 4": details 0 to 3, size 0 to 2
		lng_details.code = (globals.GL_DETAILS + 1).ToString() + " ※201|4※ 4";
		lng_details.SetText();

		lng_size.code = (globals.GL_GUISIZE + 1).ToString() + " ※201|4※ 3";
		lng_size.SetText();
	}

	/// <summary>
	/// dialogue_open 12 is the value Update waits for. Alpha goes to 0 before activation so the
	/// fade starts from see-through, and SetButton(0) clears any old highlight, leaving the choice
	/// of row to Shown2.
	/// </summary>
	public void OpenSettings()
	{
		movingnow = true;

		globals.dialogue_open = 12;

		cgroup.alpha = 0f;
		gameObject.SetActive(true);

		UpdateEverything();
		SetButton(0);

		Vector2 from = new Vector2(0, 50);
		thebox.anchoredPosition = from;

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		// The fade ends after 0.1 s and the backdrop after 0.25 s, but input waits for the 0.4 s
		// bounce from y 50 to y 10, whose completion calls Shown2.
		LeanTween.value(gameObject, cgroup.alpha, 1f, 0.1f).setOnUpdate((float val2) =>
		{
			cgroup.alpha = val2;
		}).setEase(LeanTweenType.easeInOutSine);

		LeanTween.value(black_back.gameObject, black_back.color, new Color(0f, 0f, 0f, 0.7843f), 0.25f).setOnUpdate((Color val) =>
		{
			black_back.color = val;
		}).setEase(LeanTweenType.easeInOutSine);

		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 10f), 0.4f).setOnUpdate((Vector2 val) =>
		{
			thebox.anchoredPosition = val;
		}).setEase(LeanTweenType.easeOutBounce).setOnComplete(Shown2);
	}

	/// <summary>
	/// A row is lit only in joystick mode (the sound row, with its select sound); with touch or
	/// mouse none is.
	/// </summary>
	void Shown2()
	{
		if(globals.GL_INPUT == 0)
		{
			SetButton(1);
		}
		movingnow = false;
	}

	//======== the rows

	public void Touch_ClickSound()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickSound();
		}
	}

	// the click is heard only when sound has just been turned on
	public void ClickSound()
	{
		// Any nonzero mute counts as muted and becomes 0; 0 becomes 1.
		if(globals.sound_mute == 0)
		{
			globals.sound_mute = 1;
		}
		else
		{
			globals.sound_mute = 0;
		}
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		UpdateEverything();
	}

	public void Touch_ClickLanguage()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickLanguage();
		}
	}

	// 1 English, 2 Greek, 3 German, 4 French, then round again; 0 counts as English
	public void ClickLanguage()
	{
		// Example: 0 becomes 1 then 2, so the first click from an unset value gives Greek; 4
		// becomes 5 and wraps to 1.
		if(globals.language == 0)
		{
			globals.language = 1;
		}
		globals.language += 1;
		if(globals.language > 4)
		{
			globals.language = 1;
		}
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		UpdateEverything();
	}

	public void Touch_ClickDetails()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickDetails();
		}
	}

	/// <summary>
	/// 3 becomes 4 and wraps to 0, shown as "1 of 4".
	/// </summary>
	public void ClickDetails()
	{
		globals.GL_DETAILS += 1;
		if(globals.GL_DETAILS > 3)
		{
			globals.GL_DETAILS = 0;
		}
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		UpdateEverything();
	}

	public void Touch_ClickSize()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickSize();
		}
	}

	public void ClickSize()
	{
		globals.GL_GUISIZE += 1;
		if(globals.GL_GUISIZE > 2)
		{
			globals.GL_GUISIZE = 0;
		}
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		UpdateEverything();
	}

	//======== closing

	public void Touch_ClickCloseSettings()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickCloseSettings();
		}
	}

	/// <summary>
	/// Has no movingnow check itself: taps come through Touch_ClickCloseSettings and keys through
	/// Update, which both check it. The 0.1 s wait lets the pressed colour and ok sound show before
	/// the slide out.
	/// </summary>
	public void ClickCloseSettings()
	{
		movingnow = true;

		button_close.color = clr_pressed;

		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

		StartCoroutine(WaitAndDo(0.1f, ClickCloseSettings2));
	}

	void ClickCloseSettings2()
	{
		button_close.color = clr_normal;

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(gameObject, cgroup.alpha, 0f, 0.4f).setOnUpdate((float val2) =>
		{
			cgroup.alpha = val2;
		}).setEase(LeanTweenType.easeOutSine);

		LeanTween.value(black_back.gameObject, black_back.color, new Color(0f, 0f, 0f, 0f), 0.4f).setOnUpdate((Color val) =>
		{
			black_back.color = val;
		}).setEase(LeanTweenType.easeOutSine);

		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 50), 0.4f).setOnUpdate((Vector2 val) =>
		{
			thebox.anchoredPosition = val;
		}).setEase(LeanTweenType.easeOutSine).setOnComplete(Hide3);
	}

	// the menu is built again from "start" so that language, details and size take effect
	void Hide3()
	{
		// Settings are written only here, so a change made in the panel is stored only once the
		// panel closes.
		globals.save_globals();

		// Sets 0 outright rather than restoring whatever was open before.
		globals.dialogue_open = 0;

		Ctransitions.GotoPistaTransitionOut("start");
	}

	//=======================

	// 0 clears the highlight, 1 to 5 select sound, language, details, size, close
	void SetButton(int which)
	{
		button_sound.color = clr_normal;
		button_language.color = clr_normal;
		button_details.color = clr_normal;
		button_size.color = clr_normal;
		button_close.color = clr_normal;

		if(which == 1)
		{
			button_sound.color = clr_selected;
		}
		else if(which == 2)
		{
			button_language.color = clr_selected;
		}
		else if(which == 3)
		{
			button_details.color = clr_selected;
		}
		else if(which == 4)
		{
			button_size.color = clr_selected;
		}
		else if(which == 5)
		{
			button_close.color = clr_selected;
		}

		if(which != 0 && globals.sound_mute == 0)
		{
			sound_select.Play();
		}

		// myTouchJoystick reads this for moves and Return; 0 means no row, from which down selects
		// row 1 and up does nothing.
		globals.joystickno = which;
	}

	// up and down move between the rows, Return changes the selected row, Escape closes
	void myTouchJoystick(int direction)
	{
		// Outside joystick mode the input is used up here: Return does nothing, Escape closes
		// through the guarded touch path, and a stick step only switches from touch to joystick
		// mode without moving.
		bool whattodo = true;

		if(globals.GL_INPUT != 0)
		{
			if(direction == 10)
			{
				whattodo = false;
			}
			else if(direction == 11)
			{
				Touch_ClickCloseSettings();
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
			// Moves stop at rows 1 and 5 without wrapping; e.g. up on the sound row does nothing.
			if(direction == 1)
			{
				if(globals.joystickno > 1)
				{
					SetButton(globals.joystickno - 1);
				}
			}
			else if(direction == 2)
			{
				if(globals.joystickno < 5)
				{
					SetButton(globals.joystickno + 1);
				}
			}
			else if(direction == 10)
			{
				if(globals.joystickno == 1)
				{
					ClickSound();
				}
				else if(globals.joystickno == 2)
				{
					ClickLanguage();
				}
				else if(globals.joystickno == 3)
				{
					ClickDetails();
				}
				else if(globals.joystickno == 4)
				{
					ClickSize();
				}
				else if(globals.joystickno == 5)
				{
					ClickCloseSettings();
				}
			}
			else if(direction == 11)
			{
				ClickCloseSettings();
			}
		}
	}

	void Update()
	{
		if(globals.dialogue_open == 12 && movingnow == false && cgroup.alpha == 1f)
		{
			float myrealtime = Time.realtimeSinceStartup;
			if(myrealtime > waituntil)
			{
				float vert = Input.GetAxis("Vertical");
				float hori = Input.GetAxis("Horizontal");

				// Vertical wins when both axes pass 0.1. Horizontal sends 4 and 3, which
				// myTouchJoystick has no branch for in joystick mode, yet they still start the
				// repeat wait.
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

			// Keys are read every frame regardless of the stick wait.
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
