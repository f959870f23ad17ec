/*
 * Runs a single-player numerology card. The first page lists six topics, and each chosen topic
 * opens one or more reading pages whose number comes from the selected user's stored birth day,
 * month and year. Click handlers set the movingnow lock, show a 0.1 s pressed colour and fire an
 * animator trigger. Public callbacks (CardJustStarted, SetCorrectPageNext, SetCorrectPagePrevious
 * and the *Finished methods) then move the page and release the lock. PutBaresAndText sits at the
 * centre: it enables the arrows for the topic's page count, computes the number and builds the
 * rich-text reading for lng_big_text. Input comes from pointer events, touch wrappers and polled
 * axes and keys, with the focused control stored in globals.joystickno, and LateUpdate eases the
 * drawn cursor toward that control.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using TMPro;
using UnityEngine.UI;
using MirzaBeig.ParticleSystems.Demos;

/// <summary>
/// The page, the chosen topic, the stored challenge and pinnacle numbers and the read flags are
/// instance fields. They start from their initial values each time this component is created and
/// are not saved anywhere in this class.
/// </summary>
public class app_4_numerology : MonoBehaviour
{
	public TextMeshProUGUI birthday_label;
	public TextMeshProUGUI label1;
	public GameObject effects_high;
	public GameObject effects_low;
	/// <summary>
	/// ShowAchievement(5) is called from any reading page while globals.ach5 is 0.
	/// ShowAchievement(6) is called once all fourteen read_ flags are 1 and globals.ach6 is 0.
	/// </summary>
	public achievments Cachievments;
	// sound
	public AudioSource sound_click;
	
	/// <summary>
	/// Receives the triggers card_up (from Start, 0.75 s in), card_next, card_previous and
	/// card_upleave. The click handlers only fire triggers; page numbers change in the public page
	/// callbacks.
	/// </summary>
	public Animator card_animator;
	/// <summary>
	/// ClickExportEmail2 activates this window and passes it the subject and body built by
	/// ReturnEmailSubject and ReturnEmailMessage.
	/// </summary>
	public input_emails_internet Cinput_emails_internet;
	public card_numerology Ccard_numerology;
	
	/// <summary>
	/// card_page0 holds the topic list shown on page 1, and card_page1 replaces it on every reading
	/// page. Only SetCorrectPageNext and SetCorrectPagePrevious swap the two.
	/// </summary>
	public GameObject card_page0;
	public GameObject card_page1;
	public GameObject card_mask;
	/// <summary>
	/// The export button holder is hidden on page 1 and shown from page 2 onward. For GUI sizes 1
	/// and 2, Awake rescales and moves it through its RectTransform together with the bottom
	/// buttons.
	/// </summary>
	public GameObject card_email;
	
	/// <summary>
	/// prepare_numerology0Co picks one of these tab colours from globals.user_selected 0 to 4. Any
	/// other index leaves the tab colour as set in the scene.
	/// </summary>
	public Color user0;
	public Color user1;
	public Color user2;
	public Color user3;
	public Color user4;
	public Image tabname_img;
	/// <summary>
	/// Gets a code, either a fixed one or the user name between ※ marks, followed by a SetText
	/// call. ReturnEmailSubject later reads the text of its TextMeshProUGUI component for the email
	/// subject.
	/// </summary>
	public languageSet playername_txt;

	/// <summary>
	/// Overlay for the reading pages. It is activated when page 2 opens and deactivated on the way
	/// back to page 1, and MovingScrollerNow pulses its alpha while the text scrolls.
	/// </summary>
	public Image img_big_text;
	public RectTransform rct_big_text;
	public RectTransform rct_big_text_content;
	/// <summary>
	/// Receives the full reading string built at the end of PutBaresAndText. The text then shown in
	/// txt_big_text is what ReturnEmailMessage copies into the email body.
	/// </summary>
	public languageSet lng_big_text;
	public TextMeshProUGUI txt_big_text;
	/// <summary>
	/// ScollerUpLater sets this to 1, 0.1 s after each new reading, so the reading opens at the
	/// top.
	/// </summary>
	public Scrollbar scr_big_text;

	/// <summary>
	/// Normal, selected and pressed colours for active bottom buttons. The deactive_ trio is used
	/// for next or previous while nextOn or previousOn is false, so a disabled arrow still shows
	/// hover, focus and press.
	/// </summary>
	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;
	public Color but_deactive_normal;
	public Color but_deactive_selected;
	public Color but_deactive_pressed;
	
	public transitions Ctransitions;
	public GameObject Canvas;

	// cursor-mouse
	public GameObject mouse1;
	/// <summary>
	/// Enabled only when GL_INPUT is 1 (the mode chosen when the device has a mouse). In mode 0 the
	/// cursor object stays visible and LateUpdate moves it instead. In mode 2 the object is hidden.
	/// </summary>
	public MouseFollow mousefollow1;
	/// <summary>
	/// Target for the drawn cursor in GL_INPUT 0. Every writer forces z to 10, and LateUpdate eases
	/// mouse1 toward this point each frame.
	/// </summary>
	private Vector3 cursor_position = new Vector3(0.0f, 0.0f, 0.0f);
	/// <summary>
	/// Negative rate for the cursonintheback smoothing in LateUpdate. Each frame closes 1 −
	/// e^(cursor_speed·dt) of the remaining gap; at 60 fps that is 1 − e^(−16/60) ≈ 0.23, so about
	/// 23% per frame whatever the frame rate.
	/// </summary>
	public float cursor_speed = -16f;
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_reachnormal;
	/// <summary>
	/// Resting spot for the cursor when no control has focus. Awake, MousePositionOut and
	/// SelectButton(0) aim the cursor here.
	/// </summary>
	public RectTransform mouse_out_spot;
	
	Vector2 fake_mouse_position = new Vector2(0.0f, 0.0f);
		
	public RectTransform rct_button_exit;
	public RectTransform rct_button_email;
	public RectTransform rct_button_next;
	public RectTransform rct_button_previous;

	/// <summary>
	/// Cursor targets for focus codes 1 (next), 2 (previous), 3 (exit) and 4 (export) in
	/// SelectButton.
	/// </summary>
	public RectTransform spot_button_exit;
	public RectTransform spot_button_email;
	public RectTransform spot_button_next;
	public RectTransform spot_button_previous;

	public Image img_button_exit;
	public Image img_button_email;
	public Image img_button_next;
	public Image img_button_previous;
	
	/// <summary>
	/// Cursor target for focus code 5, the birth-date field, which is reachable only from page 1.
	/// </summary>
	public RectTransform spot_birthdate;
	public RectTransform birthdate_label;
	public RectTransform birthdate_input;
	public Image input_birtdate_text;
	public TextMeshProUGUI input_birtdate_txt;
	public Image input_birtdate_img;
	
	/// <summary>
	/// inp_ colours tint the birth-date field image. ttl_ colours tint its title, and on focus its
	/// text too; Color.black is restored to the text when focus leaves.
	/// </summary>
	public Color inp_normal;
	public Color inp_selected;
	public Color inp_pressed;
	public Color ttl_normal;
	public Color ttl_selected;
	public Color ttl_pressed;
	
	public Color selection_back_normal;
	public Color selection_back_selected;
	public Color selection_back_pressed;
	public Color selection_arrow_normal;
	public Color selection_arrow_selected;
	public Color selection_arrow_pressed;
	
	/// <summary>
	/// Six topic rows. Row n belongs to ButtonClicked n and to focus code n + 9 in SelectButton. A
	/// highlighted row gets red text plus selected or pressed colours, and ResetSelect returns all
	/// six to black and normal.
	/// </summary>
	public Image select_back1;
	public Image select_back2;
	public Image select_back3;
	public Image select_back4;
	public Image select_back5;
	public Image select_back6;
	public Image select_arrow1;
	public Image select_arrow2;
	public Image select_arrow3;
	public Image select_arrow4;
	public Image select_arrow5;
	public Image select_arrow6;
	public TextMeshProUGUI select_text1;
	public TextMeshProUGUI select_text2;
	public TextMeshProUGUI select_text3;
	public TextMeshProUGUI select_text4;
	public TextMeshProUGUI select_text5;
	public TextMeshProUGUI select_text6;
	
	public RectTransform select_spot1;
	public RectTransform select_spot2;
	public RectTransform select_spot3;
	public RectTransform select_spot4;
	public RectTransform select_spot5;
	public RectTransform select_spot6;

	/// <summary>
	/// One icon per topic. PutBaresAndText hides all six and then shows the icon for ButtonClicked.
	/// </summary>
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;
	public GameObject icon4;
	public GameObject icon5;
	public GameObject icon6;
		
	/// <summary>
	/// Date picker that ClickDateButton instantiates under Canvas. Its finddate component receives
	/// dateid "numerology".
	/// </summary>
	public GameObject Prefab_FindDate;
	
	// vars
	private bool movingnow = false;
	/// <summary>
	/// Whether the next and previous arrows act. Only prepare_numerology0Co and PutBaresAndText
	/// write them. ClickRightButton and ClickLeftButton read them and play the wrong sound instead
	/// of turning the card when they are false.
	/// </summary>
	private bool nextOn = false;
	private bool previousOn = false;
	/// <summary>
	/// True from prepare_numerology0 until ClickExit2. It selects which LateUpdate branch turns
	/// cursor_position into a world position.
	/// </summary>
	private bool cursonintheback = false;
	private System.DateTime birthDate;
	private System.DateTime todayDate;
	
	/// <summary>
	/// Chosen topic, 1 to 6, equal to the row number. ClickButton sets it and it is kept while
	/// paging, so PutBaresAndText and both page setters read it to pick the formula, the arrow
	/// states and the focus target.
	/// </summary>
	private int ButtonClicked = 0;
	/// <summary>
	/// Last vertical axis sample taken in Update, which MovingScrollerNow scrolls by on reading
	/// pages. It is refreshed only when the 0.3 s throttle lets Update read the axes, so a released
	/// stick can keep scrolling at the last sample for up to 0.3 s.
	/// </summary>
	private float UpDownAxisValue = 0;
	private float UpDownAxisValue2 = 0;
	/// <summary>
	/// Overlay alpha worked out in MovingScrollerNow. An axis of 1.0 on the first value gives 0.2;
	/// the same on the second value gives 0.1.
	/// </summary>
	private float butNo = 0;
	
	/// <summary>
	/// First and second challenge numbers, each 0 to 8. Pages 2 and 3 of topic 3 store them, and
	/// page 4 combines them. Paging moves one page at a time, so page 4 is reached only after both
	/// were set for the current date.
	/// </summary>
	private int challenge1 = 0;
	private int challenge2 = 0;
	/// <summary>
	/// First and second pinnacle numbers (1 to 9, 11 or 22), stored by pages 2 and 3 of topic 4 and
	/// summed by page 4 for the third pinnacle.
	/// </summary>
	private int pinnacle1 = 0;
	private int pinnacle2 = 0;
	
	/// <summary>
	/// Fourteen flags, one per reading page. Each is set to 1 when its page is built, and each page
	/// then tests the whole set. Achievement 6 therefore needs every reading to be seen within the
	/// life of this instance.
	/// </summary>
	private int read_life = 0;
	private int read_birthday = 0;
	private int read_challenge1 = 0;
	private int read_challenge2 = 0;
	private int read_challenge3 = 0;
	private int read_challenge4 = 0;
	private int read_pinnacle1 = 0;
	private int read_pinnacle2 = 0;
	private int read_pinnacle3 = 0;
	private int read_pinnacle4 = 0;
	private int read_period1 = 0;
	private int read_period2 = 0;
	private int read_period3 = 0;
	private int read_personalyear = 0;
	
	/// <summary>
	/// 1 is the topic list; 2 to 5 are the reading pages of the chosen topic. Only the two page
	/// setters, prepare_numerology0 and ClickBackButton2 change it.
	/// </summary>
	private int page = 1;

	/// <summary>
	/// Realtime moment before which Update ignores the axes. It is set to now + AXIS_FREEZE_DELAY
	/// after each accepted move, so a held stick steps focus once every 0.3 s.
	/// </summary>
	private float waituntil = 0;
	private float SCRNmaxRotation = -2f;
	private float SCRNspeed = 0.4f;
	private bool unscaledTime = true;
	/// <summary>
	/// Yellow with zero alpha. MovingScrollerNow changes only the alpha and writes the result to
	/// img_big_text.
	/// </summary>
	private Color colorb = new Color(1.0f, 1.0f, 0.0f, 0.0f);
	
	private Vector2 textcontent_place = new Vector2(0.0f, 0.0f);

	float AXIS_FREEZE_DELAY = 0.3f;

	private delegate void DelayedMethod();

	/// <summary>
	/// Waits with WaitForSeconds, which follows Time.timeScale, then calls method. The 0.75 s
	/// opening delay and every 0.1 s or 0.2 s step between a click and its effect go through this.
	/// </summary>
	private IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	/// <summary>
	/// Ends the trails by showing and enabling the follow cursor only in mode 1. In modes 0 and 2
	/// the cursor object is hidden and follow is off.
	/// </summary>
	public void Event_LoseJoystickTrails()
	{
		if (globals.GL_INPUT == 1)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled = true;
		}
		else
		{
			mouse1.SetActive(false);
			mousefollow1.enabled = false;
		}
	}

	/// <summary>
	/// Shows the cursor object whatever the mode. Follow turns on only in mode 1, so in modes 0 and
	/// 2 the cursor is visible but MouseFollow does not move it.
	/// </summary>
	public void Event_ShowJoystickTrails()
	{
		mouse1.SetActive(true);
		if (globals.GL_INPUT == 1)
			mousefollow1.enabled = true;
		else
			mousefollow1.enabled = false;
	}

	/// <summary>
	/// Leaves GL_INPUT 0 on the first pointer or touch activity, except when globals.is_android_tv
	/// is 1. The next mode is 1 if the device has a mouse and 2 otherwise, with the cursor shown or
	/// hidden to match.
	/// </summary>
	public void Event_LoseJoystick()
	{
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if (globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1;
				mouse1.SetActive(true);
				mousefollow1.enabled = true;
			}
			else
			{
				globals.GL_INPUT = 2;
				mouse1.SetActive(false);
				mousefollow1.enabled = false;
			}

			// The mode changes before this call. SetCursorPosition inside SelectButton acts only
			// in mode 0, so the cursor target stays put while the focus tints are cleared and
			// joystickno becomes 0.
			SelectButton(0, false);
			if (globals.sound_mute == 0)
				sound_click.Play();
		}
	}

	/// <summary>
	/// Leaves axis mode first, because the SelectButton(0) inside it resets the bottom tints. The
	/// hover tint set afterwards is not overwritten, and it matches whether next is enabled.
	/// </summary>
	public void Event_ButtonRight_Enter()
	{
		Event_LoseJoystick();
		if (nextOn)
			img_button_next.color = but_selected;
		else
			img_button_next.color = but_deactive_selected;
	}

	/// <summary>
	/// Hover ended: back to the resting tint for the enabled or disabled state.
	/// </summary>
	public void Event_ButtonRight_Exit()
	{
		if (nextOn)
			img_button_next.color = but_normal;
		else
			img_button_next.color = but_deactive_normal;
	}

	/// <summary>
	/// Plays the click sound and shows the pressed tint only. Changing the page is left to
	/// Touch_ClickRightButton and its chain.
	/// </summary>
	public void Event_ButtonRight_click()
	{
		if (globals.sound_mute == 0)
			sound_click.Play();

		if (nextOn)
			img_button_next.color = but_pressed;
		else
			img_button_next.color = but_deactive_pressed;
	}

	/// <summary>
	/// Same pattern as the next arrow: leave axis mode, then apply the hover tint for previousOn.
	/// </summary>
	public void Event_ButtonLeft_Enter()
	{
		Event_LoseJoystick();
		if (previousOn)
			img_button_previous.color = but_selected;
		else
			img_button_previous.color = but_deactive_selected;
	}

	public void Event_ButtonLeft_Exit()
	{
		if (previousOn)
			img_button_previous.color = but_normal;
		else
			img_button_previous.color = but_deactive_normal;
	}

	/// <summary>
	/// Pressed look plus click sound. It does not change the page or set the lock.
	/// </summary>
	public void Event_ButtonLeft_click()
	{
		if (globals.sound_mute == 0)
			sound_click.Play();

		if (previousOn)
			img_button_previous.color = but_pressed;
		else
			img_button_previous.color = but_deactive_pressed;
	}

	/// <summary>
	/// Leaves axis mode before the exit hover tint so the reset inside it does not undo the tint.
	/// </summary>
	public void Event_ButtonExit_Enter()
	{
		Event_LoseJoystick();
		img_button_exit.color = but_selected;
	}

	public void Event_ButtonExit_Exit()
	{
		img_button_exit.color = but_normal;
	}

	/// <summary>
	/// Pressed tint and sound only; the exit or back action itself comes from
	/// Touch_ClickExitButton.
	/// </summary>
	public void Event_ButtonExit_click()
	{
		if (globals.sound_mute == 0)
			sound_click.Play();

		img_button_exit.color = but_pressed;
	}

	/// <summary>
	/// The export button tints img_button_email, the image inside card_email.
	/// </summary>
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
			sound_click.Play();

		img_button_email.color = but_pressed;
	}

	/// <summary>
	/// The birth-date field uses the inp_ colours rather than the but_ colours of the bottom
	/// buttons.
	/// </summary>
	public void Event_ButtonDate_Enter()
	{
		Event_LoseJoystick();
		input_birtdate_img.color = inp_selected;
	}

	public void Event_ButtonDate_Exit()
	{
		input_birtdate_img.color = inp_normal;
	}

	public void Event_ButtonDate_click()
	{
		if (globals.sound_mute == 0)
			sound_click.Play();

		input_birtdate_img.color = inp_pressed;
	}

	/// <summary>
	/// Hover highlight for row which, 1 to 6; any other value does nothing. Unlike SelectButton it
	/// leaves the other rows alone, so a second highlight can stay until Event_ButtonIn_Exit runs.
	/// </summary>
	public void Event_ButtonIn_Enter(int which)
	{
		if(which == 1)
		{
			select_text1.color = Color.red;
			select_back1.color = selection_back_selected;
			select_arrow1.color = selection_arrow_selected;
		}
		else if(which == 2)
		{
			select_text2.color = Color.red;
			select_back2.color = selection_back_selected;
			select_arrow2.color = selection_arrow_selected;
		}
		else if(which == 3)
		{
			select_text3.color = Color.red;
			select_back3.color = selection_back_selected;
			select_arrow3.color = selection_arrow_selected;
		}
		else if(which == 4)
		{
			select_text4.color = Color.red;
			select_back4.color = selection_back_selected;
			select_arrow4.color = selection_arrow_selected;
		}
		else if(which == 5)
		{
			select_text5.color = Color.red;
			select_back5.color = selection_back_selected;
			select_arrow5.color = selection_arrow_selected;
		}
		else if(which == 6)
		{
			select_text6.color = Color.red;
			select_back6.color = selection_back_selected;
			select_arrow6.color = selection_arrow_selected;
		}
	}

	/// <summary>
	/// Ignores which and resets all six rows, so leaving any row clears every row highlight.
	/// </summary>
	public void Event_ButtonIn_Exit(int which)
	{
		ResetSelect();
	}

	/// <summary>
	/// Pressed look for one row plus the click sound. ClickButton later applies the same look when
	/// the row is actually chosen.
	/// </summary>
	public void Event_ButtonIn_click(int which)
	{
		if (globals.sound_mute == 0)
			sound_click.Play();

		if(which == 1)
		{
			select_text1.color = Color.red;
			select_back1.color = selection_back_pressed;
			select_arrow1.color = selection_arrow_pressed;
		}
		else if(which == 2)
		{
			select_text2.color = Color.red;
			select_back2.color = selection_back_pressed;
			select_arrow2.color = selection_arrow_pressed;
		}
		else if(which == 3)
		{
			select_text3.color = Color.red;
			select_back3.color = selection_back_pressed;
			select_arrow3.color = selection_arrow_pressed;
		}
		else if(which == 4)
		{
			select_text4.color = Color.red;
			select_back4.color = selection_back_pressed;
			select_arrow4.color = selection_arrow_pressed;
		}
		else if(which == 5)
		{
			select_text5.color = Color.red;
			select_back5.color = selection_back_pressed;
			select_arrow5.color = selection_arrow_pressed;
		}
		else if(which == 6)
		{
			select_text6.color = Color.red;
			select_back6.color = selection_back_pressed;
			select_arrow6.color = selection_arrow_pressed;
		}
	}

	/// <summary>
	/// Touch wrappers call this so any tap also ends axis mode.
	/// </summary>
	private void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	/// <summary>
	/// Runs before Start. It forces one player, sets globals.fromtest to 3 and locks input with
	/// movingnow until CardJustStarted releases it.
	/// </summary>
	void Awake()
	{
		globals.players = 1;
		movingnow = true;
		globals.fromtest = 3;

		fake_mouse_position.x = Screen.width / 2f;
		fake_mouse_position.y = 540;
		// The cursor starts on the resting spot at z 10, the depth LateUpdate also uses.
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10f;

		// Cursor setup per input mode: 0 shows it and lets LateUpdate steer, 1 lets MouseFollow
		// steer, 2 hides it. Other values keep the scene setup.
		if (globals.GL_INPUT == 0)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled = false;
		}
		else if (globals.GL_INPUT == 1)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled = true;
		}
		else if (globals.GL_INPUT == 2)
		{
			mouse1.SetActive(false);
			mousefollow1.enabled = false;
		}

		// Detail levels 2 and 3 get effects_high, and 0 and 1 get effects_low. Any other value
		// leaves both objects as placed in the scene.
		if (globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3)
		{
			effects_high.SetActive(true);
			effects_low.SetActive(false);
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

		// GUI size 1 shrinks the bottom buttons and export holder to 40% and packs them at about
		// 105-unit steps, with smaller text caps. Size 2 uses 50% at about 127-unit steps and also
		// moves the date field. Any other size keeps the scene layout.
		if (globals.GL_GUISIZE == 1)
		{
			rct_button_next.localScale = new Vector3(0.4f, 0.4f, 1f);
			rct_button_previous.localScale = new Vector3(0.4f, 0.4f, 1f);
			rct_button_exit.localScale = new Vector3(0.4f, 0.4f, 1f);
			card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f, 0.4f, 1f);

			rct_button_next.anchoredPosition = new Vector3(-125f, -135f, 0f);
			rct_button_previous.anchoredPosition = new Vector3(-230f, -135f, 0f);
			rct_button_exit.anchoredPosition = new Vector3(-336f, -135f, 0f);
			card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-574f, -135f, 0f);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42f;
			label1.fontSizeMax = 38f;
			input_birtdate_txt.fontSizeMax = 48f;
			birthday_label.fontSizeMax = 48f;

			txt_big_text.fontSize = 35f;

			select_text1.fontSize = 44f;
			select_text2.fontSize = 44f;
			select_text3.fontSize = 44f;
			select_text4.fontSize = 44f;
			select_text5.fontSize = 44f;
			select_text6.fontSize = 44f;
		}
		else if (globals.GL_GUISIZE == 2)
		{
			rct_button_next.localScale = new Vector3(0.5f, 0.5f, 1f);
			rct_button_previous.localScale = new Vector3(0.5f, 0.5f, 1f);
			rct_button_exit.localScale = new Vector3(0.5f, 0.5f, 1f);
			card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 1f);

			rct_button_next.anchoredPosition = new Vector3(-125f, -135f, 0f);
			rct_button_previous.anchoredPosition = new Vector3(-253f, -135f, 0f);
			rct_button_exit.anchoredPosition = new Vector3(-380f, -135f, 0f);
			card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-672f, -135f, 0f);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50f;
			label1.fontSizeMax = 40f;
			input_birtdate_txt.fontSizeMax = 54f;
			birthday_label.fontSizeMax = 54f;

			txt_big_text.fontSize = 38f;

			input_birtdate_img.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-60f, -910f, 0f);

			select_text1.fontSize = 48f;
			select_text2.fontSize = 48f;
			select_text3.fontSize = 48f;
			select_text4.fontSize = 48f;
			select_text5.fontSize = 48f;
			select_text6.fontSize = 48f;
		}

		// The coroutine runs up to its only yield inside this call, so the date, name, tab colour
		// and arrow states are set before Start.
		prepare_numerology0();
	}

	/// <summary>
	/// Hides the whole card: tab, both pages, mask, export holder and the three bottom buttons.
	/// </summary>
	public void DeactivateCard()
	{
		tabname_img.gameObject.SetActive(false);
		card_page0.SetActive(false);
		card_page1.SetActive(false);
		card_mask.SetActive(false);
		img_button_exit.gameObject.SetActive(false);
		card_email.SetActive(false);
		img_button_next.gameObject.SetActive(false);
		img_button_previous.gameObject.SetActive(false);
	}

	/// <summary>
	/// Shows the card with the list page and hides the reading page. It also shows the export
	/// holder, which prepare_numerology0Co hides on page 1.
	/// </summary>
	public void ActivateCard()
	{
		tabname_img.gameObject.SetActive(true);
		card_page0.SetActive(true);
		card_page1.SetActive(false);
		card_mask.SetActive(true);
		img_button_exit.gameObject.SetActive(true);
		card_email.SetActive(true);
		img_button_next.gameObject.SetActive(true);
		img_button_previous.gameObject.SetActive(true);
	}

	void Start()
	{
		// The transition starts at once, and the card_up trigger follows 0.75 s later through
		// WaitAndDo.
		StartCoroutine(WaitAndDo(0.75f, AlittleLater));
		Ctransitions.StartTransitionIn();
	}

	void AlittleLater()
	{
		card_animator.SetTrigger("card_up");
	}

	/// <summary>
	/// Releases the lock set in Awake. In axis mode it first focuses topic row 1 (code 10) without
	/// sound, so a stick user starts on the list.
	/// </summary>
	public void CardJustStarted()
	{
		if (globals.GL_INPUT == 0)
			SelectButton(10, true);

		movingnow = false;
	}
	
	/// <summary>
	/// Moves the cursor target to the resting spot in axis mode only; in other modes nothing
	/// changes.
	/// </summary>
	public void MousePositionOut()
	{
		if (globals.GL_INPUT == 0)
		{
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;
		}
	}

	/// <summary>
	/// Only GL_INPUT 0 updates the target. Calls in pointer modes are ignored, which lets
	/// SelectButton run in any mode without moving the cursor.
	/// </summary>
	public void SetCursorPosition(Vector3 theposition)
	{
		if (globals.GL_INPUT == 0)
		{
			cursor_position = theposition;
			cursor_position.z = 10f;
		}
	}

	/// <summary>
	/// Reads the selected user's stored day and maps 0 to 1, so a blank date computes as day 1.
	/// Other values pass through unchanged.
	/// </summary>
	private int return_birth_day()
	{
		int birthday = 0;

		birthday = globals.user_birthDay[globals.user_selected];
		if (birthday == 0)
			birthday = 1;

		return birthday;
	}

	/// <summary>
	/// A blank month (0) computes as January.
	/// </summary>
	private int return_birth_month()
	{
		int birthmonth = 0;

		birthmonth = globals.user_birthMonth[globals.user_selected];
		if (birthmonth == 0)
			birthmonth = 1;

		return birthmonth;
	}

	/// <summary>
	/// A blank year (0) computes as 1980, which keeps 2028 − year at 48 and so inside the year
	/// tables used by the readings.
	/// </summary>
	private int return_birth_year()
	{
		int birthyear = 0;

		birthyear = globals.user_birthYear[globals.user_selected];
		if (birthyear == 0)
			birthyear = 1980;

		return birthyear;
	}

	/// <summary>
	/// Formats a date such as (14, 3, 1980) as "14/Mar/1980". Zero parts print as 01, Jan and 1980,
	/// matching the return_birth_ defaults. A day above 31 or a month above 12 adds nothing for
	/// that part, so day 32 gives "/Mar/1980".
	/// </summary>
	private string return_date_string(int day, int month, int year)
	{
		string returnstring = string.Empty;

		if (day == 0)
			returnstring += "01";
		else if (day == 1)
			returnstring += "01";
		else if (day == 2)
			returnstring += "02";
		else if (day == 3)
			returnstring += "03";
		else if (day == 4)
			returnstring += "04";
		else if (day == 5)
			returnstring += "05";
		else if (day == 6)
			returnstring += "06";
		else if (day == 7)
			returnstring += "07";
		else if (day == 8)
			returnstring += "08";
		else if (day == 9)
			returnstring += "09";
		else if (day == 10)
			returnstring += "10";
		else if (day == 11)
			returnstring += "11";
		else if (day == 12)
			returnstring += "12";
		else if (day == 13)
			returnstring += "13";
		else if (day == 14)
			returnstring += "14";
		else if (day == 15)
			returnstring += "15";
		else if (day == 16)
			returnstring += "16";
		else if (day == 17)
			returnstring += "17";
		else if (day == 18)
			returnstring += "18";
		else if (day == 19)
			returnstring += "19";
		else if (day == 20)
			returnstring += "20";
		else if (day == 21)
			returnstring += "21";
		else if (day == 22)
			returnstring += "22";
		else if (day == 23)
			returnstring += "23";
		else if (day == 24)
			returnstring += "24";
		else if (day == 25)
			returnstring += "25";
		else if (day == 26)
			returnstring += "26";
		else if (day == 27)
			returnstring += "27";
		else if (day == 28)
			returnstring += "28";
		else if (day == 29)
			returnstring += "29";
		else if (day == 30)
			returnstring += "30";
		else if (day == 31)
			returnstring += "31";

		returnstring += "/";

		if (month == 0)
			returnstring += "Jan";
		else if (month == 1)
			returnstring += "Jan";
		else if (month == 2)
			returnstring += "Feb";
		else if (month == 3)
			returnstring += "Mar";
		else if (month == 4)
			returnstring += "Apr";
		else if (month == 5)
			returnstring += "May";
		else if (month == 6)
			returnstring += "Jun";
		else if (month == 7)
			returnstring += "Jul";
		else if (month == 8)
			returnstring += "Aug";
		else if (month == 9)
			returnstring += "Sep";
		else if (month == 10)
			returnstring += "Oct";
		else if (month == 11)
			returnstring += "Nov";
		else if (month == 12)
			returnstring += "Dec";

		returnstring += "/";

		if (year == 0)
		{
			returnstring += "1980";
			// A zero year is printed as 1980 and also logged.
			Debug.Log("birthdate blank");
		}
		else
		{
			returnstring += year.ToString();
		}

		return returnstring;
	}

	/// <summary>
	/// Resets to page 1 and sets cursonintheback. It also locks input; the lock stays until a later
	/// callback such as CardJustStarted clears it.
	/// </summary>
	public void prepare_numerology0()
	{
		cursonintheback = true;
		page = 1;
		movingnow = true;

		// Started by name, so renaming prepare_numerology0Co silently stops this call from finding
		// the method.
		StartCoroutine("prepare_numerology0Co");
	}

	/// <summary>
	/// All of the work happens before the single yield, so it runs inside StartCoroutine itself.
	/// Nothing changes when globals.players is not 1.
	/// </summary>
	IEnumerator prepare_numerology0Co()
	{
		if (globals.players == 1)
		{
			// input_birtday_txt
			card_page0.SetActive(true);
			card_page1.SetActive(false);

			// Shows the raw stored date; return_date_string maps zero parts to 01, Jan and 1980.
			input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);

			if (globals.user_selected == 0)
				tabname_img.color = user0;
			else if (globals.user_selected == 1)
				tabname_img.color = user1;
			else if (globals.user_selected == 2)
				tabname_img.color = user2;
			else if (globals.user_selected == 3)
				tabname_img.color = user3;
			else if (globals.user_selected == 4)
				tabname_img.color = user4;

			// A null or "no name" user shows the fixed code 200|6 and logs it. Any other name is
			// wrapped in ※ marks and used as the code.
			if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name")
			{
				playername_txt.code = "200|6";
				playername_txt.SetText();
				Debug.Log("player name blank");
			}
			else
			{
				playername_txt.code = "※" + globals.user_name[globals.user_selected] + "※";
				playername_txt.SetText();
			}

			// bottom
			previousOn = false;
			// Page 1 has no previous or next page, so both arrows start disabled and the export
			// holder is hidden.
			img_button_previous.color = but_deactive_normal;
			nextOn = false;
			img_button_next.color = but_deactive_normal;

			card_email.SetActive(false);
		}

		yield return null;
	}
	/// <summary>
	/// Called after each page change. It first sets nextOn and previousOn for ButtonClicked and
	/// page, then computes that page's number and builds its reading. Each reading page also sets
	/// its read flag and may raise achievements 5 and 6.
	/// </summary>
	private void PutBaresAndText()
	{
		// Both arrows are off on page 1. The _selected tint is used when joystickno already points
		// at that arrow (2 previous, 1 next), so axis focus stays visible after a page turn.
		if (page == 1)
		{
			if (globals.joystickno == 2)
			{
				previousOn = false;
				img_button_previous.color = but_deactive_selected;
			}
			else
			{
				previousOn = false;
				img_button_previous.color = but_deactive_normal;
			}

			if (globals.joystickno == 1)
			{
				nextOn = false;
				img_button_next.color = but_deactive_selected;
			}
			else
			{
				nextOn = false;
				img_button_next.color = but_deactive_normal;
			}
		}

		// Page counts per topic: life path, birthday and personal year have one reading page,
		// challenges and pinnacles run to page 5, and periods run to page 4. Previous is on for
		// every reading page, and next is on except on the topic's last page.
		if (ButtonClicked == 1)
		{
			if (page == 2)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = false;
					img_button_next.color = but_deactive_selected;
				}
				else
				{
					nextOn = false;
					img_button_next.color = but_deactive_normal;
				}
			}
		}
		else if (ButtonClicked == 2)
		{
			if (page == 2)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = false;
					img_button_next.color = but_deactive_selected;
				}
				else
				{
					nextOn = false;
					img_button_next.color = but_deactive_normal;
				}
			}	
		}
		else if (ButtonClicked == 3)
		{
			if (page == 2 || page == 3 || page == 4)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = true;
					img_button_next.color = but_selected;
				}
				else
				{
					nextOn = true;
					img_button_next.color = but_normal;
				}
			}
			else if (page == 5)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = false;
					img_button_next.color = but_deactive_selected;
				}
				else
				{
					nextOn = false;
					img_button_next.color = but_deactive_normal;
				}
			}
		}
		else if (ButtonClicked == 4)
		{
			if (page == 2 || page == 3 || page == 4)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = true;
					img_button_next.color = but_selected;
				}
				else
				{
					nextOn = true;
					img_button_next.color = but_normal;
				}
			}
			else if (page == 5)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = false;
					img_button_next.color = but_deactive_selected;
				}
				else
				{
					nextOn = false;
					img_button_next.color = but_deactive_normal;
				}
			}
		}
		else if (ButtonClicked == 5)
		{
			if (page == 2 || page == 3)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = true;
					img_button_next.color = but_selected;
				}
				else
				{
					nextOn = true;
					img_button_next.color = but_normal;
				}
			}
			else if (page == 4)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = false;
					img_button_next.color = but_deactive_selected;
				}
				else
				{
					nextOn = false;
					img_button_next.color = but_deactive_normal;
				}
			}
		}
		else if (ButtonClicked == 6)
		{
			if (page == 2)
			{
				if (globals.joystickno == 2)
				{
					previousOn = true;
					img_button_previous.color = but_selected;
				}
				else
				{
					previousOn = true;
					img_button_previous.color = but_normal;
				}

				if (globals.joystickno == 1)
				{
					nextOn = false;
					img_button_next.color = but_deactive_selected;
				}
				else
				{
					nextOn = false;
					img_button_next.color = but_deactive_normal;
				}
			}
		}

		// Every icon is hidden first, so only the current topic's icon remains visible.
		icon1.SetActive(false);
		icon2.SetActive(false);
		icon3.SetActive(false);
		icon4.SetActive(false);
		icon5.SetActive(false);
		icon6.SetActive(false);

		// Built as TextMeshPro rich text (<size=50>, <br>) around codes between ※ marks. The whole
		// string is handed to lng_big_text as its code at the end of the method.
		string LABlabel = string.Empty;

		// life-path
		if (ButtonClicked == 1)
		{
			// Topic 1 has no page test, so its text is rebuilt whenever this method runs with
			// ButtonClicked 1, including the page 1 call from SetCorrectPagePrevious. Topics 2 and
			// 6 behave the same way.
			icon1.SetActive(true);
			
			int lifepath = 0;

			// Read at index 2028 − year. For example, 1980 reads entry 48, which holds 9, and 1993
			// reads entry 35, which holds 22.
			int[] elifepath = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

			int birthmonth = 0;
			int birthday = 0;
			int birthyear = 0;
			int sum = 0;

			birthmonth = return_birth_month();
			birthday = return_birth_day();
			birthyear = return_birth_year();
			// Index is 2028 minus the birth year, so 1980 reads entry 48. The table runs from 2028
			// down to 1920, the lowest year the date finder offers. A year above 2028 gives a
			// negative index and throws IndexOutOfRangeException. return_birth_year maps a blank
			// year to 1980 to keep the default inside the table.
			sum = elifepath[2028 - birthyear];

			int tsum = 0;
			// Example: 14 March 1980 gives 3 + 14 + 9 = 26, which the lists below turn into life
			// path 8. Totals run from 3 to 65, and every value in that range appears in one of the
			// lists.
			tsum = birthmonth + birthday + sum;

			// Totals are grouped by their reduced digit sum, with 11 and 22 kept apart. For
			// example 23 goes to 5, and 49 goes to 4+9=13, then to 4. 29, 38, 47, 56 and 65
			// reduce to 11. Only 22 itself yields 22. The lists reach 65, the largest total
			// (month 12 + day 31 + 22).
			if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
				lifepath = 1;
			else if (tsum == 2 || tsum == 20)
				lifepath = 2;
			else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
				lifepath = 3;
			else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
				lifepath = 4;
			else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
				lifepath = 5;
			else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
				lifepath = 6;
			else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
				lifepath = 7;
			else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
				lifepath = 8;
			else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
				lifepath = 9;
			else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
				lifepath = 11;
			else if (tsum == 22)
				lifepath = 22;

			// Heading line: a code, a colon and the number, all at size 50.
			LABlabel = "<size=50>※";
			LABlabel += "201|114";
			LABlabel += "※: ";

			if (lifepath == 1)
				LABlabel += "1";
			else if (lifepath == 2)
				LABlabel += "2";
			else if (lifepath == 3)
				LABlabel += "3";
			else if (lifepath == 4)
				LABlabel += "4";
			else if (lifepath == 5)
				LABlabel += "5";
			else if (lifepath == 6)
				LABlabel += "6";
			else if (lifepath == 7)
				LABlabel += "7";
			else if (lifepath == 8)
				LABlabel += "8";
			else if (lifepath == 9)
				LABlabel += "9";
			else if (lifepath == 11)
				LABlabel += "11";
			else if (lifepath == 22)
				LABlabel += "22";

			// Subheading: a code followed by the stored birth date, for example "14/Mar/1980",
			// then a full stop.
			LABlabel += "</size><br>";
			LABlabel += "※201|128※ ";
			LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
			LABlabel += ".<br><br>";

			// Fixed intro text for the topic, then the text for the number. Numbers 11 and 22 take
			// codes 15|10 and 15|11, straight after 15|9 for 9.
			LABlabel += "※15|0※";
			LABlabel += "<br><br>";

			if (lifepath == 1)
				LABlabel += "※15|1※";
			else if (lifepath == 2)
				LABlabel += "※15|2※";
			else if (lifepath == 3)
				LABlabel += "※15|3※";
			else if (lifepath == 4)
				LABlabel += "※15|4※";
			else if (lifepath == 5)
				LABlabel += "※15|5※";
			else if (lifepath == 6)
				LABlabel += "※15|6※";
			else if (lifepath == 7)
				LABlabel += "※15|7※";
			else if (lifepath == 8)
				LABlabel += "※15|8※";
			else if (lifepath == 9)
				LABlabel += "※15|9※";
			else if (lifepath == 11)
				LABlabel += "※15|10※";
			else if (lifepath == 22)
				LABlabel += "※15|11※";

			//ach5 The Key to the Galaxy Numerology
			if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
			//ach6 Pythagorean Numerology
			read_life = 1;
			// The same fourteen-flag test follows every reading page, so the last unread page
			// viewed is the one that calls ShowAchievement(6).
			if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
		}
		else if (ButtonClicked == 2)
		{
			// The birthday number is the day itself, 1 to 31, shown without reduction. The text
			// choice below lets some days share entries; for example, 30 and 31 reuse the codes of
			// 12 and 13.
			icon2.SetActive(true);
			int birthday = 0;

			birthday = return_birth_day();

			LABlabel = "<size=50>※";
			LABlabel += "201|127";
			LABlabel += "※: ";

			if (birthday == 1)
				LABlabel += "1";
			else if (birthday == 2)
				LABlabel += "2";
			else if (birthday == 3)
				LABlabel += "3";
			else if (birthday == 4)
				LABlabel += "4";
			else if (birthday == 5)
				LABlabel += "5";
			else if (birthday == 6)
				LABlabel += "6";
			else if (birthday == 7)
				LABlabel += "7";
			else if (birthday == 8)
				LABlabel += "8";
			else if (birthday == 9)
				LABlabel += "9";
			else if (birthday == 10)
				LABlabel += "10";
			else if (birthday == 11)
				LABlabel += "11";
			else if (birthday == 12)
				LABlabel += "12";
			else if (birthday == 13)
				LABlabel += "13";
			else if (birthday == 14)
				LABlabel += "14";
			else if (birthday == 15)
				LABlabel += "15";
			else if (birthday == 16)
				LABlabel += "16";
			else if (birthday == 17)
				LABlabel += "17";
			else if (birthday == 18)
				LABlabel += "18";
			else if (birthday == 19)
				LABlabel += "19";
			else if (birthday == 20)
				LABlabel += "20";
			else if (birthday == 21)
				LABlabel += "21";
			else if (birthday == 22)
				LABlabel += "22";
			else if (birthday == 23)
				LABlabel += "23";
			else if (birthday == 24)
				LABlabel += "24";
			else if (birthday == 25)
				LABlabel += "25";
			else if (birthday == 26)
				LABlabel += "26";
			else if (birthday == 27)
				LABlabel += "27";
			else if (birthday == 28)
				LABlabel += "28";
			else if (birthday == 29)
				LABlabel += "29";
			else if (birthday == 30)
				LABlabel += "30";
			else if (birthday == 31)
				LABlabel += "31";

			LABlabel += "</size><br>";
			LABlabel += "※201|128※ ";
			LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
			LABlabel += ".<br><br>";

			LABlabel += "※15|12※";
			LABlabel += "<br><br>";

			if (birthday == 1)
				LABlabel += "※15|13※";
			else if (birthday == 2)
				LABlabel += "※15|14※";
			else if (birthday == 3)
				LABlabel += "※15|15※";
			else if (birthday == 4)
				LABlabel += "※15|16※";
			else if (birthday == 5)
				LABlabel += "※15|17※";
			else if (birthday == 6)
				LABlabel += "※15|18※";
			else if (birthday == 7)
				LABlabel += "※15|19※";
			else if (birthday == 8)
				LABlabel += "※15|20※";
			else if(birthday == 9)
				LABlabel += "※15|21※";
			else if (birthday == 10)
				LABlabel += "※15|22※";
			else if (birthday == 11)
				LABlabel += "※15|23※";
			else if (birthday == 12)
				LABlabel += "※15|24※";
			else if (birthday == 13)
				LABlabel += "※15|25※";
			else if (birthday == 14)
				LABlabel += "※15|26※";
			else if (birthday == 15)
				LABlabel += "※15|27※";
			else if (birthday == 16)
				LABlabel += "※15|28※";
			else if (birthday == 17)
				LABlabel += "※15|29※";
			else if (birthday == 18)
				LABlabel += "※15|30※";
			else if (birthday == 19)
				LABlabel += "※15|31※";
			else if (birthday == 20)
				LABlabel += "※15|32※";
			else if (birthday == 21)
				LABlabel += "※15|33※";
			else if (birthday == 22)
				LABlabel += "※15|34※";
			else if (birthday == 23)
				LABlabel += "※15|35※";
			else if (birthday == 24)
				LABlabel += "※15|36※";
			else if (birthday == 25)
				LABlabel += "※15|37※";
			else if (birthday == 26)
				LABlabel += "※15|38※";
			else if (birthday == 27)
				LABlabel += "※15|30※";
			else if (birthday == 28)
				LABlabel += "※15|39※";
			else if (birthday == 29)
				LABlabel += "※15|40※";
			else if (birthday == 30)
				LABlabel += "※15|24※";
			else if (birthday == 31)
				LABlabel += "※15|25※";

			//ach5 The Key to the Galaxy Numerology
			if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
			//ach6 Pythagorean Numerology
			read_birthday = 1;
			if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
		}
		else if (ButtonClicked == 3)
		{
			// Topic 3 has four pages: challenges from month and day, from day and year, from those
			// two, and from month and year.
			icon3.SetActive(true);

			if (page == 2)
			{
				int result = 0;

				int birthmonth = 0;
				int birthday = 0;

				int sum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();

				// The first challenge starts from the absolute difference of month and day, which
				// is 0 to 30; March 14 gives 11.
				if (birthmonth > birthday)
				{
					sum = birthmonth - birthday;
				}
				else if (birthmonth < birthday)
				{
					sum = birthday - birthmonth;
				}
				else if (birthmonth == birthday)
				{
					sum = 0;
				}

				// Differences reduce by digit sum, and 11 and 22 are not kept here: 11 becomes 2
				// and 22 becomes 4. 9, 18 and 27 match no list, so result keeps its starting 0,
				// the same number the fourth challenge gives 9. March 14 therefore has first
				// challenge 2.
				if (sum == 0)
					result = 0;
				else if (sum == 1 || sum == 10 || sum == 19 || sum == 28)
					result = 1;
				else if (sum == 2 || sum == 11 || sum == 20 || sum == 29)
					result = 2;
				else if (sum == 3 || sum == 12 || sum == 21 || sum == 30)
					result = 3;
				else if (sum == 4 || sum == 13 || sum == 22)
					result = 4;
				else if (sum == 5 || sum == 14 || sum == 23)
					result = 5;
				else if (sum == 6 || sum == 15 || sum == 24)
					result = 6;
				else if (sum == 7 || sum == 16 || sum == 25)
					result = 7;
				else if (sum == 8 || sum == 17 || sum == 26)
					result = 8;

				// Kept in the field for the third challenge on page 4.
				challenge1 = result;

				LABlabel = "<size=50>※";
				LABlabel += "201|115";
				LABlabel += "※: ";

				if (result == 0)
					LABlabel += "0";
				else if (result == 1)
					LABlabel += "1";
				else if (result == 2)
					LABlabel += "2";
				else if (result == 3)
					LABlabel += "3";
				else if (result == 4)
					LABlabel += "4";
				else if (result == 5)
					LABlabel += "5";
				else if (result == 6)
					LABlabel += "6";
				else if (result == 7)
					LABlabel += "7";
				else if (result == 8)
					LABlabel += "8";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|41※";
				LABlabel += "<br><br>";

				if (result == 0)
					LABlabel += "※15|45※";
				else if (result == 1)
					LABlabel += "※15|46※";
				else if (result == 2)
					LABlabel += "※15|47※";
				else if (result == 3)
					LABlabel += "※15|48※";
				else if (result == 4)
					LABlabel += "※15|49※";
				else if (result == 5)
					LABlabel += "※15|50※";
				else if (result == 6)
					LABlabel += "※15|51※";
				else if (result == 7)
					LABlabel += "※15|52※";
				else if (result == 8)
					LABlabel += "※15|53※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_challenge1 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 3)
			{
				int result = 0;

				// Indexed like the life-path table, but this table holds 4 where that one holds
				// 22; entry 35, for 1993, is 4 here.
				int[] f = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};
				int day = 0;
				int year = 0;

				day = return_birth_day();
				year = return_birth_year();

				// Example for 1980: entry 48 is 9, and day 14 gives |9 − 14| = 5, so the second
				// challenge is 5.
				year = f[2028 - year];

				int sum2 = 0;
				if (year > day)
				{
					sum2 = year - day;
				}
				else if (year < day)
				{
					sum2 = day - year;
				}
				else if (year == day)
				{
					sum2 = 0;
				}

				if (sum2 == 0)
					result = 0;
				else if (sum2 == 1 || sum2 == 10 || sum2 == 19 || sum2 == 28)
					result = 1;
				else if (sum2 == 2 || sum2 == 11 || sum2 == 20 || sum2 == 29)
					result = 2;
				else if (sum2 == 3 || sum2 == 12 || sum2 == 21 || sum2 == 30)
					result = 3;
				else if (sum2 == 4 || sum2 == 13 || sum2 == 22)
					result = 4;
				else if (sum2 == 5 || sum2 == 14 || sum2 == 23)
					result = 5;
				else if (sum2 == 6 || sum2 == 15 || sum2 == 24)
					result = 6;
				else if (sum2 == 7 || sum2 == 16 || sum2 == 25)
					result = 7;
				else if (sum2 == 8 || sum2 == 17 || sum2 == 26)
					result = 8;

				// Kept for the third challenge on page 4.
				challenge2 = result;

				LABlabel = "<size=50>※";
				LABlabel += "201|116";
				LABlabel += "※: ";

				if (result == 0)
					LABlabel += "0";
				else if (result == 1)
					LABlabel += "1";
				else if (result == 2)
					LABlabel += "2";
				else if (result == 3)
					LABlabel += "3";
				else if (result == 4)
					LABlabel += "4";
				else if (result == 5)
					LABlabel += "5";
				else if (result == 6)
					LABlabel += "6";
				else if (result == 7)
					LABlabel += "7";
				else if (result == 8)
					LABlabel += "8";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|42※";
				LABlabel += "<br><br>";

				if (result == 0)
					LABlabel += "※15|45※";
				else if (result == 1)
					LABlabel += "※15|46※";
				else if (result == 2)
					LABlabel += "※15|47※";
				else if (result == 3)
					LABlabel += "※15|48※";
				else if (result == 4)
					LABlabel += "※15|49※";
				else if (result == 5)
					LABlabel += "※15|50※";
				else if (result == 6)
					LABlabel += "※15|51※";
				else if (result == 7)
					LABlabel += "※15|52※";
				else if (result == 8)
					LABlabel += "※15|53※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_challenge2 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 4)
			{
				int result = 0;

				// The third challenge is the difference of the two stored ones. Both are 0 to 8,
				// so the result is 0 to 8 and needs no reduction; with the example values 2 and 5
				// it is 3.
				if (challenge1 > challenge2)
				{
					result = challenge1 - challenge2;
				}
				else if (challenge1 < challenge2)
				{
					result = challenge2 - challenge1;
				}
				else if (challenge1 == challenge2)
				{
					result = 0;
				}

				LABlabel = "<size=50>※";
				LABlabel += "201|117";
				LABlabel += "※: ";

				if (result == 0)
					LABlabel += "0";
				else if (result == 1)
					LABlabel += "1";
				else if (result == 2)
					LABlabel += "2";
				else if (result == 3)
					LABlabel += "3";
				else if (result == 4)
					LABlabel += "4";
				else if (result == 5)
					LABlabel += "5";
				else if (result == 6)
					LABlabel += "6";
				else if (result == 7)
					LABlabel += "7";
				else if (result == 8)
					LABlabel += "8";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|43※";
				LABlabel += "<br><br>";

				if (result == 0)
					LABlabel += "※15|45※";
				else if (result == 1)
					LABlabel += "※15|46※";
				else if (result == 2)
					LABlabel += "※15|47※";
				else if (result == 3)
					LABlabel += "※15|48※";
				else if (result == 4)
					LABlabel += "※15|49※";
				else if (result == 5)
					LABlabel += "※15|50※";
				else if (result == 6)
					LABlabel += "※15|51※";
				else if (result == 7)
					LABlabel += "※15|52※";
				else if (result == 8)
					LABlabel += "※15|53※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_challenge3 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 5)
			{
				int[] f = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;

				int year = 0;

				year = return_birth_year();

				// Fourth challenge uses |table value of year − month|, which reaches 11. Its number
				// and text lists reduce 9, 10 and 11 to 0, 1 and 2 as the other challenges do.
				year = f[2028 - year];
				birthmonth = return_birth_month();

				int sum2 = 0;
				// Example: March 1980 gives |9 − 3| = 6. Month 12 against a table value of 1 gives
				// the largest difference, 11.
				if (year > birthmonth)
				{
					sum2 = year - birthmonth;
				}
				else if (year < birthmonth)
				{
					sum2 = birthmonth - year;
				}
				else if (year == birthmonth)
				{
					sum2 = 0;
				}
				
				LABlabel = "<size=50>※";
				LABlabel += "201|118";
				LABlabel += "※: ";

				if (sum2 == 0 || sum2 == 9)
					LABlabel += "0";
				else if (sum2 == 1 || sum2 == 10)
					LABlabel += "1";
				else if (sum2 == 2 || sum2 == 11)
					LABlabel += "2";
				else if (sum2 == 3)
					LABlabel += "3";
				else if (sum2 == 4)
					LABlabel += "4";
				else if (sum2 == 5)
					LABlabel += "5";
				else if (sum2 == 6)
					LABlabel += "6";
				else if (sum2 == 7)
					LABlabel += "7";
				else if (sum2 == 8)
					LABlabel += "8";
				
				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|44※";
				LABlabel += "<br><br>";

				if (sum2 == 0 || sum2 == 9)
					LABlabel += "※15|45※";
				else if (sum2 == 1 || sum2 == 10)
					LABlabel += "※15|46※";
				else if (sum2 == 2 || sum2 == 11)
					LABlabel += "※15|47※";
				else if (sum2 == 3)
					LABlabel += "※15|48※";
				else if (sum2 == 4)
					LABlabel += "※15|49※";
				else if (sum2 == 5)
					LABlabel += "※15|50※";
				else if (sum2 == 6)
					LABlabel += "※15|51※";
				else if (sum2 == 7)
					LABlabel += "※15|52※";
				else if (sum2 == 8)
					LABlabel += "※15|53※";
				
				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_challenge4 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
		}
		else if (ButtonClicked == 4)
		{
			// Topic 4 has four pages. Each page first recomputes the life path into sum, only to
			// choose the age span printed on that page.
			icon4.SetActive(true);

			if (page == 2)
			{
				int pennacle = 0;

				// The same year table as the life path, with 22 kept.
				int[] ep = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;
				int birthday = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ep[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// The first pinnacle is month + day, at most 43, reduced like the life path with
				// 11 and 22 kept. March 14 gives 17, so 8.
				tsum = birthmonth + birthday;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46)
					pennacle = 1;
				else if (tsum == 2 || tsum == 20)
					pennacle = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48)
					pennacle = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49)
					pennacle = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50)
					pennacle = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51)
					pennacle = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52)
					pennacle = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53)
					pennacle = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45)
					pennacle = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47)
					pennacle = 11;
				else if (tsum == 22)
					pennacle = 22;

				// Stored for the third pinnacle on page 4.
				pinnacle1 = pennacle;

				LABlabel = "<size=50>※";
				LABlabel += "201|119";
				LABlabel += "※: ";

				if (pennacle == 1)
					LABlabel += "1";
				else if (pennacle == 2)
					LABlabel += "2";
				else if (pennacle == 3)
					LABlabel += "3";
				else if (pennacle == 4)
					LABlabel += "4";
				else if (pennacle == 5)
					LABlabel += "5";
				else if (pennacle == 6)
					LABlabel += "6";
				else if (pennacle == 7)
					LABlabel += "7";
				else if (pennacle == 8)
					LABlabel += "8";
				else if (pennacle == 9)
					LABlabel += "9";
				else if (pennacle == 11)
					LABlabel += "11";
				else if (pennacle == 22)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|54※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// The span ends at 36 − L, where L is the life path with 11 and 22 counted as 2
				// and 4. Life path 8 prints "0 - 28."; 11 prints "0 - 34.".
				if (sum == 1)
					LABlabel += "0 - 35.";
				else if (sum == 2)
					LABlabel += "0 - 34.";
				else if (sum == 3)
					LABlabel += "0 - 33.";
				else if (sum == 4)
					LABlabel += "0 - 32.";
				else if (sum == 5)
					LABlabel += "0 - 31.";
				else if (sum == 6)
					LABlabel += "0 - 30.";
				else if (sum == 7)
					LABlabel += "0 - 29.";
				else if (sum == 8)
					LABlabel += "0 - 28.";
				else if (sum == 9)
					LABlabel += "0 - 27.";
				else if (sum == 11)
					LABlabel += "0 - 34.";
				else if (sum == 22)
					LABlabel += "0 - 32.";

				LABlabel += "<br><br>";

				LABlabel += "※15|56※";
				LABlabel += "<br><br>";

				if (pennacle == 1)
					LABlabel += "※15|62※";
				else if (pennacle == 2)
					LABlabel += "※15|63※";
				else if (pennacle == 3)
					LABlabel += "※15|64※";
				else if (pennacle == 4)
					LABlabel += "※15|65※";
				else if (pennacle == 5)
					LABlabel += "※15|66※";
				else if (pennacle == 6)
					LABlabel += "※15|67※";
				else if (pennacle == 7)
					LABlabel += "※15|68※";
				else if (pennacle == 8)
					LABlabel += "※15|69※";
				else if (pennacle == 9)
					LABlabel += "※15|70※";
				else if (pennacle == 11)
					LABlabel += "※15|71※";
				else if (pennacle == 22)
					LABlabel += "※15|72※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_pinnacle1 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 3)
			{
				int pennacle = 0;

				int[] ep = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthday = 0;
				int birthmonth = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ep[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// The second pinnacle is the year table value plus the day. 1980 with day 14 gives
				// 9 + 14 = 23, so 5; a year whose table value is 22 can take the total up to 53.
				tsum = ep[2028 - birthyear] + birthday;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46)
					pennacle = 1;
				else if (tsum == 2 || tsum == 20)
					pennacle = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48)
					pennacle = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49)
					pennacle = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50)
					pennacle = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51)
					pennacle = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52)
					pennacle = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53)
					pennacle = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45)
					pennacle = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47)
					pennacle = 11;
				else if (tsum == 22)
					pennacle = 22;

				// Stored for the third pinnacle on page 4.
				pinnacle2 = pennacle;

				LABlabel = "<size=50>※";
				LABlabel += "201|120";
				LABlabel += "※: ";

				if (pennacle == 1)
					LABlabel += "1";
				else if (pennacle == 2)
					LABlabel += "2";
				else if (pennacle == 3)
					LABlabel += "3";
				else if (pennacle == 4)
					LABlabel += "4";
				else if (pennacle == 5)
					LABlabel += "5";
				else if (pennacle == 6)
					LABlabel += "6";
				else if (pennacle == 7)
					LABlabel += "7";
				else if (pennacle == 8)
					LABlabel += "8";
				else if (pennacle == 9)
					LABlabel += "9";
				else if (pennacle == 11)
					LABlabel += "11";
				else if (pennacle == 22)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|57※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// The span runs from 36 − L to 45 − L, with the same L as on page 2. Life path 8
				// prints "28 - 37.".
				if (sum == 1)
					LABlabel += "35 - 44.";
				else if (sum == 2)
					LABlabel += "34 - 43.";
				else if (sum == 3)
					LABlabel += "33 - 42.";
				else if (sum == 4)
					LABlabel += "32 - 41.";
				else if (sum == 5)
					LABlabel += "31 - 40.";
				else if (sum == 6)
					LABlabel += "30 - 39.";
				else if (sum == 7)
					LABlabel += "29 - 38.";
				else if (sum == 8)
					LABlabel += "28 - 37.";
				else if (sum == 9)
					LABlabel += "27 - 36.";
				else if (sum == 11)
					LABlabel += "34 - 43.";
				else if (sum == 22)
					LABlabel += "32 - 41.";

				LABlabel += "<br><br>";

				LABlabel += "※15|58※";
				LABlabel += "<br><br>";

				if (pennacle == 1)
					LABlabel += "※15|62※";
				else if (pennacle == 2)
					LABlabel += "※15|63※";
				else if (pennacle == 3)
					LABlabel += "※15|64※";
				else if (pennacle == 4)
					LABlabel += "※15|65※";
				else if (pennacle == 5)
					LABlabel += "※15|66※";
				else if (pennacle == 6)
					LABlabel += "※15|67※";
				else if (pennacle == 7)
					LABlabel += "※15|68※";
				else if (pennacle == 8)
					LABlabel += "※15|69※";
				else if (pennacle == 9)
					LABlabel += "※15|70※";
				else if (pennacle == 11)
					LABlabel += "※15|71※";
				else if (pennacle == 22)
					LABlabel += "※15|72※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_pinnacle2 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 4)
			{
				int pennacle = 0;

				int[] ep = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;
				int birthday = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ep[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// add
				tsum = pinnacle1 + pinnacle2;

				// The third pinnacle sums the two stored pinnacles. Each is at most 22, so the
				// total is at most 44; the example values 8 and 5 give 13, so 4. Both were set on
				// pages 2 and 3 of this topic, which must be passed to reach page 4.
				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46)
					pennacle = 1;
				else if (tsum == 2 || tsum == 20)
					pennacle = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48)
					pennacle = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49)
					pennacle = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50)
					pennacle = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51)
					pennacle = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52)
					pennacle = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53)
					pennacle = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45)
					pennacle = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47)
					pennacle = 11;
				else if (tsum == 22)
					pennacle = 22;

				LABlabel = "<size=50>※";
				LABlabel += "201|121";
				LABlabel += "※: ";

				if (pennacle == 1)
					LABlabel += "1";
				else if (pennacle == 2)
					LABlabel += "2";
				else if (pennacle == 3)
					LABlabel += "3";
				else if (pennacle == 4)
					LABlabel += "4";
				else if (pennacle == 5)
					LABlabel += "5";
				else if (pennacle == 6)
					LABlabel += "6";
				else if (pennacle == 7)
					LABlabel += "7";
				else if (pennacle == 8)
					LABlabel += "8";
				else if (pennacle == 9)
					LABlabel += "9";
				else if (pennacle == 11)
					LABlabel += "11";
				else if (pennacle == 22)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|59※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// The span runs from 45 − L to 54 − L. Life path 8 prints "37 - 46.".
				if (sum == 1)
					LABlabel += "44 - 53.";
				else if (sum == 2)
					LABlabel += "43 - 52.";
				else if (sum == 3)
					LABlabel += "42 - 51.";
				else if (sum == 4)
					LABlabel += "41 - 50.";
				else if (sum == 5)
					LABlabel += "40 - 49.";
				else if (sum == 6)
					LABlabel += "39 - 48.";
				else if (sum == 7)
					LABlabel += "38 - 47.";
				else if (sum == 8)
					LABlabel += "37 - 46.";
				else if (sum == 9)
					LABlabel += "36 - 45.";
				else if (sum == 11)
					LABlabel += "43 - 52.";
				else if (sum == 22)
					LABlabel += "41 - 50.";

				LABlabel += "<br><br>";

				LABlabel += "※15|60※";
				LABlabel += "<br><br>";

				if (pennacle == 1)
					LABlabel += "※15|62※";
				else if (pennacle == 2)
					LABlabel += "※15|63※";
				else if (pennacle == 3)
					LABlabel += "※15|64※";
				else if (pennacle == 4)
					LABlabel += "※15|65※";
				else if (pennacle == 5)
					LABlabel += "※15|66※";
				else if (pennacle == 6)
					LABlabel += "※15|67※";
				else if (pennacle == 7)
					LABlabel += "※15|68※";
				else if (pennacle == 8)
					LABlabel += "※15|69※";
				else if (pennacle == 9)
					LABlabel += "※15|70※";
				else if (pennacle == 11)
					LABlabel += "※15|71※";
				else if (pennacle == 22)
					LABlabel += "※15|72※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_pinnacle3 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 5)
			{
				int pennacle = 0;

				int[] ep = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;
				int birthday = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ep[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// The fourth pinnacle is month plus the year table value. March 1980 gives 3 + 9 =
				// 12, so 3.
				tsum = birthmonth + ep[2028 - birthyear];

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46)
					pennacle = 1;
				else if (tsum == 2 || tsum == 20)
					pennacle = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48)
					pennacle = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49)
					pennacle = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50)
					pennacle = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51)
					pennacle = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52)
					pennacle = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53)
					pennacle = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45)
					pennacle = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47)
					pennacle = 11;
				else if (tsum == 22)
					pennacle = 22;
				
				LABlabel = "<size=50>※";
				LABlabel += "201|122";
				LABlabel += "※: ";

				if (pennacle == 1)
					LABlabel += "1";
				else if (pennacle == 2)
					LABlabel += "2";
				else if (pennacle == 3)
					LABlabel += "3";
				else if (pennacle == 4)
					LABlabel += "4";
				else if (pennacle == 5)
					LABlabel += "5";
				else if (pennacle == 6)
					LABlabel += "6";
				else if (pennacle == 7)
					LABlabel += "7";
				else if (pennacle == 8)
					LABlabel += "8";
				else if (pennacle == 9)
					LABlabel += "9";
				else if (pennacle == 11)
					LABlabel += "11";
				else if (pennacle == 22)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|61※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// An open-ended span from 54 − L. Life path 8 prints "46+.".
				if (sum == 1)
					LABlabel += "53+.";
				else if (sum == 2)
					LABlabel += "52+.";
				else if (sum == 3)
					LABlabel += "51+.";
				else if (sum == 4)
					LABlabel += "50+.";
				else if (sum == 5)
					LABlabel += "49+.";
				else if (sum == 6)
					LABlabel += "48+.";
				else if (sum == 7)
					LABlabel += "47+.";
				else if (sum == 8)
					LABlabel += "46+.";
				else if (sum == 9)
					LABlabel += "45+.";
				else if (sum == 11)
					LABlabel += "52+.";
				else if (sum == 22)
					LABlabel += "50+.";

				LABlabel += "<br><br>";

				LABlabel += "※15|60※";
				LABlabel += "<br><br>";

				if (pennacle == 1)
					LABlabel += "※15|62※";
				else if (pennacle == 2)
					LABlabel += "※15|63※";
				else if (pennacle == 3)
					LABlabel += "※15|64※";
				else if (pennacle == 4)
					LABlabel += "※15|65※";
				else if (pennacle == 5)
					LABlabel += "※15|66※";
				else if (pennacle == 6)
					LABlabel += "※15|67※";
				else if (pennacle == 7)
					LABlabel += "※15|68※";
				else if (pennacle == 8)
					LABlabel += "※15|69※";
				else if (pennacle == 9)
					LABlabel += "※15|70※";
				else if (pennacle == 11)
					LABlabel += "※15|71※";
				else if (pennacle == 22)
					LABlabel += "※15|72※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_pinnacle4 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
		}
		else if (ButtonClicked == 5)
		{
			// Topic 5 has three pages, built from the month, the day and the year in turn. The age
			// spans again come from the life path recomputed into sum.
			icon5.SetActive(true);

			if (page == 2)
			{
				int bmonth = 0;

				int[] ea = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;
				int birthday = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ea[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// The first life period is the month. Months 10 and 12 reduce to 1 and 3 in the
				// number list and the text switch below, and 11 is kept.
				bmonth = return_birth_month();

				LABlabel = "<size=50>※";
				LABlabel += "201|123";
				LABlabel += "※: ";

				// March gives first period 3. Month 11 shows 11 and selects text 15|89.
				if (bmonth == 1 || bmonth == 10)
					LABlabel += "1";
				else if (bmonth == 2)
					LABlabel += "2";
				else if (bmonth == 3 || bmonth == 12)
					LABlabel += "3";
				else if (bmonth == 4)
					LABlabel += "4";
				else if (bmonth == 5)
					LABlabel += "5";
				else if (bmonth == 6)
					LABlabel += "6";
				else if (bmonth == 7)
					LABlabel += "7";
				else if (bmonth == 8)
					LABlabel += "8";
				else if (bmonth == 9)
					LABlabel += "9";
				else if (bmonth == 11)
					LABlabel += "11";
				else if (bmonth == 22)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|73※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// Same span as the first pinnacle: 0 to 36 − L.
				if (sum == 1)
					LABlabel += "0 - 35.";
				else if (sum == 2)
					LABlabel += "0 - 34.";
				else if (sum == 3)
					LABlabel += "0 - 33.";
				else if (sum == 4)
					LABlabel += "0 - 32.";
				else if (sum == 5)
					LABlabel += "0 - 31.";
				else if (sum == 6)
					LABlabel += "0 - 30.";
				else if (sum == 7)
					LABlabel += "0 - 29.";
				else if (sum == 8)
					LABlabel += "0 - 28.";
				else if (sum == 9)
					LABlabel += "0 - 27.";
				else if (sum == 11)
					LABlabel += "0 - 34.";
				else if (sum == 22)
					LABlabel += "0 - 32.";

				LABlabel += "<br><br>";

				LABlabel += "※15|74※";
				LABlabel += "<br><br>";

				if (bmonth == 1)
					LABlabel += "※15|79※";
				else if (bmonth == 2)
					LABlabel += "※15|81※";
				else if (bmonth == 3)
					LABlabel += "※15|82※";
				else if (bmonth == 4)
					LABlabel += "※15|83※";
				else if (bmonth == 5)
					LABlabel += "※15|84※";
				else if (bmonth == 6)
					LABlabel += "※15|85※";
				else if (bmonth == 7)
					LABlabel += "※15|86※";
				else if (bmonth == 8)
					LABlabel += "※15|87※";
				else if (bmonth == 9)
					LABlabel += "※15|88※";
				else if (bmonth == 10)
					LABlabel += "※15|79※";
				else if (bmonth == 11)
					LABlabel += "※15|89※";
				else if (bmonth == 12)
					LABlabel += "※15|82※";
				else if (bmonth == 13)
					LABlabel += "※15|90※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_period1 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 3)
			{
				int period = 0;
				int bday = 0;

				int[] ea = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;
				int birthday = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ea[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// Example: day 14 appears in the 5 list, so the second period is 5.
				bday = return_birth_day();

				// The second period reduces the birth day. Day 22 is stored as 13, which shows 22
				// and selects reading text 90.
				if (bday == 1 || bday == 28 || bday == 10 || bday == 19)
					period = 1;
				else if (bday == 2 || bday == 20)
					period = 2;
				else if (bday == 3 || bday == 21 || bday == 30 || bday == 12)
					period = 3;
				else if (bday == 4 || bday == 13 || bday == 31)
					period = 4;
				else if (bday == 5 || bday == 14 || bday == 23)
					period = 5;
				else if (bday == 6 || bday == 24 || bday == 15)
					period = 6;
				else if (bday == 7 || bday == 25 || bday == 16)
					period = 7;
				else if (bday == 8 || bday == 26 || bday == 17)
					period = 8;
				else if (bday == 9 || bday == 18 || bday == 27)
					period = 9;
				else if (bday == 11 || bday == 29)
					period = 11;
				else if (bday == 22)
					period = 13;

				LABlabel = "<size=50>※";
				LABlabel += "201|124";
				LABlabel += "※: ";

				if (period == 1)
					LABlabel += "1";
				else if (period == 2)
					LABlabel += "2";
				else if (period == 3)
					LABlabel += "3";
				else if (period == 4)
					LABlabel += "4";
				else if (period == 5)
					LABlabel += "5";
				else if (period == 6)
					LABlabel += "6";
				else if (period == 7)
					LABlabel += "7";
				else if (period == 8)
					LABlabel += "8";
				else if (period == 9)
					LABlabel += "9";
				else if (period == 11)
					LABlabel += "11";
				else if (period == 13)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|75※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// The second period spans 36 − L to 63 − L. Life path 8 prints "28 - 55.".
				if (sum == 1)
					LABlabel += "35 - 62.";
				else if (sum == 2)
					LABlabel += "34 - 61.";
				else if (sum == 3)
					LABlabel += "33 - 60.";
				else if (sum == 4)
					LABlabel += "32 - 59.";
				else if (sum == 5)
					LABlabel += "31 - 58.";
				else if (sum == 6)
					LABlabel += "30 - 57.";
				else if (sum == 7)
					LABlabel += "29 - 56.";
				else if (sum == 8)
					LABlabel += "28 - 55.";
				else if (sum == 9)
					LABlabel += "27 - 54.";
				else if (sum == 11)
					LABlabel += "34 - 61.";
				else if (sum == 22)
					LABlabel += "32 - 59.";

				LABlabel += "<br><br>";

				LABlabel += "※15|76※";
				LABlabel += "<br><br>";

				if (period == 1)
					LABlabel += "※15|79※";
				else if (period == 2)
					LABlabel += "※15|81※";
				else if (period == 3)
					LABlabel += "※15|82※";
				else if (period == 4)
					LABlabel += "※15|83※";
				else if (period == 5)
					LABlabel += "※15|84※";
				else if (period == 6)
					LABlabel += "※15|85※";
				else if (period == 7)
					LABlabel += "※15|86※";
				else if (period == 8)
					LABlabel += "※15|87※";
				else if (period == 9)
					LABlabel += "※15|88※";
				else if (period == 10)
					LABlabel += "※15|79※";
				else if (period == 11)
					LABlabel += "※15|89※";
				else if (period == 12)
					LABlabel += "※15|82※";
				else if (period == 13)
					LABlabel += "※15|90※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_period2 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
			else if (page == 4)
			{
				int age = 0;
				int byear = 0;

				int[] ea = new int[] {3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 22, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3};

				int birthmonth = 0;
				int birthday = 0;
				int birthyear = 0;
				int sum = 0;
				int tsum = 0;

				birthmonth = return_birth_month();
				birthday = return_birth_day();
				birthyear = return_birth_year();
				sum = ea[2028 - birthyear];

				tsum = birthmonth + birthday + sum;
				sum = 0;

				if (tsum == 1 || tsum == 10 || tsum == 19 || tsum == 28 || tsum == 37 || tsum == 46 || tsum == 55 || tsum == 64)
					sum = 1;
				else if (tsum == 2 || tsum == 20)
					sum = 2;
				else if (tsum == 3 || tsum == 12 || tsum == 21 || tsum == 30 || tsum == 39 || tsum == 48 || tsum == 57)
					sum = 3;
				else if (tsum == 4 || tsum == 13 || tsum == 31 || tsum == 40 || tsum == 49 || tsum == 58)
					sum = 4;
				else if (tsum == 5 || tsum == 14 || tsum == 23 || tsum == 32 || tsum == 41 || tsum == 50 || tsum == 59)
					sum = 5;
				else if (tsum == 6 || tsum == 15 || tsum == 24 || tsum == 33 || tsum == 42 || tsum == 51 || tsum == 60)
					sum = 6;
				else if (tsum == 7 || tsum == 16 || tsum == 25 || tsum == 34 || tsum == 43 || tsum == 52 || tsum == 61)
					sum = 7;
				else if (tsum == 8 || tsum == 17 || tsum == 26 || tsum == 35 || tsum == 44 || tsum == 53 || tsum == 62)
					sum = 8;
				else if (tsum == 9 || tsum == 18 || tsum == 27 || tsum == 36 || tsum == 45 || tsum == 54 || tsum == 63)
					sum = 9;
				else if (tsum == 11 || tsum == 29 || tsum == 38 || tsum == 47 || tsum == 56 || tsum == 65)
					sum = 11;
				else if (tsum == 22)
					sum = 22;

				// The year is matched as stored rather than through the table. 1980 is in the list
				// for 9, so with the other examples the third period is 9.
				byear = return_birth_year();

				// The third period groups birth years by a fixed year list, not by arithmetic. The
				// lists hold 1920 to 2028 by digit sum, reduced as the year table reduces it. The 13
				// group (digit sum 22) shows 22 and selects text 90.
				if (byear == 1927 || byear == 1936 || byear == 1945 || byear == 1954 || byear == 1963 || byear == 1972 || byear == 1981 || byear == 1990 || byear == 1999 || byear == 2008 || byear == 2017 || byear == 2026)
				{
					age = 1;
				}
				else if (byear == 1928 || byear == 1937 || byear == 1946 || byear == 1955 || byear == 1964 || byear == 1973 || byear == 1982 || byear == 1991 || byear == 2000 || byear == 2009 || byear == 2018 || byear == 2027)
				{
					age = 2;
				}
				else if (byear == 1920 || byear == 1929 || byear == 1938 || byear == 1947 || byear == 1956 || byear == 1965 || byear == 1974 || byear == 1983 || byear == 1992 || byear == 2001 || byear == 2010 || byear == 2019 || byear == 2028)
				{
					age = 3;
				}
				else if (byear == 1921 || byear == 1930 || byear == 2002 || byear == 2011 || byear == 2020)
				{
					age = 4;
				}
				else if (byear == 1939 || byear == 1948 || byear == 1957 || byear == 1966 || byear == 1975 || byear == 1984 || byear == 1993)
				{
					age = 13;
				}
				else if (byear == 1922 || byear == 1931 || byear == 1940 || byear == 1949 || byear == 1958 || byear == 1967 || byear == 1976 || byear == 1985 || byear == 1994 || byear == 2003 || byear == 2012 || byear == 2021)
				{
					age = 5;
				}
				else if (byear == 1923 || byear == 1932 || byear == 1941 || byear == 1950 || byear == 1959 || byear == 1968 || byear == 1977 || byear == 1986 || byear == 1995 || byear == 2004 || byear == 2013 || byear == 2022)
				{
					age = 6;
				}
				else if (byear == 1924 || byear == 1933 || byear == 1942 || byear == 1951 || byear == 1960 || byear == 1969 || byear == 1978 || byear == 1987 || byear == 1996 || byear == 2005 || byear == 2014 || byear == 2023)
				{
					age = 7;
				}
				else if (byear == 1925 || byear == 1934 || byear == 1943 || byear == 1952 || byear == 1961 || byear == 1970 || byear == 1979 || byear == 1988 || byear == 1997 || byear == 2006 || byear == 2015 || byear == 2024)
				{
					age = 8;
				}
				else if (byear == 1926 || byear == 1935 || byear == 1944 || byear == 1953 || byear == 1962 || byear == 1971 || byear == 1980 || byear == 1989 || byear == 1998 || byear == 2007 || byear == 2016 || byear == 2025)
				{
					age = 9;
				}
				
				LABlabel = "<size=50>※";
				LABlabel += "201|125";
				LABlabel += "※: ";

				if (age == 1)
					LABlabel += "1";
				else if (age == 2)
					LABlabel += "2";
				else if (age == 3)
					LABlabel += "3";
				else if (age == 4)
					LABlabel += "4";
				else if (age == 5)
					LABlabel += "5";
				else if (age == 6)
					LABlabel += "6";
				else if (age == 7)
					LABlabel += "7";
				else if (age == 8)
					LABlabel += "8";
				else if (age == 9)
					LABlabel += "9";
				else if (age == 11)
					LABlabel += "11";
				else if (age == 13)
					LABlabel += "22";

				LABlabel += "</size><br>";
				LABlabel += "※201|128※ ";
				LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
				LABlabel += ".<br><br>";

				LABlabel += "※15|77※";
				LABlabel += " ";
				LABlabel += "※15|55※";
				LABlabel += " ";

				// The third period opens at 63 − L. Life path 8 prints "55+.".
				if (sum == 1)
					LABlabel += "62+.";
				else if (sum == 2)
					LABlabel += "61+.";
				else if (sum == 3)
					LABlabel += "60+.";
				else if (sum == 4)
					LABlabel += "59+.";
				else if (sum == 5)
					LABlabel += "58+.";
				else if (sum == 6)
					LABlabel += "57+.";
				else if (sum == 7)
					LABlabel += "56+.";
				else if (sum == 8)
					LABlabel += "55+.";
				else if (sum == 9)
					LABlabel += "54+.";
				else if (sum == 11)
					LABlabel += "61+.";
				else if (sum == 22)
					LABlabel += "59+.";

				LABlabel += "<br><br>";

				LABlabel += "※15|78※";
				LABlabel += "<br><br>";

				if (age == 1)
					LABlabel += "※15|79※";
				else if (age == 2)
					LABlabel += "※15|81※";
				else if (age == 3)
					LABlabel += "※15|82※";
				else if (age == 4)
					LABlabel += "※15|83※";
				else if (age == 5)
					LABlabel += "※15|84※";
				else if (age == 6)
					LABlabel += "※15|85※";
				else if (age == 7)
					LABlabel += "※15|86※";
				else if (age == 8)
					LABlabel += "※15|87※";
				else if (age == 9)
					LABlabel += "※15|88※";
				else if (age == 10)
					LABlabel += "※15|79※";
				else if (age == 11)
					LABlabel += "※15|89※";
				else if (age == 12)
					LABlabel += "※15|82※";
				else if (age == 13)
					LABlabel += "※15|90※";

				//ach5 The Key to the Galaxy Numerology
				if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
				//ach6 Pythagorean Numerology
				read_period3 = 1;
				if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
			}
		}
		else if (ButtonClicked == 6)
		{
			// Topic 6 uses only month and day. The personal year number is always 1 to 9, and 11
			// and 22 are not kept.
			icon6.SetActive(true);

			int sum2 = 0;
			int birthmonth = 0;
			int birthday = 0;

			int month = 0;
			int day = 0;
			int sum = 0;
			
			birthmonth = return_birth_month();
			birthday = return_birth_day();

			// The month is reduced to one digit: 10, 11 and 12 become 1, 2 and 3.
			if (birthmonth == 1)
				month = 1;
			else if (birthmonth == 2)
				month = 2;
			else if (birthmonth == 3)
				month = 3;
			else if (birthmonth == 4)
				month = 4;
			else if (birthmonth == 5)
				month = 5;
			else if (birthmonth == 6)
				month = 6;
			else if (birthmonth == 7)
				month = 7;
			else if (birthmonth == 8)
				month = 8;
			else if (birthmonth == 9)
				month = 9;
			else if (birthmonth == 10)
				month = 1;
			else if (birthmonth == 11)
				month = 2;
			else if (birthmonth == 12)
				month = 3;

			// The day is reduced by digit sum; for example, 29 becomes 2 and 31 becomes 4.
			if (birthday == 1)
				day = 1;
			else if (birthday == 2)
				day = 2;
			else if (birthday == 3)
				day = 3;
			else if (birthday == 4)
				day = 4;
			else if (birthday == 5)
				day = 5;
			else if (birthday == 6)
				day = 6;
			else if (birthday == 7)
				day = 7;
			else if (birthday == 8)
				day = 8;
			else if (birthday == 9)
				day = 9;
			else if (birthday == 10)
				day = 1;
			else if (birthday == 11)
				day = 2;
			else if (birthday == 12)
				day = 3;
			else if (birthday == 13)
				day = 4;
			else if (birthday == 14)
				day = 5;
			else if (birthday == 15)
				day = 6;
			else if (birthday == 16)
				day = 7;
			else if (birthday == 17)
				day = 8;
			else if (birthday == 18)
				day = 9;
			else if (birthday == 19)
				day = 1;
			else if (birthday == 20)
				day = 2;
			else if (birthday == 21)
				day = 3;
			else if (birthday == 22)
				day = 4;
			else if (birthday == 23)
				day = 5;
			else if (birthday == 24)
				day = 6;
			else if (birthday == 25)
				day = 7;
			else if (birthday == 26)
				day = 8;
			else if (birthday == 27)
				day = 9;
			else if (birthday == 28)
				day = 1;
			else if (birthday == 29)
				day = 2;
			else if (birthday == 30)
				day = 3;
			else if (birthday == 31)
				day = 4;

			// Both parts are 1 to 9, so the total is 2 to 18. The list turns 10 to 18 into 1 to 9.
			sum = month + day;

			if (sum == 10)
				sum = 1;
			else if (sum == 11)
				sum = 2;
			else if (sum == 12)
				sum = 3;
			else if (sum == 13)
				sum = 4;
			else if (sum == 14)
				sum = 5;
			else if (sum == 15)
				sum = 6;
			else if (sum == 16)
				sum = 7;
			else if (sum == 17)
				sum = 8;
			else if (sum == 18)
				sum = 9;
			else if (sum == 19)
				sum = 1;
			else if (sum == 20)
				sum = 2;
			else if (sum == 21)
				sum = 3;
			else if (sum == 22)
				sum = 4;
			else if (sum == 23)
				sum = 5;
			else if (sum == 24)
				sum = 6;
			else if (sum == 25)
				sum = 7;
			else if (sum == 26)
				sum = 8;
			else if (sum == 27)
				sum = 9;
			else if (sum == 28)
				sum = 1;
			else if (sum == 29)
				sum = 2;
			else if (sum == 30)
				sum = 3;
			else if (sum == 31)
				sum = 4;
			else if (sum == 32)
				sum = 5;
			else if (sum == 33)
				sum = 6;
			else if (sum == 34)
				sum = 7;
			else if (sum == 35)
				sum = 8;
			else if (sum == 36)
				sum = 9;
			else if (sum == 37)
				sum = 1;
			else if (sum == 38)
				sum = 2;
			else if (sum == 39)
				sum = 3;
			else if (sum == 40)
				sum = 4;
			else if (sum == 41)
				sum = 5;
			else if (sum == 42)
				sum = 6;
			else if (sum == 43)
				sum = 7;
			else if (sum == 44)
				sum = 8;
			else if (sum == 45)
				sum = 9;

			// A fixed 2 is added and the result reduced again. March 14 gives 3 + 5 = 8, then 10,
			// so personal year 1. The largest possible input, 9 + 2 = 11, becomes 2.
			sum2 = sum + 2;

			if (sum2 == 10)
				sum2 = 1;
			else if (sum2 == 11)
				sum2 = 2;
			else if (sum2 == 12)
				sum2 = 3;
			else if (sum2 == 13)
				sum2 = 4;
			else if (sum2 == 14)
				sum2 = 5;
			else if (sum2 == 15)
				sum2 = 6;
			else if (sum2 == 16)
				sum2 = 7;
			else if (sum2 == 17)
				sum2 = 8;
			else if (sum2 == 18)
				sum2 = 9;
			else if (sum2 == 19)
				sum2 = 1;

			LABlabel = "<size=50>※";
			LABlabel += "201|126";
			LABlabel += "※: ";

			if (sum2 == 1)
				LABlabel += "1";
			else if (sum2 == 2)
				LABlabel += "2";
			else if (sum2 == 3)
				LABlabel += "3";
			else if (sum2 == 4)
				LABlabel += "4";
			else if (sum2 == 5)
				LABlabel += "5";
			else if (sum2 == 6)
				LABlabel += "6";
			else if (sum2 == 7)
				LABlabel += "7";
			else if (sum2 == 8)
				LABlabel += "8";
			else if (sum2 == 9)
				LABlabel += "9";

			LABlabel += "</size><br>";
			LABlabel += "※201|128※ ";
			LABlabel += return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
			LABlabel += ".<br><br>";

			LABlabel += "※15|91※";
			LABlabel += "<br><br>";

			if (sum2 == 1)
				LABlabel += "※15|92※";
			else if (sum2 == 2)
				LABlabel += "※15|93※";
			else if (sum2 == 3)
				LABlabel += "※15|94※";
			else if (sum2 == 4)
				LABlabel += "※15|95※";
			else if (sum2 == 5)
				LABlabel += "※15|96※";
			else if (sum2 == 6)
				LABlabel += "※15|97※";
			else if (sum2 == 7)
				LABlabel += "※15|98※";
			else if (sum2 == 8)
				LABlabel += "※15|99※";
			else if (sum2 == 9)
				LABlabel += "※15|100※";
			
			//ach5 The Key to the Galaxy Numerology
			if (globals.ach5 == 0) Cachievments.ShowAchievement(5);
			//ach6 Pythagorean Numerology
			read_personalyear = 1;
			if (read_life == 1 && read_birthday == 1 && read_challenge1 == 1 && read_challenge2 == 1 && read_challenge3 == 1 && read_challenge4 == 1 && read_pinnacle1 == 1 && read_pinnacle2 == 1 && read_pinnacle3 == 1 && read_pinnacle4 == 1 && read_period1 == 1 && read_period2 == 1 && read_period3 == 1 && read_personalyear == 1 && globals.ach6 == 0) Cachievments.ShowAchievement(6);
		}

		// The reading string goes into lng_big_text.code, and SetText is called on it.
		lng_big_text.code = LABlabel;
		lng_big_text.SetText();

		// The scrollbar reset runs 0.1 s later through ScollerUpLater, so each new reading opens
		// at its top rather than at the previous scroll position.
		if (globals.players == 1)
			StartCoroutine(WaitAndDo(0.1f, ScollerUpLater));
	}

	/// <summary>
	/// Returns all six rows to black text and normal back and arrow colours.
	/// </summary>
	private void ResetSelect()
	{
		select_text1.color = Color.black;
		select_back1.color = selection_back_normal;
		select_arrow1.color = selection_arrow_normal;
		
		select_text2.color = Color.black;
		select_back2.color = selection_back_normal;
		select_arrow2.color = selection_arrow_normal;
		
		select_text3.color = Color.black;
		select_back3.color = selection_back_normal;
		select_arrow3.color = selection_arrow_normal;
		
		select_text4.color = Color.black;
		select_back4.color = selection_back_normal;
		select_arrow4.color = selection_arrow_normal;
		
		select_text5.color = Color.black;
		select_back5.color = selection_back_normal;
		select_arrow5.color = selection_arrow_normal;
		
		select_text6.color = Color.black;
		select_back6.color = selection_back_normal;
		select_arrow6.color = selection_arrow_normal;
	}

	/// <summary>
	/// Clears focus tints from the bottom buttons and keeps each arrow's enabled or disabled look.
	/// It runs whenever focus moves onto a topic row.
	/// </summary>
	private void ResetChoices()
	{
		img_button_exit.color = but_normal;
		if (previousOn)
			img_button_previous.color = but_normal;
		else if (!previousOn)
			img_button_previous.color = but_deactive_normal;
		
		if (nextOn)
			img_button_next.color = but_normal;
		else if (!nextOn)
			img_button_next.color = but_deactive_normal;

		img_button_email.color = but_normal;
	}

	private void ScollerUpLater()
	{
		scr_big_text.value = 1;
	}

	/// <summary>
	/// Central focus setter. Codes: 1 next, 2 previous, 3 exit, 4 export, 5 birth date, 10–15 topic
	/// rows 1–6, 0 none. Each code aims the cursor (mode 0 only), plays the select sound when
	/// asked, tints the focused control and stores the code in globals.joystickno for
	/// myTouchJoystick and PutBaresAndText.
	/// </summary>
	private void SelectButton(int which, bool sound)
	{
		if (which == 1)
		{
			// right button on bottom-side
			SetCursorPosition(spot_button_next.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			img_button_exit.color = but_normal;
			
			if (previousOn)
				img_button_previous.color = but_normal;
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;

			if (nextOn)
				img_button_next.color = but_selected;
			else if (!nextOn)
				img_button_next.color = but_deactive_selected;

			img_button_email.color = but_normal;
			
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			
			// On page 1 the row highlights are cleared when focus moves to a bottom control. On
			// reading pages the rows are hidden and left alone.
			if (page == 1)
				ResetSelect();

			globals.joystickno = 1;
		}
		else if (which == 2)
		{
			SetCursorPosition(spot_button_previous.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();
			
			img_button_exit.color = but_normal;

			if (previousOn)
				img_button_previous.color = but_selected;
			else if (!previousOn)
				img_button_previous.color = but_deactive_selected;

			if (nextOn)
				img_button_next.color = but_normal;
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_normal;
			
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			
			if (page == 1)
				ResetSelect();

			globals.joystickno = 2;
		}
		else if (which == 3)
		{
			SetCursorPosition(spot_button_exit.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();
			
			img_button_exit.color = but_selected;

			if (previousOn)
				img_button_previous.color = but_normal;
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;

			if (nextOn)
				img_button_next.color = but_normal;
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;
			
			img_button_email.color = but_normal;
			
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			
			if (page == 1)
				ResetSelect();

			globals.joystickno = 3;
		}
		else if (which == 4)
		{
			SetCursorPosition(spot_button_email.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();
			
			img_button_exit.color = but_normal;

			if (previousOn)
				img_button_previous.color = but_normal;
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;

			if (nextOn)
				img_button_next.color = but_normal;
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_selected;
			
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;
			
			if (page == 1)
				ResetSelect();

			globals.joystickno = 4;
		}
		else if (which == 5)
		{
			SetCursorPosition(spot_birthdate.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();
			
			img_button_exit.color = but_normal;

			if (previousOn)
				img_button_previous.color = but_normal;
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;

			if (nextOn)
				img_button_next.color = but_normal;
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_normal;
			
			input_birtdate_img.color = inp_selected;
			input_birtdate_text.color = ttl_selected;
			input_birtdate_txt.color = ttl_selected;
			
			if (page == 1)
				ResetSelect();

			globals.joystickno = 5;
		}
		else if (which == 10) // 1
		{
			SetCursorPosition(select_spot1.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			ResetChoices();
			// The row highlight is drawn only on page 1; on other pages only the focus code and
			// bottom tints change.
			if (page == 1)
			{
				ResetSelect();
				select_text1.color = Color.red;
				select_back1.color = selection_back_selected;
				select_arrow1.color = selection_arrow_selected;
			}
			
			globals.joystickno = 10;
		}
		else if (which == 11) // 2
		{
			SetCursorPosition(select_spot2.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			ResetChoices();
			if (page == 1)
			{
				ResetSelect();
				select_text2.color = Color.red;
				select_back2.color = selection_back_selected;
				select_arrow2.color = selection_arrow_selected;
			}
			
			globals.joystickno = 11;
		}
		else if (which == 12) // 3
		{
			SetCursorPosition(select_spot3.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			ResetChoices();
			if (page == 1)
			{
				ResetSelect();
				select_text3.color = Color.red;
				select_back3.color = selection_back_selected;
				select_arrow3.color = selection_arrow_selected;
			}
			
			globals.joystickno = 12;
		}
		else if (which == 13) // 4
		{
			SetCursorPosition(select_spot4.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			ResetChoices();
			if (page == 1)
			{
				ResetSelect();
				select_text4.color = Color.red;
				select_back4.color = selection_back_selected;
				select_arrow4.color = selection_arrow_selected;
			}
			
			globals.joystickno = 13;
		}
		else if (which == 14) // 5
		{
			SetCursorPosition(select_spot5.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			ResetChoices();
			if (page == 1)
			{
				ResetSelect();
				select_text5.color = Color.red;
				select_back5.color = selection_back_selected;
				select_arrow5.color = selection_arrow_selected;
			}
			
			globals.joystickno = 14;
		}
		else if (which == 15) // 6
		{
			SetCursorPosition(select_spot6.position);
			if (globals.sound_mute == 0 && sound)
				sound_select.Play();

			ResetChoices();
			if (page == 1)
			{
				ResetSelect();
				select_text6.color = Color.red;
				select_back6.color = selection_back_selected;
				select_arrow6.color = selection_arrow_selected;
			}
			
			globals.joystickno = 15;
		}
		else if (which == 0)
		{
			// no butons selected by the joystick
			SetCursorPosition(mouse_out_spot.position);

			// Clears the bottom and date-field tints and sets joystickno to 0 without touching the
			// topic rows, so a hovered row keeps its look.
			img_button_exit.color = but_normal;

			if (previousOn)
				img_button_previous.color = but_normal;
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;
			
			if (nextOn)
				img_button_next.color = but_normal;
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_normal;
			
			input_birtdate_img.color = inp_normal;
			input_birtdate_text.color = ttl_normal;
			input_birtdate_txt.color = Color.black;

			globals.joystickno = 0;
		}
	}

	/// <summary>
	/// Entry point for the next arrow, ignored while movingnow is set. On Android TV focus moves to
	/// the arrow first, so the focus state matches the press. Elsewhere the tap ends axis mode.
	/// </summary>
	public void Touch_ClickRightButton()
	{
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(1, false);
				ClickRightButton();
			}
			else
			{
				Activated_Touch();
				ClickRightButton();
			}
		}
	}

	/// <summary>
	/// A disabled arrow only plays the wrong sound and leaves input open. An enabled one locks
	/// input, shows the pressed tint and fires card_next 0.1 s later. The lock stays until
	/// ClickNextFinished.
	/// </summary>
	private void ClickRightButton()
	{
		if (nextOn == false)
		{
			if (globals.sound_mute == 0)
				sound_wrong.Play();
		}
		else
		{
			if (globals.sound_mute == 0)
				sound_ok.Play();

			movingnow = true;
			img_button_next.color = but_pressed;
			StartCoroutine(WaitAndDo(0.1f, ClickRightButton2));
		}
	}

	private void ClickRightButton2()
	{
		// In axis mode focus stays on the arrow, so it returns to the selected tint. In pointer
		// modes it returns to the normal tint.
		if (globals.GL_INPUT == 0)
		{
			if (nextOn)
				img_button_next.color = but_selected;
			else if (!nextOn)
				img_button_next.color = but_deactive_selected;
		}
		else
		{
			if (nextOn)
				img_button_next.color = but_normal;
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;
		}
		
		card_animator.SetTrigger("card_next");
	}

	/// <summary>
	/// Page change for card_next. From page 1 it moves axis focus to the arrow that will be
	/// enabled: previous for the one-page topics 1, 2 and 6, and next for 3, 4 and 5. It does not
	/// clear the lock.
	/// </summary>
	public void SetCorrectPageNext()
	{
		if (page == 1)
		{
			page = 2;
			
			// SelectButton runs while both arrows are still disabled, so the arrow is first tinted
			// as disabled. PutBaresAndText then sees joystickno and gives it the enabled selected
			// tint.
			if (globals.GL_INPUT == 0)
			{
				if (ButtonClicked == 1)
				{
					SelectButton(2, false);
				}
				else if (ButtonClicked == 2)
				{
					SelectButton(2, false);
				}
				else if (ButtonClicked == 3)
				{
					SelectButton(1, false);
				}
				else if (ButtonClicked == 4)
				{
					SelectButton(1, false);
				}
				else if (ButtonClicked == 5)
				{
					SelectButton(1, false);
				}
				else if (ButtonClicked == 6)
				{
					SelectButton(2, false);
				}
			}

			card_page0.SetActive(false);
			card_page1.SetActive(true);
			card_email.SetActive(true);

			img_big_text.gameObject.SetActive(true);
		
			PutBaresAndText();
		}
		else
		{
			// Past page 1 the page only grows by one. ClickRightButton refuses to fire once
			// PutBaresAndText has cleared nextOn on a topic's last page, so page stays within the
			// topic's range.
			page++;
			PutBaresAndText();
		}
	}
	
	/// <summary>
	/// Releases the lock taken by ClickRightButton or ClickButton.
	/// </summary>
	public void ClickNextFinished()
	{
		movingnow = false;
	}

	/// <summary>
	/// Entry point for the previous arrow, with the same lock check and Android TV focus handling
	/// as the next arrow.
	/// </summary>
	public void Touch_ClickLeftButton()
	{
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(2, false);
				ClickLeftButton();
			}
			else
			{
				Activated_Touch();
				ClickLeftButton();
			}
		}
	}

	private void ClickLeftButton()
	{
		if (previousOn == false)
		{
			if (globals.sound_mute == 0)
				sound_wrong.Play();
		}
		else
		{
			if (globals.sound_mute == 0)
				sound_ok.Play();

			movingnow = true;
			img_button_previous.color = but_pressed;
			StartCoroutine(WaitAndDo(0.1f, ClickLeftButton2));
		}
	}

	private void ClickLeftButton2()
	{
		if (globals.GL_INPUT == 0)
		{
			if (previousOn)
				img_button_previous.color = but_selected;
			else if (!previousOn)
				img_button_previous.color = but_deactive_selected;
		}
		else
		{
			if (previousOn)
				img_button_previous.color = but_normal;
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;
		}

		card_animator.SetTrigger("card_previous");
	}

	/// <summary>
	/// From page 2 it returns to the list, puts axis focus back on the row just read (ButtonClicked
	/// n gives code n + 9), and hides export, the reading page and the overlay. It then calls
	/// PutBaresAndText with page 1, which disables both arrows.
	/// </summary>
	public void SetCorrectPagePrevious()
	{
		if (page == 2)
		{
			page = 1;

			if (globals.GL_INPUT == 0)
			{
				if (ButtonClicked == 1)
				{
					SelectButton(10, false);
				}
				else if (ButtonClicked == 2)
				{
					SelectButton(11, false);
				}
				else if (ButtonClicked == 3)
				{
					SelectButton(12, false);
				}
				else if (ButtonClicked == 4)
				{
					SelectButton(13, false);
				}
				else if (ButtonClicked == 5)
				{
					SelectButton(14, false);
				}
				else if (ButtonClicked == 6)
				{
					SelectButton(15, false);
				}
			}

			card_email.SetActive(false);
			card_page1.SetActive(false);
			card_page0.SetActive(true);
			
			img_big_text.gameObject.SetActive(false);

			PutBaresAndText();
		}
		else
		{
			page--;
			PutBaresAndText();
		}
	}
	
	/// <summary>
	/// Releases the lock after card_previous, whether ClickLeftButton or ClickBackButton fired it.
	/// </summary>
	public void ClickPreviousFinished()
	{
		movingnow = false;
	}

	/// <summary>
	/// The exit button does two jobs: on page 1 it leaves the screen, and on reading pages it goes
	/// back to the list.
	/// </summary>
	public void Touch_ClickExitButton()
	{
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(3, false);
				if (page == 1)
				{
					ClickExitButton();
				}
				else
				{
					ClickBackButton();
				}
			}
			else
			{
				Activated_Touch();
				if (page == 1)
				{
					ClickExitButton();
				}
				else
				{
					ClickBackButton();
				}
			}
		}
	}

	/// <summary>
	/// Locks input for the exit sequence. ClickExit3 sets the lock again while the scene transition
	/// runs.
	/// </summary>
	private void ClickExitButton()
	{
		if (globals.sound_mute == 0)
			sound_ok.Play();

		movingnow = true;
		img_button_exit.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExit2));
	}

	/// <summary>
	/// Clearing cursonintheback switches LateUpdate to the ScreenToWorldPoint branch. The card
	/// leaves with card_upleave, and ClickExit3 runs 0.2 s later.
	/// </summary>
	private void ClickExit2()
	{
		img_button_exit.color = but_normal;
		cursonintheback = false;
		
		if (globals.GL_INPUT == 0)
			MousePositionOut();
		
		card_animator.SetTrigger("card_upleave");
		StartCoroutine(WaitAndDo(0.2f, ClickExit3));
	}

	/// <summary>
	/// Resets the shared globals (one player, no focus, fromtest 3) before asking Ctransitions to
	/// go to "start".
	/// </summary>
	private void ClickExit3()
	{
		globals.players = 1;
		globals.joystickno = 0;
		globals.fromtest = 3;
		
		Ctransitions.GotoPistaTransitionOut("start");
		movingnow = true;
	}

	/// <summary>
	/// Back from any reading page. ClickBackButton2 forces page to 2, so the card_previous handler
	/// takes its page 2 branch, and page 4 goes straight to the list instead of page 3.
	/// </summary>
	private void ClickBackButton()
	{
		if (globals.sound_mute == 0)
			sound_ok.Play();

		movingnow = true;
		img_button_exit.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickBackButton2));
	}

	private void ClickBackButton2()
	{
		img_button_exit.color = but_normal;
		page = 2;
		card_animator.SetTrigger("card_previous");
	}

	public void CardJustFinishedUp()
	{

	}

	/// <summary>
	/// Entry point for the birth-date field, with the same lock check and Android TV focus handling
	/// as the other buttons.
	/// </summary>
	public void Touch_ClickDateButton()
	{
		if (movingnow == false)
		{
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

	/// <summary>
	/// Input stays locked while the picker is open until UpdateBirthdayInput clears it. SetParent
	/// with false keeps the prefab's local layout under the canvas instead of its world position.
	/// </summary>
	private void ClickDateButton()
	{
		movingnow = true;

		GameObject newWindowb = Instantiate(Prefab_FindDate) as GameObject;
		newWindowb.transform.SetParent(Canvas.transform, false);
		newWindowb.GetComponent<finddate>().dateid = "numerology";
		newWindowb.SetActive(true);
	}

	/// <summary>
	/// Saves the globals first, then redraws the field from the stored date. The readings read the
	/// same globals, so later pages use the new date.
	/// </summary>
	public void UpdateBirthdayInput()
	{
		globals.save_globals();

		input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
		movingnow = false;
	}

	/// <summary>
	/// Entry point for export, with the same lock check and Android TV focus handling.
	/// </summary>
	public void Touch_ClickExportButton()
	{
		if (movingnow == false)
		{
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

	/// <summary>
	/// Locks input, shows the pressed tint, and after 0.1 s opens the email window.
	/// </summary>
	private void ClickExportButton()
	{
		if (globals.sound_mute == 0)
			sound_ok.Play();

		movingnow = true;
		img_button_email.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExportEmail2));
	}

	/// <summary>
	/// Releases the lock as soon as the window is asked to open. Subject and body are taken from
	/// what is on screen at this moment.
	/// </summary>
	private void ClickExportEmail2()
	{
		if (globals.GL_INPUT == 0)
			img_button_email.color = but_selected;
		else
			img_button_email.color = but_normal;

		Cinput_emails_internet.gameObject.SetActive(true);
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(), ReturnEmailMessage());
		movingnow = false;
	}

	/// <summary>
	/// Row which (1 to 6) becomes focus code which + 9; for example, row 1 becomes code 10.
	/// </summary>
	public void Touch_ClickButton(int which)
	{
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(which + 9, false);
				ClickButton(which);
			}
			else
			{
				Activated_Touch();
				ClickButton(which);
			}
		}
	}

	/// <summary>
	/// Stores the topic, locks input and shows the pressed row. After 0.1 s ClickButton2 restores
	/// the row and fires card_next, and SetCorrectPageNext then builds the first reading page.
	/// </summary>
	private void ClickButton(int which)
	{
		ButtonClicked = which;

		if (globals.sound_mute == 0)
			sound_ok.Play();

		movingnow = true;

		if (ButtonClicked == 1)
		{
			select_text1.color = Color.red;
			select_back1.color = selection_back_pressed;
			select_arrow1.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 2)
		{
			select_text2.color = Color.red;
			select_back2.color = selection_back_pressed;
			select_arrow2.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 3)
		{
			select_text3.color = Color.red;
			select_back3.color = selection_back_pressed;
			select_arrow3.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 4)
		{
			select_text4.color = Color.red;
			select_back4.color = selection_back_pressed;
			select_arrow4.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 5)
		{
			select_text5.color = Color.red;
			select_back5.color = selection_back_pressed;
			select_arrow5.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 6)
		{
			select_text6.color = Color.red;
			select_back6.color = selection_back_pressed;
			select_arrow6.color = selection_arrow_pressed;
		}
		
		StartCoroutine(WaitAndDo(0.1f, ClickButton2));
	}

	private void ClickButton2()
	{
		// Axis mode keeps the row highlighted because focus is still on it. Pointer modes drop the
		// row back to normal.
		if (globals.GL_INPUT == 0)
		{
			if (ButtonClicked == 1)
			{
				select_text1.color = Color.red;
				select_back1.color = selection_back_selected;
				select_arrow1.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 2)
			{
				select_text2.color = Color.red;
				select_back2.color = selection_back_selected;
				select_arrow2.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 3)
			{
				select_text3.color = Color.red;
				select_back3.color = selection_back_selected;
				select_arrow3.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 4)
			{
				select_text4.color = Color.red;
				select_back4.color = selection_back_selected;
				select_arrow4.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 5)
			{
				select_text5.color = Color.red;
				select_back5.color = selection_back_selected;
				select_arrow5.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 6)
			{
				select_text6.color = Color.red;
				select_back6.color = selection_back_selected;
				select_arrow6.color = selection_arrow_selected;
			}
		}
		else
		{
			if (ButtonClicked == 1)
			{
				select_text1.color = Color.black;
				select_back1.color = selection_back_normal;
				select_arrow1.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 2)
			{
				select_text2.color = Color.black;
				select_back2.color = selection_back_normal;
				select_arrow2.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 3)
			{
				select_text3.color = Color.black;
				select_back3.color = selection_back_normal;
				select_arrow3.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 4)
			{
				select_text4.color = Color.black;
				select_back4.color = selection_back_normal;
				select_arrow4.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 5)
			{
				select_text5.color = Color.black;
				select_back5.color = selection_back_normal;
				select_arrow5.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 6)
			{
				select_text6.color = Color.black;
				select_back6.color = selection_back_normal;
				select_arrow6.color = selection_arrow_normal;
			}
		}

		card_animator.SetTrigger("card_next");
	}

	// EMAILS ###
	private string ReturnEmailMessage()
	{
		// The body is the current text of txt_big_text followed directly by globals.CL_FOOTER,
		// with no separator between them.
		string content = string.Empty;

		content += txt_big_text.text;

		content += globals.CL_FOOTER;

		return content;
	}

	private string ReturnEmailSubject()
	{
		// Subject: CL_TITLE, a space, the shown player name, ": ", main text 3 from a language
		// component, then a full stop.
		string content = globals.CL_TITLE + " ";

		content += playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text;

		content += ": ";

		int firstpage_in = 3;

		// Languages 0 and 1 share the English component. Any value other than 0 to 4 adds no text,
		// giving "Title Name: .".
		if (globals.language == 0 || globals.language == 1)
		{
			// The Game object is looked up on every export. If it or the component is missing, the
			// call on the null result throws.
			language_english Clanguage_english = GameObject.Find("Game").GetComponent<language_english>();
			content += Clanguage_english.LoadTextMain(firstpage_in);
		}
		else if (globals.language == 2)
		{
			language_greek Clanguage_greek = GameObject.Find("Game").GetComponent<language_greek>();
			content += Clanguage_greek.LoadTextMain(firstpage_in);
		}
		else if (globals.language == 3)
		{
			language_german Clanguage_german = GameObject.Find("Game").GetComponent<language_german>();
			content += Clanguage_german.LoadTextMain(firstpage_in);
		}
		else if (globals.language == 4)
		{
			language_french Clanguage_french = GameObject.Find("Game").GetComponent<language_french>();
			content += Clanguage_french.LoadTextMain(firstpage_in);
		}

		content += ".";

		return content;
	}

	/// <summary>
	/// Runs each frame on reading pages while unlocked. An axis of 1.0 lowers the content's
	/// anchored y by 20 units per frame and sets overlay alpha 0.2; −0.5 raises it by 10 with alpha
	/// 0.1. The second value is used only while the first is exactly 0, with half the alpha.
	/// </summary>
	private void MovingScrollerNow()
	{
		if (UpDownAxisValue > 0)
		{
			butNo = UpDownAxisValue * 0.2f;
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y = textcontent_place.y - UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue < 0)
		{
			butNo = -(UpDownAxisValue * 0.2f);
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y = textcontent_place.y - UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue2 > 0)
		{
			butNo = UpDownAxisValue2 * 0.1f;
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y = textcontent_place.y - UpDownAxisValue2 * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue2 < 0)
		{
			butNo = -(UpDownAxisValue2 * 0.1f);
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y = textcontent_place.y - UpDownAxisValue2 * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}

		// With both values at 0 the overlay is cleared once. The alpha check avoids rewriting the
		// colour every frame.
		if (UpDownAxisValue == 0 && UpDownAxisValue2 == 0)
		{
			if (colorb.a != 0)
			{
				colorb.a = 0;
				img_big_text.color = colorb;
			}
		}
	}

	/// <summary>
	/// The Escape action from pointer modes mirrors the exit button: it leaves the screen on page 1
	/// and goes back to the list elsewhere.
	/// </summary>
	private void PressEscapeKey()
	{
		if (page == 1)
		{
			ClickExitButton();
		}
		else
		{
			ClickBackButton();
		}
	}

	/// <summary>
	/// In axis mode the result depends on the focused code: rows move up and down (row 6 down goes
	/// to exit), and left and right go to previous and next. Enter activates the focused control,
	/// and Escape moves focus to exit; Enter or Escape on exit performs it. From exit, left goes to
	/// the date field on page 1 and to export on reading pages.
	/// </summary>
	private void myTouchJoystick(int direction)
	{
		//1 up // 2 down // 3 left // 4 right // 10 enter // 11 escape
		bool canusejoy = true;
		// Outside mode 0 every direction and Enter are dropped, and only Escape acts, through
		// PressEscapeKey.
		if (globals.GL_INPUT != 0)
		{
			if (direction == 10)
			{
				canusejoy = false;
			}
			else if (direction == 11)
			{
				PressEscapeKey();
				canusejoy = false;
			}
			else
			{
				canusejoy = false;
			}
		}

		if (canusejoy)
		{
			// right button
			if (globals.joystickno == 1)
			{
				// up
				if (direction == 1)
				{
					SelectButton(15, true);
				}
				// down
				else if (direction == 2)
				{
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
				}
				else if (direction == 10)
				{
					//y
					ClickRightButton();
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// left button
			else if (globals.joystickno == 2)
			{
				// up
				if (direction == 1)
				{
					SelectButton(15, true);
				}
				// down
				else if (direction == 2)
				{
				}
				// left
				else if (direction == 3)
				{
					SelectButton(3, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickLeftButton();
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// exit
			else if (globals.joystickno == 3)
			{
				// up
				if (direction == 1)
				{
					SelectButton(15, true);
				}
				// down
				else if (direction == 2)
				{
				}
				// left
				else if (direction == 3)
				{
					if (page == 1)
						SelectButton(5, true);
					else
						SelectButton(4, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(2, true);
				}
				else if (direction == 10)
				{
					//y
					if (page == 1)
					{
						ClickExitButton();
					}
					else
					{
						ClickBackButton();
					}
				}
				else if (direction == 11)
				{
					//x
					if (page == 1)
					{
						ClickExitButton();
					}
					else
					{
						ClickBackButton();
					}
				}
			}
			// email
			else if (globals.joystickno == 4)
			{
				// up
				if (direction == 1)
				{
					SelectButton(15, true);
				}
				// down
				else if (direction == 2)
				{
				}
				// left
				else if (direction == 3)
				{
				}
				// right
				else if (direction == 4)
				{
					SelectButton(3, true);
				}
				else if (direction == 10)
				{
					//y
					ClickExportButton();
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// birthdate
			else if (globals.joystickno == 5)
			{
				// up
				if (direction == 1)
				{
					SelectButton(15, true);
				}
				// down
				else if (direction == 2)
				{
				}
				// left
				else if (direction == 3)
				{
				}
				// right
				else if (direction == 4)
				{
					SelectButton(3, true);
				}
				else if (direction == 10)
				{
					//y
					ClickDateButton();
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// selections
			// 1
			else if (globals.joystickno == 10)
			{
				// up
				if (direction == 1)
				{
				}
				// down
				else if (direction == 2)
				{
					SelectButton(11, true);
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickButton(1);
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// 2
			else if (globals.joystickno == 11)
			{
				// up
				if (direction == 1)
				{
					SelectButton(10, true);
				}
				// down
				else if (direction == 2)
				{
					SelectButton(12, true);
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickButton(2);
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// 3
			else if (globals.joystickno == 12)
			{
				// up
				if (direction == 1)
				{
					SelectButton(11, true);
				}
				// down
				else if (direction == 2)
				{
					SelectButton(13, true);
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickButton(3);
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// 4
			else if (globals.joystickno == 13)
			{
				// up
				if (direction == 1)
				{
					SelectButton(12, true);
				}
				// down
				else if (direction == 2)
				{
					SelectButton(14, true);
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickButton(4);
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// 5
			else if (globals.joystickno == 14)
			{
				// up
				if (direction == 1)
				{
					SelectButton(13, true);
				}
				// down
				else if (direction == 2)
				{
					SelectButton(15, true);
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickButton(5);
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
			// 6
			else if (globals.joystickno == 15)
			{
				// up
				if (direction == 1)
				{
					SelectButton(14, true);
				}
				// down
				else if (direction == 2)
				{
					SelectButton(3, true);
				}
				// left
				else if (direction == 3)
				{
					SelectButton(2, true);
				}
				// right
				else if (direction == 4)
				{
					SelectButton(1, true);
				}
				else if (direction == 10)
				{
					//y
					ClickButton(6);
				}
				else if (direction == 11)
				{
					//x
					SelectButton(3, true);
				}
			}
		}
	}

	/// <summary>
	/// Nothing is read while a dialogue is open or the lock is set. Axes are polled at most once
	/// per AXIS_FREEZE_DELAY of real time. The vertical test comes first, so a diagonal counts as
	/// vertical.
	/// </summary>
	void Update()
	{
		if (globals.dialogue_open == 0 && movingnow == false)
		{
			float timenow = Time.realtimeSinceStartup;

			if (timenow > waituntil)
			{
				float axisUpDown = Input.GetAxis("Vertical");
				UpDownAxisValue = axisUpDown;
				float axisLeftRight = Input.GetAxis("Horizontal");

				if (axisUpDown > 0.1f)
				{
					// Vertical moves change focus only on page 1. On reading pages the same axis
					// value drives scrolling through MovingScrollerNow.
					if (page == 1)
						myTouchJoystick(1);

					waituntil = timenow + AXIS_FREEZE_DELAY;
				}
				else if (axisUpDown < -0.1f)
				{
					if (page == 1)
						myTouchJoystick(2);

					waituntil = timenow + AXIS_FREEZE_DELAY;
				}
				else if (axisLeftRight > 0.1f)
				{
					myTouchJoystick(4);
					waituntil = timenow + AXIS_FREEZE_DELAY;
				}
				else if (axisLeftRight < -0.1f)
				{
					myTouchJoystick(3);
					waituntil = timenow + AXIS_FREEZE_DELAY;
				}
			}

			// Enter and Escape are checked on every unlocked frame, outside the axis throttle, and
			// fire once per key press.
			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
			{
				myTouchJoystick(10);
			}
			else if (Input.GetKeyDown(KeyCode.Escape))
			{
				myTouchJoystick(11);
			}
		}

		// Scrolling checks only the lock, so it keeps running while a dialogue is open.
		if (movingnow == false)
		{
			if (page > 1)
				MovingScrollerNow();
		}
	}

	/// <summary>
	/// Moves the drawn cursor in mode 0 only, after Update has chosen the focus, so the cursor
	/// chases the latest target.
	/// </summary>
	void LateUpdate()
	{
		if (globals.GL_INPUT == 0)
		{
			if (globals.dialogue_open == 0)
			{
				if (cursonintheback == true)
				{
					// Inside the card, cursor_position is used as a world position with z 10. The
					// 1 − e^(k·dt) factor gives the same ease at any frame rate.
					Vector3 newPosition = new Vector3(cursor_position.x, cursor_position.y, 10f);
					float t = Time.unscaledDeltaTime;
					Vector3 target = Vector3.Lerp(mouse1.transform.position, newPosition, 1 - Mathf.Exp(cursor_speed * t));
					mouse1.transform.position = target;
				}
				else
				{
					// After exit the target is converted as a screen point through the main
					// camera, with z 10 as the distance in front of that camera. The speed here is
					// a fixed −16 rather than cursor_speed.
					Vector3 newPosition = Camera.main.ScreenToWorldPoint(cursor_position);
					float t = Time.unscaledDeltaTime;
					Vector3 target = Vector3.Lerp(mouse1.transform.position, newPosition, 1 - Mathf.Exp(-16f * t));
					mouse1.transform.position = target;
				}
			}
		}
	}
}
