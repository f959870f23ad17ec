/*
 * Drives a one-player card screen (globals.players is set to 1) that shows the selected user's
 * name and birth date with three circle buttons, and on a press turns the card to page 2. Page 2
 * holds text picked from the birth year or from the birth day and month. Awake sets cursor mode,
 * effect quality and GUI size from globals and fills page 1, and Start plays the entry animations
 * through delayed WaitAndDo callbacks. The flag movingnow blocks input during animations, delays,
 * the date picker and the email dialog, and public callbacks such as CardJustStarted,
 * ClickNextFinished and UpdateBirthdayInput clear it. Keyboard and joystick input passes from
 * Update through myTouchJoystick to SelectButton, which stores the focused control in
 * globals.joystickno, and LateUpdate eases the cursor toward that control. Page 2 can send its
 * text by email or turn back to page 1, and from page 1 the exit chain moves to the "start"
 * transition.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;
using MirzaBeig.ParticleSystems;
using MirzaBeig.ParticleSystems.Demos;
using MirzaBeig.Demos;
using MirzaBeig.Shaders.ImageEffects;
using System;

public class app_6_more : MonoBehaviour {

	/// <summary>
	/// Its Show_Interstitial_Ads method is called every time the card turns to page 2.
	/// </summary>
	public demo Cdemo;
	/// <summary>
	/// Text components whose maximum font sizes Awake overrides when globals.GL_GUISIZE is 1 or 2.
	/// </summary>
	public TextMeshProUGUI button_text1;
	public TextMeshProUGUI button_text2;
	public TextMeshProUGUI button_text3;
	public TextMeshProUGUI birthday_label;
	public TextMeshProUGUI label1;

	/// <summary>
	/// For detail levels 0 to 3, Awake turns on exactly one of these two effect roots. Any other
	/// value leaves both as they are in the scene.
	/// </summary>
	public GameObject effects_high;
	public GameObject effects_low;
	/// <summary>
	/// These are only turned on, together with transnoise and msharpen, at detail levels 2 and 3.
	/// Nothing in this class turns them off.
	/// </summary>
	public GameObject camera2;
	public GameObject camera3;
	public Camera main_camera;
	public TransformNoise transnoise;
	public Sharpen msharpen;
	public achievments Cachievments;

	/// <summary>
	/// Receives the triggers card_up, card_next, card_previous and card_upleave. The page objects
	/// themselves are swapped in SetCorrectPageNext and SetCorrectPagePrevious.
	/// </summary>
	public Animator card_animator;
	public Animator circlebuttons_animator;
	public input_emails_internet Cinput_emails_internet;
	public card_more Ccard_more;

	/// <summary>
	/// Page 0 holds the name, birth date and circle buttons, and page 1 holds the result text. The
	/// page-switch methods keep only one of them active at a time.
	/// </summary>
	public GameObject card_page0;
	public GameObject card_page1;
	public GameObject card_mask;
	public GameObject card_email;

	/// <summary>
	/// Tab colours for user slots 0 to 4. prepare_more0 picks one by globals.user_selected, and any
	/// other index leaves the tab colour unchanged.
	/// </summary>
	public Color user0;
	public Color user1;
	public Color user2;
	public Color user3;
	public Color user4;
	public Image tabname_img;
	public languageSet playername_txt;
	/// <summary>
	/// Controls of the page-2 text view. The alpha of img_big_text flashes while axis input scrolls
	/// rct_big_text_content, and lng_big_text receives the code string built in PutBaresAndText.
	/// </summary>
	public Image img_big_text;
	public RectTransform rct_big_text;
	public RectTransform rct_big_text_content;
	public languageSet lng_big_text;
	public TextMeshProUGUI txt_big_text;
	public Scrollbar scr_big_text;

	/// <summary>
	/// Normal, selected and pressed colours for the exit and email buttons.
	/// </summary>
	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;
	public Color but_deactive_normal;
	public Color but_deactive_selected;
	public Color but_deactive_pressed;

	/// <summary>
	/// Input lock. While it is true, Update ignores keys and axes and every Touch_ handler returns
	/// at once. Each animation or timed step sets it, and the public callbacks that mark the end of
	/// that step clear it.
	/// </summary>
	private bool movingnow;
	private bool nextOn;
	private bool previousOn;
	/// <summary>
	/// While true, LateUpdate steers the cursor to the spot of the focused control. ClickExit2
	/// clears it, after which the cursor heads for the screen point held in cursor_position.
	/// </summary>
	private bool cursonintheback;

	public transitions Ctransitions;
	public GameObject Canvas;

	public GameObject mouse1;
	public MouseFollow mousefollow1;
	public MouseRotateCamera mouserotatecamera;
	/// <summary>
	/// Negative rate for the exponential easing in LateUpdate. A larger magnitude makes the cursor
	/// settle faster.
	/// </summary>
	public float cursor_speed = -16f;
	/// <summary>
	/// Cursor target with z pinned to 10. LateUpdate reads it as a world point while
	/// cursonintheback is true and as a screen point otherwise.
	/// </summary>
	Vector3 cursor_position = new Vector3(0, 0, 0);
	Vector2 fake_mouse_position = new Vector2(0, 0);

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_click;
	public AudioSource sound_reachnormal;

	/// <summary>
	/// Rest position for the cursor when no control has focus.
	/// </summary>
	public RectTransform mouse_out_spot;
	public RectTransform rct_button_exit;
	public RectTransform rct_button_email;
	/// <summary>
	/// Cursor anchor points. SelectButton and LateUpdate move the cursor to the one that matches
	/// globals.joystickno.
	/// </summary>
	public RectTransform spot_button_exit;
	public RectTransform spot_button_email;
	public Image img_button_exit;
	public Image img_button_email;

	public RectTransform spot_birthdate;
	public RectTransform birthdate_label;
	public RectTransform birthdate_input;
	/// <summary>
	/// Birth-date field made of a frame image, a title image and the date text. SelectButton
	/// switches their colours between the inp_ and ttl_ colours, and the text returns to black.
	/// </summary>
	public Image input_birtdate_text;
	public TextMeshProUGUI input_birtdate_txt;
	public Image input_birtdate_img;
	public Color inp_normal;
	public Color inp_selected;
	public Color inp_pressed;
	public Color ttl_normal;
	public Color ttl_selected;
	public Color ttl_pressed;
	public GameObject first_text;
	public GameObject first_buttons;
	public Image but1_img;
	public Image but2_img;
	public Image but3_img;
	public Color but1_normal;
	public Color but1_selected;
	public Color but1_pressed;
	public Color but2_normal;
	public Color but2_selected;
	public Color but2_pressed;
	public Color but3_normal;
	public Color but3_selected;
	public Color but3_pressed;
	public RectTransform spot_but1;
	public RectTransform spot_but2;
	public RectTransform spot_but3;
	public Image icon1;
	public Image icon2;
	public Image icon3;

	private DateTime birthDate;
	private DateTime todayDate;

	/// <summary>
	/// Date-picker prefab that ClickDateButton instantiates under Canvas. It must carry a finddate
	/// component, which that method reads.
	/// </summary>
	public GameObject Prefab_FindDate;

	/// <summary>
	/// Last vertical axis reading taken in Update. On page 2, MovingScrollerNow uses its size and
	/// sign to scroll the text and to set the flash alpha.
	/// </summary>
	float UpDownAxisValue = 0.0f;
	float UpDownAxisValue2 = 0.0f;
	float SCRNmaxRotation = -2f;
	float SCRNspeed = 0.4f;
	bool unscaledTime = true;

	/// <summary>
	/// 1 while the buttons side is shown and 2 while the result text is shown. Exit, escape and
	/// joystick handling all branch on this value.
	/// </summary>
	private int page = 1;
	private float butNo;
	/// <summary>
	/// Yellow with zero alpha. Only its alpha changes, to make the scroll flash on img_big_text.
	/// </summary>
	Color colorb = new Color(1, 1, 0, 0);

	Vector2 textcontent_place = new Vector2(0, 0);

	/// <summary>
	/// Which circle button led to page 2 (1, 2 or 3). PutBaresAndText builds the text from it, and
	/// builds it again when the card returns to page 1.
	/// </summary>
	private int WhichButton;
	/// <summary>
	/// Localised title of the chosen test, used as the end of the email subject.
	/// </summary>
	private string WhichText = string.Empty;
	/// <summary>
	/// Table index picked in PutBaresAndText. Because it is a field, a year or date that matches no
	/// branch keeps the index from the previous run.
	/// </summary>
	private int birthday_answer;

	private float waituntil;       // for joystick freeze
	private float AXIS_FREEZE_DELAY = 0.3f;      // the delay for the joystick freeze

	//--- timewait ---
	private delegate void DelayedMethod();
	/// <summary>
	/// Runs method once after the given number of seconds of scaled game time, as a coroutine on
	/// this component. Every staged delay in this class uses it, so a pending step never runs if
	/// this GameObject is deactivated or destroyed first.
	/// </summary>
	private IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	// *******************Lose and show the joystick***************************************
	public void Event_LoseJoystickTrails()
	{
		// Makes the cursor match the current mode without changing the mode. It is visible and
		// follows the mouse in mode 1, and it is hidden in every other mode, mode 0 included.
		if (globals.GL_INPUT == 1)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		}
		else
		{
			mouse1.SetActive(false);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
	}

	public void Event_ShowJoystickTrails()
	{
		// Always makes the cursor visible. It follows the mouse only in mode 1, and in other modes
		// it stays still unless LateUpdate moves it.
		mouse1.SetActive(true);
		if (globals.GL_INPUT == 1)
		{
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		}
		else
		{
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
	}

	public void Event_LoseJoystick()
	{
		// Leaves joystick mode 0 on the first pointer or touch contact, except on Android TV. The
		// new mode is 1 when the device has a mouse, and 2 with the cursor hidden when it has
		// none. SelectButton(0) then only clears the highlights: GL_INPUT has already changed, so
		// SetCursorPosition no longer moves the target. The click sound plays only when the mode
		// switches.
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if (globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1;
				mouse1.SetActive(true);
				mousefollow1.enabled = true;
				mouserotatecamera.enabled = true;
			}
			else
			{
				globals.GL_INPUT = 2;
				mouse1.SetActive(false);
				mousefollow1.enabled = false;
				mouserotatecamera.enabled = false;
			}

			SelectButton(0, false);

			if (globals.sound_mute == 0)
			{
				sound_click.Play();
			}
		}
	}
	// *******************Lose and show the joystick***************************************

	// ******** button button leave ******
	public void Event_Leave_Enter()
	{
		// A pointer hover first drops joystick mode and then shows the hover colour. Each Enter,
		// Exit and click trio below follows this pattern for its own image and colours.
		Event_LoseJoystick();

		img_button_exit.color = but_selected;
	}
	public void Event_Leave_Exit()
	{
		img_button_exit.color = but_normal;
	}
	public void Event_Leave_click()
	{
		// A click only plays the sound and sets the pressed colour. The real action runs from the
		// matching Touch_ handler.
		if (globals.sound_mute == 0)
		{
			sound_click.Play();
		}

		img_button_exit.color = but_pressed;
	}
	// ******** button button leave ******


	// ******** Chinese button ******
	public void Event_Chinese_Enter()
	{
		Event_LoseJoystick();

		but1_img.color = but1_selected;
	}
	public void Event_Chinese_Exit()
	{
		but1_img.color = but1_normal;
	}
	public void Event_Chinese_click()
	{
		if (globals.sound_mute == 0)
		{
			sound_click.Play();
		}

		but1_img.color = but1_pressed;
	}
	// ******** Chinese button ******

	// ******** Color button ******
	public void Event_Color_Enter()
	{
		Event_LoseJoystick();

		but2_img.color = but2_selected;
	}
	public void Event_Color_Exit()
	{
		but2_img.color = but2_normal;
	}
	public void Event_Color_click()
	{
		if (globals.sound_mute == 0)
		{
			sound_click.Play();
		}

		but2_img.color = but2_pressed;
	}
	// ******** Color button ******

	// ******** Tree button ******
	public void Event_Tree_Enter()
	{
		Event_LoseJoystick();

		but3_img.color = but3_selected;
	}
	public void Event_Tree_Exit()
	{
		but3_img.color = but3_normal;
	}
	public void Event_Tree_click()
	{
		if (globals.sound_mute == 0)
		{
			sound_click.Play();
		}

		but3_img.color = but3_pressed;
	}
	// ******** Tree button ******

	// ******** button button export ******
	public void Event_ButtonExport_Enter()
	{
		Event_LoseJoystick();

		img_button_email.color = but_selected;
	}
	public void Event_ButtonExport_Exit()
	{
		img_button_email.color = but_normal;
	}
	public void Event_ButtonExport_click()
	{
		if (globals.sound_mute == 0)
		{
			sound_click.Play();
		}

		img_button_email.color = but_pressed;
	}
	// ******** button button export ******


	// ******** Input Birthday ******
	public void Event_ButtonDate_Enter()
	{
		Event_LoseJoystick();

		// Same pattern for the birth-date field, using the inp_ colours.
		input_birtdate_img.color = inp_selected;
	}
	public void Event_ButtonDate_Exit()
	{
		input_birtdate_img.color = inp_normal;
	}
	public void Event_ButtonDate_click()
	{
		if (globals.sound_mute == 0)
		{
			sound_click.Play();
		}

		input_birtdate_img.color = inp_pressed;
	}
	// ******** Input Birthday ******

	void Activated_Touch()
	{
		// Entry point for touch input. Its only effect is to leave joystick mode through
		// Event_LoseJoystick.
		Event_LoseJoystick();
	}


	void Awake()
	{
		// Sets the shared state this screen expects (one player, fromtest 5) and blocks input
		// until CardJustStarted runs.
		globals.players = 1;
		movingnow = true;
		globals.fromtest = 5;

		// Horizontal centre of the screen at a fixed height of 540 pixels. On a screen 1920 pixels
		// wide this gives (960, 540).
		fake_mouse_position.x = (Screen.width / 2f);
		fake_mouse_position.y = 540f;

		// The cursor target starts at the rest spot. z is pinned to 10 so that later lerps stay on
		// the same plane.
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10;

		// Mode 0 keeps the cursor visible but not tied to the mouse, because LateUpdate moves it.
		// Mode 1 makes it follow the mouse, and mode 2 hides it.
		if (globals.GL_INPUT == 0)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
		else if (globals.GL_INPUT == 1)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		}
		else if (globals.GL_INPUT == 2)
		{
			mouse1.SetActive(false);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}

		// Detail levels 2 and 3 add the extra cameras and image effects. The main camera then
		// clears only depth, so colour already in the buffer is kept.
		if (globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3)
		{
			effects_high.SetActive(true);
			effects_low.SetActive(false);
			camera2.SetActive(true);
			camera3.SetActive(true);
			transnoise.enabled = true;
			msharpen.enabled = true;
			main_camera.clearFlags = CameraClearFlags.Depth;
		}
		else if (globals.GL_DETAILS == 1)
		{
			effects_high.SetActive(false);
			effects_low.SetActive(true);
		}
		else if (globals.GL_DETAILS == 0)
		{
			effects_high.SetActive(false);
			effects_low.SetActive(true);
		}

		// GUI sizes 1 and 2 shrink the exit and email buttons to 40% or 50% and cap the font
		// sizes. Any other value keeps the scene layout. At size 2 the email card sits further
		// left (-430 instead of -375) because it is drawn larger.
		if (globals.GL_GUISIZE == 1)
		{
			rct_button_exit.localScale = new Vector3(0.4f, 0.4f, 1);
			card_email.GetComponent<RectTransform>().localScale = new Vector3(0.4f, 0.4f, 1);

			rct_button_exit.anchoredPosition = new Vector3(-135, -135, 0);
			card_email.GetComponent<RectTransform>().anchoredPosition = new Vector3(-375, -135, 0);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42;
			label1.fontSizeMax = 38;
			input_birtdate_txt.fontSizeMax = 48;
			birthday_label.fontSizeMax = 48;
			txt_big_text.fontSize = 35;
			button_text1.fontSizeMax = 36;
			button_text2.fontSizeMax = 36;
			button_text3.fontSizeMax = 36;
		}
		else if (globals.GL_GUISIZE == 2)
		{
			rct_button_exit.localScale = new Vector3(0.5f, 0.5f, 1);
			card_email.GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 1);

			rct_button_exit.anchoredPosition = new Vector3(-135, -135, 0);
			card_email.GetComponent<RectTransform>().anchoredPosition = new Vector3(-430, -135, 0);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50;
			label1.fontSizeMax = 40;
			input_birtdate_txt.fontSizeMax = 54;
			birthday_label.fontSizeMax = 54;
			txt_big_text.fontSize = 38;
			button_text1.fontSizeMax = 40;
			button_text2.fontSizeMax = 40;
			button_text3.fontSizeMax = 40;
		}

		// Fills page 1 before the first frame, so the entry animation already shows the user's
		// data.
		prepare_more0();
	}

	public void DeactivateCard()
	{
		// Hides every part of the card, including both pages and both buttons.
		tabname_img.gameObject.SetActive(false);
		card_page0.SetActive(false);
		card_page1.SetActive(false);
		card_mask.SetActive(false);
		img_button_exit.gameObject.SetActive(false);
		card_email.SetActive(false);
	}
	public void ActivateCard()
	{
		// Shows the card again on page 0 with page 1 hidden. The page field is not reset here.
		tabname_img.gameObject.SetActive(true);
		card_page0.SetActive(true);
		card_page1.SetActive(false);
		card_mask.SetActive(true);
		img_button_exit.gameObject.SetActive(true);
		card_email.SetActive(true);
	}

	void Start () {
		// Starts the transition-in, then triggers card_up 0.75 s later. AlittleLater waits a
		// further 0.2 s before starting the circle buttons, so they appear at about 0.95 s.
		StartCoroutine(WaitAndDo(0.75f, AlittleLater));
		Ctransitions.StartTransitionIn();
  }

  void AlittleLater()
  {
 		card_animator.SetTrigger("card_up");

    StartCoroutine(WaitAndDo(0.2f, AlittleLater2));
  }

 	void AlittleLater2 () {
  	circlebuttons_animator.SetTrigger("start");
 	}

	// ----------- Function called at the end of the card animation START ------------
	public void CardJustStarted() {
		// Clears the input lock set in Awake. In joystick mode it first gives focus to circle
		// button 1 (11), without a sound.
		if (globals.GL_INPUT == 0)
		{
			SelectButton(11, true);
		}

		movingnow = false;
	}

	public void MousePositionOut()
	{
		// Sends the cursor target to the rest spot. It has no effect outside joystick mode.
		if (globals.GL_INPUT == 0)
		{
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10;
		}
	}

	public void SetCursorPosition(Vector3 theposition)
	{
		// Only mode 0 moves the cursor target here, because in the other modes the cursor follows
		// the mouse or is hidden.
		if (globals.GL_INPUT == 0)
		{
			cursor_position = theposition;
			cursor_position.z = 10;
		}
	}

	// ----------- Function called at the end of the card animation END ------------

	string return_date_string(int day, int month, int year) {
		// Joins a two-digit day, a three-letter month and the year with slashes, so (5, 3, 1990)
		// gives "05/Mar/1990". A stored 0 means unset: day 0 prints 01, month 0 prints Jan, and
		// year 0 prints 1980 and logs a line, so (0, 0, 0) gives "01/Jan/1980". A day above 31 or
		// a month above 12 adds nothing, giving for example "/Mar/1990". The month names are fixed
		// English text whatever globals.language is.
		string thetext = string.Empty;

		if (day == 0) {
			thetext += "01";
		} else if (day == 1) {
			thetext += "01";
		} else if (day == 2) {
			thetext += "02";
		} else if (day == 3) {
			thetext += "03";
		} else if (day == 4) {
			thetext += "04";
		} else if (day == 5) {
			thetext += "05";
		} else if (day == 6) {
			thetext += "06";
		} else if (day == 7) {
			thetext += "07";
		} else if (day == 8) {
			thetext += "08";
		} else if (day == 9) {
			thetext += "09";
		} else if (day == 10) {
			thetext += "10";
		} else if (day == 11) {
			thetext += "11";
		} else if (day == 12) {
			thetext += "12";
		} else if (day == 13) {
			thetext += "13";
		} else if (day == 14) {
			thetext += "14";
		} else if (day == 15) {
			thetext += "15";
		} else if (day == 16) {
			thetext += "16";
		} else if (day == 17) {
			thetext += "17";
		} else if (day == 18) {
			thetext += "18";
		} else if (day == 19) {
			thetext += "19";
		} else if (day == 20) {
			thetext += "20";
		} else if (day == 21) {
			thetext += "21";
		} else if (day == 22) {
			thetext += "22";
		} else if (day == 23) {
			thetext += "23";
		} else if (day == 24) {
			thetext += "24";
		} else if (day == 25) {
			thetext += "25";
		} else if (day == 26) {
			thetext += "26";
		} else if (day == 27) {
			thetext += "27";
		} else if (day == 28) {
			thetext += "28";
		} else if (day == 29) {
			thetext += "29";
		} else if (day == 30) {
			thetext += "30";
		} else if (day == 31) {
			thetext += "31";
		}

		thetext += "/";

		if (month == 0) {
			thetext += "Jan";
		} else if (month == 1) {
			thetext += "Jan";
		} else if (month == 2) {
			thetext += "Feb";
		} else if (month == 3) {
			thetext += "Mar";
		} else if (month == 4) {
			thetext += "Apr";
		} else if (month == 5) {
			thetext += "May";
		} else if (month == 6) {
			thetext += "Jun";
		} else if (month == 7) {
			thetext += "Jul";
		} else if (month == 8) {
			thetext += "Aug";
		} else if (month == 9) {
			thetext += "Sep";
		} else if (month == 10) {
			thetext += "Oct";
		} else if (month == 11) {
			thetext += "Nov";
		} else if (month == 12) {
			thetext += "Dec";
		}

		thetext += "/";

		if (year == 0) {
			thetext += "1980";

			Debug.Log("birthdate blank");
		} else {
			thetext += year.ToString();
		}

		return thetext;
	}


  public void prepare_more0()
	{
		// Resets to page 1, blocks input and fills page 1. The coroutine is started by its name as
		// a string, so that string must match the method name prepare_more0Co exactly.
		cursonintheback = true;

		page = 1;
		movingnow = true;

   	StartCoroutine("prepare_more0Co");
  }

	IEnumerator prepare_more0Co()
	{
		// Does nothing unless globals.players is 1, which Awake sets. Every user_ array is indexed
		// by globals.user_selected, so that value must be a valid index into each of them.
		if (globals.players == 1) {
			card_page0.SetActive(true);
			card_page1.SetActive(false);

			input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);

			if (globals.user_selected == 0) {
				tabname_img.color = user0;
			} else if (globals.user_selected == 1) {
				tabname_img.color = user1;
			} else if (globals.user_selected == 2) {
				tabname_img.color = user2;
			} else if (globals.user_selected == 3) {
				tabname_img.color = user3;
			} else if (globals.user_selected == 4) {
				tabname_img.color = user4;
			}

			// A missing name, or the placeholder "no name", shows a fixed localisation code
			// instead. A real name is wrapped in ※ marks before playername_txt gets it.
			if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name") {
				playername_txt.code = "200|6";
				playername_txt.SetText();

				Debug.Log("player name blank");
			} else {
				playername_txt.code = "※"+globals.user_name[globals.user_selected]+"※";
				playername_txt.SetText();
			}

			// The email card belongs to page 2, so it stays hidden while page 1 shows.
			card_email.SetActive(false);
		}
		// This is the only yield. All the work above runs in the first step, as soon as the
		// coroutine starts.
		yield return null;
	}

	int return_birth_day()
	{
		// Stored birth day of the selected user, with 0 (unset) read as 1.
		int theday = 0;

		theday = globals.user_birthDay[globals.user_selected];

		if (theday == 0)
		{
			theday = 1;
		}

		return theday;
	}

	int return_birth_month()
	{
		// Stored birth month of the selected user, with 0 (unset) read as 1.
		int themonth = 0;

		themonth = globals.user_birthMonth[globals.user_selected];

		if (themonth == 0)
		{
			themonth = 1;
		}

		return themonth;
	}

	int return_birth_year()
	{
		// Stored birth year of the selected user, with 0 (unset) read as 1980. An unset year
		// therefore gives answer 8 in the year table.
		int theyear = 0;

		theyear = globals.user_birthYear[globals.user_selected];

		if (theyear == 0)
		{
			theyear = 1980;
		}

		return theyear;
	}


	void PutBaresAndText()
	{
		// Builds the page-2 text for WhichButton as ※-delimited codes mixed with TextMeshPro tags,
		// shows the matching icon and, while the flag is 0, triggers the matching achievement.
		// Every branch starts with the same header: the title, the chosen test and the player
		// name. A WhichButton outside 1 to 3 hides all icons and sets an empty code.
		icon1.gameObject.SetActive(false);
		icon2.gameObject.SetActive(false);
		icon3.gameObject.SetActive(false);

		string thetext = string.Empty;
		if (WhichButton == 1){
			icon1.gameObject.SetActive(true);

			thetext = "<size=50>※200|33※</size>";
			thetext += "<br>";
			thetext += "※201|132※.<br>";
			// The name comes from the rendered TextMeshPro text, so it holds whatever
			// playername_txt displays rather than the raw user_name.
			thetext += "※200|45※: <b>" + playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text + ".</b>";
			thetext += "<br><br>";
			thetext += "<size=50>※123|0※</size>";
			thetext += "<br><br>";

			// Year table: each branch lists years 12 apart, so the answer follows the year's place
			// in a 12-year cycle. For example, 1990 gives 6 and the default 1980 gives 8. Only the
			// years 1910 to 2029 are listed, and any other year keeps the previous
			// birthday_answer.
			int theday = return_birth_year();
			if (theday == 1914 || theday == 1926 || theday == 1938 || theday == 1950 || theday == 1962 || theday == 1974 || theday == 1986 || theday == 1998 || theday == 2010 || theday == 2022) {
				birthday_answer = 2;
			} else if (theday == 1915 || theday == 1927 || theday == 1939 || theday == 1951 || theday == 1963 || theday == 1975 || theday == 1987 || theday == 1999 || theday == 2011 || theday == 2023) {
				birthday_answer = 3;
			} else if (theday == 1916 || theday == 1928 || theday == 1940 || theday == 1952 || theday == 1964 || theday == 1976 || theday == 1988 || theday == 2000 || theday == 2012 || theday == 2024) {
				birthday_answer = 4;
			} else if (theday == 1917 || theday == 1929 || theday == 1941 || theday == 1953 || theday == 1965 || theday == 1977 || theday == 1989 || theday == 2001 || theday == 2013 || theday == 2025) {
				birthday_answer = 5;
			} else if (theday == 1918 || theday == 1930 || theday == 1942 || theday == 1954 || theday == 1966 || theday == 1978 || theday == 1990 || theday == 2002 || theday == 2014 || theday == 2026) {
				birthday_answer = 6;
			} else if (theday == 1919 || theday == 1931 || theday == 1943 || theday == 1955 || theday == 1967 || theday == 1979 || theday == 1991 || theday == 2003 || theday == 2015 || theday == 2027) {
				birthday_answer = 7;
			} else if (theday == 1920 || theday == 1932 || theday == 1944 || theday == 1956 || theday == 1968 || theday == 1980 || theday == 1992 || theday == 2004 || theday == 2016 || theday == 2028) {
				birthday_answer = 8;
			} else if (theday == 1921 || theday == 1933 || theday == 1945 || theday == 1957 || theday == 1969 || theday == 1981 || theday == 1993 || theday == 2005 || theday == 2017 || theday == 2029) {
				birthday_answer = 9;
			} else if (theday == 1910 || theday == 1922 || theday == 1934 || theday == 1946 || theday == 1958 || theday == 1970 || theday == 1982 || theday == 1994 || theday == 2006 || theday == 2018) {
				birthday_answer = 10;
			} else if (theday == 1911 || theday == 1923 || theday == 1935 || theday == 1947 || theday == 1959 || theday == 1971 || theday == 1983 || theday == 1995 || theday == 2007 || theday == 2019) {
				birthday_answer = 11;
			} else if (theday == 1912 || theday == 1924 || theday == 1936 || theday == 1948 || theday == 1960 || theday == 1972 || theday == 1984 || theday == 1996 || theday == 2008 || theday == 2020) {
				birthday_answer = 12;
			} else if (theday == 1913 || theday == 1925 || theday == 1937 || theday == 1949 || theday == 1961 || theday == 1973 || theday == 1985 || theday == 1997 || theday == 2009 || theday == 2021) {
				birthday_answer = 1;
			}

			// Answer n appends codes 123|(2n-1) and 123|2n on two lines. For example, answer 3
			// appends 123|5 and 123|6.
			if (birthday_answer == 1) {
				thetext += "※123|1※";
				thetext += "<br>";
				thetext += "※123|2※";
			} else if (birthday_answer == 2) {
				thetext += "※123|3※";
				thetext += "<br>";
				thetext += "※123|4※";
			} else if (birthday_answer == 3) {
				thetext += "※123|5※";
				thetext += "<br>";
				thetext += "※123|6※";
			} else if (birthday_answer == 4) {
				thetext += "※123|7※";
				thetext += "<br>";
				thetext += "※123|8※";
			} else if (birthday_answer == 5) {
				thetext += "※123|9※";
				thetext += "<br>";
				thetext += "※123|10※";
			} else if (birthday_answer == 6) {
				thetext += "※123|11※";
				thetext += "<br>";
				thetext += "※123|12※";
			} else if (birthday_answer == 7) {
				thetext += "※123|13※";
				thetext += "<br>";
				thetext += "※123|14※";
			} else if (birthday_answer == 8) {
				thetext += "※123|15※";
				thetext += "<br>";
				thetext += "※123|16※";
			} else if (birthday_answer == 9) {
				thetext += "※123|17※";
				thetext += "<br>";
				thetext += "※123|18※";
			} else if (birthday_answer == 10) {
				thetext += "※123|19※";
				thetext += "<br>";
				thetext += "※123|20※";
			} else if (birthday_answer == 11) {
				thetext += "※123|21※";
				thetext += "<br>";
				thetext += "※123|22※";
			} else if (birthday_answer == 12) {
				thetext += "※123|23※";
				thetext += "<br>";
				thetext += "※123|24※";
			}

			// ShowAchievement(1) is called every time this text is built while globals.ach1 is
			// still 0. This method never sets globals.ach1 itself.
			if (globals.ach1 == 0)
			{
				Cachievments.ShowAchievement(1);
			}
		} else if (WhichButton == 2) {
			// The colour branch shows icon2 only after its tint has been set below.
			thetext = "<size=50>※200|33※</size>";
			thetext += "<br>";
			thetext += "※201|131※.<br>";
			thetext += "※200|45※: <b>" + playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text + ".</b>";
			thetext += "<br><br>";
			thetext += "<size=50>※122|0※</size>";
			thetext += "<br><br>";

			// 1 - Red, 2 - Cream, 3 - Dark Green, 4 - Gray, 5 - Green, 6 - Gold, 7 - Pink, 8 - Yellow, 9 - Raspberry, 10 - Orange, 11 - Purple, 12 - Grass Green, 13 - Steel Gray, 14 - White, 15 - Olive Green, 16 - Sienna, 17 - Blue, 18 - Royal Blue, 19 - Turquoise, 20 - Black, 21 - Cocoa Brown

			int themonth = return_birth_month() - 1;
			int theday = return_birth_day() - 1;

			// Ranges are inclusive and checked in order. Because && binds tighter than ||, each
			// two-month test reads as late in one month or early in the next. A day past a month's
			// last listed range, such as theday 29 in month 1, matches nothing and keeps the
			// previous answer.
			if (themonth == 11 && theday >= 22 || themonth == 0 && theday <= 0) {
				birthday_answer = 1;
			} else if (themonth == 0 && theday >= 1 && theday <= 10) {
				birthday_answer = 10;
			} else if (themonth == 0 && theday >= 11 && theday <= 23) {
				birthday_answer = 8;
			} else if (themonth == 0 && theday >= 24 || themonth == 1 && theday <= 2) {
				birthday_answer = 7;
			} else if (themonth == 1 && theday >= 3 && theday <= 7) {
				birthday_answer = 17;
			} else if (themonth == 1 && theday >= 8 && theday <= 17) {
				birthday_answer = 5;
			} else if (themonth == 1 && theday >= 18 && theday <= 28) {
				birthday_answer = 16;
			} else if (themonth == 2 && theday >= 0 && theday <= 9) {
				birthday_answer = 19;
			} else if (themonth == 2 && theday >= 10 && theday <= 19) {
				birthday_answer = 12;
			} else if (themonth == 2 && theday == 20) {
				birthday_answer = 20;
			} else if (themonth == 2 && theday >= 21 && theday <= 30) {
				birthday_answer = 11;
			} else if (themonth == 3 && theday >= 0 && theday <= 9) {
				birthday_answer = 18;
			} else if (themonth == 3 && theday >= 10 && theday <= 19) {
				birthday_answer = 13;
			} else if (themonth == 3 && theday >= 20 && theday <= 29) {
				birthday_answer = 14;
			} else if (themonth == 4 && theday >= 0 && theday <= 13) {
				birthday_answer = 17;
			} else if (themonth == 4 && theday >= 14 && theday <= 23) {
				birthday_answer = 6;
			} else if (themonth == 4 && theday >= 24 || themonth == 5 && theday <= 2) {
				birthday_answer = 2;
			} else if (themonth == 5 && theday >= 3 && theday <= 12) {
				birthday_answer = 4;
			} else if (themonth == 5 && theday >= 13 && theday <= 22) {
				birthday_answer = 9;
			} else if (themonth == 5 && theday == 23) {
				birthday_answer = 4;
			} else if (themonth == 5 && theday >= 24 || themonth == 6 && theday <= 3) {
				birthday_answer = 1;
			} else if (themonth == 6 && theday >= 4 && theday <= 13) {
				birthday_answer = 21;
			} else if (themonth == 6 && theday >= 14 && theday <= 24) {
				birthday_answer = 8;
			} else if (themonth == 6 && theday >= 25 || themonth == 7 && theday <= 3) {
				birthday_answer = 7;
			} else if (themonth == 7 && theday >= 4 && theday <= 12) {
				birthday_answer = 17;
			} else if (themonth == 7 && theday >= 13 && theday <= 22) {
				birthday_answer = 5;
			} else if (themonth == 7 && theday >= 23 || themonth == 8 && theday <= 1) {
				birthday_answer = 16;
			} else if (themonth == 8 && theday >= 2 && theday <= 11) {
				birthday_answer = 19;
			} else if (themonth == 8 && theday >= 12 && theday <= 21) {
				birthday_answer = 12;
			} else if (themonth == 8 && theday == 22) {
				birthday_answer = 15;
			} else if (themonth == 8 && theday >= 23 || themonth == 9 && theday <= 2) {
				birthday_answer = 11;
			} else if (themonth == 9 && theday >= 3 && theday <= 12) {
				birthday_answer = 18;
			} else if (themonth == 9 && theday >= 13 && theday <= 22) {
				birthday_answer = 13;
			} else if (themonth == 9 && theday >= 23 || themonth == 10 && theday <= 10) {
				birthday_answer = 14;
			} else if (themonth == 10 && theday >= 11 && theday <= 20) {
				birthday_answer = 6;
			} else if (themonth == 10 && theday >= 21 || themonth == 11 && theday <= 0) {
				birthday_answer = 2;
			} else if (themonth == 11 && theday >= 1 && theday <= 10) {
				birthday_answer = 4;
			} else if (themonth == 11 && theday >= 11 && theday <= 20) {
				birthday_answer = 9;
			} else if (themonth == 11 && theday == 21) {
				birthday_answer = 3;
			}

			// The tint starts as opaque white. The branch for the answer replaces r, g and b, and
			// alpha stays 1. Terms such as 0.0f / 256.0f evaluate to 0. An unmatched answer leaves
			// the tint white.
			Color tempcolor = new Color(1, 1, 1, 1);

			// Answer n appends codes 122|(2n-1) and 122|2n, the same pairing as the year table.
			if (birthday_answer == 1) {
				thetext += "※122|1※";
				thetext += "<br>";
				thetext += "※122|2※";

				tempcolor.r = 1;
				tempcolor.g = 0;
				tempcolor.b = 0;
			} else if (birthday_answer == 2) {
				thetext += "※122|3※";
				thetext += "<br>";
				thetext += "※122|4※";

				tempcolor.r = 0.9882f;
				tempcolor.g = 0.9019f;
				tempcolor.b = 0.7568f;
			} else if (birthday_answer == 3) {
				thetext += "※122|5※";
				thetext += "<br>";
				thetext += "※122|6※";

				tempcolor.r = 0.0f / 256.0f;
				tempcolor.g = 0.6156f;
				tempcolor.b = 0.6274f;
			} else if (birthday_answer == 4) {
				thetext += "※122|7※";
				thetext += "<br>";
				thetext += "※122|8※";

				tempcolor.r = 0.4f;
				tempcolor.g = 0.4f;
				tempcolor.b = 0.4f;
			} else if (birthday_answer == 5) {
				thetext += "※122|9※";
				thetext += "<br>";
				thetext += "※122|10※";

				tempcolor.r = 0.0f / 256.0f;
				tempcolor.g = 0.4901f;
				tempcolor.b = 0.0f / 256.0f;
			} else if (birthday_answer == 6) {
				thetext += "※122|11※";
				thetext += "<br>";
				thetext += "※122|12※";

				tempcolor.r = 0.7882f;
				tempcolor.g = 0.6352f;
				tempcolor.b = 0.2235f;
			} else if (birthday_answer == 7) {
				thetext += "※122|13※";
				thetext += "<br>";
				thetext += "※122|14※";

				tempcolor.r = 1;
				tempcolor.g = 0.4941f;
				tempcolor.b = 0.5803f;
			} else if (birthday_answer == 8) {
				thetext += "※122|15※";
				thetext += "<br>";
				thetext += "※122|16※";

				tempcolor.r = 1;
				tempcolor.g = 1;
				tempcolor.b = 0.0f / 256.0f;
			} else if (birthday_answer == 9) {
				thetext += "※122|17※";
				thetext += "<br>";
				thetext += "※122|18※";

				tempcolor.r = 0.3921f;
				tempcolor.g = 0.1058f;
				tempcolor.b = 0.2117f;
			} else if (birthday_answer == 10) {
				thetext += "※122|19※";
				thetext += "<br>";
				thetext += "※122|20※";

				tempcolor.r = 1;
				tempcolor.g = 0.4078f;
				tempcolor.b = 0.0f / 256.0f;
			} else if (birthday_answer == 11) {
				thetext += "※122|21※";
				thetext += "<br>";
				thetext += "※122|22※";

				tempcolor.r = 0.4941f;
				tempcolor.g = 0.0431f;
				tempcolor.b = 0.5019f;
			} else if (birthday_answer == 12) {
				thetext += "※122|23※";
				thetext += "<br>";
				thetext += "※122|24※";

				tempcolor.r = 0.5607f;
				tempcolor.g = 0.898f;
				tempcolor.b = 0.0313f;
			} else if (birthday_answer == 13) {
				thetext += "※122|25※";
				thetext += "<br>";
				thetext += "※122|26※";

				tempcolor.r = 0.6078f;
				tempcolor.g = 0.6f;
				tempcolor.b = 0.6039f;
			} else if (birthday_answer == 14) {
				thetext += "※122|27※";
				thetext += "<br>";
				thetext += "※122|28※";

				tempcolor.r = 1;
				tempcolor.g = 1;
				tempcolor.b = 1;
			} else if (birthday_answer == 15) {
				thetext += "※122|29※";
				thetext += "<br>";
				thetext += "※122|30※";

				tempcolor.r = 0.3607f;
				tempcolor.g = 0.3843f;
				tempcolor.b = 0.1333f;
			} else if (birthday_answer == 16) {
				thetext += "※122|31※";
				thetext += "<br>";
				thetext += "※122|32※";

				tempcolor.r = 0.3686f;
				tempcolor.g = 0.2313f;
				tempcolor.b = 0.145f;
			} else if (birthday_answer == 17) {
				thetext += "※122|33※";
				thetext += "<br>";
				thetext += "※122|34※";

				tempcolor.r = 0.0f / 256.0f;
				tempcolor.g = 0.0f / 256.0f;
				tempcolor.b = 1;
			} else if (birthday_answer == 18) {
				thetext += "※122|35※";
				thetext += "<br>";
				thetext += "※122|36※";

				tempcolor.r = 0.1137f;
				tempcolor.g = 0.1333f;
				tempcolor.b = 0.3921f;
			} else if (birthday_answer == 19) {
				thetext += "※122|37※";
				thetext += "<br>";
				thetext += "※122|38※";

				tempcolor.r = 0.0627f;
				tempcolor.g = 0.7411f;
				tempcolor.b = 0.7686f;
			} else if (birthday_answer == 20) {
				thetext += "※122|39※";
				thetext += "<br>";
				thetext += "※122|40※";

				tempcolor.r = 0.0f / 256.0f;
				tempcolor.g = 0.0f / 256.0f;
				tempcolor.b = 0.0f / 256.0f;
			} else if (birthday_answer == 21) {
				thetext += "※122|41※";
				thetext += "<br>";
				thetext += "※122|42※";

				tempcolor.r = 1;
				tempcolor.g = 0.4078f;
				tempcolor.b = 0.0f / 256.0f;
			}

			icon2.color = tempcolor;
			icon2.gameObject.SetActive(true);

			// Achievement 0 belongs to the colour result and is gated by globals.ach0.
			if (globals.ach0 == 0) {
				Cachievments.ShowAchievement(0);
			}
		} else if (WhichButton == 3) {
			icon3.gameObject.SetActive(true);

			thetext = "<size=50>※200|33※</size>";
			thetext += "<br>";
			thetext += "※201|130※.<br>";
			thetext += "※200|45※: <b>" + playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text + ".</b>";
			thetext += "<br><br>";
			thetext += "<size=50>※121|0※</size>";
			thetext += "<br><br>";

			// Uses the same zero-based conversion as the colour branch. 21 March again gives
			// themonth 2 and theday 20, which maps here to 15 instead of 20.
			int themonth = return_birth_month() - 1;
			int theday = return_birth_day() - 1;

			// Same zero-based day ranges as the colour table, but mapped to tree answers.
			if (themonth == 11 && theday >= 22 || themonth == 0 && theday <= 0) {
				birthday_answer = 1;
			} else if (themonth == 0 && theday >= 1 && theday <= 10) {
				birthday_answer = 10;
			} else if (themonth == 0 && theday >= 11 && theday <= 23) {
				birthday_answer = 8;
			} else if (themonth == 0 && theday >= 24 || themonth == 1 && theday <= 2) {
				birthday_answer = 7;
			} else if (themonth == 1 && theday >= 3 && theday <= 7) {
				birthday_answer = 18;
			} else if (themonth == 1 && theday >= 8 && theday <= 17) {
				birthday_answer = 5;
			} else if (themonth == 1 && theday >= 18 && theday <= 28) {
				birthday_answer = 17;
			} else if (themonth == 2 && theday >= 0 && theday <= 9) {
				birthday_answer = 21;
			} else if (themonth == 2 && theday >= 10 && theday <= 19) {
				birthday_answer = 13;
			} else if (themonth == 2 && theday == 20) {
				birthday_answer = 15;
			} else if (themonth == 2 && theday >= 21 && theday <= 30) {
				birthday_answer = 11;
			} else if (themonth == 3 && theday >= 0 && theday <= 9) {
				birthday_answer = 19;
			} else if (themonth == 3 && theday >= 10 && theday <= 19) {
				birthday_answer = 14;
			} else if (themonth == 3 && theday >= 20 && theday <= 29) {
				birthday_answer = 20;
			} else if (themonth == 4 && theday >= 0 && theday <= 13) {
				birthday_answer = 18;
			} else if (themonth == 4 && theday >= 14 && theday <= 23) {
				birthday_answer = 6;
			} else if (themonth == 4 && theday >= 24 || themonth == 5 && theday <= 2) {
				birthday_answer = 2;
			} else if (themonth == 5 && theday >= 3 && theday <= 12) {
				birthday_answer = 12;
			} else if (themonth == 5 && theday >= 13 && theday <= 22) {
				birthday_answer = 9;
			} else if (themonth == 5 && theday == 23) {
				birthday_answer = 4;
			} else if (themonth == 5 && theday >= 24 || themonth == 6 && theday <= 3) {
				birthday_answer = 1;
			} else if (themonth == 6 && theday >= 4 && theday <= 13) {
				birthday_answer = 10;
			} else if (themonth == 6 && theday >= 14 && theday <= 24) {
				birthday_answer = 8;
			} else if (themonth == 6 && theday >= 25 || themonth == 7 && theday <= 3) {
				birthday_answer = 7;
			} else if (themonth == 7 && theday >= 4 && theday <= 12) {
				birthday_answer = 18;
			} else if (themonth == 7 && theday >= 13 && theday <= 22) {
				birthday_answer = 5;
			} else if (themonth == 7 && theday >= 23 || themonth == 8 && theday <= 1) {
				birthday_answer = 17;
			} else if (themonth == 8 && theday >= 2 && theday <= 11) {
				birthday_answer = 21;
			} else if (themonth == 8 && theday >= 12 && theday <= 21) {
				birthday_answer = 13;
			} else if (themonth == 8 && theday == 22) {
				birthday_answer = 16;
			} else if (themonth == 8 && theday >= 23 || themonth == 9 && theday <= 2) {
				birthday_answer = 11;
			} else if (themonth == 9 && theday >= 3 && theday <= 12) {
				birthday_answer = 19;
			} else if (themonth == 9 && theday >= 13 && theday <= 22) {
				birthday_answer = 14;
			} else if (themonth == 9 && theday >= 23 || themonth == 10 && theday <= 10) {
				birthday_answer = 20;
			} else if (themonth == 10 && theday >= 11 && theday <= 20) {
				birthday_answer = 6;
			} else if (themonth == 10 && theday >= 21 || themonth == 11 && theday <= 0) {
				birthday_answer = 2;
			} else if (themonth == 11 && theday >= 1 && theday <= 10) {
				birthday_answer = 12;
			} else if (themonth == 11 && theday >= 11 && theday <= 20) {
				birthday_answer = 9;
			} else if (themonth == 11 && theday == 21) {
				birthday_answer = 3;
			}

			// Answer n appends codes 121|(2n-1) and 121|2n.
			if (birthday_answer == 1) {
				thetext += "※121|1※";
				thetext += "<br>";
				thetext += "※121|2※";
			} else if (birthday_answer == 2) {
				thetext += "※121|3※";
				thetext += "<br>";
				thetext += "※121|4※";
			} else if (birthday_answer == 3) {
				thetext += "※121|5※";
				thetext += "<br>";
				thetext += "※121|6※";
			} else if (birthday_answer == 4) {
				thetext += "※121|7※";
				thetext += "<br>";
				thetext += "※121|8※";
			} else if (birthday_answer == 5) {
				thetext += "※121|9※";
				thetext += "<br>";
				thetext += "※121|10※";
			} else if (birthday_answer == 6) {
				thetext += "※121|11※";
				thetext += "<br>";
				thetext += "※121|12※";
			} else if (birthday_answer == 7) {
				thetext += "※121|13※";
				thetext += "<br>";
				thetext += "※121|14※";
			} else if (birthday_answer == 8) {
				thetext += "※121|15※";
				thetext += "<br>";
				thetext += "※121|16※";
			} else if (birthday_answer == 9) {
				thetext += "※121|17※";
				thetext += "<br>";
				thetext += "※121|18※";
			} else if (birthday_answer == 10) {
				thetext += "※121|19※";
				thetext += "<br>";
				thetext += "※121|20※";
			} else if (birthday_answer == 11) {
				thetext += "※121|21※";
				thetext += "<br>";
				thetext += "※121|22※";
			} else if (birthday_answer == 12) {
				thetext += "※121|23※";
				thetext += "<br>";
				thetext += "※121|24※";
			} else if (birthday_answer == 13) {
				thetext += "※121|25※";
				thetext += "<br>";
				thetext += "※121|26※";
			} else if (birthday_answer == 14) {
				thetext += "※121|27※";
				thetext += "<br>";
				thetext += "※121|28※";
			} else if (birthday_answer == 15) {
				thetext += "※121|29※";
				thetext += "<br>";
				thetext += "※121|30※";
			} else if (birthday_answer == 16) {
				thetext += "※121|31※";
				thetext += "<br>";
				thetext += "※121|32※";
			} else if (birthday_answer == 17) {
				thetext += "※121|33※";
				thetext += "<br>";
				thetext += "※121|34※";
			} else if (birthday_answer == 18) {
				thetext += "※121|35※";
				thetext += "<br>";
				thetext += "※121|36※";
			} else if (birthday_answer == 19) {
				thetext += "※121|37※";
				thetext += "<br>";
				thetext += "※121|38※";
			} else if (birthday_answer == 20) {
				thetext += "※121|39※";
				thetext += "<br>";
				thetext += "※121|40※";
			} else if (birthday_answer == 21) {
				thetext += "※121|41※";
				thetext += "<br>";
				thetext += "※121|42※";
			}

			if (globals.ach2 == 0)
			{
				Cachievments.ShowAchievement(2);
			}
		}

		// The finished code string replaces the whole text, so nothing from the previous result
		// remains.
		lng_big_text.code = thetext;
		lng_big_text.SetText();

		// The scrollbar reset waits 0.1 s, so it is applied after the new text has had a few
		// frames to settle its size.
		if (globals.players == 1)
		{
			StartCoroutine(WaitAndDo(0.1f, ScollerUpLater));
		}
	}

	void ScollerUpLater()
	{
		// Sets the scrollbar to value 1, one end of its range, so the text view starts at that
		// end.
		scr_big_text.value = 1;
	}


	void SelectButton(int which, bool sound)
	{
		// Moves joystick focus to control which: 3 is exit, 4 email, 5 the birth date, 11 to 13
		// the circle buttons and 0 none. It recolours the controls, stores the choice in
		// globals.joystickno and, in mode 0 only, moves the cursor target to that control's spot.
		// The select sound plays only when sound is true and audio is not muted, and value 0 never
		// plays it. Any other value changes nothing.
		if (which == 3) { // button_exit
			SetCursorPosition(spot_button_exit.position);

			if (globals.sound_mute == 0 && sound) {
				sound_select.Play();
			}

			img_button_exit.color = but_selected;
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			// The date text returns to black whenever the field loses focus.
			input_birtdate_txt.color = Color.black;
			but1_img.color = but1_normal;
			but2_img.color = but2_normal;
			but3_img.color = but3_normal;

			globals.joystickno = 3;
		} else	if (which == 4) { // button_email
			SetCursorPosition(spot_button_email.position);

			if (globals.sound_mute == 0 && sound) {
				sound_select.Play();
			}

			img_button_exit.color = but_normal;
			img_button_email.color = but_selected;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			but1_img.color = but1_normal;
			but2_img.color = but2_normal;
			but3_img.color = but3_normal;

			globals.joystickno = 4;
		}	else if (which == 5) { // input_birthdate
			SetCursorPosition(spot_birthdate.position);

			if (globals.sound_mute == 0 && sound) {
				sound_select.Play();
			}

			img_button_exit.color = but_normal;
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_selected;
			input_birtdate_text.color = ttl_selected;
			input_birtdate_txt.color = ttl_selected;
			but1_img.color = but1_normal;
			but2_img.color = but2_normal;
			but3_img.color = but3_normal;

			globals.joystickno = 5;
		}	else if (which == 11) { // but1_img
			SetCursorPosition(spot_but1.position);

			if (globals.sound_mute == 0 && sound) {
				sound_select.Play();
			}

			img_button_exit.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			but1_img.color = but1_selected;
			but2_img.color = but2_normal;
			but3_img.color = but3_normal;

			globals.joystickno = 11;
		}	else if (which == 12) { // but2_img
			SetCursorPosition(spot_but2.position);

			if (globals.sound_mute == 0 && sound) {
				sound_select.Play();
			}

			img_button_exit.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			but1_img.color = but1_normal;
			but2_img.color = but2_selected;
			but3_img.color = but3_normal;

			globals.joystickno = 12;
		}	else if (which == 13) { // but3_img
			SetCursorPosition(spot_but3.position);

			if (globals.sound_mute == 0 && sound) {
				sound_select.Play();
			}

			img_button_exit.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			but1_img.color = but1_normal;
			but2_img.color = but2_normal;
			but3_img.color = but3_selected;

			globals.joystickno = 13;
		}
		else	if (which == 0) { // not selected, joystick for any card type
			SetCursorPosition(mouse_out_spot.position);

			img_button_exit.color = but_normal;
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			but1_img.color = but1_normal;
			but2_img.color = but2_normal;
			but3_img.color = but3_normal;

			globals.joystickno = 0;
		}
	}

  void GoToTestConclusion(int which, string thetext) {
		// Stores the chosen button and its title for PutBaresAndText and the email subject, gives
		// focus to the exit button without a sound, and triggers card_next. The three branches are
		// identical. Any which outside 1 to 3 does nothing, and movingnow then stays as the caller
		// set it.
		if (which == 1) {
			if (globals.GL_INPUT == 0)
			{
				SelectButton(3, false);
			}

			WhichButton = which;
			WhichText = thetext;
      card_animator.SetTrigger("card_next");
		} else if (which == 2) {
			if (globals.GL_INPUT == 0)
			{
				SelectButton(3, false);
			}

			WhichButton = which;
			WhichText = thetext;
			card_animator.SetTrigger("card_next");
		} else if (which == 3) {
			if (globals.GL_INPUT == 0)
			{
				SelectButton(3, false);
			}

			WhichButton = which;
			WhichText = thetext;
			card_animator.SetTrigger("card_next");
		}
  }

  public void SetCorrectPageNext() {
    // Turns the card to page 2. It swaps the page objects, shows the email card, builds the text
    // for WhichButton and calls Show_Interstitial_Ads on Cdemo. A call made while already on page
    // 2 does nothing, so the text and the ad run once per turn.
    if (page == 1) {
      page = 2;
      card_page0.SetActive(false);

      card_page1.SetActive(true);

      card_email.SetActive(true);

      PutBaresAndText();

      Cdemo.Show_Interstitial_Ads();
    }
  }

  public void ClickNextFinished() {
    // Clears the lock taken by a circle-button press once the card has turned.
    movingnow = false;
  }

  public void SetCorrectPagePrevious() {
    // Turns back to page 1 and restarts the circle-button animation. PutBaresAndText runs again
    // with the old WhichButton, so the hidden page 2 is refilled and the achievement check for
    // that result repeats.
    if (page == 2) {
      page = 1;
      card_email.SetActive(false);
      card_page1.SetActive(false);
      card_page0.SetActive(true);

      circlebuttons_animator.SetTrigger("start");

      PutBaresAndText();
    }
  }

  public void ClickPreviousFinished() {
    // Clears the lock taken by ClickReturnBack.
    movingnow = false;
  }

  void ClickReturnBack() {
    // Exit on page 2. It plays the OK sound, blocks input and shows the pressed colour for 0.1 s
    // before ClickReturnBack2 triggers card_previous.
    if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

  	movingnow = true;

  	img_button_exit.color = but_pressed;

  	StartCoroutine(WaitAndDo(0.1f, ClickReturnBack2));
  }
  void ClickReturnBack2() {
		// After the press flash, the exit button keeps its highlight only in joystick mode, where
		// it still has focus.
		if (globals.GL_INPUT == 0)
		{
    	img_button_exit.color = but_selected;
		}
		else
		{
			img_button_exit.color = but_normal;
		}

  	card_animator.SetTrigger("card_previous");
  }

  public void Touch_ClickExitButton() {
    // Touch or click on the exit button, ignored while input is blocked. On Android TV the exit
    // button first gets focus without a sound, and elsewhere Activated_Touch may leave joystick
    // mode. Page 1 leaves the screen and page 2 turns the card back.
    if (!movingnow) {
			if (globals.is_android_tv == 1)
			{
				SelectButton(3, false);
				if (page == 1) {
      		ClickExitButton();
				}	else	if (page == 2) {
      		ClickReturnBack();
				}
			}
			else
			{
      	Activated_Touch();

				if (page == 1) {
      		ClickExitButton();
				}	else	if (page == 2) {
      		ClickReturnBack();
				}
			}
    }
  }

	void ClickExitButton() {
    // Exit on page 1, in three timed steps: a 0.1 s pressed flash, then card_upleave, then the
    // scene transition 0.2 s later. movingnow stays true from here on, so no other input runs
    // while the screen is left.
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
  	// The cursor stops tracking controls. In mode 0 it heads for the rest spot, which LateUpdate
  	// now reads as a screen point.
  	img_button_exit.color = but_normal;
  	cursonintheback = false;

		if (globals.GL_INPUT == 0)
		{
			MousePositionOut();
		}

		card_animator.SetTrigger("card_upleave");

		StartCoroutine(WaitAndDo(0.2f, ClickExit3));
  }

	void ClickExit3() {
		// Restores the shared globals that Awake set up and clears joystick focus before
		// Ctransitions is asked to go to "start".
		globals.players = 1;
		globals.joystickno = 0;
		globals.fromtest = 5;

		Ctransitions.GotoPistaTransitionOut("start");
		movingnow = true;
	}

  public void CardJustFinishedUp() {
	}


	// Date Picker
	public void Touch_ClickDateButton() {
    // Same guard and Android TV focus pattern as the exit handler, giving focus to the date field
    // (5).
    if (!movingnow) {
			if (globals.is_android_tv == 1)
			{
				SelectButton(5, false);
				ClickDateButton();
			}
			else
			{
				Activated_Touch();
				ClickDateButton();
			}
    }
  }

	void ClickDateButton() {
		// Blocks input and opens the date picker as a child of Canvas, tagged with dateid "more".
		// Passing false keeps the prefab's local layout instead of its world position. The lock
		// stays on until UpdateBirthdayInput runs.
		movingnow = true;

    GameObject goModal = Instantiate(Prefab_FindDate) as GameObject;
    goModal.transform.SetParent(Canvas.transform, false);

		goModal.GetComponent<finddate>().dateid = "more";
    goModal.SetActive(true);
	}

	public void UpdateBirthdayInput() {
    // Saves globals first, then redraws the birth-date text from the selected user's stored
    // values, then clears the lock.
    globals.save_globals();

		input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);

		movingnow = false;
	}



	// Button 1
	public void Touch_ClickButtonUp() {
    // Guarded entry for circle button 1. On Android TV that button first gets focus without a
    // sound.
    if (!movingnow) {
			if (globals.is_android_tv == 1)
			{
				SelectButton(11, false);
				ClickButtonUp();
			}
			else
			{
      	Activated_Touch();
				ClickButtonUp();
			}
    }
  }

  public void ClickButtonUp() {
  	// Presses circle button 1. It blocks input, plays click1 and the OK sound, and shows the
  	// pressed colour for about a sixth of a second before ClickButtonUp2 runs. ClickButtonRight
  	// and ClickButtonLeft do the same for buttons 2 and 3, with click2 and click3.
  	movingnow = true;

  	circlebuttons_animator.SetTrigger("click1");

    if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

  	but1_img.color = but1_pressed;
  	StartCoroutine(WaitAndDo(0.1666f, ClickButtonUp2));
  }

  void ClickButtonUp2() {
		// Builds the test title from the language component for globals.language:
		// LoadTextMain(33), then " - ", then LoadTextUniv(132). Languages 0 and 1 both use the
		// English component. A language outside 0 to 4 leaves the title empty.
		but1_img.color = but1_normal;

		string thetext = string.Empty;

		if (globals.language == 0 || globals.language == 1) {
			// Requires an active GameObject named "Game" that carries the component for the
			// current language. It is looked up again on every press.
			language_english Clanguage_english = GameObject.Find("Game").GetComponent<language_english>();
			thetext = Clanguage_english.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_english.LoadTextUniv(132);
		} else if (globals.language == 2) {
			language_greek Clanguage_greek = GameObject.Find("Game").GetComponent<language_greek>();
			thetext = Clanguage_greek.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_greek.LoadTextUniv(132);
		} else if (globals.language == 3) {
			language_german Clanguage_german = GameObject.Find("Game").GetComponent<language_german>();
			thetext = Clanguage_german.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_german.LoadTextUniv(132);
		} else if (globals.language == 4) {
			language_french Clanguage_french = GameObject.Find("Game").GetComponent<language_french>();
			thetext = Clanguage_french.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_french.LoadTextUniv(132);
		}

		GoToTestConclusion(1, thetext);
  }

  /// <summary>
  /// Guarded entry for circle button 2, which gets focus 12 on Android TV.
  /// </summary>
  public void Touch_ClickButtonRight() {
    if (!movingnow) {
			if (globals.is_android_tv == 1)
			{
				SelectButton(12, false);
				ClickButtonRight();
			}
			else
			{
      	Activated_Touch();
				ClickButtonRight();
			}
    }
  }

  public void ClickButtonRight() {
  	movingnow = true;

  	circlebuttons_animator.SetTrigger("click2");

    if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

  	but2_img.color = but2_pressed;
  	StartCoroutine(WaitAndDo(0.1666f, ClickButtonRight2));
  }

  void ClickButtonRight2() {
		// Same as ClickButtonUp2, but it uses LoadTextUniv(131) and passes result 2.
		but2_img.color = but2_normal;

		string thetext = string.Empty;

		if (globals.language == 0 || globals.language == 1) {
			language_english Clanguage_english = GameObject.Find("Game").GetComponent<language_english>();
			thetext = Clanguage_english.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_english.LoadTextUniv(131);
		} else if (globals.language == 2) {
			language_greek Clanguage_greek = GameObject.Find("Game").GetComponent<language_greek>();
			thetext = Clanguage_greek.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_greek.LoadTextUniv(131);
		} else if (globals.language == 3) {
			language_german Clanguage_german = GameObject.Find("Game").GetComponent<language_german>();
			thetext = Clanguage_german.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_german.LoadTextUniv(131);
		} else if (globals.language == 4) {
			language_french Clanguage_french = GameObject.Find("Game").GetComponent<language_french>();
			thetext = Clanguage_french.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_french.LoadTextUniv(131);
		}

		GoToTestConclusion(2, thetext);
  }

  /// <summary>
  /// Guarded entry for circle button 3, which gets focus 13 on Android TV.
  /// </summary>
  public void Touch_ClickButtonLeft() {
    if (!movingnow) {
			if (globals.is_android_tv == 1)
			{
				SelectButton(13, false);
				ClickButtonLeft();
			}
			else
			{
      	Activated_Touch();
				ClickButtonLeft();
			}
    }
  }

  public void ClickButtonLeft() {
  	movingnow = true;

  	circlebuttons_animator.SetTrigger("click3");

    if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

  	but3_img.color = but3_pressed;
  	StartCoroutine(WaitAndDo(0.1666f, ClickButtonLeft2));
  }

  void ClickButtonLeft2() {
		// Same as ClickButtonUp2, but it uses LoadTextUniv(130) and passes result 3.
		but3_img.color = but3_normal;

		string thetext = string.Empty;

		if (globals.language == 0 || globals.language == 1) {
			language_english Clanguage_english = GameObject.Find("Game").GetComponent<language_english>();
			thetext = Clanguage_english.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_english.LoadTextUniv(130);
		}
		else if (globals.language == 2) {
			language_greek Clanguage_greek = GameObject.Find("Game").GetComponent<language_greek>();
			thetext = Clanguage_greek.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_greek.LoadTextUniv(130);
		} else if (globals.language == 3) {
			language_german Clanguage_german = GameObject.Find("Game").GetComponent<language_german>();
			thetext = Clanguage_german.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_german.LoadTextUniv(130);
		} else if (globals.language == 4) {
			language_french Clanguage_french = GameObject.Find("Game").GetComponent<language_french>();
			thetext = Clanguage_french.LoadTextMain(33);
		  thetext += " - ";
		  thetext += Clanguage_french.LoadTextUniv(130);
		}

		GoToTestConclusion(3, thetext);
  }

  public void Touch_ClickExportButton() {
    // Guarded entry for the email button, which gets focus 4 on Android TV.
    if (!movingnow) {
			if (globals.is_android_tv == 1)
			{
				SelectButton(4, false);
      	ClickExportButton();
			}
			else
			{
      	Activated_Touch();
				ClickExportButton();
			}
    }
  }

  void ClickExportButton() {
    // Plays the OK sound, blocks input and flashes the pressed colour for 0.1 s before the email
    // dialog opens.
    if (globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

  	movingnow = true;

  	img_button_email.color = but_pressed;
  	StartCoroutine(WaitAndDo(0.1f, ClickExportEmail2));
  }

	void ClickExportEmail2()
	{
		// Activates the email dialog object, passes it the subject and body built below, and
		// clears the lock at once without waiting for the dialog to close.
		if (globals.GL_INPUT == 0)
		{
    	img_button_email.color = but_selected;
		}
		else
		{
			img_button_email.color = but_normal;
		}

		Cinput_emails_internet.gameObject.SetActive(true);
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(), ReturnEmailMessage());

		movingnow = false;
  }

  string ReturnEmailMessage() {
		// The body is the page-2 text as currently shown in txt_big_text, followed by
		// globals.CL_FOOTER.
		string value = string.Empty;

    value += txt_big_text.text;
		value += globals.CL_FOOTER;

		return value;
  }

  string ReturnEmailSubject() {
    // The subject is CL_TITLE, a space, the shown player name, ": ", WhichText and a period. For a
    // title T, a name N and a test S it reads "T N: S.".
    string value = globals.CL_TITLE + " ";

    value += playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text;
    value += ": ";
    value += WhichText;
    value += ".";

    return value;
  }

  // ---- Move slider on the scrollbar ---------
  void MovingScrollerNow () {
    // Scrolls the page-2 text by the last vertical axis value and flashes img_big_text. The first
    // axis wins when it is non-zero: alpha is 0.2 times its size and the content moves by 20 times
    // its value. An axis of 0.5 therefore gives alpha 0.1 and lowers anchoredPosition.y by 10.
    // UpDownAxisValue2 is used only when the first axis is 0, with half the alpha factor.
    if (UpDownAxisValue > 0) {
      butNo = UpDownAxisValue * 0.2f;

      colorb.a = butNo;
      img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
    }	else if (UpDownAxisValue < 0) {
        butNo = -(UpDownAxisValue* 0.2f);

        colorb.a = butNo;
  			img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue * 20;
				rct_big_text_content.anchoredPosition = textcontent_place;
    } else if (UpDownAxisValue2 > 0) {
        butNo = UpDownAxisValue2 * 0.1f;

        colorb.a = butNo;
  			img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue2 * 20;
				rct_big_text_content.anchoredPosition = textcontent_place;
    } else if (UpDownAxisValue2 < 0) {
        butNo = -(UpDownAxisValue2* 0.1f);

        colorb.a = butNo;
  			img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue2 * 20;
				rct_big_text_content.anchoredPosition = textcontent_place;
    }

		// When both axes are at rest the flash is cleared once. The alpha check stops the colour
		// from being set again every frame.
		if (UpDownAxisValue == 0 && UpDownAxisValue2 == 0 && colorb.a != 0) {
			colorb.a = 0;
			img_big_text.color = colorb;
		}
  }

  void PressEscapeKey() {
    // Escape acts like the exit button: it leaves the screen on page 1 and turns the card back on
    // page 2.
    if (page == 1) {
      ClickExitButton();
    }	else	if (page == 2) {
      ClickReturnBack();
    }
  }

	void myTouchJoystick(int direction) {
		// Handles a direction code from Update: 1 up, 2 down, 3 left, 4 right, 10 confirm, 11
		// escape. Outside joystick mode only escape acts, through PressEscapeKey, and every other
		// code is dropped.
		bool performaction = true;

		if (globals.GL_INPUT != 0)
		{
			if (direction == 10) {
				performaction = false;
			} else if (direction == 11) {
				PressEscapeKey();
				performaction = false;
			}	else {
				performaction = false;
			}
		}

		if (performaction) {
	    // In joystick mode the code either moves focus or activates the control named by
	    // globals.joystickno, which SelectButton keeps current. Empty branches are directions with
	    // no neighbour. From the exit button, up goes to circle button 2, and left goes to the
	    // date field on page 1 or to the email button on page 2.
	    if (globals.joystickno == 3) { // Button exit
	      if (direction == 1) {
					SelectButton(12, true);
	      }	else	if (direction == 2) {
	      }	else	if (direction == 3) {
					if (page == 1) {
						SelectButton(5, true);
					}	else	{
						SelectButton(4, true);
					}
	      }	else	if (direction == 4) {
	      }	else 	if (direction == 10) {
	        if (page == 1) {
	          ClickExitButton();
	        }	else	if (page == 2) {
	          ClickReturnBack();
	        }
	      }	else	if (direction == 11) {
	        if (page == 1) {
	          ClickExitButton();
	        }	else	if (page == 2) {
	          ClickReturnBack();
	        }
	      }
	    }	else	if (globals.joystickno == 4) { // Button email
	      if (direction == 1) {
	      }	else	if (direction == 2) {
	      }	else	if (direction == 3) {
	      }	else	if (direction == 4) {
	        SelectButton(3, true);
	      }	else 	if (direction == 10) {
	        ClickExportButton();
	      }	else	if (direction == 11) {
	        SelectButton(3, true);
	      }
	    }	else	if (globals.joystickno == 5) { // Date picker
	      if (direction == 1) {
					SelectButton(12, true);
	      }	else	if (direction == 2) {
	      }	else	if (direction == 3) {
	      }	else	if (direction == 4) {
	        SelectButton(3, true);
	      }	else 	if (direction == 10) {
	        ClickDateButton();
	      }	else	if (direction == 11) {
	        SelectButton(3, true);
	      }
	    }	else	if (globals.joystickno == 11) { // Button 1
	      if (direction == 1) {
	      }	else	if (direction == 2) {
	        SelectButton(12, true);
	      }	else	if (direction == 3) {
	        SelectButton(13, true);
	      }	else	if (direction == 4) {
					SelectButton(12, true);
	      }	else 	if (direction == 10) {
	        ClickButtonUp();
	      }	else	if (direction == 11) {
	        SelectButton(3, true);
	      }
	    }	else	if (globals.joystickno == 12) { // Button 2
	      if (direction == 1) {
	        SelectButton(11, true);
	      }	else	if (direction == 2) {
	        SelectButton(5, true);
	      }	else	if (direction == 3) {
	        SelectButton(13, true);
	      }	else	if (direction == 4) {
	        SelectButton(3, true);
	      }	else 	if (direction == 10) {
	        ClickButtonRight();
	      }	else	if (direction == 11) {
	        SelectButton(3, true);
	      }
	    }	else	if (globals.joystickno == 13) { // Button 3
	      if (direction == 1) {
					SelectButton(11, true);
	      }	else	if (direction == 2) {
	        SelectButton(5, true);
	      }	else	if (direction == 3) {
	      }	else	if (direction == 4) {
	        SelectButton(12, true);
	      }	else 	if (direction == 10) {
	        ClickButtonLeft();
	      }	else	if (direction == 11) {
	        SelectButton(3, true);
	      }
	    }
		}
	}

  void Update() {
  	// Polls input only while no dialogue is open and no lock is held. Axes are read at most once
  	// per AXIS_FREEZE_DELAY of real time, so a held stick steps focus about three times a second,
  	// and the 0.1 dead zone ignores small drift. Using real time keeps this working when
  	// Time.timeScale is 0.
  	if (globals.dialogue_open == 0 && !movingnow) {
	    float quitTime = Time.realtimeSinceStartup;

	    if (quitTime > waituntil) {
	      float upDown = Input.GetAxis("Vertical");
	      // Stored for MovingScrollerNow even when it causes no focus step.
	      UpDownAxisValue = upDown;
	      float leftRight = Input.GetAxis("Horizontal");

	      // The vertical axis takes priority over the horizontal one. Vertical focus moves only
	      // happen on page 1, but the freeze still starts on page 2.
	      if (upDown > .1f) {
	        if (page == 1) {
						myTouchJoystick(1);
					}
	        waituntil = quitTime + AXIS_FREEZE_DELAY;
	      }	else if (upDown < -.1f) {
	        if (page == 1) {
						myTouchJoystick(2);
					}
	        waituntil = quitTime + AXIS_FREEZE_DELAY;
	      } else if (leftRight > .1f) {
	        myTouchJoystick(4);
	        waituntil = quitTime + AXIS_FREEZE_DELAY;
	      }	else if (leftRight < -.1f) {
	        myTouchJoystick(3);
	        waituntil = quitTime + AXIS_FREEZE_DELAY;
	      }
	    }

      // Return or joystick button 0 confirms and Escape cancels. These keys are read on every
      // unlocked frame and are not subject to the axis freeze.
      if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0)) {
        myTouchJoystick(10);
      }	else	if (Input.GetKeyDown(KeyCode.Escape)) {
				myTouchJoystick(11);
      }
  	}

  	// Scrolling runs on page 2 whenever input is not blocked, even while a dialogue is open.
  	if (!movingnow && page > 1) {
	    MovingScrollerNow();
	  }
  }

	void LateUpdate()
	{
		// Eases the cursor toward its target in joystick mode only. It runs in LateUpdate, after
		// Update, so it sees this frame's focus change.
		if (globals.GL_INPUT == 0 && globals.dialogue_open == 0)
		{

			if (cursonintheback) {
				// A joystickno outside these six values, such as 0, keeps the last target, for
				// example the rest spot set by SelectButton(0).
				if (globals.joystickno == 3)
				{
					cursor_position = spot_button_exit.position;
				}
				else  if (globals.joystickno == 4)
				{
					cursor_position = spot_button_email.position;
				}
				else  if (globals.joystickno == 5)
				{
					cursor_position = spot_birthdate.position;
				}
				else  if (globals.joystickno == 11)
				{
					cursor_position = spot_but1.position;
				}
				else  if (globals.joystickno == 12)
				{
					cursor_position = spot_but2.position;
				}
				else  if (globals.joystickno == 13)
				{
					cursor_position = spot_but3.position;
				}

				Vector3 target = new Vector3(cursor_position.x, cursor_position.y, 10);
				float delta = Time.unscaledDeltaTime;
				// The blend factor 1 - e^(cursor_speed * dt) keeps the easing independent of frame
				// rate. With the default -16 at 60 fps, dt is about 0.0167 and the factor about
				// 0.23, so the cursor covers about 23% of the remaining distance each frame.
				var pos = Vector3.Lerp(mouse1.transform.position, target, 1f - Mathf.Exp(cursor_speed * delta));
				mouse1.transform.position = pos;
			}
			else
			{
				// With cursonintheback false, cursor_position is read as a screen point at
				// distance 10 and converted through Camera.main. The rate here is fixed at -16 and
				// does not use cursor_speed.
				Vector3 target = Camera.main.ScreenToWorldPoint(cursor_position);
				float delta = Time.unscaledDeltaTime;
				var pos = Vector3.Lerp(mouse1.transform.position, target, 1f - Mathf.Exp(-16 * delta));
				mouse1.transform.position = pos;
			}
		}
	}
}
