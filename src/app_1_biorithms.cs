/*
 * Computes and shows sine cycles with periods of 23, 28 and 33 days, all taken from the selected
 * user's stored birth date, on one animated card screen. Awake sets up the cursor, effects and
 * layout from globals and builds page 1, where the birth date is shown and can be changed through
 * a date-finder prefab. Start plays the intro transition and then triggers the card animation.
 * Next and previous step through pages 2 to 9, each one day further from today, and every page
 * change rebuilds the bar graphs, the arrows and the text that export passes to the email input.
 * The movingnow flag locks input from the start of an action until a public callback clears it.
 * globals.joystickno records the control a controller has selected, so Update, LateUpdate and
 * SelectButton agree on the highlight and the cursor target.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using MirzaBeig.Shaders.ImageEffects;
using MirzaBeig.ParticleSystems;
using MirzaBeig.ParticleSystems.Demos;
using MirzaBeig.Demos;
/// <summary>
/// Public fields are scene references and tints. The private fields further down hold the current
/// page, the input lock, axis samples and timing state.
/// </summary>
public class app_1_biorithms : MonoBehaviour {

	/// <summary>
	/// Its Show_Interstitial_Ads is called only when the card moves from page 1 to page 2.
	/// </summary>
	public demo Cdemo;
	/// <summary>
	/// Only one of effects_high and effects_low is switched on, chosen in Awake from
	/// globals.GL_DETAILS.
	/// </summary>
	public GameObject effects_high;
	public GameObject effects_low;
	/// <summary>
	/// camera2 and camera3 are switched on only at detail levels 2 and 3. At other levels they keep
	/// their scene state.
	/// </summary>
	public GameObject camera2;
	public GameObject camera3;
	public Camera main_camera;
	public TransformNoise transnoise;
	public Sharpen msharpen;
	public achievments Cachievments;
	public Animator card_animator;
	public input_emails_internet Cinput_emails_internet;
	public card_biorithms Ccard_biorithms;
	public GameObject card_page0;
	public GameObject card_page1;
	public GameObject card_mask;
	public GameObject card_email;
	/// <summary>
	/// Tab colours indexed by globals.user_selected from 0 to 4. Any other index leaves tabname_img
	/// at its current colour.
	/// </summary>
	public Color user0;
	public Color user1;
	public Color user2;
	public Color user3;
	public Color user4;
	public Image tabname_img;
	public languageSet playername_txt;
	/// <summary>
	/// Bar pairs for the three cycles: bara1 is the 23-day cycle, bara2 the 28-day cycle and bara3
	/// the 33-day cycle. An up bar's anchored y is the positive height. A down bar's anchored y is
	/// 310 plus the negative height, where 310 is the full-scale offset that ResetBiorithms and
	/// PutBaresAndText both use.
	/// </summary>
	public RectTransform bara1_up;
	public RectTransform bara1_down;
	public RectTransform bara2_up;
	public RectTransform bara2_down;
	public RectTransform bara3_up;
	public RectTransform bara3_down;
	/// <summary>
	/// The up or down group of arrows follows the sign of today's value, with down used when the
	/// value is zero or more. P is used when the next day's value is at least today's and K when it
	/// is lower. Each render turns on exactly one of the four arrows per cycle.
	/// </summary>
	public GameObject arrow1_upP;
	public GameObject arrow1_upK;
	public GameObject arrow1_downP;
	public GameObject arrow1_downK;
	public GameObject arrow2_upP;
	public GameObject arrow2_upK;
	public GameObject arrow2_downP;
	public GameObject arrow2_downK;
	public GameObject arrow3_upP;
	public GameObject arrow3_upK;
	public GameObject arrow3_downP;
	public GameObject arrow3_downK;
	/// <summary>
	/// MovingScrollerNow moves rct_big_text_content directly and changes img_big_text's tint alpha.
	/// The text of txt_big_text becomes the exported email body.
	/// </summary>
	public Image img_big_text;
	public RectTransform rct_big_text;
	public RectTransform rct_big_text_content;
	public languageSet lng_big_text;
	public TextMeshProUGUI txt_big_text;
	public Scrollbar scr_big_text;
	/// <summary>
	/// Six button tints: normal, selected and pressed for an enabled button, and a second trio for
	/// a disabled one. nextOn or previousOn decides which trio applies.
	/// </summary>
	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;
	public Color but_deactive_normal;
	public Color but_deactive_selected;
	public Color but_deactive_pressed;
	/// <summary>
	/// Signature of the callbacks that WaitAndDo runs after a delay.
	/// </summary>
	delegate void DelayedMethod ();
	public transitions Ctransitions;
	public GameObject Canvas;
	public GameObject mouse1;
	/// <summary>
	/// Target the controller cursor moves toward. Its z is set to 10 whenever it is taken from a
	/// spot.
	/// </summary>
	Vector3 cursor_position = new Vector3(0.0f,0.0f,0.0f);
	/// <summary>
	/// Negative rate for LateUpdate's exponential smoothing. Each frame the cursor covers 1 -
	/// e^(cursor_speed × dt) of the distance still left.
	/// </summary>
	public float cursor_speed = -16.0f;
	public MouseFollow mousefollow1;
	public MouseRotateCamera mouserotatecamera;
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_click;
	public AudioSource sound_reachnormal;
	/// <summary>
	/// Where the cursor rests when no control is selected (joystickno 0) and when the screen is
	/// left.
	/// </summary>
	public RectTransform mouse_out_spot;
	public RectTransform rct_button_exit;
	public RectTransform rct_button_email;
	public RectTransform rct_button_next;
	public RectTransform rct_button_previous;
	/// <summary>
	/// The spot_ fields are world positions the controller cursor is led to, one per control. The
	/// rct_ fields are the button rectangles that Awake rescales.
	/// </summary>
	public RectTransform spot_button_exit;
	public RectTransform spot_button_email;
	public RectTransform spot_button_next;
	public RectTransform spot_button_previous;
	public Image img_button_exit;
	public Image img_button_email;
	public Image img_button_next;
	public Image img_button_previous;
	public RectTransform spot_birthdate;
	public RectTransform birthdate_label;
	public RectTransform birthdate_input;
	public Image input_birtdate_text;
	public TextMeshProUGUI input_birtdate_txt;
	public Image input_birtdate_img;
	/// <summary>
	/// The inp_ tints colour the birth-date field's image. The ttl_ tints colour its title and text
	/// when SelectButton 5 selects it.
	/// </summary>
	public Color inp_normal;
	public Color inp_selected;
	public Color inp_pressed;
	public Color ttl_normal;
	public Color ttl_selected;
	public Color ttl_pressed;
	/// <summary>
	/// ClickDateButton instantiates this under Canvas so the user can pick a birth date.
	/// </summary>
	public GameObject Prefab_FindDate;
	public TextMeshProUGUI birthday_label;
	public TextMeshProUGUI label1;
	/// <summary>
	/// Input lock, true while an animation, a delayed step or the date finder is pending. Update's
	/// controller handling and every Touch_ method do nothing while it is set.
	/// </summary>
	bool movingnow;
	Vector2 fake_mouse_position = new Vector3(0.0f,0.0f);
	float SCRNmaxRotation = -2.0f;
	float SCRNspeed = 0.4f;
	bool unscaledTime = true;
	/// <summary>
	/// Current card page. Page 1 is the birth-date page, and pages 2 to 9 show results for today
	/// plus 0 to 7 days.
	/// </summary>
	int page = 1;
	/// <summary>
	/// Set by prepare_biorithms0Co and PutBaresAndText. These flags decide the tints and whether a
	/// click moves the card.
	/// </summary>
	bool nextOn;
	bool previousOn;
	/// <summary>
	/// While true, LateUpdate leads the cursor to the selected spot in world space. ClickExit2
	/// clears it, and from then on cursor_position is treated as a screen point.
	/// </summary>
	bool cursonintheback;
	/// <summary>
	/// Both dates are set again on every render, and the dateToday helpers read todayDate.
	/// </summary>
	DateTime birthDate;
	DateTime todayDate;
	/// <summary>
	/// Yellow tint whose alpha is the only part changed, to flash img_big_text while the text
	/// scrolls.
	/// </summary>
	Color colorb = new Color(1.0f,1.0f,0.0f,0.0f);
	/// <summary>
	/// Vertical axis value sampled in Update. MovingScrollerNow also reads it to scroll the text.
	/// </summary>
	float UpDownAxisValue;
	float UpDownAxisValue2;
	float butNo;
	Vector2 textcontent_place = new Vector2(0.0f,0.0f);
	int bara1_percent;
	int bara2_percent;
	int bara3_percent;
	int bara4_percent;
	int bara5_percent;
	Vector2 bara1_go_here_rect = new Vector2(0.0f,0.0f);
	Vector2 bara2_go_here_rect = new Vector2(0.0f,0.0f);
	Vector2 bara3_go_here_rect = new Vector2(0.0f,0.0f);
	Vector2 bara4_go_here_rect = new Vector2(0.0f,0.0f);
	Vector2 bara5_go_here_rect = new Vector2(0.0f,0.0f);
	/// <summary>
	/// Seconds of real time during which axes are ignored after a push, so a held stick steps one
	/// control every 0.3 s.
	/// </summary>
	float AXIS_FREEZE_DELAY = 0.3f;
	int tweenID;
	/// <summary>
	/// Counts result renders on this screen. Reaching 5 triggers achievement 10.
	/// </summary>
	int read_biorithm;
	/// <summary>
	/// Value of Time.realtimeSinceStartup before which Update skips reading the axes.
	/// </summary>
	float waituntil;

	/// <summary>
	/// Runs method after time seconds of scaled game time, as a coroutine on this component, so it
	/// ends if the GameObject is deactivated or destroyed. Every delayed click step goes through
	/// here. The cursor smoothing and the axis delay use real time instead.
	/// </summary>
	IEnumerator WaitAndDo (float time, DelayedMethod method) {
		yield return new WaitForSeconds (time);
		method ();
	}

	/// <summary>
	/// Re-applies cursor visibility for the current input mode. The cursor object and its follow
	/// and rotate scripts are on only in mouse mode (GL_INPUT 1).
	/// </summary>
	public void Event_LoseJoystickTrails () {
		if (globals.GL_INPUT == 1) {
			mouse1.SetActive (true);
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		} else {
			mouse1.SetActive (false);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
	}

	/// <summary>
	/// Unlike Event_LoseJoystickTrails, this keeps the cursor object visible in every mode. Only
	/// the follow and rotate scripts depend on mouse mode.
	/// </summary>
	public void Event_ShowJoystickTrails () {
		mouse1.SetActive (true);
		if (globals.GL_INPUT == 1) {
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		} else {
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
	}

	/// <summary>
	/// Leaves controller mode on the first pointer contact. From GL_INPUT 0, and not on Android TV,
	/// it switches to mode 1 if the device has a mouse and to mode 2 otherwise, then clears the
	/// selection and plays a click. In modes 1 and 2 it does nothing, so hover handlers can call it
	/// on every enter.
	/// </summary>
	public void Event_LoseJoystick (){
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0) {
			if (globals.device_has_mouse == 1) {
				globals.GL_INPUT = 1;
				mouse1.SetActive (true);
				mousefollow1.enabled = true;
				mouserotatecamera.enabled = true;
			} else {
				globals.GL_INPUT = 2;
				mouse1.SetActive (false);
				mousefollow1.enabled = false;
				mouserotatecamera.enabled = false;
			}
			// Selection 0 returns every control to its unselected tint and sets joystickno to 0,
			// without the select sound.
			SelectButton (0, false);
			if (globals.sound_mute == 0) {
				sound_click.Play ();
			}
		}
	}

	/// <summary>
	/// Hover handlers first leave controller mode and then tint by enabled state, so a disabled
	/// button still gets the disabled-selected tint.
	/// </summary>
	public void Event_ButtonRight_Enter () {
		Event_LoseJoystick ();
		if (nextOn) {
			img_button_next.color = but_selected;
		} else {
			img_button_next.color = but_deactive_selected;
		}
	}

	public void Event_ButtonRight_Exit (){
		if (nextOn) {
			img_button_next.color = but_normal;
		} else {
			img_button_next.color = but_deactive_normal;
		}
	}

	/// <summary>
	/// Click handlers only give feedback, a sound and the pressed tint. ClickRightButton makes the
	/// page change, reached through Touch_ClickRightButton or the controller path.
	/// </summary>
	public void Event_ButtonRight_click () {
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		if (nextOn) {
			img_button_next.color = but_pressed;
		} else {
			img_button_next.color = but_deactive_pressed;
		}
	}

	public void Event_ButtonLeft_Enter () {
		Event_LoseJoystick ();
		if (previousOn) {
			img_button_previous.color = but_selected;
		} else {
			img_button_previous.color = but_deactive_selected;
		}
	}

	public void Event_ButtonLeft_Exit (){
		if (previousOn) {
			img_button_previous.color = but_normal;
		} else {
			img_button_previous.color = but_deactive_normal;
		}
	}

	public void Event_ButtonLeft_click () {
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		if (previousOn) {
			img_button_previous.color = but_pressed;
		} else {
			img_button_previous.color = but_deactive_pressed;
		}
	}

	/// <summary>
	/// Exit and email are always enabled, so they use only the enabled tints.
	/// </summary>
	public void Event_ButtonExit_Enter () {
		Event_LoseJoystick ();
		img_button_exit.color = but_selected;
	}

	public void Event_ButtonExit_Exit (){
		img_button_exit.color = but_normal;
	}

	public void Event_ButtonExit_click () {
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		img_button_exit.color = but_pressed;
	}

	public void Event_ButtonExport_Enter () {
		Event_LoseJoystick ();
		img_button_email.color = but_selected;
	}

	public void Event_ButtonExport_Exit (){
		img_button_email.color = but_normal;
	}

	public void Event_ButtonExport_click () {
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		img_button_email.color = but_pressed;
	}

	/// <summary>
	/// The birth-date field uses the inp_ tints rather than the button tints.
	/// </summary>
	public void Event_ButtonDate_Enter () {
		Event_LoseJoystick ();
		input_birtdate_img.color = inp_selected;
	}

	public void Event_ButtonDate_Exit (){
		input_birtdate_img.color = inp_normal;
	}

	public void Event_ButtonDate_click () {
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		input_birtdate_img.color = inp_pressed;
	}

	/// <summary>
	/// Used by the Touch_ methods when not on Android TV. It has the same effect as a pointer
	/// enter.
	/// </summary>
	void Activated_Touch () {
		Event_LoseJoystick ();
	}

	/// <summary>
	/// Resets the shared globals to one player and no test return, locks input until the card intro
	/// ends, and parks the cursor at mouse_out_spot.
	/// </summary>
	void Awake () {
		globals.players = 1;
		movingnow = true;
		globals.fromtest = 0;
		fake_mouse_position.x = Screen.width / 2.0f;
		fake_mouse_position.y = 540.0f;
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10.0f;
		// In GL_INPUT 0 the cursor is shown but its mouse scripts stay off, because LateUpdate
		// moves it. Mode 1 hands the cursor to the mouse scripts, and mode 2 hides it.
		if (globals.GL_INPUT ==  0) {
			mouse1.SetActive (true);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		} else if (globals.GL_INPUT ==  1) {
			mouse1.SetActive (true);
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		} else if (globals.GL_INPUT ==  2) {
			mouse1.SetActive (false);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
		// Detail levels 2 and 3 turn on the high effects, the extra cameras and both image
		// effects, and make the main camera clear depth only. Levels 0 and 1 use the low effects.
		// Any other value changes nothing.
		if (globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3) {
			effects_high.SetActive (true);
			effects_low.SetActive (false);
			camera2.SetActive (true);
			camera3.SetActive (true);
			transnoise.enabled = true;
			msharpen.enabled = true;
			main_camera.clearFlags = CameraClearFlags.Depth;
		} else if (globals.GL_DETAILS == 1) {
			effects_high.SetActive (false);
			effects_low.SetActive (true);
		} else if (globals.GL_DETAILS == 0) {
			effects_high.SetActive (false);
			effects_low.SetActive (true);
		}
		// GUI sizes 1 and 2 rescale and reposition the bottom buttons and cap the text sizes. The
		// x positions spread the buttons to suit the scale: previous sits 105 units left of next
		// at scale 0.4 and 128 units left at 0.5. Any other size keeps the scene layout.
		if (globals.GL_GUISIZE == 1) {
			rct_button_next.localScale = new Vector3 (0.4f,0.4f,1.0f);
			rct_button_previous.localScale = new Vector3 (0.4f,0.4f,1.0f);
			rct_button_exit.localScale = new Vector3 (0.4f,0.4f,1.0f);
			card_email.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.4f,0.4f,1.0f);
			rct_button_next.anchoredPosition = new Vector3 (-125.0f,-135.0f,0.0f);
			rct_button_previous.anchoredPosition = new Vector3 (-230.0f,-135.0f,0.0f);
			rct_button_exit.anchoredPosition = new Vector3 (-336.0f,-135.0f,0.0f);
			card_email.gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (-574.0f,-135.0f,0.0f);
			playername_txt.gameObject.GetComponent<TextMeshProUGUI> ().fontSizeMax = 42.0f;
			label1.fontSizeMax = 38.0f;
			input_birtdate_txt.fontSizeMax = 48.0f;
			birthday_label.fontSizeMax = 48.0f;
			txt_big_text.fontSize = 35.0f;
		} else if (globals.GL_GUISIZE == 2) {
			rct_button_next.localScale = new Vector3 (0.5f,0.5f,1.0f);
			rct_button_previous.localScale = new Vector3 (0.5f,0.5f,1.0f);
			rct_button_exit.localScale = new Vector3 (0.5f,0.5f,1.0f);
			card_email.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.5f,0.5f,1.0f);
			rct_button_next.anchoredPosition = new Vector3 (-125.0f,-135.0f,0.0f);
			rct_button_previous.anchoredPosition = new Vector3 (-253.0f,-135.0f,0.0f);
			rct_button_exit.anchoredPosition = new Vector3 (-380.0f,-135.0f,0.0f);
			card_email.gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (-672.0f,-135.0f,0.0f);
			playername_txt.gameObject.GetComponent<TextMeshProUGUI> ().fontSizeMax = 50.0f;
			label1.fontSizeMax = 40.0f;
			input_birtdate_txt.fontSizeMax = 54.0f;
			birthday_label.fontSizeMax = 54.0f;
			txt_big_text.fontSize = 38.0f;
			input_birtdate_img.gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (-60.0f,-910.0f,0.0f);
		}
		// Builds page 1 before Start. StartCoroutine runs prepare_biorithms0Co synchronously up to
		// its first yield, so the page is filled here.
		prepare_biorithms0 ();
	}

	/// <summary>
	/// Hides every card element, including both pages. ActivateCard restores them with page 0
	/// showing and page 1 hidden.
	/// </summary>
	public void DeactivateCard () {
		tabname_img.gameObject.SetActive (false);
		card_page0.SetActive (false);
		card_page1.SetActive (false);
		card_mask.SetActive (false);
		img_button_exit.gameObject.SetActive (false);
		card_email.SetActive (false);
		img_button_next.gameObject.SetActive (false);
		img_button_previous.gameObject.SetActive (false);
	}

	public void ActivateCard () {
		tabname_img.gameObject.SetActive (true);
		card_page0.SetActive (true);
		card_page1.SetActive (false);
		card_mask.SetActive (true);
		img_button_exit.gameObject.SetActive (true);
		card_email.SetActive (true);
		img_button_next.gameObject.SetActive (true);
		img_button_previous.gameObject.SetActive (true);
	}

	// Use this for initialization
	void Start () {
		// The card animation is triggered 0.75 s after the transition begins. Input stays locked
		// until CardJustStarted runs.
		StartCoroutine (WaitAndDo (0.75f, AlittleLater));
		Ctransitions.StartTransitionIn ();
	}

	void AlittleLater () {
		card_animator.SetTrigger ("card_up");
	}

	/// <summary>
	/// Clears the lock set in Awake. In controller mode it first selects the next button silently,
	/// so the cursor has a target.
	/// </summary>
	public void CardJustStarted () {
		if (globals.GL_INPUT == 0) {
			SelectButton (1, true);
		}
		movingnow = false;
	}

	/// <summary>
	/// Moves the cursor target only in controller mode. In the other modes the mouse scripts drive
	/// the cursor or it is hidden.
	/// </summary>
	public void MousePositionOut (){
		if (globals.GL_INPUT == 0) {
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10.0f;
		}
	}

	/// <summary>
	/// Changes the controller cursor's target and forces z to 10. It is ignored outside mode 0.
	/// </summary>
	public void SetCursorPosition (Vector3 theposition) {
		if (globals.GL_INPUT == 0) {
			cursor_position = theposition;
			cursor_position.z = 10.0f;
		}
	}

	/// <summary>
	/// A stored day of 0 means unset and becomes 1. The month and year helpers below use 1 and 1980
	/// the same way, matching what return_date_string prints.
	/// </summary>
	int return_birth_day () {
		int return_day = 0;
		return_day = globals.user_birthDay [globals.user_selected];
		if (return_day == 0) {
			return_day = 1;
		}
		return return_day;
	}

	int return_birth_month () {
		int return_month = 0;
		return_month = globals.user_birthMonth [globals.user_selected];
		if (return_month == 0) {
			return_month = 1;
		}
		return return_month;
	}

	int return_birth_year () {
		int return_year = 0;
		return_year = globals.user_birthYear [globals.user_selected];
		if (return_year == 0) {
			return_year = 1980;
		}
		return return_year;
	}

	/// <summary>
	/// Turns todayDate's two-digit day text into its number, 1 to 31. Any other text leaves 0. It
	/// reads the field, so it must run after todayDate is set.
	/// </summary>
	int dateTodayDay () {
		int return_day = 0;
		string diaS = todayDate.ToString ("dd");
		if (diaS == "00") {
			return_day = 1;
		} else if (diaS == "01") {
			return_day = 1;
		} else if (diaS == "02") {
			return_day = 2;
		} else if (diaS == "03") {
			return_day = 3;
		} else if (diaS == "04") {
			return_day = 4;
		} else if (diaS == "05") {
			return_day = 5;
		} else if (diaS == "06") {
			return_day = 6;
		} else if (diaS == "07") {
			return_day = 7;
		} else if (diaS == "08") {
			return_day = 8;
		} else if (diaS == "09") {
			return_day = 9;
		} else if (diaS == "10") {
			return_day = 10;
		} else if (diaS == "11") {
			return_day = 11;
		} else if (diaS == "12") {
			return_day = 12;
		} else if (diaS == "13") {
			return_day = 13;
		} else if (diaS == "14") {
			return_day = 14;
		} else if (diaS == "15") {
			return_day = 15;
		} else if (diaS == "16") {
			return_day = 16;
		} else if (diaS == "17") {
			return_day = 17;
		} else if (diaS == "18") {
			return_day = 18;
		} else if (diaS == "19") {
			return_day = 19;
		} else if (diaS == "20") {
			return_day = 20;
		} else if (diaS == "21") {
			return_day = 21;
		} else if (diaS == "22") {
			return_day = 22;
		} else if (diaS == "23") {
			return_day = 23;
		} else if (diaS == "24") {
			return_day = 24;
		} else if (diaS == "25") {
			return_day = 25;
		} else if (diaS == "26") {
			return_day = 26;
		} else if (diaS == "27") {
			return_day = 27;
		} else if (diaS == "28") {
			return_day = 28;
		} else if (diaS == "29") {
			return_day = 29;
		} else if (diaS == "30") {
			return_day = 30;
		} else if (diaS == "31") {
			return_day = 31;
		}
		return return_day;
	}

	/// <summary>
	/// Same conversion for the month, giving 1 to 12.
	/// </summary>
	int dateTodayMonth () {
		int return_month = 0;
		string mesS = todayDate.ToString ("MM");
		if (mesS == "00") {
			return_month = 1;
		} else if (mesS == "01") {
			return_month = 1;
		} else if (mesS == "02") {
			return_month = 2;
		} else if (mesS == "03") {
			return_month = 3;
		} else if (mesS == "04") {
			return_month = 4;
		} else if (mesS == "05") {
			return_month = 5;
		} else if (mesS == "06") {
			return_month = 6;
		} else if (mesS == "07") {
			return_month = 7;
		} else if (mesS == "08") {
			return_month = 8;
		} else if (mesS == "09") {
			return_month = 9;
		} else if (mesS == "10") {
			return_month = 10;
		} else if (mesS == "11") {
			return_month = 11;
		} else if (mesS == "12") {
			return_month = 12;
		}
		return return_month;
	}


	/// <summary>
	/// Parses todayDate's four-digit year. A failed parse leaves 0.
	/// </summary>
	int dateTodayYear () {
		int return_year = 0;
		string yearS = todayDate.ToString ("yyyy");
		int year = 0;
		int.TryParse (yearS, out year);
		return_year = year;
		return return_year;
	}

	/// <summary>
	/// Formats day/Mon/year for the birth-date field, so (0, 0, 0) gives 01/Jan/1980. Day 0 and
	/// month 0 print as 01 and Jan, and year 0 prints 1980 and logs a line. A day above 31 or a
	/// month above 12 adds nothing between the slashes. The month abbreviations are fixed English
	/// text whatever globals.language is.
	/// </summary>
	string return_date_string (int day, int month, int year) {
		string date_v = string.Empty;
		if (day == 0) {
			date_v = date_v + "01";
		} else if (day == 1) {
			date_v = date_v + "01";
		} else if (day == 2) {
			date_v = date_v + "02";
		} else if (day == 3) {
			date_v = date_v + "03";
		} else if (day == 4) {
			date_v = date_v + "04";
		} else if (day == 5) {
			date_v = date_v + "05";
		} else if (day == 6) {
			date_v = date_v + "06";
		} else if (day == 7) {
			date_v = date_v + "07";
		} else if (day == 8) {
			date_v = date_v + "08";
		} else if (day == 9) {
			date_v = date_v + "09";
		} else if (day == 10) {
			date_v = date_v + "10";
		} else if (day == 11) {
			date_v = date_v + "11";
		} else if (day == 12) {
			date_v = date_v + "12";
		} else if (day == 13) {
			date_v = date_v + "13";
		} else if (day == 14) {
			date_v = date_v + "14";
		} else if (day == 15) {
			date_v = date_v + "15";
		} else if (day == 16) {
			date_v = date_v + "16";
		} else if (day == 17) {
			date_v = date_v + "17";
		} else if (day == 18) {
			date_v = date_v + "18";
		} else if (day == 19) {
			date_v = date_v + "19";
		} else if (day == 20) {
			date_v = date_v + "20";
		} else if (day == 21) {
			date_v = date_v + "21";
		} else if (day == 22) {
			date_v = date_v + "22";
		} else if (day == 23) {
			date_v = date_v + "23";
		} else if (day == 24) {
			date_v = date_v + "24";
		} else if (day == 25) {
			date_v = date_v + "25";
		} else if (day == 26) {
			date_v = date_v + "26";
		} else if (day == 27) {
			date_v = date_v + "27";
		} else if (day == 28) {
			date_v = date_v + "28";
		} else if (day == 29) {
			date_v = date_v + "29";
		} else if (day == 30) {
			date_v = date_v + "30";
		} else if (day == 31) {
			date_v = date_v + "31";
		}
		date_v = date_v + "/";
		if (month == 0) {
			date_v = date_v + "Jan";
		} else if (month == 1) {
			date_v = date_v + "Jan";
		} else if (month == 2) {
			date_v = date_v + "Feb";
		} else if (month == 3) {
			date_v = date_v + "Mar";
		} else if (month == 4) {
			date_v = date_v + "Apr";
		} else if (month == 5) {
			date_v = date_v + "May";
		} else if (month == 6) {
			date_v = date_v + "Jun";
		} else if (month == 7) {
			date_v = date_v + "Jul";
		} else if (month == 8) {
			date_v = date_v + "Aug";
		} else if (month == 9) {
			date_v = date_v + "Sep";
		} else if (month == 10) {
			date_v = date_v + "Oct";
		} else if (month == 11) {
			date_v = date_v + "Nov";
		} else if (month == 12) {
			date_v = date_v + "Dec";
		}
		date_v = date_v + "/";
		if (year == 0) {
			date_v = date_v + "1980";
			Debug.Log ("birthdate blank");
		} else {
			date_v = date_v + year;
		}
		return date_v;
	}

	/// <summary>
	/// Puts all six bars back at their zero positions (up at 0, down at 310) and hides them and
	/// every arrow. Each render then shows only the bars and arrows it turns back on.
	/// </summary>
	void ResetBiorithms () {
		bara1_up.anchoredPosition = new Vector2 (0.0f,0.0f);
		bara1_down.anchoredPosition = new Vector2 (0.0f,310.0f);
		bara2_up.anchoredPosition = new Vector2 (0.0f,0.0f);
		bara2_down.anchoredPosition = new Vector2 (0.0f,310.0f);
		bara3_up.anchoredPosition = new Vector2 (0.0f,0.0f);
		bara3_down.anchoredPosition = new Vector2 (0.0f,310.0f);
		bara1_up.gameObject.SetActive (false);
		bara1_down.gameObject.SetActive (false);
		bara2_up.gameObject.SetActive (false);
		bara2_down.gameObject.SetActive (false);
		bara3_up.gameObject.SetActive (false);
		bara3_down.gameObject.SetActive (false);
		arrow1_upP.SetActive (false);
		arrow1_upK.SetActive (false);
		arrow1_downP.SetActive (false);
		arrow1_downK.SetActive (false);
		arrow2_upP.SetActive (false);
		arrow2_upK.SetActive (false);
		arrow2_downP.SetActive (false);
		arrow2_downK.SetActive (false);
		arrow3_upP.SetActive (false);
		arrow3_upK.SetActive (false);
		arrow3_downP.SetActive (false);
		arrow3_downK.SetActive (false);
	}

	/// <summary>
	/// Enters page 1 with the cursor following spots again. Input stays locked until
	/// CardJustStarted or another callback clears movingnow.
	/// </summary>
	public void prepare_biorithms0 () {
		cursonintheback = true;
		page = 1;
		movingnow = true;
		StartCoroutine ("prepare_biorithms0Co");
	}

	/// <summary>
	/// Acts only for a single player. It fills the birth-date field and the name tab, disables
	/// previous, enables next and hides the email button, which page 1 does not offer.
	/// </summary>
	IEnumerator prepare_biorithms0Co () {
		if (globals.players == 1) {
			card_page0.SetActive (true);
			card_page1.SetActive (false);
			// Takes the raw stored values, so any unset part shows return_date_string's fallback.
			input_birtdate_txt.text = return_date_string (globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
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
			// A null or "no name" entry sets code 200|6. Otherwise the name goes between ※ marks,
			// the same marks PutBaresAndText puts around its codes.
			if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name") {
				playername_txt.code = "200|6";
				playername_txt.SetText ();
				Debug.Log ("player name blank");
			} else {
				playername_txt.code = "※" + globals.user_name[globals.user_selected] + "※";
				playername_txt.SetText ();
			}
			previousOn = false;
			img_button_previous.color = but_deactive_normal;
			nextOn = true;
			img_button_next.color = but_normal;
			card_email.SetActive (false);
		}
		yield return null;
	}

	/// <summary>
	/// Renders one result page. It sets which buttons are enabled, computes the three cycles for
	/// the page's day and three later days, places the bars and arrows, and builds the big text.
	/// SetCorrectPagePrevious also calls it when returning to page 1, where it runs on the hidden
	/// results page.
	/// </summary>
	void PutBaresAndText () {
		// Enabled state depends only on the page: previous is off on page 1 and next is off on
		// page 9. The button that joystickno currently marks keeps the selected tint, so a
		// controller highlight survives the page change.
		if (page == 1) {
			if (globals.joystickno == 2) {
				previousOn = false;
				img_button_previous.color = but_deactive_selected;
			} else {
				previousOn = false;
				img_button_previous.color = but_deactive_normal;
			}
			if (globals.joystickno == 1) {
				nextOn = true;
				img_button_next.color = but_selected;
			} else {
				nextOn = true;
				img_button_next.color = but_normal;
			}
		} else if (page < 9) {
			if (globals.joystickno == 2) {
				previousOn = true;
				img_button_previous.color = but_selected;
			} else {
				previousOn = true;
				img_button_previous.color = but_normal;
			}
			if (globals.joystickno == 1) {
				nextOn = true;
				img_button_next.color = but_selected;
			} else {
				nextOn = true;
				img_button_next.color = but_normal;
			}
		} else if (page == 9) {
			if (globals.joystickno == 2) {
				previousOn = true;
				img_button_previous.color = but_selected;
			} else {
				previousOn = true;
				img_button_previous.color = but_normal;
			}
			if (globals.joystickno == 1) {
				nextOn = false;
				img_button_next.color = but_deactive_selected;
			} else {
				nextOn = false;
				img_button_next.color = but_deactive_normal;
			}
		}
		ResetBiorithms ();
		// Offset in days from now: page 2 is 0 and page 9 is 7. Page 1 keeps 0.
		int todayInt = 0;
		if (page == 2) {
			todayInt = 0;
		} else if (page == 3) {
			todayInt = 1;
		} else if (page == 4) {
			todayInt = 2;
		} else if (page == 5) {
			todayInt = 3;
		} else if (page == 6) {
			todayInt = 4;
		} else if (page == 7) {
			todayInt = 5;
		} else if (page == 8) {
			todayInt = 6;
		} else if (page == 9) {
			todayInt = 7;
		} 
		int tempInt1 = return_birth_day();
		int tempInt2 = return_birth_month();
		int tempInt3 = return_birth_year();
		// A stored zero for day, month or year falls back to 1, 1 and 1980, so an unset user still
		// gets a valid date. A day past the month's end, which the date finder allows (31
		// February), counts as the month's last day.
		birthDate = new DateTime (tempInt3,tempInt2,Math.Min (tempInt1, DateTime.DaysInMonth (tempInt3, tempInt2)));
		todayDate = DateTime.Now;
		todayDate = todayDate.AddDays (todayInt);
		int todaydayInt = dateTodayDay ();
		int todayMonthInt = dateTodayMonth ();
		int todayYearInt = dateTodayYear ();
		// todayDate keeps the current time of day while birthDate is at midnight, so TotalDays has
		// a fraction. The int cast truncates toward zero, so 8000.6 becomes 8000, the count of
		// whole days lived. A birth date after todayDate gives a negative count, and the sines
		// below still accept it.
		double tempDouble = (todayDate - birthDate).TotalDays;
		int daysSince = (int)tempDouble;
		// Each cycle is sin(2πd/P), with P of 23, 28 or 33, at d (c), d+1 (d), d+3 (r) and d+4
		// (m). For d = 7 the 23-day value is sin(1.912) ≈ 0.942, and at d+1 it is sin(2.186) ≈
		// 0.817.
		float PI = 3.14159f;
		float physc = Mathf.Sin ((2 * PI * daysSince) / 23);
		float emotc = Mathf.Sin ((2 * PI * daysSince) / 28);
		float intel = Mathf.Sin ((2 * PI * daysSince) / 33);
		float physd = Mathf.Sin ((2 * PI * (daysSince+1)) / 23);
		float emotd = Mathf.Sin ((2 * PI * (daysSince+1)) / 28);
		float inteld = Mathf.Sin ((2 * PI * (daysSince+1)) / 33);
		float physr = Mathf.Sin ((2 * PI * (daysSince+3)) / 23);
		float emotr = Mathf.Sin ((2 * PI * (daysSince+3)) / 28);
		float intelr = Mathf.Sin ((2 * PI * (daysSince+3)) / 33);
		float physm = Mathf.Sin ((2 * PI * (daysSince+4)) / 23);
		float emotm = Mathf.Sin ((2 * PI * (daysSince+4)) / 28);
		float intelm = Mathf.Sin ((2 * PI * (daysSince+4)) / 33);
		int phypercent = 0;
		int emotpercent = 0;
		int inteleperc = 0;
		int totalperc = 0;
		// Converts to whole percent by truncating toward zero, so 0.942 gives 94 and -0.009 gives
		// 0. The checks keep every value within -100..100.
		phypercent = (int)(100.0f * physc);
		if (phypercent > 100) {
			phypercent = 100;
		}
		if (phypercent < -100) {
			phypercent = -100;
		}
		emotpercent = (int)(100.0f * emotc);
		if (emotpercent > 100) {
			emotpercent = 100;
		}
		if (emotpercent < -100) {
			emotpercent = -100;
		}
		inteleperc = (int)(100.0f * intel);
		if (inteleperc > 100) {
			inteleperc = 100;
		}
		if (inteleperc < -100) {
			inteleperc = -100;
		}
		// Integer mean of the three cycles, truncated toward zero. (94 + 50 + 7) / 3 gives 50, and
		// (-10 + 0 - 1) / 3 gives -3.
		totalperc = (phypercent + emotpercent + inteleperc) / 3;
		int phypercenttomorrow = 0;
		int emotpercenttomorrow = 0;
		int inteleperctomorrow = 0;
		int totalperctomorrow = 0;
		phypercenttomorrow = (int)(100.0f * physd);
		if (phypercenttomorrow > 100) {
			phypercenttomorrow = 100;
		}
		if (phypercenttomorrow < -100) {
			phypercenttomorrow = -100;
		}
		emotpercenttomorrow = (int)(100.0f * emotd);
		if (emotpercenttomorrow > 100) {
			emotpercenttomorrow = 100;
		}
		if (emotpercenttomorrow < -100) {
			emotpercenttomorrow = -100;
		}
		inteleperctomorrow = (int)(100.0f * inteld);
		if (inteleperctomorrow > 100) {
			inteleperctomorrow = 100;
		}
		if (inteleperctomorrow < -100) {
			inteleperctomorrow = -100;
		}
		totalperctomorrow = (phypercenttomorrow + emotpercenttomorrow + inteleperctomorrow) / 3;
		// The day +3 and day +4 values feed only the averages that the trend text below compares.
		int phypercent3 = 0;
		int emotpercent3 = 0;
		int inteleperc3 = 0;
		int totalperc3 = 0;
		phypercent3 = (int)(100.0f * physr);
		if (phypercent3 > 100) {
			phypercent3 = 100;
		}
		if (phypercent3 < -100) {
			phypercent3 = -100;
		}
		emotpercent3 = (int)(100.0f * emotr);
		if (emotpercent3 > 100) {
			emotpercent3 = 100;
		}
		if (emotpercent3 < -100) {
			emotpercent3 = -100;
		}
		inteleperc3 = (int)(100.0f * intelr);
		if (inteleperc3 > 100) {
			inteleperc3 = 100;
		}
		if (inteleperc3 < -100) {
			inteleperc3 = -100;
		}
		totalperc3 = (phypercent3 + emotpercent3 + inteleperc3) / 3;
		int phypercent4 = 0;
		int emotpercent4 = 0;
		int inteleperc4 = 0;
		int totalperc4 = 0;
		phypercent4 = (int)(100.0f * physm);
		if (phypercent4 > 100) {
			phypercent4 = 100;
		}
		if (phypercent4 < -100) {
			phypercent4 = -100;
		}
		emotpercent4 = (int)(100.0f * emotm);
		if (emotpercent4 > 100) {
			emotpercent4 = 100;
		}
		if (emotpercent4 < -100) {
			emotpercent4 = -100;
		}
		inteleperc4 = (int)(100.0f * intelm);
		if (inteleperc4 > 100) {
			inteleperc4 = 100;
		}
		if (inteleperc4 < -100) {
			inteleperc4 = -100;
		}
		totalperc4 = (phypercent4 + emotpercent4 + inteleperc4) / 3;
		//physical
		if (phypercent >= 0) {
			if (phypercenttomorrow >= phypercent) {
				arrow1_downP.SetActive (true);
			} else {
				arrow1_downK.SetActive (true);
			}
			float yo = phypercent * 310.0f / 100.0f;
			if (yo < 5.0f) {
				yo = 5.0f;
			}
			bara1_up.anchoredPosition = new Vector2 (0.0f, yo);
			bara1_up.gameObject.SetActive (true);
		} else {
			if (phypercenttomorrow >= phypercent) {
				arrow1_upP.SetActive (true);
			} else {
				arrow1_upK.SetActive (true);
			}
			float yo = phypercent * 310.0f / 100.0f;
			if (yo > -5.0f) {
				yo = -5.0f;
			}
			bara1_down.anchoredPosition = new Vector2 (0.0f, 310.0f + yo);
			bara1_down.gameObject.SetActive (true);
		}
		//emotional
		if (emotpercent >= 0) {
			if (emotpercenttomorrow >= emotpercent) {
				arrow2_downP.SetActive (true);
			} else {
				arrow2_downK.SetActive (true);
			}
			float yo = emotpercent * 310.0f / 100.0f;
			if (yo < 5.0f) {
				yo = 5.0f;
			}
			bara2_up.anchoredPosition = new Vector2 (0.0f, yo);
			bara2_up.gameObject.SetActive (true);
		} else {
			if (emotpercenttomorrow >= emotpercent) {
				arrow2_upP.SetActive (true);
			} else {
				arrow2_upK.SetActive (true);
			}
			float yo = emotpercent * 310.0f / 100.0f;
			if (yo > -5.0f) {
				yo = -5.0f;
			}
			bara2_down.anchoredPosition = new Vector2 (0.0f, 310.0f + yo);
			bara2_down.gameObject.SetActive (true);
		}
		//intelectual
		if (inteleperc >= 0) {
			if (inteleperctomorrow >= inteleperc) {
				arrow3_downP.SetActive (true);
			} else {
				arrow3_downK.SetActive (true);
			}
			float yo = inteleperc * 310.0f / 100.0f;
			if (yo < 5.0f) {
				yo = 5.0f;
			}
			bara3_up.anchoredPosition = new Vector2 (0.0f, yo);
			bara3_up.gameObject.SetActive (true);
		} else {
			if (inteleperctomorrow >= inteleperc) {
				arrow3_upP.SetActive (true);
			} else {
				arrow3_upK.SetActive (true);
			}
			float yo = inteleperc * 310.0f / 100.0f;
			if (yo > -5.0f) {
				yo = -5.0f;
			}
			bara3_down.anchoredPosition = new Vector2 (0.0f, 310.0f + yo);
			bara3_down.gameObject.SetActive (true);
		}
		// The text mixes TextMeshPro rich-text tags (<size>, <br>), literal text and codes between
		// ※ marks. The whole string becomes lng_big_text's code.
		string tempstring1 = string.Empty;
		tempstring1 = "<size=50>※";
		tempstring1 += "200|24";
		tempstring1 += "※</size><br>";
		// Pages 2 and 3 have their own codes. Pages 4 to 9 put a literal +2 to +7 before one
		// shared code. Page 1 adds nothing here.
		if (page == 2) {
			tempstring1 += "※200|29※: ";
		} else if (page == 3) {
			tempstring1 += "※200|30※: ";
		} else if (page == 4) {
			tempstring1 += "+2 ※205|58※: ";
		} else if (page == 5) {
			tempstring1 += "+3 ※205|58※: ";
		} else if (page == 6) {
			tempstring1 += "+4 ※205|58※: ";
		} else if (page == 7) {
			tempstring1 += "+5 ※205|58※: ";
		} else if (page == 8) {
			tempstring1 += "+6 ※205|58※: ";
		} else if (page == 9) {
			tempstring1 += "+7 ※205|58※: ";
		}
		// The custom format "yyy" prints at least three digits, so four-digit years appear in
		// full. dd and MM are zero-padded.
		tempstring1 += todayDate.ToString ("dd") + "/" + todayDate.ToString ("MM") + "/" + todayDate.ToString ("yyy") + "<br>";
		tempstring1 += "※200|47※ ";
		tempstring1 += birthDate.ToString ("dd") + "/" + birthDate.ToString ("MM") + "/" + birthDate.ToString ("yyy") + "<br>";
		tempstring1 += "<br>";
		// The overall bands cover -100..100 with no gaps: 50 and up, 25..49, -24..24, -49..-25,
		// and -50 and below. An average of 50 picks 205|2.
		tempstring1 += "(" + totalperc.ToString () + "%) ※205|1※: ";
		if (totalperc >= 50 && totalperc <= 100) {
			tempstring1 += "※205|2※";
		} else if (totalperc >= 25 && totalperc <= 49) {
			tempstring1 += "※205|3※";
		} else if (totalperc >= -24 && totalperc <= 24) {
			tempstring1 += "※205|4※";
		} else if (totalperc >= -49 && totalperc <= -25) {
			tempstring1 += "※205|5※";
		} else if (totalperc >= -100 && totalperc <= -50) {
			tempstring1 += "※205|6※";
		}
		tempstring1 += " ※205|7※: ";
		// Splits first on whether the next day's average is at least today's, then on the step
		// from day +3 to day +4. Rising with +4 > +3 gives 205|11 and rising otherwise gives
		// 205|10. Falling with +4 < +3 gives 205|9 and falling otherwise gives 205|8.
		if (totalperctomorrow >= totalperc) {
			if (totalperc4 > totalperc3) {
				tempstring1 += "※205|11※";
			} else {
				tempstring1 += "※205|10※";
			}
		} else {
			if (totalperc4 < totalperc3) {
				tempstring1 += "※205|9※";
			} else {
				tempstring1 += "※205|8※";
			}
		}
		tempstring1 += "<br><br>";
		// Each cycle's text depends on both its value and whether the next day's value is at least
		// as high. The rising and falling sets use different band edges.
		tempstring1 += "(" + phypercent.ToString () + "%) ※205|12※: ";
		if (phypercenttomorrow >= phypercent) {
			if (phypercent >= 75 && phypercent <= 100) {
				tempstring1 += "※205|13※";
			} else if (phypercent >= 50 && phypercent <= 74) {
				tempstring1 += "※205|14※";
			} else if (phypercent >= 25 && phypercent <= 49) {
				tempstring1 += "※205|15※";
			} else if (phypercent >= -24 && phypercent <= 24) {
				tempstring1 += "※205|16※";
			} else if (phypercent >= -49 && phypercent <= -25) {
				tempstring1 += "※205|17※";
			} else if (phypercent >= -74 && phypercent <= -50) {
				tempstring1 += "※205|18※";
			} else if (phypercent >= -100 && phypercent <= -75) {
				tempstring1 += "※205|19※";
			}
		} else {
			// When falling, 1..24 and -24..0 split what the rising set treats as one -24..24 band.
			// -100..-75 reuses 205|19 from the rising set.
			if (phypercent >= 75 && phypercent <= 100) {
				tempstring1 += "※205|20※";
			} else if (phypercent >= 25 && phypercent <= 74) {
				tempstring1 += "※205|21※";
			} else if (phypercent >= 1 && phypercent <= 24) {
				tempstring1 += "※205|22※";
			} else if (phypercent >= -24 && phypercent <= 0) {
				tempstring1 += "※205|23※";
			} else if (phypercent >= -44 && phypercent <= -25) {
				tempstring1 += "※205|24※";
			} else if (phypercent >= -74 && phypercent <= -45) {
				tempstring1 += "※205|25※";
			} else if (phypercent >= -100 && phypercent <= -75) {
				tempstring1 += "※205|19※";
			}
		}
		tempstring1 += "<br><br>";
		tempstring1 += "(" + emotpercent.ToString () + "%) ※205|26※: ";
		// The checks run in order, so -50 and -49, which both the -50..-20 and -79..-49 checks
		// accept, get 205|32. A value of 95 or more gives 205|27 whether rising or falling.
		if (emotpercenttomorrow >= emotpercent) {
			if (emotpercent >= 95 && emotpercent <= 100) {
				tempstring1 += "※205|27※";
			} else if (emotpercent >= 75 && emotpercent <= 94) {
				tempstring1 += "※205|28※";
			} else if (emotpercent >= 25 && emotpercent <= 74) {
				tempstring1 += "※205|29※";
			} else if (emotpercent >= 1 && emotpercent <= 24) {
				tempstring1 += "※205|30※";
			} else if (emotpercent >= -19 && emotpercent <= 0) {
				tempstring1 += "※205|31※";
			} else if (emotpercent >= -50 && emotpercent <= -20) {
				tempstring1 += "※205|32※";
			} else if (emotpercent >= -79 && emotpercent <= -49) {
				tempstring1 += "※205|33※";
			} else if (emotpercent >= -97 && emotpercent <= -80) {
				tempstring1 += "※205|34※";
			} else if (emotpercent >= -100 && emotpercent <= -98) {
				tempstring1 += "※205|35※";
			}
		} else {
			if (emotpercent >= 95 && emotpercent <= 100) {
				tempstring1 += "※205|27※";
			} else if (emotpercent >= 75 && emotpercent <= 94) {
				tempstring1 += "※205|36※";
			} else if (emotpercent >= 25 && emotpercent <= 74) {
				tempstring1 += "※205|37※";
			} else if (emotpercent >= 1 && emotpercent <= 24) {
				tempstring1 += "※205|38※";
			} else if (emotpercent >= -24 && emotpercent <= 0) {
				tempstring1 += "※205|39※";
			} else if (emotpercent >= -74 && emotpercent <= -25) {
				tempstring1 += "※205|40※";
			} else if (emotpercent >= -97 && emotpercent <= -75) {
				tempstring1 += "※205|41※";
			} else if (emotpercent >= -100 && emotpercent <= -98) {
				tempstring1 += "※205|42※";
			}
		}
		tempstring1 += "<br><br>";
		tempstring1 += "(" + inteleperc.ToString () + "%) ※205|43※: ";
		// When rising, -75 and -74 pass both the -75..-50 and -100..-74 checks, and the earlier
		// check gives 205|49. Code 205|51 covers 98 and up when rising, and 82 and up when
		// falling.
		if (inteleperctomorrow >= inteleperc) {
			if (inteleperc >= 98 && inteleperc <= 100) {
				tempstring1 += "※205|51※";
			} else if (inteleperc >= 82 && inteleperc <= 97) {
				tempstring1 += "※205|44※";
			} else if (inteleperc >= 55 && inteleperc <= 81) {
				tempstring1 += "※205|45※";
			} else if (inteleperc >= 18 && inteleperc <= 54) {
				tempstring1 += "※205|46※";
			} else if (inteleperc >= 0 && inteleperc <= 17) {
				tempstring1 += "※205|47※";
			} else if (inteleperc >= -49 && inteleperc <= -1) {
				tempstring1 += "※205|48※";
			} else if (inteleperc >= -75 && inteleperc <= -50) {
				tempstring1 += "※205|49※";
			} else if (inteleperc >= -100 && inteleperc <= -74) {
				tempstring1 += "※205|50※";
			}
		} else {
			if (inteleperc >= 82 && inteleperc <= 100) {
				tempstring1 += "※205|51※";
			} else if (inteleperc >= 45 && inteleperc <= 81) {
				tempstring1 += "※205|52※";
			} else if (inteleperc >= 18 && inteleperc <= 44) {
				tempstring1 += "※205|53※";
			} else if (inteleperc >= 0 && inteleperc <= 17) {
				tempstring1 += "※205|54※";
			} else if (inteleperc >= -24 && inteleperc <= -1) {
				tempstring1 += "※205|55※";
			} else if (inteleperc >= -74 && inteleperc <= -25) {
				tempstring1 += "※205|56※";
			} else if (inteleperc >= -100 && inteleperc <= -75) {
				tempstring1 += "※205|57※";
			}
		}
		// The code is set before SetText is called. For a single player the scrollbar is reset a
		// tenth of a second later rather than at once.
		lng_big_text.code = tempstring1;
		lng_big_text.SetText ();
		if (globals.players == 1) {
			StartCoroutine (WaitAndDo (0.1f, ScollerUpLater));
		}
		// Counts every render, including pages revisited by going back and forth. Once the count
		// reaches 5, every later render calls ShowAchievement(10) while globals.ach10 is still 0.
		read_biorithm++;
		if (read_biorithm >= 5 && globals.ach10 == 0) {
			Cachievments.ShowAchievement (10);
		}
	}

	/// <summary>
	/// Sets the scrollbar to value 1 for each newly rendered page.
	/// </summary>
	void ScollerUpLater () {
		scr_big_text.value = 1.0f;
	}

	/// <summary>
	/// Moves the controller selection: 1 next, 2 previous, 3 exit, 4 email, 5 birth-date field, 0
	/// none. The chosen control gets its selected tint and every other control its normal tint,
	/// with nextOn and previousOn respected. The choice is stored in globals.joystickno, the cursor
	/// is aimed at it, and the select sound plays if requested and not muted. Values outside 0..5
	/// change nothing.
	/// </summary>
	void SelectButton (int which, bool sound) {
		if (which == 1) {
			SetCursorPosition (spot_button_next.position);
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			img_button_exit.color = but_normal;
			if (previousOn) {
				img_button_previous.color = but_normal;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
			if (nextOn) {
				img_button_next.color = but_selected;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_selected;
			}
			img_button_email.color = but_normal;
			// The birth-date field has its own tints, and its text goes back to black when it is
			// not selected.
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			globals.joystickno = 1;
		} else if (which == 2) {
			SetCursorPosition (spot_button_previous.position);
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			img_button_exit.color = but_normal;
			if (previousOn) {
				img_button_previous.color = but_selected;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_selected;
			}
			if (nextOn) {
				img_button_next.color = but_normal;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_normal;
			}
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			globals.joystickno = 2;
		} else if (which == 3) {
			SetCursorPosition (spot_button_exit.position);
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			img_button_exit.color = but_selected;
			if (previousOn) {
				img_button_previous.color = but_normal;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
			if (nextOn) {
				img_button_next.color = but_normal;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_normal;
			}
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			globals.joystickno = 3;
		} else if (which == 4) {
			SetCursorPosition (spot_button_email.position);
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			img_button_exit.color = but_normal;
			if (previousOn) {
				img_button_previous.color = but_normal;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
			if (nextOn) {
				img_button_next.color = but_normal;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_normal;
			}
			img_button_email.color = but_selected;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			globals.joystickno = 4;
		} else if (which == 5) {
			SetCursorPosition (spot_birthdate.position);
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			img_button_exit.color = but_normal;
			if (previousOn) {
				img_button_previous.color = but_normal;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
			if (nextOn) {
				img_button_next.color = but_normal;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_normal;
			}
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_selected;
			input_birtdate_text.color = ttl_selected;
			input_birtdate_txt.color = ttl_selected;
			globals.joystickno = 5;
		} else if (which == 0) {
			SetCursorPosition (mouse_out_spot.position);
			img_button_exit.color = but_normal;
			if (previousOn) {
				img_button_previous.color = but_normal;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
			if (nextOn) {
				img_button_next.color = but_normal;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_normal;
			}
			img_button_email.color = but_normal;
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			globals.joystickno = 0;
		}
	}

	/// <summary>
	/// Touch and controller clicks both end in ClickRightButton, and taps are ignored while
	/// movingnow is set. On Android TV the button is first selected silently so the highlight
	/// follows.
	/// </summary>
	public void Touch_ClickRightButton () {
		if (movingnow == false) {
			if (globals.is_android_tv == 1) {
				SelectButton (1, false);
				ClickRightButton ();
			} else {
				Activated_Touch ();
				ClickRightButton ();
			}
		}
	}

	/// <summary>
	/// A disabled next only plays the wrong sound. Otherwise input locks, and the pressed tint
	/// shows for 0.1 s before the card_next trigger. SetCorrectPageNext changes the page, and
	/// ClickNextFinished clears the lock.
	/// </summary>
	void ClickRightButton () {
		if (nextOn == false) {
			if (globals.sound_mute == 0) {
				sound_wrong.Play ();
			}
		} else {
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}
			movingnow = true;
			img_button_next.color = but_pressed;
			StartCoroutine (WaitAndDo (0.1f, ClickRightButton2));
		}
	}

	/// <summary>
	/// Restores the tint for the current mode. In controller mode the button is still the
	/// selection, so it gets the selected tint. Other modes get the normal tint.
	/// </summary>
	void ClickRightButton2 () {
		if (globals.GL_INPUT == 0) {
			if (nextOn) {
				img_button_next.color = but_selected;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_selected;
			}
		} else {
			if (nextOn) {
				img_button_next.color = but_normal;
			} else if (nextOn == false) {
				img_button_next.color = but_deactive_normal;
			}
		}
		card_animator.SetTrigger ("card_next");
	}

	/// <summary>
	/// Moving from page 1 to page 2 swaps the card pages, shows the email button and requests the
	/// interstitial. Any other page just moves up by one and re-renders. No upper bound is checked
	/// here; ClickRightButton stops at page 9 because nextOn is off there.
	/// </summary>
	public void SetCorrectPageNext () {
		if (page == 1) {
			page = 2;
			card_page0.SetActive (false);
			card_page1.SetActive (true);
			card_email.SetActive (true);
			PutBaresAndText ();
			Cdemo.Show_Interstitial_Ads ();
		} else {
			page++;
			PutBaresAndText ();
		}
	}

	public void ClickNextFinished () {
		movingnow = false;
	}

	public void Touch_ClickLeftButton () {
		if (movingnow == false) {
			if (globals.is_android_tv == 1) {
				SelectButton (2, false);
				ClickLeftButton ();
			} else {
				Activated_Touch ();
				ClickLeftButton ();
			}
		}
	}

	/// <summary>
	/// Same steps as ClickRightButton for previous, ending in card_previous, SetCorrectPagePrevious
	/// and ClickPreviousFinished.
	/// </summary>
	void ClickLeftButton () {
		if (previousOn == false) {
			if (globals.sound_mute == 0) {
				sound_wrong.Play ();
			}
		} else {
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}
			movingnow = true;
			img_button_previous.color = but_pressed;
			StartCoroutine (WaitAndDo (0.1f, ClickLeftButton2));
		}
	}

	void ClickLeftButton2 () {
		if (globals.GL_INPUT == 0) {
			if (previousOn) {
				img_button_previous.color = but_selected;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_selected;
			}
		} else {
			if (previousOn) {
				img_button_previous.color = but_normal;
			} else if (previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
		}
		card_animator.SetTrigger ("card_previous");
	}

	/// <summary>
	/// Going from page 2 back to 1 restores the birth-date page and hides email. PutBaresAndText
	/// still runs, which resets the button states for page 1.
	/// </summary>
	public void SetCorrectPagePrevious () {
		if (page == 2) {
			page = 1;
			card_email.SetActive (false);
			card_page1.SetActive (false);
			card_page0.SetActive (true);
			PutBaresAndText ();
		} else {
			page--;
			PutBaresAndText ();
		}
	}

	public void ClickPreviousFinished () {
		movingnow = false;
	}

	public void Touch_ClickExitButton () {
		if (movingnow == false) {
			if (globals.is_android_tv == 1) {
				SelectButton (3, false);
				ClickExitButton ();
			} else {
				Activated_Touch ();
				ClickExitButton ();
			}
		}
	}

	/// <summary>
	/// Exit is allowed on every page. Past page 1 it also cancels the LeanTween id stored in
	/// tweenID. The steps run 0.1 s and then 0.2 s apart: pressed tint, the card_upleave animation,
	/// then the scene transition.
	/// </summary>
	void ClickExitButton () {
		if (page > 1) {
			LeanTween.cancel (tweenID);
		}
		if (globals.sound_mute == 0) {
			sound_ok.Play ();
		}
		movingnow = true;
		img_button_exit.color = but_pressed;
		StartCoroutine (WaitAndDo (0.1f, ClickExit2));
	}

	/// <summary>
	/// Clearing cursonintheback makes LateUpdate read cursor_position as a screen point. In
	/// controller mode MousePositionOut sets that point here.
	/// </summary>
	void ClickExit2 () {
		img_button_exit.color = but_normal;
		cursonintheback = false;
		if (globals.GL_INPUT == 0) {
			MousePositionOut ();
		}
		card_animator.SetTrigger ("card_upleave");
		StartCoroutine (WaitAndDo (0.2f, ClickExit3));
	}

	/// <summary>
	/// Resets the shared player and selection globals before the transition to "start". movingnow
	/// stays set, so this screen takes no more input.
	/// </summary>
	void ClickExit3 () {
		globals.players = 1;
		globals.joystickno = 0;
		globals.fromtest = 0;
		Ctransitions.GotoPistaTransitionOut ("start");
		movingnow = true;
	}

	public void CardJustFinishedUp () {
	}


	public void Touch_ClickDateButton () {
		if (movingnow == false) {
			if (globals.is_android_tv == 1) {
				SelectButton (5, false);
				ClickDateButton ();
			} else {
				Activated_Touch ();
				ClickDateButton ();
			}
		}
	}

	/// <summary>
	/// Opens the date finder as a UI child of Canvas, keeping the prefab's local layout, with
	/// dateid set to "biorithms". Input stays locked until UpdateBirthdayInput runs, and no sound
	/// plays here.
	/// </summary>
	void ClickDateButton () {
		movingnow = true;
		GameObject prefab1 = Instantiate (Prefab_FindDate);
		prefab1.transform.SetParent (Canvas.transform, false);
		prefab1.GetComponent<finddate> ().dateid = "biorithms";
		prefab1.SetActive (true);
	}

	/// <summary>
	/// Saves globals, refreshes the field from the selected user's stored date and unlocks input.
	/// Result pages use the new date on their next render, because PutBaresAndText reads the
	/// globals every time.
	/// </summary>
	public void UpdateBirthdayInput () {
		globals.save_globals ();
		input_birtdate_txt.text = return_date_string (globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
		movingnow = false;
	}

	public void Touch_ClickExportButton () {
		if (movingnow == false) {
			if (globals.is_android_tv == 1) {
				SelectButton (4, false);
				ClickExportButton ();
			} else {
				Activated_Touch ();
				ClickExportButton ();
			}
		}
	}

	/// <summary>
	/// The pressed tint shows for 0.1 s, then the email input opens with the subject and body built
	/// below. ClickExportEmail2 unlocks input straight away.
	/// </summary>
	void ClickExportButton () {
		if (globals.sound_mute == 0) {
			sound_ok.Play ();
		}
		movingnow = true;
		img_button_email.color = but_pressed;
		StartCoroutine (WaitAndDo (0.1f, ClickExportEmail2));
	}

	void ClickExportEmail2 () {
		if (globals.GL_INPUT == 0) {
			img_button_email.color = but_selected;
		} else {
			img_button_email.color = but_normal;
		}
		Cinput_emails_internet.gameObject.SetActive (true);
		Cinput_emails_internet.Open_Input_Email (ReturnEmailSubject (), ReturnEmailMessage ());
		movingnow = false;
	}

	/// <summary>
	/// The body is the text currently shown in the big text area, so it matches the last rendered
	/// page, followed by globals.CL_FOOTER.
	/// </summary>
	string ReturnEmailMessage () {
		string bodyEmail = string.Empty;
		bodyEmail = bodyEmail + txt_big_text.text;
		bodyEmail = bodyEmail + globals.CL_FOOTER;
		return bodyEmail;
	}

	void PressEscapeKey () {
		ClickExitButton ();
	}

	/// <summary>
	/// The subject is CL_TITLE, then the shown player name, then text 0 from the language component
	/// for globals.language 0 to 4, ending in a period. Any other language adds nothing between the
	/// colon and the period. GameObject.Find needs an active object named Game, or the GetComponent
	/// call throws.
	/// </summary>
	string ReturnEmailSubject () {
		string subjectEmail = globals.CL_TITLE + " ";
		subjectEmail = subjectEmail + playername_txt.gameObject.GetComponent<TextMeshProUGUI> ().text;
		subjectEmail = subjectEmail + ": ";
		int txtNo = 0;
		if (globals.language == 0 || globals.language == 1) {
			language_english lang = GameObject.Find ("Game").GetComponent<language_english> ();
			subjectEmail = subjectEmail + lang.LoadTextMain (txtNo);
		} else if (globals.language == 2) {
			language_greek lang = GameObject.Find ("Game").GetComponent<language_greek> ();
			subjectEmail = subjectEmail + lang.LoadTextMain (txtNo);
		} else if (globals.language == 3) {
			language_german lang = GameObject.Find ("Game").GetComponent<language_german> ();
			subjectEmail = subjectEmail + lang.LoadTextMain (txtNo);
		} else if (globals.language == 4) {
			language_french lang = GameObject.Find ("Game").GetComponent<language_french> ();
			subjectEmail = subjectEmail + lang.LoadTextMain (txtNo);
		}
		subjectEmail = subjectEmail + ".";
		return subjectEmail;
	}

	/// <summary>
	/// Moves the big text 20 units per frame per axis unit, against the axis sign. It also flashes
	/// img_big_text with alpha |axis| × 0.2, or × 0.1 for the second axis. With the stick fully up
	/// (1.0) the content's y drops 20 per frame and alpha is 0.2. The second axis is used only when
	/// the first is exactly 0.
	/// </summary>
	void MovingScrollerNow () {
		if (UpDownAxisValue > 0.0f) {
			butNo = UpDownAxisValue * 0.2f;
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		} else if (UpDownAxisValue < 0.0f) {
			butNo = -(UpDownAxisValue * 0.2f);
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		} else if (UpDownAxisValue2 > 0.0f) {
			butNo = UpDownAxisValue2 * 0.1f;
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		} else if (UpDownAxisValue2 < 0.0f) {
			butNo = -(UpDownAxisValue2 * 0.1f);
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		// Once both axes are idle the tint alpha goes back to 0, written only when it is not
		// already 0.
		if (UpDownAxisValue == 0.0f && UpDownAxisValue2 == 0.0f) {
			if (colorb.a != 0.0f) {
				colorb.a = 0.0f;
				img_big_text.color = colorb;
			}
		}
	}

	/// <summary>
	/// Controller navigation with directions 3 left, 4 right, 10 confirm and 11 back; 1 and 2 do
	/// nothing for any control. Outside controller mode only 11 acts, and it exits directly.
	/// </summary>
	void myTouchJoystick (int direction) {
		bool onController = true;
		if (globals.GL_INPUT != 0) {
			if (direction == 10) {
				onController = false;
			} else if (direction == 11) {
				PressEscapeKey ();
				onController = false;
			} else {
				onController = false;
			}
		}
		if (onController == true) {
			// Left moves next → previous → exit → birth-date field on page 1, or email on later
			// pages, and right moves back along the same chain. Back on any control except exit
			// jumps to exit, and back on exit leaves the screen.
			if (globals.joystickno == 1) {
				if (direction == 1) {
				} else if (direction == 2) {
				} else if (direction == 3) {
					SelectButton (2, true);
				} else if (direction == 4) {
				} else if (direction == 10) {
					ClickRightButton ();
				} else if (direction == 11) {
					SelectButton (3, true);
				}
			} else if (globals.joystickno == 2) {
				if (direction == 1) {
				} else if (direction == 2) {
				} else if (direction == 3) {
					SelectButton (3, true);
				} else if (direction == 4) {
					SelectButton (1, true);
				} else if (direction == 10) {
					ClickLeftButton ();
				} else if (direction == 11) {
					SelectButton (3, true);
				}
			} else if (globals.joystickno == 3) {
				if (direction == 1) {
				} else if (direction == 2) {
				} else if (direction == 3) {
					if (page == 1) {
						SelectButton (5, true);
					} else {
						SelectButton (4, true);
					}
				} else if (direction == 4) {
					SelectButton (2, true);
				} else if (direction == 10) {
					ClickExitButton ();
				} else if (direction == 11) {
					ClickExitButton ();
				}
			} else if (globals.joystickno == 4) {
				if (direction == 1) {
				} else if (direction == 2) {
				} else if (direction == 3) {
				} else if (direction == 4) {
					SelectButton (3, true);
				} else if (direction == 10) {
					ClickExportButton ();
				} else if (direction == 11) {
					SelectButton (3, true);
				}
			} else if (globals.joystickno == 5) {
				if (direction == 1) {
				} else if (direction == 2) {
				} else if (direction == 3) {
				} else if (direction == 4) {
					SelectButton (3, true);
				} else if (direction == 10) {
					ClickDateButton ();
				} else if (direction == 11) {
					SelectButton (3, true);
				}
			}
		}
	}

	// Update is called once per frame
	void Update () {

		// Controller input is read only while no dialog is open and nothing is moving. After a
		// push the axes are not read again until AXIS_FREEZE_DELAY of real time has passed. A
		// vertical push only starts that delay, so UpDownAxisValue keeps its value for 0.3 s and
		// the text keeps scrolling with it. Vertical is checked first, so a diagonal push scrolls
		// and does not step.
		if (globals.dialogue_open == 0 && movingnow == false) {
			float timeOne = Time.realtimeSinceStartup;
			if (timeOne > waituntil) {
				UpDownAxisValue = Input.GetAxis ("Vertical");
				float LeftRightAxisValue = Input.GetAxis ("Horizontal");
				if (UpDownAxisValue > 0.1f) {
					waituntil = timeOne + AXIS_FREEZE_DELAY;
				} else if (UpDownAxisValue < -0.1f) {
					waituntil = timeOne + AXIS_FREEZE_DELAY;
				} else if (LeftRightAxisValue > 0.1f) {
					myTouchJoystick (4);
					waituntil = timeOne + AXIS_FREEZE_DELAY;
				} else if (LeftRightAxisValue < -0.1f) {
					myTouchJoystick (3);
					waituntil = timeOne + AXIS_FREEZE_DELAY;
				}
			}
			// Return or joystick button 0 confirms and Escape backs out. These keys are checked
			// every frame, even during the axis delay.
			if (Input.GetKeyDown (KeyCode.Return) || Input.GetKeyDown (KeyCode.JoystickButton0)) {
				myTouchJoystick (10);
			} else if (Input.GetKeyDown (KeyCode.Escape)) {
				myTouchJoystick (11);
			}
		}
		// Scrolling runs only on result pages.
		if (movingnow == false && page > 1) {
			MovingScrollerNow ();
		}
	}

	void LateUpdate () {
		// Moves the cursor only in controller mode with no dialog open.
		if (globals.GL_INPUT == 0 && globals.dialogue_open == 0) {
			if (cursonintheback) {
				//with joystick/touch buttons
				if (globals.joystickno == 1) {
					// With joystickno 0 the target stays where SetCursorPosition last put it, such
					// as mouse_out_spot.
					cursor_position = spot_button_next.position;
				} else if (globals.joystickno == 2) {
					cursor_position = spot_button_previous.position;
				} else if (globals.joystickno == 3) {
					cursor_position = spot_button_exit.position;
				} else if (globals.joystickno == 4) {
					cursor_position = spot_button_email.position;
				} else if (globals.joystickno == 5) {
					cursor_position = spot_birthdate.position;
				}
				Vector3 inPos = new Vector3 (cursor_position.x, cursor_position.y, 10f);
				float deltaTime = Time.unscaledDeltaTime;
				// Smoothing on unscaled time, independent of frame rate. At 60 fps, e^(-16 ×
				// 0.0167) ≈ 0.766, so the cursor covers about 23% of the remaining distance each
				// frame.
				Vector3 interPos = Vector3.Lerp (mouse1.transform.position, inPos, 1 - Mathf.Exp (cursor_speed * deltaTime));
				mouse1.transform.position = interPos;
			} else {
				// After exit, cursor_position is read as a screen point, converted through
				// Camera.main, and approached at the fixed rate -16.
				Vector3 inPos = Camera.main.ScreenToWorldPoint (cursor_position);
				float deltaTime = Time.unscaledDeltaTime;
				Vector3 interPos = Vector3.Lerp (mouse1.transform.position, inPos, 1 - Mathf.Exp (-16.0f * deltaTime));
				mouse1.transform.position = interPos;
			}
		}
	}
}
