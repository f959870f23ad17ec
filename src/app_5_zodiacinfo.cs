/*
 * Runs a paged information card about one of twelve signs. prepare_zodiac0 picks the sign, and the
 * card then opens on a menu of ten topics. Next, Previous, the topic entries, Exit and an email
 * export move through eleven pages of localized text. Each action follows the same chain: a Touch_
 * method or the keyboard and joystick path in Update sets the movingnow lock, recolours a button,
 * waits 0.1 seconds through WaitAndDo and then fires an Animator trigger. The public methods
 * SetCorrectPageNext, ClickNextFinished, SetCorrectPagePrevious, ClickPreviousFinished and
 * CardJustFinishedUp, which nothing in this class calls, then swap pages and clear or keep the
 * lock. The shared state is page, whichsign, ButtonClicked, nextOn/previousOn and
 * globals.joystickno; PutCorrectZodiacText turns it into a code string for a languageSet
 * component. With globals.GL_INPUT at 0, the class steers its own cursor object toward the
 * highlighted control in LateUpdate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using MirzaBeig;
using MirzaBeig.Demos;
using MirzaBeig.ParticleSystems;
using MirzaBeig.ParticleSystems.Demos;
using MirzaBeig.Shaders;
using MirzaBeig.Shaders.ImageEffects;

/// <summary>
/// Every public reference below has to be filled in the Inspector. Apart from the "Game" lookup in
/// ReturnEmailSubject, nothing is fetched or null-checked here, so an empty slot fails the first
/// time the code that uses it runs.
/// </summary>
public class app_5_zodiacinfo : MonoBehaviour
{
	/// <summary>
	/// Only used to call Show_Interstitial_Ads, and only when SetCorrectPageNext leaves page 1, so
	/// one ad request is made per entry into the topic pages.
	/// </summary>
	public demo		Cdemo;
	/// <summary>
	/// Only its fontSizeMax is touched, in Awake, according to globals.GL_GUISIZE.
	/// </summary>
	public TMPro.TextMeshProUGUI about_zodiac_text;

	/// <summary>
	/// Awake chooses between the high and low effect objects from globals.GL_DETAILS. camera2,
	/// camera3, transnoise and msharpen are only switched on for details 2 or 3; for other values
	/// they keep whatever state the scene gives them.
	/// </summary>
	public GameObject		effects_high;
	public GameObject		effects_low;
	public GameObject		camera2;
	public GameObject		camera3;
	public Camera			main_camera;
	public TransformNoise	transnoise;
	public Sharpen			msharpen;

	/// <summary>
	/// PutCorrectZodiacText asks this component to show achievement 3 on any topic page and
	/// achievement 4 once every topic page has been seen.
	/// </summary>
	public achievments		Cachievments;
	/// <summary>
	/// Receives the triggers "card_next", "card_previous", "card_upleave" and "reset". The page
	/// swap itself happens in the public callbacks, not at the moment a trigger is set.
	/// </summary>
	public Animator			card_animator;	

	//email
	public input_emails_internet	Cinput_emails_internet;

	//zodiac_card
	public card_zodiacinfo	Ccard_zodiacinfo;
	/// <summary>
	/// AppearAndShow is called 0.75 seconds after Start and again when the card has left after
	/// Exit, so the sign chooser comes back each time the card closes.
	/// </summary>
	public choose_sign		  Cchoose_sign;
	/// <summary>
	/// card_page0 is the topic menu shown on page 1, and card_pageN is shown on page N+1, so
	/// card_page10 belongs to page 11. After each page change only one of them is active, because
	/// PutCorrectZodiacText hides them all before the caller enables the right one.
	/// </summary>
	public GameObject		  card_page0;
	public GameObject		  card_page1;
	public GameObject		  card_page2;
	public GameObject		  card_page3;
	public GameObject		  card_page4;
	public GameObject		  card_page5;
	public GameObject		  card_page6;
	public GameObject		  card_page7;
	public GameObject		  card_page8;
	public GameObject		  card_page9;
	public GameObject		  card_page10; 
	public GameObject		  card_mask;
	/// <summary>
	/// Holds the export (email) button. It is only active on pages 2 to 11, and Awake rescales and
	/// moves it together with the other buttons for GUI sizes 1 and 2.
	/// </summary>
	public GameObject		  card_email;

	/// <summary>
	/// Tab colours for globals.user_selected 0 to 4. Any other value leaves tabname_img with its
	/// previous colour.
	/// </summary>
	public Color		user0;
	public Color		user1;
	public Color		user2;
	public Color		user3;
	public Color		user4;
	public Image		tabname_img;

	/// <summary>
	/// Its code is either a fixed code or the player name wrapped in ※ marks. The displayed text it
	/// produces is read back by ReturnEmailSubject.
	/// </summary>
	public languageSet		playername_txt;		
	/// <summary>
	/// Shown from page 2 on. MovingScrollerNow drives only the alpha of its colour, flashing it
	/// while the vertical axis is held.
	/// </summary>
	public Image			img_big_text;	
	public RectTransform	rct_big_text;
	public RectTransform	rct_big_text_content;
	/// <summary>
	/// lng_big_text receives the code string assembled for each page. The resulting
	/// txt_big_text.text is what ReturnEmailMessage sends.
	/// </summary>
	public languageSet		lng_big_text;
	public TMPro.TextMeshProUGUI	txt_big_text;
	/// <summary>
	/// ScollerUpLater sets this to 1 shortly after each new page of text.
	/// </summary>
	public Scrollbar				scr_big_text;

	/// <summary>
	/// The first three colours are for enabled buttons. The deactive trio is used for next and
	/// previous whenever nextOn or previousOn is false; exit and email always use the enabled trio.
	/// </summary>
	public Color		but_normal;
	public Color		but_selected;
	public Color		but_pressed;
	public Color		but_deactive_normal;
	public Color		but_deactive_selected;
	public Color		but_deactive_pressed;

	//main objects
	public transitions				Ctransitions;
	public GameObject				Canvas;	
	/// <summary>
	/// The cursor object. Its visibility and its MouseFollow and MouseRotateCamera components are
	/// switched per input mode, and in mode 0 LateUpdate moves it itself.
	/// </summary>
	public GameObject				mouse1;
	public MouseFollow				mousefollow1;
	public MouseRotateCamera		mouserotatecamera;

	//sounds
	public AudioSource				sound_select;
	/// <summary>
	/// Every sound here plays only while globals.sound_mute is 0. ok marks an accepted action,
	/// wrong marks Next or Previous pressed while disabled, and select marks a highlight move asked
	/// for with its sound flag.
	/// </summary>
	public AudioSource				sound_ok;
	public AudioSource				sound_slide;
	public AudioSource				sound_wrong;
	public AudioSource				sound_click;
	public AudioSource				sound_reachnormal;

	//marks
	public RectTransform	mouse_out_spot;
	/// <summary>
	/// The button rects that Awake rescales and repositions for GUI sizes 1 and 2.
	/// </summary>
	public RectTransform	rct_button_exit;
	public RectTransform	rct_button_email;
	public RectTransform	rct_button_next;
	public RectTransform	rct_button_previous;

	/// <summary>
	/// World positions the cursor is steered to when the matching button is highlighted. They are
	/// read both by SelectButton and every frame by LateUpdate.
	/// </summary>
	public RectTransform	spot_button_exit;
	public RectTransform	spot_button_email;
	public RectTransform	spot_button_next;
	public RectTransform	spot_button_previous;

	/// <summary>
	/// The colour of each image shows the button state. The next and previous images also have
	/// their game objects shown and hidden by ActivateCard and DeactivateCard.
	/// </summary>
	public Image			img_button_exit;
	public Image			img_button_email;
	public Image			img_button_next;
	public Image			img_button_previous;
	/// <summary>
	/// Gets one code per sign in PrepareSign; the sign's number and the code number are not in the
	/// same order.
	/// </summary>
	public languageSet		about_sign;

	//selection buttons	
	public Color		selection_back_normal;
	public Color		selection_back_selected;
	public Color		selection_back_pressed;
	public Color		selection_arrow_normal;
	public Color		selection_arrow_selected;
	public Color		selection_arrow_pressed;

	/// <summary>
	/// Topic entry N pairs with ButtonClicked N, globals.joystickno N+9 and select_spotN, and opens
	/// page N+1 through card_page N.
	/// </summary>
	public Image			select_back1;
	public Image			select_back2;
	public Image			select_back3;
	public Image			select_back4;
	public Image			select_back5;
	public Image			select_back6;
	public Image			select_back7;
	public Image			select_back8;
	public Image			select_back9;
	public Image			select_back10;
	public Image			select_arrow1;
	public Image			select_arrow2;
	public Image			select_arrow3;
	public Image			select_arrow4;
	public Image			select_arrow5;
	public Image			select_arrow6;
	public Image			select_arrow7;
	public Image			select_arrow8;
	public Image			select_arrow9;
	public Image			select_arrow10;
	public TextMeshProUGUI	select_text1;
	public TextMeshProUGUI	select_text2;
	public TextMeshProUGUI	select_text3;
	public TextMeshProUGUI	select_text4;
	public TextMeshProUGUI	select_text5;
	public TextMeshProUGUI	select_text6;
	public TextMeshProUGUI	select_text7;
	public TextMeshProUGUI	select_text8;
	public TextMeshProUGUI	select_text9;
	public TextMeshProUGUI	select_text10;
	public RectTransform	  select_spot1;
	public RectTransform	  select_spot2;
	public RectTransform	  select_spot3;
	public RectTransform	  select_spot4;
	public RectTransform	  select_spot5;
	public RectTransform	  select_spot6;
	public RectTransform	  select_spot7;
	public RectTransform	  select_spot8;
	public RectTransform	  select_spot9;
	public RectTransform	  select_spot10;
	/// <summary>
	/// PrepareSign activates exactly one of these for whichsign 1 to 12 and none for any other
	/// value.
	/// </summary>
	public GameObject			sign1;
	public GameObject			sign2;
	public GameObject			sign3;
	public GameObject			sign4;
	public GameObject			sign5;
	public GameObject			sign6;
	public GameObject			sign7;
	public GameObject			sign8;
	public GameObject			sign9;
	public GameObject			sign10;
	public GameObject			sign11;
	public GameObject			sign12;
	/// <summary>
	/// The planet, symbol, color and stone sets work the same way on pages 7, 8, 9 and 10
	/// respectively. The page hides all twelve, then shows the one for whichsign.
	/// </summary>
	public GameObject		  planet1;		
	public GameObject		  planet2;
	public GameObject		  planet3;
	public GameObject		  planet4;
	public GameObject		  planet5;
	public GameObject		  planet6;
	public GameObject		  planet7;
	public GameObject		  planet8;
	public GameObject		  planet9;
	public GameObject		  planet10;
	public GameObject		  planet11;
	public GameObject		  planet12;

	public GameObject		  symbol1;		
	public GameObject		  symbol2;
	public GameObject		  symbol3;
	public GameObject		  symbol4;
	public GameObject		  symbol5;
	public GameObject		  symbol6;
	public GameObject		  symbol7;
	public GameObject		  symbol8;
	public GameObject		  symbol9;
	public GameObject		  symbol10;
	public GameObject		  symbol11;
	public GameObject		  symbol12;

	public GameObject		  color1;		
	public GameObject		  color2;
	public GameObject		  color3;
	public GameObject		  color4;
	public GameObject		  color5;
	public GameObject		  color6;
	public GameObject		  color7;
	public GameObject		  color8;
	public GameObject		  color9;
	public GameObject		  color10;
	public GameObject		  color11;
	public GameObject		  color12;

	public GameObject		  stone1;		
	public GameObject		  stone2;
	public GameObject		  stone3;
	public GameObject		  stone4;
	public GameObject		  stone5;
	public GameObject		  stone6;
	public GameObject		  stone7;
	public GameObject		  stone8;
	public GameObject		  stone9;
	public GameObject		  stone10;
	public GameObject		  stone11;
	public GameObject		  stone12;

	/// <summary>
	/// Input lock. While true, Update ignores axes and keys, the Touch_ methods do nothing and
	/// MovingScrollerNow does not run. It is set when an action starts and cleared by
	/// CardJustStarted, ClickNextFinished, ClickPreviousFinished or the export step.
	/// </summary>
	private bool	movingnow;
	/// <summary>
	/// Whether Next and Previous are allowed. PutCorrectZodiacText sets them by page: Previous is
	/// off only on page 1, and Next is off only on page 11.
	/// </summary>
	private	bool	nextOn;
	private	bool	previousOn;
	/// <summary>
	/// Sign number 1 to 12 given to prepare_zodiac0. It selects sign objects, text codes and the
	/// email subject.
	/// </summary>
	private int		whichsign;
	/// <summary>
	/// True while the card is open (set in prepare_zodiac0) and false after Exit. It decides
	/// whether LateUpdate chases a button spot or a screen position.
	/// </summary>
	private	bool	cursonintheback;


	/// <summary>
	/// Last vertical axis value read in Update. During the AXIS_FREEZE_DELAY window it is not
	/// re-read, so MovingScrollerNow keeps applying the same value every frame until the next read.
	/// </summary>
	private float UpDownAxisValue;
	private float UpDownAxisValue2;
	/// <summary>
	/// Scratch alpha computed from the axis value in MovingScrollerNow.
	/// </summary>
	private float butNo;

	/// <summary>
	/// Topic entry chosen on page 1, from 1 to 10. A value of 0 means a plain Next, which
	/// SetCorrectPageNext treats as topic 1. ClickNextFinished puts it back to 0.
	/// </summary>
	private int		ButtonClicked;

	/// <summary>
	/// Flags for pages 2 to 11 (read_info1 is page 2, read_info10 is page 11). They are set to 1
	/// when that page is built and never cleared here, so they count pages seen in any order and
	/// for any sign while this object lives.
	/// </summary>
	private int		read_info1;
	private int		read_info2;
	private int		read_info3;
	private int		read_info4;
	private int		read_info5;
	private int		read_info6;
	private int		read_info7;
	private int		read_info8;
	private int		read_info9;
	private int		read_info10;	 


	/// <summary>
	/// Cursor target. The button-spot path uses it as a world position with z forced to 10; the
	/// path taken after Exit passes it through ScreenToWorldPoint as a screen position.
	/// </summary>
	private	Vector3		cursor_position = new Vector3(0.0f,0.0f,0.0f);
	private Vector2		fake_mouse_position;
	/// <summary>
	/// Exponent rate for the cursor smoothing in LateUpdate. With a negative value, 1 -
	/// exp(cursor_speed * dt) stays between 0 and 1.
	/// </summary>
	public 	float		cursor_speed = -16.0f;
	/// <summary>
	/// Realtime moment before which Update does not read the axes again.
	/// </summary>
	private float		waituntil;
	private float       SCRNmaxRotation = -2.0f;
	private float		SCRNspeed = 0.4f;
	private bool		unscaledTime = true;
	/// <summary>
	/// Current card page, from 1 to 11. Page 1 is the topic menu; pages 2 to 11 are text pages.
	/// </summary>
	private int			page = 1;
	/// <summary>
	/// Colour applied to img_big_text. Only its alpha is changed, by MovingScrollerNow.
	/// </summary>
	private Color		colorb = new Color(1.0f,1.0f,0.0f,0.0f);
	private Vector2		textcontent_place = new Vector2(0.0f,0.0f);
	/// <summary>
	/// Seconds between axis reads once a direction has passed the 0.1 dead zone, so holding a stick
	/// moves the highlight about three times a second rather than every frame.
	/// </summary>
	private float		AXIS_FREEZE_DELAY = 0.3f;

	private delegate void DelayedMethod();

	/// <summary>
	/// Runs method after time seconds. WaitForSeconds counts scaled time, so these delays follow
	/// Time.timeScale. Like any coroutine, this one stops if the object is disabled first.
	/// </summary>
	private IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	/// <summary>
	/// Public and not called in this class. In mode 1 it shows the cursor with its follow
	/// components; in every other mode it hides the cursor.
	/// </summary>
	public void Event_LoseJoystickTrails()
	{
		if (globals.GL_INPUT == 1)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled =true;
			mouserotatecamera.enabled =true;
		}
		else
		{
			mouse1.SetActive(false);
			mousefollow1.enabled =false;
			mouserotatecamera.enabled =false;
		}
	}
	/// <summary>
	/// Public and not called here. The cursor object is always shown, but its follow and rotate
	/// components are enabled only in mode 1.
	/// </summary>
	public void Event_ShowJoystickTrails()
	{
		mouse1.SetActive(true);
		if (globals.GL_INPUT == 1)
		{	
			mousefollow1.enabled =true;
			mouserotatecamera.enabled =true;
		}
		else
		{
			mousefollow1.enabled =false;
			mouserotatecamera.enabled =false;
		}
	}
	/// <summary>
	/// Leaves mode 0 on the first pointer interaction. It switches to mode 1 when the device has a
	/// mouse and to mode 2 otherwise, then clears the highlight and plays a click. On Android TV,
	/// or once the mode is already non-zero, it does nothing, so repeated calls are harmless.
	/// </summary>
	public void Event_LoseJoystick()
	{
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if (globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1;
				mouse1.SetActive(true);
				mousefollow1.enabled =true;
				mouserotatecamera.enabled =true;
			}
			else
			{
				globals.GL_INPUT = 2;
				mouse1.SetActive(false);
				mousefollow1.enabled =false;
				mouserotatecamera.enabled =false;
			}
				
			// SelectButton(0) sets joystickno to 0 and restores normal colours, so no stale
			// joystick highlight stays after the switch.
			SelectButton(0,false);
			
			if (globals.sound_mute == 0 ) 
				sound_click.Play();
		}
	}

	/// <summary>
	/// Pointer hover on Next. Calling Event_LoseJoystick first makes the hover colour win over any
	/// joystick highlight. The deactive variant is used while nextOn is false.
	/// </summary>
	public void Event_ButtonRight_Enter()
	{
		Event_LoseJoystick();

		if ( nextOn )
			img_button_next.color = but_selected;
		else
			img_button_next.color = but_deactive_selected;
	}
	public void Event_ButtonRight_Exit()
	{
		if ( nextOn )
			img_button_next.color = but_normal;
		else
			img_button_next.color = but_deactive_normal;
	}
	/// <summary>
	/// Only gives press feedback. The page change goes through Touch_ClickRightButton, which checks
	/// movingnow and nextOn.
	/// </summary>
	public void Event_ButtonRight_click()
	{
		if (globals.sound_mute == 0 ) sound_click.Play();
		if ( nextOn )
			img_button_next.color = but_pressed;
		else
			img_button_next.color = but_deactive_pressed;
	}

	/// <summary>
	/// Mirror of the Next handlers for Previous, using previousOn to pick between the enabled and
	/// deactive colours.
	/// </summary>
	public void Event_ButtonLeft_Enter()
	{
		Event_LoseJoystick();
		if ( previousOn )
			img_button_previous.color = but_selected;
		else
			img_button_previous.color = but_deactive_selected;
	}
	public void Event_ButtonLeft_Exit()
	{
		if ( previousOn )
			img_button_previous.color = but_normal;
		else
			img_button_previous.color = but_deactive_normal;
	}
	public void Event_ButtonLeft_click()
	{
		if (globals.sound_mute == 0 ) sound_click.Play();
		if ( previousOn )
			img_button_previous.color = but_pressed;
		else
			img_button_previous.color = but_deactive_pressed;
	}

	/// <summary>
	/// The Exit button has no disabled state, so its handlers always use the enabled colours.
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
	public void Event_ButtonExit_click()
	{
		if (globals.sound_mute == 0 ) sound_click.Play();
		img_button_exit.color = but_pressed;
	}

	/// <summary>
	/// These Export handlers drive img_button_email. The action itself is Touch_ClickExportButton.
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
		if (globals.sound_mute == 0 ) sound_click.Play();
		img_button_email.color = but_pressed;
	}
	

	/// <summary>
	/// Hover highlight for topic entry which, from 1 to 10; other values change nothing. Unlike the
	/// four main buttons' Enter handlers, this one leaves the input mode as it is.
	/// </summary>
	public void Event_ButtonIn_Enter(int which)
	{
		if (which == 1)
		{
			select_text1.color = Color.red;
			select_back1.color = selection_back_selected;
			select_arrow1.color = selection_arrow_selected;
		}
		else if (which == 2)
		{
			select_text2.color = Color.red;
			select_back2.color = selection_back_selected;
			select_arrow2.color = selection_arrow_selected;
		}
		else if (which == 3)
		{
			select_text3.color = Color.red;
			select_back3.color = selection_back_selected;
			select_arrow3.color = selection_arrow_selected;
		}
		else if (which == 4)
		{
			select_text4.color = Color.red;
			select_back4.color = selection_back_selected;
			select_arrow4.color = selection_arrow_selected;
		}
		else if (which == 5)
		{
			select_text5.color = Color.red;
			select_back5.color = selection_back_selected;
			select_arrow5.color = selection_arrow_selected;
		}
		else if (which == 6)
		{
			select_text6.color = Color.red;
			select_back6.color = selection_back_selected;
			select_arrow6.color = selection_arrow_selected;
		}
		else if (which == 7)
		{
			select_text7.color = Color.red;
			select_back7.color = selection_back_selected;
			select_arrow7.color = selection_arrow_selected;
		}
		else if (which == 8)
		{
			select_text8.color = Color.red;
			select_back8.color = selection_back_selected;
			select_arrow8.color = selection_arrow_selected;
		}
		else if (which == 9)
		{
			select_text9.color = Color.red;
			select_back9.color = selection_back_selected;
			select_arrow9.color = selection_arrow_selected;
		}
		else if (which == 10)
		{
			select_text10.color = Color.red;
			select_back10.color = selection_back_selected;
			select_arrow10.color = selection_arrow_selected;
		}
	}	
	/// <summary>
	/// Ignores which and resets all ten entries, so leaving any entry clears every highlight.
	/// </summary>
	public void Event_ButtonIn_Exit(int which)
	{
		ResetSelect();
	}
	/// <summary>
	/// Press colours for one entry. The page change is done by Touch_ClickButton.
	/// </summary>
	public void Event_ButtonIn_click(int which)
	{
		if (globals.sound_mute == 0 ) sound_click.Play();
		if (which == 1)
		{
			select_text1.color = Color.red;
			select_back1.color = selection_back_pressed;
			select_arrow1.color = selection_arrow_pressed;
		}
		else if (which == 2)
		{
			select_text2.color = Color.red;
			select_back2.color = selection_back_pressed;
			select_arrow2.color = selection_arrow_pressed;
		}
		else if (which == 3)
		{
			select_text3.color = Color.red;
			select_back3.color = selection_back_pressed;
			select_arrow3.color = selection_arrow_pressed;
		}
		else if (which == 4)
		{
			select_text4.color = Color.red;
			select_back4.color = selection_back_pressed;
			select_arrow4.color = selection_arrow_pressed;
		}
		else if (which == 5)
		{
			select_text5.color = Color.red;
			select_back5.color = selection_back_pressed;
			select_arrow5.color = selection_arrow_pressed;
		}
		else if (which == 6)
		{
			select_text6.color = Color.red;
			select_back6.color = selection_back_pressed;
			select_arrow6.color = selection_arrow_pressed;
		}
		else if (which == 7)
		{
			select_text7.color = Color.red;
			select_back7.color = selection_back_pressed;
			select_arrow7.color = selection_arrow_pressed;
		}
		else if (which == 8)
		{
			select_text8.color = Color.red;
			select_back8.color = selection_back_pressed;
			select_arrow8.color = selection_arrow_pressed;
		}
		else if (which == 9)
		{
			select_text9.color = Color.red;
			select_back9.color = selection_back_pressed;
			select_arrow9.color = selection_arrow_pressed;
		}
		else if (which == 10)
		{
			select_text10.color = Color.red;
			select_back10.color = selection_back_pressed;
			select_arrow10.color = selection_arrow_pressed;
		}
	}

	/// <summary>
	/// A touch counts as a pointer interaction, so it also leaves joystick mode 0 where that
	/// applies.
	/// </summary>
	private void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	//--------------------------------------------------------------------------------------------------------------------------
	private void Awake () 
	{
		// Forced to 1 here. prepare_zodiac0Co only fills the card and ScollerUpLater is only
		// scheduled when players is 1.
		globals.players = 1;
		// Input stays locked until the card has opened and CardJustStarted clears the flag.
		movingnow = true;
		globals.fromtest = 4; //zodiac info

		fake_mouse_position.x = Screen.width * 0.5f;
		fake_mouse_position.y = 540f;

		//--------
		cursor_position = mouse_out_spot.position;
		// z of 10 matches the depth LateUpdate uses when it places the cursor.
		cursor_position.z = 10.0f;

		// Mode 0 shows the cursor but leaves MouseFollow and MouseRotateCamera off, because
		// LateUpdate moves it. Mode 1 lets those components move it, and mode 2 hides it. Any
		// other mode changes nothing.
		if (globals.GL_INPUT == 0)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled =false;
			mouserotatecamera.enabled =false;
		}
		else if (globals.GL_INPUT == 1)
		{
			mouse1.SetActive(true);
			mousefollow1.enabled =true;
			mouserotatecamera.enabled =true;
		}
		else if (globals.GL_INPUT == 2)
		{
			mouse1.SetActive(false);
			mousefollow1.enabled =false;
			mouserotatecamera.enabled =false;
		}
		//--------

		if (globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3)
		{
			// Details 2 and 3 switch on the extra cameras and image effects. Setting the main
			// camera to clear only depth lets the other cameras' output stay under its view.
			effects_high.SetActive(true);
			effects_low.SetActive(false);
			camera2.SetActive(true);
			camera3.SetActive(true);
			transnoise.enabled=true;	
			msharpen.enabled=true;
			main_camera.clearFlags = CameraClearFlags.Depth;
		}
		else if (globals.GL_DETAILS == 1)
		{
			// Details 1 and 0 both use the low effects set. Any other value leaves both effect
			// objects as the scene has them.
			effects_high.SetActive(false);
			effects_low.SetActive(true);
		}
		else if (globals.GL_DETAILS == 0)
		{
			effects_high.SetActive(false);
			effects_low.SetActive(true);
		}

		//==================
		//menu settings
		if (globals.GL_GUISIZE == 1)
		{		
			// GUI size 1 shrinks the buttons to 40% and respaces their anchored x positions to
			// match, together with smaller text caps. Sizes other than 1 and 2 keep the layout as
			// authored.
			rct_button_next.localScale = new Vector3(0.4f,0.4f,1);	
			rct_button_previous.localScale = new Vector3(0.4f,0.4f,1);	
			rct_button_exit.localScale = new Vector3(0.4f,0.4f,1);	
			card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f,0.4f,1);

			rct_button_next.anchoredPosition = new Vector3(-125.0f,-135.0f,0.0f);
			rct_button_previous.anchoredPosition = new Vector3(-230.0f,-135.0f,0.0f);
			rct_button_exit.anchoredPosition = new Vector3(-336.0f,-135.0f,0.0f);
			card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-574.0f,-135.0f,0.0f);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42;
			txt_big_text.fontSize = 35;
			about_zodiac_text.fontSizeMax = 54;

			select_text1.fontSize = 44;
			select_text2.fontSize = 44;
			select_text3.fontSize = 44;
			select_text4.fontSize = 44;
			select_text5.fontSize = 44;
			select_text6.fontSize = 44;
			select_text7.fontSize = 44;
			select_text8.fontSize = 44;
			select_text9.fontSize = 44;
			select_text10.fontSize = 44;
		}
		else if (globals.GL_GUISIZE == 2)
		{
			// GUI size 2 uses 50% scale, wider spacing and slightly larger text than size 1.
			rct_button_next.localScale = new Vector3(0.5f,0.5f,1);	
			rct_button_previous.localScale = new Vector3(0.5f,0.5f,1);	
			rct_button_exit.localScale = new Vector3(0.5f,0.5f,1);	
			card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.5f,0.5f,1);

			rct_button_next.anchoredPosition = new Vector3(-125.0f,-135.0f,0.0f);
			rct_button_previous.anchoredPosition = new Vector3(-253.0f,-135.0f,0.0f);
			rct_button_exit.anchoredPosition = new Vector3(-380.0f,-135.0f,0.0f);
			card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-672.0f,-135.0f,0.0f);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50;
			txt_big_text.fontSize = 38;
			about_zodiac_text.fontSizeMax = 58;

			select_text1.fontSize = 48;
			select_text2.fontSize = 48;
			select_text3.fontSize = 48;
			select_text4.fontSize = 48;
			select_text5.fontSize = 48;
			select_text6.fontSize = 48;
			select_text7.fontSize = 48;
			select_text8.fontSize = 48;
			select_text9.fontSize = 48;
			select_text10.fontSize = 48;
		}
		//==================
	}

	/// <summary>
	/// Hides the whole card, including every page, the big text, the mask and all four main
	/// buttons.
	/// </summary>
	public void DeactivateCard()
	{
		tabname_img.gameObject.SetActive(false);		
		img_big_text.gameObject.SetActive(false);
		card_page0.SetActive(false);	
		card_page1.SetActive(false);	
		card_page2.SetActive(false);	
		card_page3.SetActive(false);	
		card_page4.SetActive(false);	
		card_page5.SetActive(false);
		card_page6.SetActive(false);
		card_page7.SetActive(false);
		card_page8.SetActive(false);
		card_page9.SetActive(false);	
		card_page10.SetActive(false);	
		card_mask.SetActive(false);
		img_button_exit.gameObject.SetActive(false);
		card_email.SetActive(false);	
		img_button_next.gameObject.SetActive(false);	
		img_button_previous.gameObject.SetActive(false);	
	}
	/// <summary>
	/// Shows the card on its menu page (card_page0) with exit, next and previous visible. The big
	/// text and the export button stay hidden, as they do on page 1. It is not called in this
	/// class.
	/// </summary>
	public void ActivateCard()
	{
		tabname_img.gameObject.SetActive(true);
		img_big_text.gameObject.SetActive(false);
		card_page0.SetActive(true);			
		card_page1.SetActive(false);			
		card_page2.SetActive(false);			
		card_page3.SetActive(false);			
		card_page4.SetActive(false);			
		card_page5.SetActive(false);
		card_page6.SetActive(false);
		card_page7.SetActive(false);
		card_page8.SetActive(false);
		card_page9.SetActive(false);			
		card_page10.SetActive(false);	
		card_mask.SetActive(true);
		img_button_exit.gameObject.SetActive(true);
		card_email.SetActive(false);	
		img_button_next.gameObject.SetActive(true);	
		img_button_previous.gameObject.SetActive(true);	
	}

	/// <summary>
	/// The card is hidden first. The sign chooser is shown 0.75 seconds later while the scene
	/// transition plays, and the card only appears after a sign is chosen.
	/// </summary>
	void Start () 
	{ 
		DeactivateCard();
		StartCoroutine(WaitAndDo(0.75f,AlittleLater));
		Ctransitions.StartTransitionIn();
	}

	/// <summary>
	/// Parks the cursor only in mode 0; in other modes the cursor is not driven by this class.
	/// </summary>
	public void MousePositionOut()
	{
		if (globals.GL_INPUT == 0)
		{
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10.0f;
		}
	}

	/// <summary>
	/// The single gate through which SelectButton moves the cursor target, so in modes 1 and 2
	/// highlights change colour without moving the cursor.
	/// </summary>
	public void SetCursorPosition(Vector3 theposition)
	{
		if (globals.GL_INPUT == 0)
		{
			cursor_position = theposition;
			cursor_position.z = 10.0f;
		}
	}

	/// <summary>
	/// Entry point for opening the card on a sign. It resets to page 1, stores the sign and locks
	/// input until CardJustStarted. It is not called in this class.
	/// </summary>
	public void prepare_zodiac0(int sign)
	{
		cursonintheback = true;
		page = 1;
		whichsign = sign;
		movingnow = true;
		// Started by name, so the string must match the method name exactly or nothing runs.
		StartCoroutine("prepare_zodiac0Co");
	}
	/// <summary>
	/// Does all its work before its single yield, so the card is filled in the frame it is started.
	/// With more than one player it only yields.
	/// </summary>
	private IEnumerator prepare_zodiac0Co()
	{	
		if (globals.players == 1)
		{
			// The tab colour follows the selected user slot, 0 to 4.
			if (globals.user_selected == 0)
			{
				tabname_img.color = user0;
			}
			else if (globals.user_selected == 1)
			{
				tabname_img.color = user1;
			}
			else if (globals.user_selected == 2)
			{
				tabname_img.color = user2;
			}
			else if (globals.user_selected == 3)
			{
				tabname_img.color = user3;
			}
			else if (globals.user_selected == 4)
			{
				tabname_img.color = user4;
			}
			// A missing name, or the literal "no name", shows a fixed code instead. A real name is
			// wrapped in ※ marks before being passed to languageSet as its code.
			if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name")
			{
				playername_txt.code = "200|6";
				playername_txt.SetText();
				Debug.Log("player name blank");
			}
			else
			{
				playername_txt.code ="※" + globals.user_name[globals.user_selected] + "※";
				playername_txt.SetText();
			}
			
			PrepareSign();
		}
		yield return null;
	}	


	/// <summary>
	/// Sets up page 1 for the current sign: Previous disabled, Next enabled, one sign object
	/// visible and its about_sign code. Sign 5 gets "201|7" and sign 9 gets "201|8", so the code
	/// numbers do not follow sign order; keep each pair together when editing.
	/// </summary>
	private void PrepareSign()
	{
		previousOn = false;
		img_button_previous.color = but_deactive_normal;
		nextOn = true;
		img_button_next.color = but_normal;

		// All twelve objects are hidden first, so a sign from an earlier card never stays visible.
		// With whichsign outside 1 to 12, none is shown and about_sign keeps its previous code.
		sign1.SetActive(false);
		sign2.SetActive(false);
		sign3.SetActive(false);
		sign4.SetActive(false);
		sign5.SetActive(false);
		sign6.SetActive(false);
		sign7.SetActive(false);
		sign8.SetActive(false);
		sign9.SetActive(false);
		sign10.SetActive(false);
		sign11.SetActive(false);
		sign12.SetActive(false);
		if (whichsign == 1)
		{
			sign1.SetActive(true);
			about_sign.code = "201|6";
		}
		else if (whichsign == 2)
		{
			sign2.SetActive(true);
			about_sign.code = "201|9";
		}
		else if (whichsign == 3)
		{
			sign3.SetActive(true);
			about_sign.code = "201|12";
		}
		else if (whichsign == 4)
		{
			sign4.SetActive(true);
			about_sign.code = "201|15";
		}	
		else if (whichsign == 5)
		{
			sign5.SetActive(true);	
			about_sign.code = "201|7";
		}
		else if (whichsign == 6)
		{
			sign6.SetActive(true);	
			about_sign.code = "201|10";
		}
		else if (whichsign == 7)
		{
			sign7.SetActive(true);	
			about_sign.code = "201|13";
		}
		else if (whichsign == 8)
		{
			sign8.SetActive(true);
			about_sign.code = "201|16";
		}
		else if (whichsign == 9)
		{
			sign9.SetActive(true);
			about_sign.code = "201|8";
		}
		else if (whichsign == 10)
		{
			sign10.SetActive(true);
			about_sign.code = "201|11";
		}
		else if (whichsign == 11)
		{
			sign11.SetActive(true);
			about_sign.code = "201|14";
		}
		else if (whichsign == 12)
		{
			sign12.SetActive(true);
			about_sign.code = "201|17";
		}
		about_sign.SetText();
	}

	/// <summary>
	/// Delayed callback from PutCorrectZodiacText, so the scrollbar is set after SetText has run
	/// rather than in the same call.
	/// </summary>
	private void ScollerUpLater()
	{
		scr_big_text.value = 1;
	}
	/// <summary>
	/// Public and not called here. In mode 0 it highlights Next silently, then unlocks input for
	/// the opened card.
	/// </summary>
	public void CardJustStarted()
	{
		if(globals.GL_INPUT == 0)
		{
			SelectButton(1,true);
		}
		movingnow = false;
	
	}

	private void Started1()
	{
		
	}

	/// <summary>
	/// Puts all ten topic entries back to black text and normal colours.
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

		select_text7.color = Color.black;
		select_back7.color = selection_back_normal;
		select_arrow7.color = selection_arrow_normal;

		select_text8.color = Color.black;
		select_back8.color = selection_back_normal;
		select_arrow8.color = selection_arrow_normal;

		select_text9.color = Color.black;
		select_back9.color = selection_back_normal;
		select_arrow9.color = selection_arrow_normal;

		select_text10.color = Color.black;
		select_back10.color = selection_back_normal;
		select_arrow10.color = selection_arrow_normal;		
	}

	/// <summary>
	/// Restores the four main buttons to resting colours, keeping the deactive look for a disabled
	/// Next or Previous.
	/// </summary>
	private void ResetChoices()
	{
		img_button_exit.color = but_normal;
		if (previousOn)
		{	
			img_button_previous.color = but_normal;
		}
		else if (!previousOn)
			img_button_previous.color = but_deactive_normal;
		if (nextOn)
		{
			img_button_next.color = but_normal;
		}
		else if (!nextOn)
			img_button_next.color = but_deactive_normal;

		img_button_email.color = but_normal;
	}
	
	/// <summary>
	/// Moves the joystick highlight. which is 1 for next, 2 for previous, 3 for exit, 4 for email,
	/// 10 to 19 for topic entries 1 to 10 and 0 for nothing. It recolours, moves the cursor target
	/// in mode 0, optionally plays the select sound and stores which in globals.joystickno. Values
	/// 5 to 9 and above 19 change nothing.
	/// </summary>
	private void SelectButton(int which, bool sound)
	{
		//buttons
		if (which == 1) //next
		{
			// Example: SelectButton(1,true) with nextOn true and previousOn false gives next
			// but_selected, previous but_deactive_normal, exit and email but_normal, and
			// joystickno 1.
			SetCursorPosition(spot_button_next.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			
			img_button_exit.color = but_normal;
			if (previousOn)
			{	
				img_button_previous.color = but_normal;
			}
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;
			if (nextOn)
			{
				img_button_next.color = but_selected;
			}
			else if (!nextOn)
				img_button_next.color = but_deactive_selected;

			img_button_email.color = but_normal;

			// Topic highlights only matter on page 1, where the entries are visible.
			if (page == 1) ResetSelect();
			globals.joystickno = 1;
		}
		else if (which == 2) //previous
		{
			SetCursorPosition(spot_button_previous.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			
			img_button_exit.color = but_normal;
			if (previousOn)
			{	
				img_button_previous.color = but_selected;
			}
			else if (!previousOn)
				img_button_previous.color = but_deactive_selected;
			if (nextOn)
			{
				img_button_next.color = but_normal;
			}
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_normal;

			if (page == 1) ResetSelect();
			globals.joystickno = 2;
		}
		else if (which == 3) //exit
		{
			SetCursorPosition(spot_button_exit.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			
			img_button_exit.color = but_selected;
			if (previousOn)
			{	
				img_button_previous.color = but_normal;
			}
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;
			if (nextOn)
			{
				img_button_next.color = but_normal;
			}
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_normal;

			if (page == 1) ResetSelect(); 
			globals.joystickno = 3;
		}
		else if (which == 4) //email
		{
			SetCursorPosition(spot_button_email.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			
			img_button_exit.color = but_normal;
			if (previousOn)
			{	
				img_button_previous.color = but_normal;
			}
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;
			if (nextOn)
			{
				img_button_next.color = but_normal;
			}
			else if (!nextOn)
				img_button_next.color = but_deactive_normal;

			img_button_email.color = but_selected;

			if (page == 1) ResetSelect(); 
			globals.joystickno = 4;
		}
		//selection buttons
		else if (which == 10)
		{
			// On pages other than 1, the topic index still becomes joystickno, but no entry is
			// recoloured because the entries are hidden.
			SetCursorPosition(select_spot1.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			ResetChoices();
			if (page == 1)
			{
				ResetSelect();	
				select_text1.color = Color.red;
				select_back1.color = selection_back_selected;
				select_arrow1.color = selection_arrow_selected;
			}
			globals.joystickno = 10;
		}
		else if (which == 11)
		{
			SetCursorPosition(select_spot2.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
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
		else if (which == 12)
		{
			SetCursorPosition(select_spot3.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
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
		else if (which == 13)
		{
			SetCursorPosition(select_spot4.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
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
		else if (which == 14)
		{
			SetCursorPosition(select_spot5.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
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
		else if (which == 15)
		{
			SetCursorPosition(select_spot6.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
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
		else if (which == 16)
		{
			SetCursorPosition(select_spot7.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			ResetChoices();
			if (page == 1)  
			{
				ResetSelect();			
				select_text7.color = Color.red;
				select_back7.color = selection_back_selected;
				select_arrow7.color = selection_arrow_selected;
			}
			globals.joystickno = 16;
		}
		else if (which == 17)
		{
			SetCursorPosition(select_spot8.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			ResetChoices();
			if (page == 1)  
			{
				ResetSelect();			
				select_text8.color = Color.red;
				select_back8.color = selection_back_selected;
				select_arrow8.color = selection_arrow_selected;
			}
			globals.joystickno = 17;
		}
		else if (which == 18)
		{
			SetCursorPosition(select_spot9.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			ResetChoices();
			if (page == 1)  
			{
				ResetSelect();			
				select_text9.color = Color.red;
				select_back9.color = selection_back_selected;
				select_arrow9.color = selection_arrow_selected;
			}
			globals.joystickno = 18;
		}
		else if (which == 19)
		{
			SetCursorPosition(select_spot10.position);
			if (globals.sound_mute == 0 && sound) sound_select.Play();
			ResetChoices();
			if (page == 1)  
			{
				ResetSelect();			
				select_text10.color = Color.red;
				select_back10.color = selection_back_selected;
				select_arrow10.color = selection_arrow_selected;
			}
			globals.joystickno = 19;
		}			
		else  if (which == 0)//no button selected
		{
			// No selection: the cursor goes to the parking spot and every highlight is cleared,
			// without a sound.
			SetCursorPosition(mouse_out_spot.position);
			ResetChoices();
			if (page == 1)  ResetSelect();			
			globals.joystickno = 0;
		}
	}

	/// <summary>
	/// Shows the sign chooser a short while after Start.
	/// </summary>
	private void AlittleLater()
	{
		Cchoose_sign.AppearAndShow(); //repeat beginning slightly later
	}

	//next info
	//----------------------------------------------
	public void Touch_ClickRightButton()
	{
		// Ignored while an action or card animation is in progress.
		if (movingnow == false)
		{
			// On Android TV a touch also moves the joystick highlight to Next. Elsewhere it leaves
			// joystick mode through Activated_Touch before acting.
			if (globals.is_android_tv == 1)
			{
				SelectButton(1,false);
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
	/// A disabled Next only plays the wrong sound and leaves movingnow false. An enabled one locks
	/// input, shows the press colour and continues 0.1 seconds later.
	/// </summary>
	private void ClickRightButton()
	{
		if (nextOn == false)
		{
			if (globals.sound_mute == 0 ) sound_wrong.Play();
		}
		else
		{
			if (globals.sound_mute == 0 ) sound_ok.Play();
			movingnow = true;
			img_button_next.color = but_pressed;
			StartCoroutine(WaitAndDo(0.1f,ClickRightButton2));
		}

	}
	/// <summary>
	/// Restores the resting or highlighted colour depending on mode, then starts the card_next
	/// animation; the page itself changes in SetCorrectPageNext.
	/// </summary>
	private void ClickRightButton2()
	{
		if (globals.GL_INPUT == 0)
		{
			if (nextOn)
			{
				img_button_next.color = but_selected;
			}
			else if (!nextOn)
				img_button_next.color = but_deactive_selected;
		}
		else
		{
			if (nextOn)
			{
				img_button_next.color = but_normal;
			}
			else if (!nextOn)
			img_button_next.color = but_deactive_normal;
		}

		//scale out card and exit
		card_animator.SetTrigger("card_next");
	}

	/// <summary>
	/// Builds the current page. It sets nextOn and previousOn for the page, colouring each button
	/// as selected when joystickno points at it, then hides every card_page object. Next it
	/// assembles the code string, marks the page as read for the achievements and hands the string
	/// to lng_big_text. Callers enable the right card_page only after this call, because enabling
	/// it earlier would be undone by the hiding step.
	/// </summary>
	private void PutCorrectZodiacText()
	{
		// Pages 1 to 10 keep Next enabled and page 11 disables it. Previous is off only on page 1.
		// For a page outside 1 to 11 both flags keep their old values.
		if (page < 11)
		{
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
					nextOn = true;
					img_button_next.color = but_selected;
				}
				else
				{
					nextOn = true;
					img_button_next.color = but_normal;
				}
			}
			else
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
		}
		else if (page == 11)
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
		//--------
		card_page0.SetActive(false);	
		card_page1.SetActive(false);	
		card_page2.SetActive(false);	
		card_page3.SetActive(false);	
		card_page4.SetActive(false);	
		card_page5.SetActive(false);
		card_page6.SetActive(false);
		card_page7.SetActive(false);
		card_page8.SetActive(false);
		card_page9.SetActive(false);	
		card_page10.SetActive(false);

		
		// The string is passed to languageSet as its code. It is a page heading code inside a
		// size-50 tag, then two line breaks, then the page body, with ※ marks written around each
		// code. On page 1 no heading code is added, and the finished string is discarded by the
		// page > 1 check at the end.
		string	astring= string.Empty;
		astring= "<size=50>※";
		if (page == 2) astring += "201|32";
		else if (page == 3) astring += "201|33";
		else if (page == 4) astring += "201|34";
		else if (page == 5) astring += "201|35";
		else if (page == 6) astring += "201|36";
		else if (page == 7) astring += "201|37";
		else if (page == 8) astring += "201|38";
		else if (page == 9) astring += "201|39";
		else if (page == 10) astring += "201|40";
		else if (page == 11) astring += "201|41";
		astring+="※</size>";
		// Example: page 3 with whichsign 2 produces "<size=50>※201|33※</size><br><br>※14|15".
		astring+= "<br><br>※";

		//text
		if (page == 2)
		{
			// Body codes for pages 2 to 5 step by 12 per page (page 2 starts at 14|0, page 3 at
			// 14|12). Within a page, signs 1, 5 and 9 take the first three numbers, 2, 6 and 10
			// the next three, and so on.
			if (whichsign == 1) astring +="14|0";	
			else if (whichsign == 2) astring +="14|3";
			else if (whichsign == 3) astring +="14|6";
			else if (whichsign == 4) astring +="14|9";
			else if (whichsign == 5) astring +="14|1";
			else if (whichsign == 6) astring +="14|4";
			else if (whichsign == 7) astring +="14|7";	
			else if (whichsign == 8) astring +="14|10";	
			else if (whichsign == 9) astring +="14|2";
			else if (whichsign == 10) astring +="14|5";
			else if (whichsign == 11) astring +="14|8";	
			else if (whichsign == 12) astring +="14|11";
			// Any visit to a topic page offers achievement 3 while globals.ach3 is still 0.
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			// Each page sets its own flag and then checks all ten, so achievement 4 appears on
			// whichever page completes the set.
			read_info1 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 3)
		{
			if (whichsign == 1) astring +="14|12";
			else if (whichsign == 2) astring +="14|15";
			else if (whichsign == 3) astring +="14|18";
			else if (whichsign == 4) astring +="14|21";
			else if (whichsign == 5) astring +="14|13";
			else if (whichsign == 6) astring +="14|16";
			else if (whichsign == 7) astring +="14|19";	
			else if (whichsign == 8) astring +="14|22";
			else if (whichsign == 9) astring +="14|14";
			else if (whichsign == 10) astring +="14|17";
			else if (whichsign == 11) astring +="14|20";	
			else if (whichsign == 12) astring +="14|23";
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info2 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 4)
		{
			if (whichsign == 1) astring +="14|24";
			else if (whichsign == 2) astring +="14|27";
			else if (whichsign == 3) astring +="14|30";
			else if (whichsign == 4) astring +="14|33";
			else if (whichsign == 5) astring +="14|25";
			else if (whichsign == 6) astring +="14|28";
			else if (whichsign == 7) astring +="14|31";	
			else if (whichsign == 8) astring +="14|34";
			else if (whichsign == 9) astring +="14|26";
			else if (whichsign == 10) astring +="14|29";
			else if (whichsign == 11) astring +="14|32";	
			else if (whichsign == 12) astring +="14|35";	
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info3 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 5)
		{
			if (whichsign == 1) astring +="14|36";
			else if (whichsign == 2) astring +="14|39";
			else if (whichsign == 3) astring +="14|42";
			else if (whichsign == 4) astring +="14|45";
			else if (whichsign == 5) astring +="14|37";
			else if (whichsign == 6) astring +="14|40";
			else if (whichsign == 7) astring +="14|43";	
			else if (whichsign == 8) astring +="14|46";
			else if (whichsign == 9) astring +="14|38";
			else if (whichsign == 10) astring +="14|41";
			else if (whichsign == 11) astring +="14|44";	
			else if (whichsign == 12) astring +="14|47";
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info4 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 6)
		{
			// Page 6 puts one shared code before the sign's own code, separated by a ※ mark.
			astring+="14|48※";
			if (whichsign == 1) astring +="14|49";
			else if (whichsign == 2) astring +="14|52";
			else if (whichsign == 3) astring +="14|55";
			else if (whichsign == 4) astring +="14|58";
			else if (whichsign == 5) astring +="14|50";
			else if (whichsign == 6) astring +="14|53";
			else if (whichsign == 7) astring +="14|56";	
			else if (whichsign == 8) astring +="14|59";
			else if (whichsign == 9) astring +="14|51";
			else if (whichsign == 10) astring +="14|54";
			else if (whichsign == 11) astring +="14|57";	
			else if (whichsign == 12) astring +="14|60";
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info5 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 7)
		{
			// Pages 7 to 10 also swap a per-sign picture. The page's twelve objects are all
			// hidden, then the one for whichsign is shown, and the body is two codes joined by a
			// line break pair.
			planet1.SetActive(false);
			planet2.SetActive(false);
			planet3.SetActive(false);
			planet4.SetActive(false);
			planet5.SetActive(false);
			planet6.SetActive(false);
			planet7.SetActive(false);
			planet8.SetActive(false);	
			planet9.SetActive(false);
			planet10.SetActive(false);
			planet11.SetActive(false);	
			planet12.SetActive(false);
			if (whichsign == 1) planet1.SetActive(true);
			else if (whichsign == 2) planet2.SetActive(true);
			else if (whichsign == 3) planet3.SetActive(true);
			else if (whichsign == 4) planet4.SetActive(true);
			else if (whichsign == 5) planet5.SetActive(true);
			else if (whichsign == 6) planet6.SetActive(true);
			else if (whichsign == 7) planet7.SetActive(true);	
			else if (whichsign == 8) planet8.SetActive(true);
			else if (whichsign == 9) planet9.SetActive(true);
			else if (whichsign == 10) planet10.SetActive(true);
			else if (whichsign == 11) planet11.SetActive(true);	
			else if (whichsign == 12) planet12.SetActive(true);

			if (whichsign == 1) astring +="201|43";
			else if (whichsign == 2) astring +="201|46";
			else if (whichsign == 3) astring +="201|47";
			else if (whichsign == 4) astring +="201|50";
			else if (whichsign == 5) astring +="201|44";
			else if (whichsign == 6) astring +="201|47";
			else if (whichsign == 7) astring +="201|46";	
			else if (whichsign == 8) astring +="201|51";
			else if (whichsign == 9) astring +="201|45";
			else if (whichsign == 10) astring +="201|48";
			else if (whichsign == 11) astring +="201|49";	
			else if (whichsign == 12) astring +="201|52";	
			astring+="※<br><br>※";
			if (whichsign == 1) astring +="14|61";
			else if (whichsign == 2) astring +="14|64";
			else if (whichsign == 3) astring +="14|65";
			else if (whichsign == 4) astring +="14|68";
			else if (whichsign == 5) astring +="14|62";
			else if (whichsign == 6) astring +="14|65";
			else if (whichsign == 7) astring +="14|64";	
			else if (whichsign == 8) astring +="14|69";
			else if (whichsign == 9) astring +="14|63";
			else if (whichsign == 10) astring +="14|66";
			else if (whichsign == 11) astring +="14|67";	
			else if (whichsign == 12) astring +="14|70";
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info6 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 8)
		{
			symbol1.SetActive(false);
			symbol2.SetActive(false);
			symbol3.SetActive(false);
			symbol4.SetActive(false);
			symbol5.SetActive(false);
			symbol6.SetActive(false);
			symbol7.SetActive(false);
			symbol8.SetActive(false);	
			symbol9.SetActive(false);
			symbol10.SetActive(false);
			symbol11.SetActive(false);	
			symbol12.SetActive(false);
			if (whichsign == 1) symbol1.SetActive(true);
			else if (whichsign == 2) symbol2.SetActive(true);
			else if (whichsign == 3) symbol3.SetActive(true);
			else if (whichsign == 4) symbol4.SetActive(true);
			else if (whichsign == 5) symbol5.SetActive(true);
			else if (whichsign == 6) symbol6.SetActive(true);
			else if (whichsign == 7) symbol7.SetActive(true);	
			else if (whichsign == 8) symbol8.SetActive(true);
			else if (whichsign == 9) symbol9.SetActive(true);
			else if (whichsign == 10) symbol10.SetActive(true);
			else if (whichsign == 11) symbol11.SetActive(true);	
			else if (whichsign == 12) symbol12.SetActive(true);

			if (whichsign == 1) astring +="201|53";
			else if (whichsign == 2) astring +="201|56";
			else if (whichsign == 3) astring +="201|59";
			else if (whichsign == 4) astring +="201|62";
			else if (whichsign == 5) astring +="201|54";
			else if (whichsign == 6) astring +="201|57";
			else if (whichsign == 7) astring +="201|60";	
			else if (whichsign == 8) astring +="201|63";
			else if (whichsign == 9) astring +="201|55";
			else if (whichsign == 10) astring +="201|58";
			else if (whichsign == 11) astring +="201|61";	
			else if (whichsign == 12) astring +="201|64";	
			astring+="※<br><br>※";
			if (whichsign == 1) astring +="14|71";
			else if (whichsign == 2) astring +="14|74";
			else if (whichsign == 3) astring +="14|77";
			else if (whichsign == 4) astring +="14|80";
			else if (whichsign == 5) astring +="14|72";
			else if (whichsign == 6) astring +="14|75";
			else if (whichsign == 7) astring +="14|78";	
			else if (whichsign == 8) astring +="14|81";
			else if (whichsign == 9) astring +="14|73";
			else if (whichsign == 10) astring +="14|76";
			else if (whichsign == 11) astring +="14|79";	
			else if (whichsign == 12) astring +="14|82";
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info7 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 9)
		{
			color1.SetActive(false);
			color2.SetActive(false);
			color3.SetActive(false);
			color4.SetActive(false);
			color5.SetActive(false);
			color6.SetActive(false);
			color7.SetActive(false);
			color8.SetActive(false);	
			color9.SetActive(false);
			color10.SetActive(false);
			color11.SetActive(false);	
			color12.SetActive(false);
			if (whichsign == 1) color1.SetActive(true);
			else if (whichsign == 2) color2.SetActive(true);
			else if (whichsign == 3) color3.SetActive(true);
			else if (whichsign == 4) color4.SetActive(true);
			else if (whichsign == 5) color5.SetActive(true);
			else if (whichsign == 6) color6.SetActive(true);
			else if (whichsign == 7) color7.SetActive(true);	
			else if (whichsign == 8) color8.SetActive(true);
			else if (whichsign == 9) color9.SetActive(true);
			else if (whichsign == 10) color10.SetActive(true);
			else if (whichsign == 11) color11.SetActive(true);	
			else if (whichsign == 12) color12.SetActive(true);

			if (whichsign == 1) astring +="201|65";
			else if (whichsign == 2) astring +="201|68";
			else if (whichsign == 3) astring +="201|71";
			else if (whichsign == 4) astring +="201|74";
			else if (whichsign == 5) astring +="201|66";
			else if (whichsign == 6) astring +="201|69";
			else if (whichsign == 7) astring +="201|72";	
			else if (whichsign == 8) astring +="201|75";
			else if (whichsign == 9) astring +="201|67";
			else if (whichsign == 10) astring +="201|70";
			else if (whichsign == 11) astring +="201|73";	
			else if (whichsign == 12) astring +="201|76";	
			astring+="※<br><br>※";
			if (whichsign == 1) astring +="14|83";
			else if (whichsign == 2) astring +="14|86";
			else if (whichsign == 3) astring +="14|89";
			else if (whichsign == 4) astring +="14|92";
			else if (whichsign == 5) astring +="14|84";
			else if (whichsign == 6) astring +="14|87";
			else if (whichsign == 7) astring +="14|90";	
			else if (whichsign == 8) astring +="14|93";
			else if (whichsign == 9) astring +="14|85";
			else if (whichsign == 10) astring +="14|88";
			else if (whichsign == 11) astring +="14|91";	
			else if (whichsign == 12) astring +="14|94";
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info8 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 10)
		{
			stone1.SetActive(false);
			stone2.SetActive(false);
			stone3.SetActive(false);
			stone4.SetActive(false);
			stone5.SetActive(false);
			stone6.SetActive(false);
			stone7.SetActive(false);
			stone8.SetActive(false);	
			stone9.SetActive(false);
			stone10.SetActive(false);
			stone11.SetActive(false);	
			stone12.SetActive(false);
			if (whichsign == 1) stone1.SetActive(true);
			else if (whichsign == 2) stone2.SetActive(true);
			else if (whichsign == 3) stone3.SetActive(true);
			else if (whichsign == 4) stone4.SetActive(true);
			else if (whichsign == 5) stone5.SetActive(true);
			else if (whichsign == 6) stone6.SetActive(true);
			else if (whichsign == 7) stone7.SetActive(true);	
			else if (whichsign == 8) stone8.SetActive(true);
			else if (whichsign == 9) stone9.SetActive(true);
			else if (whichsign == 10) stone10.SetActive(true);
			else if (whichsign == 11) stone11.SetActive(true);	
			else if (whichsign == 12) stone12.SetActive(true);

			if (whichsign == 1) astring +="201|77";
			else if (whichsign == 2) astring +="201|80";
			else if (whichsign == 3) astring +="201|83";
			else if (whichsign == 4) astring +="201|86";
			else if (whichsign == 5) astring +="201|78";
			else if (whichsign == 6) astring +="201|81";
			else if (whichsign == 7) astring +="201|84";	
			else if (whichsign == 8) astring +="201|87";
			else if (whichsign == 9) astring +="201|79";
			else if (whichsign == 10) astring +="201|82";
			else if (whichsign == 11) astring +="201|85";	
			else if (whichsign == 12) astring +="201|88";	
			astring+="※<br><br>※";
			if (whichsign == 1) astring +="14|95";
			else if (whichsign == 2) astring +="14|98";
			else if (whichsign == 3) astring +="14|101";
			else if (whichsign == 4) astring +="14|104";
			else if (whichsign == 5) astring +="14|96";
			else if (whichsign == 6) astring +="14|99";
			else if (whichsign == 7) astring +="14|102";	
			else if (whichsign == 8) astring +="14|105";
			else if (whichsign == 9) astring +="14|97";
			else if (whichsign == 10) astring +="14|100";
			else if (whichsign == 11) astring +="14|103";	
			else if (whichsign == 12) astring +="14|106";	
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info9 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		else if (page == 11)
		{
			// Page 11 mixes codes with literal text. For each sign it adds a heading code, a colon
			// and a list of "name: day/year" entries, then a second code and list; the second code
			// is the next sign's heading code in a fixed cycle.
			if (whichsign == 1)
			{
				astring+="201|91※";
				astring+=":<br>";
				// These entries are plain text, not codes, so the same list appears in every
				// language.
				astring+="Timothy Dalton: 21/1946<br>Princess Eugenie: 23/1990<br>William Morris-Designer: 24/1834<br>James Lovell: 25/1928<br>Elton John: 27/1947<br>Mariah Carey: 27/1970<br>Billy Carter: 29/1937<br>Vincent Van Gogh: 30/1853<br>Eric Clapton-Singer: 30/1945";
				astring+="<br><br>";
				astring+="※201|92※";
				astring+=":<br>";
				astring+="Marlon Brando: 3/1924<br>Colin Powell: 5/1937<br>Harry Houdini: 6/1874<br>Francis Ford Coppola: 7/1939<br>Omar Sharif: 10/1932<br>Ethel Kennedy: 11/1928<br>Thomas Jefferson: 13/1743<br>Claudia Cardinale: 14/1939<br>Henry James: 15/1843<br>Charles Chaplin: 16/1889<br>Adolf Hitler: 20/1889";
			}
			else if (whichsign == 2)
			{
				astring+="201|92※";
				astring+=":<br>";
				astring+="Queen Elizabeth II: 21/1926<br>Nicolai Lenin: 22/1870<br>Jack Nicholson: 22/1937<br>Leonardo Davinci: 23/1452<br>Barbara Steisand: 24/1942<br>Guglielmo Marconi: 25/1874<br>Rudolph Hess: 26/1894<br>Ulysses S.Grant: 27/1822<br>Uma Thurman: 29/1970";
				astring+="<br><br>";
				astring+="※201|93※";
				astring+=":<br>";
				astring+="Catherine the Great: 02/1729<br>Bing Crosby: 02/1903<br>Karl Marx: 05/1818<br>Rudolph Valentino: 06/1895<br>Harry S.Truman: 08/1884<br>Stevie Wonder: 13/1950<br>George Lucas: 14/1944<br>Madeleine Albright: 15/1937<br>Henry Fonda: 16/1905<br>C.Chapman: 19/1964<br>Cher: 20/1946";
			}
			else if (whichsign == 3)
			{
				astring+="201|93※";
				astring+=":<br>";
				astring+="Marcia Moore: 22/1928<br>Joan Collins: 23/1933<br>Bob Dylan: 24/1941<br>Ralph Waldo Emerson: 25/1803<br>Queen Mary: 26/1867<br>Christopher Lee: 27/1922<br>Ian Flemming: 28/1908<br>John F.Kennedy: 29/1917";
				astring+="<br><br>";
				astring+="※201|94※";
				astring+=":<br>";
				astring+="Marilyn Monroe: 1/1926<br>Kenny G: 5/1956<br>Tom Jones: 7/1940<br>Prince: 7/1958<br>Nancy Sinatra: 8/1940<br>Johnny Depp: 9/1963<br>Jacques-Yves Costeau: 11/1910<br>George Bush: 12/1924<br>Boy George: 14/1961<br>Paul McCartney: 18/1942<br>Isalla Rosselini: 18/1952<br>Paula Abdul: 19/1963<br>Nichole Kidman: 20/1972"; 
			}
			else if (whichsign == 4)
			{
				astring+="201|94※";
				astring+=":<br>";
				astring+="Meryl Streep: 22/1949<br>George Orwell: 25/1903<br>Norman Cousins: 26/1912<br>J.Cusak: 28/1966<br>Nelson Eddy: 29/1901<br>Mike Tyson: 30/1966";
				astring+="<br><br>";
				astring+="※201|95※";
				astring+=":<br>";
				astring+="Princess Diana: 1/1961<br>Steven Foster: 4/1826<br>Dalai Lama XIV: 6/1933<br>Sylvester Stallone: 6/1946<br>Tom Cruise: 7/1962<br>Tom Hanks: 7/1956<br>Kevin Bacon: 8/1958<br>Nikola Tesla: 10/1856<br>Georgio Armani: 11/1934<br>Bill Cosby: 12/1937<br>Harrison Ford: 13/1942";
			}
			else if (whichsign == 5)
			{
				astring+="201|95※";
				astring+=":<br>";
				astring+="David Belasco: 25/1853<br>Mick Jagger: 26/1943<br>Joshua Reynolds: 27/1723<br>Jacqueline Kennedy: 28/1929<br>Benito Mussolini: 29/1938<br>A.Schwarzennegger: 30/1947<br>Wesley Snipes: 31/1946"; 
				astring+="<br><br>";
				astring+="※201|96※";
				astring+=":<br>";
				astring+="Yves St.Laurent: 1/1936<br>Carroll O'Connor: 2/1924<br>William Hamilton: 3/1805<br>Queen Elizabeth: 4/1900<br>Neil Armstrong: 5/1930<br>Sir Ian Fleming: 6/1881<br>Dustin Hofman: 8/1937<br>Whitney Huston: 9/1963<br>Herbert Hoover: 10/1874<br>Hulk Hogan: 11/1953<br>Alfred Hitchcock: 13/1899<br>Magic Johnson: 14/1969<br>Napoleon: 15/1769<br>Robert De Niro: 17/1943<br>Roman Polanski: 18/1933<br>Robert Redford: 18/1936<br>Bill Clinton: 19/1946";
			}
			else if (whichsign == 6)
			{
				astring+="201|96※";
				astring+=":<br>";
				astring+="Friedrich Hegal: 24/1770<br>Sean Connery: 25/1930<br>Prince Albert: 26/1819<br>Lyndon Johnson: 27/1908<br>Johann V.Goethe: 28/1749<br>Michael Jackson: 29/1958<br>Richard Gere: 31/1949";
				astring+="<br><br>";
				astring+="※201|97※";
				astring+=":<br>";
				astring+="Gloria Estefan: 1/1957<br>Charlie Sheen: 3/1965<br>Ivan the Terrible: 4/1530<br>Joseph Kennedy: 6/1888<br>Michael Keaton: 9/1951<br>O.Henry: 11/1862<br>Margaret Sanger: 14/1879<br>William H.Taft: 15/1857<br>Agatha Christie: 15/1880<br>Sophia Loren: 20/1934<br>Stephen King: 21/1947";
			}
			else if (whichsign == 7)
			{
				astring+="201|97※";
				astring+=":<br>";
				astring+="Julio Inglesias: 23/1943<br>Michael Douglas: 25/1944<br>T.S.Elliot: 26/1888<br>Marcello Mastroiani: 26/1924<br>Al Capp: 28/1909<br>Jerry Lee Lewis: 29/1935<br>Truman Copote: 30/1924";
				astring+="<br><br>";
				astring+="※201|98※";
				astring+=":<br>";
				astring+="James E.Carter: 1/1924<br>Sting: 2/1951<br>Richard Gordon: 5/1925<br>John Lennon: 9/1940<br>Luciano Pavarotti: 12/1935<br>Margaret Thacher: 13/1925<br>Roger Moore: 14/1928<br>Friedrich Nietzsche: 15/1844<br>Oscar Wilde: 16/1854<br>J.C.Van Damm: 18/1960<br>Alfred Nobel: 21/1833";
			}
			else if (whichsign == 8)
			{
				astring+="201|98※";
				astring+=":<br>";
				astring+="Kevin Kline: 24/1947<br>Pablo Picasso: 25/1881<br>Hillary Clinton: 26/1947<br>Theodore Roosevelt: 27/1857<br>Nicholas Culpepper: 28/1616<br>Winona Ryder: 29/1971";
				astring+="<br><br>";
				astring+="※201|99※";
				astring+=":<br>";
				astring+="Marie Antoinette: 2/1755<br>John P.Sousa: 6/1854<br>Leon Trotsky: 7/1879<br>Demi Moore: 11/1962<br>Prince Charles: 14/1948<br>Martin Scorsese: 17/1942<br>Bo Derek: 20/1956<br>Votaire: 21/1694<br>George Eliot: 22/1819";
			}
			else if (whichsign == 9)
			{
				astring+="201|99※";
				astring+=":<br>";
				astring+="Sri Athya Sai Baba: 23/1926<br>Carry Nation: 25/1846<br>John F.Kennedy Jr: 25/1960<br>Tina Turner: 26/1938<br>Bruce Lee: 27/1940<br>Jimi Hendrix: 27/1942<br>Earnst Roehm: 28/1887<br>Louisa M.Alcott: 29/1832<br>Billy Idol: 30/1955";
				astring+="<br><br>";
				astring+="※201|100※";
				astring+=":<br>";
				astring+="Woody Allen: 1/1935<br>Akbar the Great: 3/1542<br>Maria Callas: 3/1923<br>Francisco Franco: 4/1892<br>Larry Bird: 7/1956<br>Sinead O'Connor: 8/1967<br>Kirk Douglas: 9/1916<br>Christina Onassis: 11/1950<br>L.V.Beethovan: 16/1770<br>Steven Spielberg: 18/1946";
			}
			else if (whichsign == 10)
			{
				astring+="201|100※";
				astring+=":<br>";
				astring+="Michel de Nostradomus: 24/1503<br>Conrad Hilton: 25/1887<br>Mao Tse Tung: 26/1893<br>Henry Miller: 26/1891<br>Louis Pasteur: 27/1822<br>Denzel Washington: 28/1954<br>Anthony Hopkins: 31/1937<br>Val Kilmer: 31/1959";
				astring+="<br><br>";
				astring+="※201|89※";
				astring+=":<br>";
				astring+="Joseph Stalin: 2/1880<br>J.R.Tolkien: 3/1892<br>Mel Gibson: 3/1956<br>Isaac Newton: 4/1643<br>David Bowie: 6/1947<br>Johannes Kepler: 7/1572<br>Elvis Presley: 8/1935<br>Richard Nixon: 9/1913<br>Albert Schweitzer: 14/1875<br>Aris Onassis: 15/1906<br>Martin Luther King: 15/1929<br>Batista: 16/1901<br>Al Capone: 17/1899<br>Kevin Costner: 18/1955"; 
			}
			else if (whichsign == 11)
			{
				astring+="201|89※";
				astring+=":<br>";
				astring+="Christian Dior: 21/1905<br>R.Burns: 25/1759<br>Paul Newman: 26/1925<br>Wolfgang Mozart: 27/1766<br>Colette: 28/1873<br>Franklin D.Roosevelt: 30/1882<br>Franz Schubert: 31/1797";
				astring+="<br><br>";
				astring+="※201|90※";
				astring+=":<br>";
				astring+="Alice Cooper: 4/1948<br>Ronald Reagan: 6/1911<br>Charles Dickens: 7/1812<br>Evangeline Adams: 8/1868<br>Burt Reynolds: 11/1936<br>Abraham Lincoln: 12/1809<br>James Hoffa: 14/1913<br>John Travolta: 18/1954";
			}
			else if (whichsign == 12)
			{
				astring+="201|90※";
				astring+=":<br>";
				astring+="George Harrison: 24/1943<br>Shri Baba Meher: 25/1894<br>Buffalo Bill: 26/1846<br>Elizabeth Taylor: 27/1932<br>Nicolaus Copernicus: 28/1473";
				astring+="<br><br>";
				astring+="※201|91※";
				astring+=":<br>";
				astring+="Mikail Gorbachev: 2/1931<br>Jon Bon Jovi: 2/1962<br>Leroy Goroen Coope: 6/1927<br>A.Armstrong-Jones: 7/1930<br>Oliver W.Holmes: 8/1841<br>Bobby Fischer: 9/1943<br>Prince Edward: 10/1964<br>Albert Einstein: 14/1879<br>Michaelangelo: 15/1475<br>Vanessa Williams: 18/1962<br>Bruce Willis: 19/1955";
			}
			// Same achievement bookkeeping as the other pages, here for read_info10.
			if(globals.ach3 == 0) Cachievments.ShowAchievement(3); 
			
			read_info10 = 1;
			if (read_info1 == 1 && read_info2 == 1 && read_info3 == 1 && read_info4 == 1 && read_info5 == 1 && read_info6 == 1 && read_info7 == 1 && read_info8 == 1 && read_info9 == 1 && read_info10 == 1 && globals.ach4 == 0)
				Cachievments.ShowAchievement(4);
		}
		//--------
		if (page > 1)
		{
			// Only text pages update the big text; page 1 leaves the previous contents in the
			// hidden panel.
			lng_big_text.code = astring;
			lng_big_text.SetText();
			if (globals.players ==  1)  //1 player
			{
				// The scroll reset waits 0.1 seconds, so it runs after the new text has been set.
				StartCoroutine(WaitAndDo(0.1f,ScollerUpLater)); //scroll top
			}
		}
	}

	/// <summary>
	/// Public and not called here. It advances page by one. From page 1 it jumps instead to the
	/// chosen topic: ButtonClicked N gives page N+1 with card_page N, and 0 gives page 2. On page
	/// 11, or with ButtonClicked above 10, the page does not change.
	/// </summary>
	public void SetCorrectPageNext()
	{
		if (page == 1)
		{
			// Example: ButtonClicked 4 gives page 5, shows the big text and export button, builds
			// the page-5 text and shows card_page4.
			if (ButtonClicked > 0)
			{	
				if (ButtonClicked == 1)
				{
					page = 2;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page1.SetActive(true);	
				}
				else if	(ButtonClicked == 2)
				{
					page = 3;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page2.SetActive(true);	
				}
				else if	(ButtonClicked == 3)
				{
					page = 4;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page3.SetActive(true);	
				}
				else if	(ButtonClicked == 4)
				{
					page = 5;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page4.SetActive(true);	
				}
				else if	(ButtonClicked == 5)
				{
					page = 6;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page5.SetActive(true);	
				}
				else if	(ButtonClicked == 6)
				{
					page = 7;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page6.SetActive(true);	
				}
				else if	(ButtonClicked == 7)
				{
					page = 8;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page7.SetActive(true);	
				}
				else if	(ButtonClicked == 8)
				{
					page = 9;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page8.SetActive(true);	
				}
				else if	(ButtonClicked == 9)
				{
					page = 10;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page9.SetActive(true);	
				}
				else if	(ButtonClicked == 10)
				{
					page = 11;
					img_big_text.gameObject.SetActive(true);
					card_email.SetActive(true);
					PutCorrectZodiacText();
					card_page10.SetActive(true);	
				}
			}
			else
			{
				// A plain Next from the menu opens the first topic, the same as choosing entry 1.
				page = 2;
				img_big_text.gameObject.SetActive(true);
				card_email.SetActive(true);
				PutCorrectZodiacText();
				card_page1.SetActive(true);
			}
			// Runs on every departure from page 1, including when ButtonClicked was out of range
			// and the page did not change.
			Cdemo.Show_Interstitial_Ads();
		}
		else if (page == 2)
		{
			// From page 2 on, the big text and export button are already visible, so only the page
			// content changes.
			page = 3;
			PutCorrectZodiacText();
			card_page2.SetActive(true);
		}
		else if (page == 3)
		{
			page = 4;
			PutCorrectZodiacText();
			card_page3.SetActive(true);
		}
		else if (page == 4)
		{
			page = 5;
			PutCorrectZodiacText();
			card_page4.SetActive(true);
		}
		else if (page == 5)
		{
			page = 6;
			PutCorrectZodiacText();
			card_page5.SetActive(true);
		}
		else if (page == 6)
		{
			page = 7;
			PutCorrectZodiacText();
			card_page6.SetActive(true);
		}
		else if (page == 7)
		{
			page = 8;
			PutCorrectZodiacText();
			card_page7.SetActive(true);
		}
		else if (page == 8)
		{
			page = 9;
			PutCorrectZodiacText();
			card_page8.SetActive(true);
		}
		else if (page == 9)
		{
			page = 10;
			PutCorrectZodiacText();
			card_page9.SetActive(true);
		}
		else if (page == 10)
		{
			page = 11;
			PutCorrectZodiacText();
			card_page10.SetActive(true);
		}
	}

	/// <summary>
	/// Public and not called here. Clearing ButtonClicked matters: otherwise a later Next from page
	/// 1 would jump to the old topic. In mode 0 the highlight moves back to Next after a topic
	/// entry, and input is then unlocked.
	/// </summary>
	public void ClickNextFinished()
	{
		if (ButtonClicked > 0)
		{
			ButtonClicked = 0;
			ResetSelect();
			if (globals.GL_INPUT == 0)
			{
				SelectButton(1,false);
			}
		}
		movingnow = false;
	}
	//--------------------------------------------------------------------------------------------------------------------------
	
	//prev info
	//----------------------------------------------
	public void Touch_ClickLeftButton()
	{
		// Same gating as Touch_ClickRightButton, but for Previous.
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(2,false);
				ClickLeftButton();
			}
			else
			{
				Activated_Touch();			
				ClickLeftButton();
			}
		}		
	}
	/// <summary>
	/// A disabled Previous only plays the wrong sound; otherwise input locks and the card_previous
	/// animation follows 0.1 seconds later.
	/// </summary>
	private void ClickLeftButton()
	{
		if (previousOn == false)
		{
			if (globals.sound_mute == 0 ) sound_wrong.Play();
		}
		else
		{
			if (globals.sound_mute == 0 ) sound_ok.Play();
			movingnow = true;
			img_button_previous.color = but_pressed;
			StartCoroutine(WaitAndDo(0.1f,ClickLeftButton2));
		}
	}
	private void ClickLeftButton2()
	{
		if (globals.GL_INPUT == 0)
		{
			if (previousOn)
			{
				img_button_previous.color = but_selected;
			}
			else if (!previousOn)
				img_button_previous.color = but_deactive_selected;
		}
		else
		{
			if (previousOn)
			{
				img_button_previous.color = but_normal;
			}
			else if (!previousOn)
				img_button_previous.color = but_deactive_normal;
		}
		card_animator.SetTrigger("card_previous");	
		
	}

	/// <summary>
	/// Public and not called here. It moves back one page and enables the matching card_page. Going
	/// back from page 2 restores the menu and hides the big text and export button. On page 1
	/// nothing changes.
	/// </summary>
	public void SetCorrectPagePrevious()
	{
		if (page == 2)
		{				
			page = 1;	
			img_big_text.gameObject.SetActive(false);
			card_email.SetActive(false);
			PutCorrectZodiacText();
			card_page0.SetActive(true);	
		}		
		else if (page == 3)
		{			
			page = 2;
			PutCorrectZodiacText();
			card_page1.SetActive(true);	
		}
		else if (page == 4)
		{
			page = 3;
			PutCorrectZodiacText();
			card_page2.SetActive(true);	
		}
		else if (page == 5)
		{
			page = 4;
			PutCorrectZodiacText();
			card_page3.SetActive(true);	
		}
		else if (page == 6)
		{
			page = 5;
			PutCorrectZodiacText();
			card_page4.SetActive(true);	
		}
		else if (page == 7)
		{
			page = 6;
			PutCorrectZodiacText();
			card_page5.SetActive(true);	
		}
		else if (page == 8)
		{
			page = 7;
			PutCorrectZodiacText();
			card_page6.SetActive(true);	
		}
		else if (page == 9)
		{
			page = 8;
			PutCorrectZodiacText();
			card_page7.SetActive(true);	
		}
		else if (page == 10)
		{
			page = 9;
			PutCorrectZodiacText();
			card_page8.SetActive(true);	
		}
		else if (page == 11)
		{
			page = 10;
			PutCorrectZodiacText();
			card_page9.SetActive(true);	
		}
	}
	/// <summary>
	/// Public and not called here. It unlocks input after the previous-page animation.
	/// </summary>
	public void ClickPreviousFinished()
	{
		movingnow = false;
	}
	//--------------------------------------------------------------------------------------------------------------------------
	
	//exit info
	//----------------------------------------------
	public void Touch_ClickExitButton()
	{
		// Same gating as the other Touch_ methods, but Exit has no disabled state.
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(3,false);
				ClickExitButton();
			}
			else
			{
				Activated_Touch();			
				ClickExitButton();
			}
		}		
	}
	/// <summary>
	/// Exit is always accepted. It locks input and finishes 0.1 seconds later in ClickExit2. Escape
	/// reaches this method directly through PressEscapeKey.
	/// </summary>
	private void ClickExitButton()
	{
		if (globals.sound_mute == 0 ) sound_ok.Play();
		movingnow = true;
		img_button_exit.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f,ClickExit2));
	}
	/// <summary>
	/// Clearing cursonintheback makes LateUpdate stop chasing button spots. In mode 0 the cursor
	/// target is also parked before the card_upleave animation starts.
	/// </summary>
	private void ClickExit2()
	{
		img_button_exit.color = but_normal;
		cursonintheback = false;
		if(globals.GL_INPUT == 0)
		{
			MousePositionOut();
		}
		//--------
		card_animator.SetTrigger("card_upleave");
	}

	/// <summary>
	/// Public and not called here. It hides the card, resets the animator and brings the sign
	/// chooser back. movingnow stays true until prepare_zodiac0 and CardJustStarted run for the
	/// next sign.
	/// </summary>
	public void CardJustFinishedUp()
	{
		DeactivateCard();
		card_animator.SetTrigger("reset");	
		Cchoose_sign.AppearAndShow(); 
		movingnow = true;
	}
	//--------------------------------------------------------------------------------------------------------------------------

	//button
	//----------------------------------------------
	
	public void Touch_ClickButton(int which)
	{
		// Topic entry clicks use the same lock as the main buttons.
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				// On Android TV, entry which (1 to 10) maps to joystick id which+9, so entry 1
				// highlights id 10.
				SelectButton(which+9,false);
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
	/// Records the topic for SetCorrectPageNext and shows the pressed colours. The rest follows 0.1
	/// seconds later in ClickButton2.
	/// </summary>
	private void ClickButton(int which)
	{
		ButtonClicked = which;
		if (globals.sound_mute == 0 ) sound_ok.Play();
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
		else if (ButtonClicked == 7)
		{
			select_text7.color = Color.red;
			select_back7.color = selection_back_pressed;
			select_arrow7.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 8)
		{
			select_text8.color = Color.red;
			select_back8.color = selection_back_pressed;
			select_arrow8.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 9)
		{
			select_text9.color = Color.red;
			select_back9.color = selection_back_pressed;
			select_arrow9.color = selection_arrow_pressed;
		}
		else if (ButtonClicked == 10)
		{
			select_text10.color = Color.red;
			select_back10.color = selection_back_pressed;
			select_arrow10.color = selection_arrow_pressed;
		}

		StartCoroutine(WaitAndDo(0.1f,ClickButton2));
	}
	/// <summary>
	/// Restores the entry's colour and then fires the same card_next trigger as Next. The jump to
	/// the chosen page comes only from ButtonClicked.
	/// </summary>
	private void ClickButton2()
	{
		//all buttons
		if (globals.GL_INPUT == 0)
		{
			// In mode 0 the entry stays highlighted, because the joystick highlight is still on
			// it.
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
			else if (ButtonClicked == 7)
			{
				select_text7.color = Color.red;
				select_back7.color = selection_back_selected;
				select_arrow7.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 8)
			{
				select_text8.color = Color.red;
				select_back8.color = selection_back_selected;
				select_arrow8.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 9)
			{
				select_text9.color = Color.red;
				select_back9.color = selection_back_selected;
				select_arrow9.color = selection_arrow_selected;
			}
			else if (ButtonClicked == 10)
			{
				select_text10.color = Color.red;
				select_back10.color = selection_back_selected;
				select_arrow10.color = selection_arrow_selected;
			}
		}
		else
		{
			// Outside mode 0 the entry returns to its resting look.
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
			else if (ButtonClicked == 7)
			{
				select_text7.color = Color.black;
				select_back7.color = selection_back_normal;
				select_arrow7.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 8)
			{
				select_text8.color = Color.black;
				select_back8.color = selection_back_normal;
				select_arrow8.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 9)
			{
				select_text9.color = Color.black;
				select_back9.color = selection_back_normal;
				select_arrow9.color = selection_arrow_normal;
			}
			else if (ButtonClicked == 10)
			{
				select_text10.color = Color.black;
				select_back10.color = selection_back_normal;
				select_arrow10.color = selection_arrow_normal;
			}
		}

		//scale out card and exit
		card_animator.SetTrigger("card_next");
	}
	//--------------------------------------------------------------------------------------------------------------------------

	//export email info
	//----------------------------------------------
	public void Touch_ClickExportButton()
	{
		// Same gating as the other Touch_ methods, for the export button.
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton(4,false);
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
	/// Locks input and continues 0.1 seconds later with the email step.
	/// </summary>
	private void ClickExportButton()
	{
		if (globals.sound_mute == 0 ) sound_ok.Play();
		movingnow = true;
		img_button_email.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f,ClickExportEmail2));
	}
	/// <summary>
	/// Unlike the other actions, this unlocks input itself as soon as the email input is opened,
	/// without waiting for an animation.
	/// </summary>
	private void ClickExportEmail2()
	{
		if (globals.GL_INPUT == 0)
		{
			img_button_email.color = but_selected;
		}
		else
		{
			img_button_email.color = but_normal;
		}
		//-------	
		Cinput_emails_internet.gameObject.SetActive(true);
		// The subject and message are built at this moment from what the card currently shows.
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(),ReturnEmailMessage());
		movingnow = false;
	}
	
	/// <summary>
	/// The message body is the displayed big text followed by globals.CL_FOOTER.
	/// </summary>
	private string ReturnEmailMessage()
	{	
		string appended_string = string.Empty;
		appended_string += txt_big_text.text;
		appended_string += globals.CL_FOOTER;
		return appended_string;
	}

	/// <summary>
	/// Builds "title player: heading: sign." from globals.CL_TITLE, the displayed player name, main
	/// text 4 and the sign's universal text. Each text comes from the language component that
	/// matches globals.language, found on a scene object named "Game".
	/// </summary>
	private string ReturnEmailSubject()
	{
		string appended_string = globals.CL_TITLE + " ";
		appended_string +=  playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text;
		appended_string +=  ": ";
		// theone first selects the main text, then is reused for the sign's universal text.
		int theone = 4;

		// Languages 0 and 1 both use the English component. A language above 4 appends nothing
		// here or in the second lookup.
		if (globals.language == 0 || globals.language == 1)
		{
			appended_string +=  GameObject.Find("Game").GetComponent<language_english>().LoadTextMain(theone);
		}
		else if (globals.language == 2)
		{
			appended_string +=  GameObject.Find("Game").GetComponent<language_greek>().LoadTextMain(theone);
		}
		else if (globals.language == 3)
		{				
			appended_string +=  GameObject.Find("Game").GetComponent<language_german>().LoadTextMain(theone);
		}
		else if (globals.language == 4)
		{
			appended_string +=  GameObject.Find("Game").GetComponent<language_french>().LoadTextMain(theone);
		}

		appended_string +=  ": ";

		// Uses the same per-sign numbers as PrepareSign's about_sign codes; for example sign 5
		// uses 7 in both places.
		if (whichsign == 1)			theone = 6;
		else if (whichsign == 2)	theone = 9;
		else if (whichsign == 3)	theone = 12;
		else if (whichsign == 4)	theone = 15;
		else if (whichsign == 5)	theone = 7;
		else if (whichsign == 6)	theone = 10;
		else if (whichsign == 7)	theone = 13;
		else if (whichsign == 8)	theone = 16;
		else if (whichsign == 9)	theone = 8;
		else if (whichsign == 10)	theone = 11;
		else if (whichsign == 11)	theone = 14;
		else if (whichsign == 12)	theone = 17;

		if (globals.language == 0 || globals.language == 1)
		{
			appended_string +=  GameObject.Find("Game").GetComponent<language_english>().LoadTextUniv(theone);
		}
		else if (globals.language == 2)
		{
			appended_string += GameObject.Find("Game").GetComponent<language_greek>().LoadTextUniv(theone);
		}
		else if (globals.language == 3)
		{				
			appended_string +=  GameObject.Find("Game").GetComponent<language_german>().LoadTextUniv(theone);
		}
		else if (globals.language == 4)
		{
			appended_string +=  GameObject.Find("Game").GetComponent<language_french>().LoadTextUniv(theone);
		}
		
		appended_string +=  ".";
		return appended_string;
	}
	//--------------------------------------------------------------------------------------------------------------------------

	private void MovingScrollerNow()
	{
		// Only the first two branches can run from Update's input. A held axis sets the panel
		// alpha to 0.2 times the axis size and moves the text content by 20 units per unit of axis
		// each frame. Example: an axis value of 0.5 gives alpha 0.1 and lowers anchoredPosition.y
		// by 10 every frame.
		if (UpDownAxisValue > 0)
		{
			butNo = UpDownAxisValue * 0.2f;
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue < 0)
		{			
			butNo = -(UpDownAxisValue * 0.2f);
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}	
		else if (UpDownAxisValue2 > 0)
		{
			butNo = UpDownAxisValue2 * 0.1f;
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue2 < 0)
		{			
			butNo = -(UpDownAxisValue2 * 0.1f);
			colorb.a = butNo;
			img_big_text.color = colorb;
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}		
		// Once the axis is back at 0, the panel flash is cleared. The colour is rewritten only
		// when the alpha was not already 0.
		if (UpDownAxisValue == 0 && UpDownAxisValue2 == 0 && colorb.a != 0)
		{
			colorb.a = 0;
			img_big_text.color = colorb;	
		}
	}

	/// <summary>
	/// Escape exits straight away, without moving the joystick highlight to Exit first.
	/// </summary>
	private void PressEscapeKey()
	{		
		ClickExitButton();
	}

	/// <summary>
	/// Joystick and keyboard navigation. Directions are 1 to 4 from the axes, 10 is Enter and 11 is
	/// Escape, and the branch taken depends on globals.joystickno. When joystickno is 0, or any
	/// value not listed, nothing happens until something selects a control.
	/// </summary>
	private void myTouchJoystick(int direction)
	{	
		bool	proceed = true;
		
		// Outside mode 0, only Escape acts; arrows and Enter are ignored.
		if (globals.GL_INPUT != 0 ) 
		{
			if(direction == 10)//enter
			{		
				proceed = false;
			}
			else if(direction == 11)//escape
			{
				PressEscapeKey();
				proceed = false;
			}
			else
			{
				proceed = false;
			}
		} 

		//-------------------------
		if (proceed)
		{
			// From Next, Previous, Exit or Email, direction 1 jumps to topic entry 10 (id 19).
			// Left and right walk across the button row, and Escape moves the highlight to Exit.
			if (globals.joystickno == 1)//next
			{
				if(direction == 1)//down
				{
					SelectButton(19,true);
				}
				else if(direction == 2)//up
				{
					//nothing
				}
				else if(direction == 3)//left
				{
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{
					//nothing
				}
				else if (direction == 10)//enter
				{			
					ClickRightButton();
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 2)//previous
			{
				if(direction == 1)//down
				{
					SelectButton(19,true);
				}
				else if(direction == 2)//up
				{
					//nothing
				}
				else if(direction == 3)//left
				{
					SelectButton(3,true);
				}
				else if(direction == 4)//right
				{
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{			
					ClickLeftButton();
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 3)//exit
			{
				if(direction == 1)//down
				{
					SelectButton(19,true);
				}
				else if(direction == 2)//up
				{
					//nothing
				}
				else if(direction == 3)//left
				{
					// Export is only reachable from Exit after page 1, because the export button
					// is hidden on the menu page.
					if (page > 1) SelectButton(4,true);
				}
				else if(direction == 4)//right
				{
					SelectButton(2,true);
				}
				else if (direction == 10)//enter
				{
					ClickExitButton();
				}
				else if (direction == 11)//escape
				{
					ClickExitButton();
				}
			}
			else if (globals.joystickno == 4)//export
			{
				if(direction == 1)//down
				{
					SelectButton(19,true);
				}
				else if(direction == 2)//up
				{
					//nothing
				}
				else if(direction == 3)//left
				{
					//nothing
				}
				else if(direction == 4)//right
				{
					SelectButton(3,true);
				}
				else if (direction == 10)//enter
				{
					ClickExportButton();				
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 10)//selection 1
			{
				// The topic entries form a column. Direction 2 moves from id N to N+1 and
				// direction 1 moves from N to N-1, so entry 1 (id 10) has nothing in direction 1.
				// Left goes to Previous, right goes to Next, and Enter clicks the entry.
				if(direction == 1)//down
				{				
				}
				else if(direction == 2)//up
				{
					SelectButton(11,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(1);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 11)//selection 2
			{
				if(direction == 1)//down
				{
					SelectButton(10,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(12,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(2);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 12)//selection 3
			{
				if(direction == 1)//down
				{
					SelectButton(11,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(13,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(3);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 13)//selection 4
			{
				if(direction == 1)//down
				{
					SelectButton(12,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(14,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(4);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 14)//selection 5
			{
				if(direction == 1)//down
				{
					SelectButton(13,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(15,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(5);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 15)//selection 6
			{
				if(direction == 1)//down
				{
					SelectButton(14,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(16,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(6);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 16)//selection 7
			{
				if(direction == 1)//down
				{
					SelectButton(15,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(17,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(7);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 17)//selection 8
			{
				if(direction == 1)//down
				{
					SelectButton(16,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(18,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(8);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}		
			else if (globals.joystickno == 18)//selection 9
			{
				if(direction == 1)//down
				{
					SelectButton(17,true);
				}
				else if(direction == 2)//up
				{				
					SelectButton(19,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(9);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
			else if (globals.joystickno == 19)//selection 10
			{
				// Direction 2 from the last entry leaves the column onto Previous, which closes
				// the loop with the buttons' direction 1 back to id 19.
				if(direction == 1)//down
				{				
					SelectButton(18,true);
				}
				else if(direction == 2)//up
				{
					SelectButton(2,true);
				}
				else if(direction == 3)//left
				{				
					SelectButton(2,true);
				}
				else if(direction == 4)//right
				{				
					SelectButton(1,true);
				}
				else if (direction == 10)//enter
				{	
					ClickButton(10);		
				}
				else if (direction == 11)//escape
				{
					SelectButton(3,true);
				}
			}
		}
	}
	
	/// <summary>
	/// Reads input only while no dialogue is open and no action is running. Axes are polled at most
	/// once per AXIS_FREEZE_DELAY after a move, while the Return, joystick button 0 and Escape keys
	/// are checked every frame.
	/// </summary>
	void Update() 
	{
		if (globals.dialogue_open == 0 && movingnow == false)
		{
			// realtimeSinceStartup keeps the repeat delay working whatever the time scale is.
			float time = Time.realtimeSinceStartup;
			if (time > waituntil)
			{
				// Vertical input wins over horizontal. Example: vertical 0.3 with horizontal 0.9
				// counts as direction 1 only.
				float updown  = Input.GetAxis("Vertical");
				UpDownAxisValue = updown;
				float leftright  = Input.GetAxis("Horizontal"); 
				if (updown > 0.1f) 
				{ //bottom
					// Vertical moves only navigate on the menu page. On text pages the same axis
					// value only scrolls the text through MovingScrollerNow.
					if (page == 1)
						myTouchJoystick(1);
					waituntil = time + AXIS_FREEZE_DELAY;
				}
				else if (updown < -0.1f) 
				{
					if (page == 1)
						myTouchJoystick(2);
					waituntil = time + AXIS_FREEZE_DELAY;
				}
				else if (leftright > 0.1f) 
				{ //right
					myTouchJoystick(4);
					waituntil = time + AXIS_FREEZE_DELAY;
				}
				else if (leftright < -0.1f) 
				{
					myTouchJoystick(3);
					waituntil = time + AXIS_FREEZE_DELAY;
				}
			}
			// Return and joystick button 0 both count as Enter (10); Escape is 11.
			if( Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				myTouchJoystick(10);
			}
			else if(Input.GetKeyDown(KeyCode.Escape))
			{		
				myTouchJoystick(11);
			}
		}

		// Scrolling runs whenever no action is in progress, even while a dialogue is open, using
		// the last axis value read.
		if (movingnow == false) 
		{
			MovingScrollerNow();
		}
	}

	/// <summary>
	/// Moves the cursor object only in mode 0 with no dialogue open. Running in LateUpdate places
	/// it after this frame's highlight changes.
	/// </summary>
	private void LateUpdate()
	{
		if(globals.GL_INPUT == 0 && globals.dialogue_open == 0)
		{
			// While the card is open, the target is re-read every frame from the spot of the
			// highlighted control. Topic spots only count on page 1; with joystickno 0 the target
			// stays where SetCursorPosition last put it.
			if(cursonintheback)
			{
				if (globals.joystickno == 1)
				{
					cursor_position = spot_button_next.position;
				}
				else if (globals.joystickno == 2)
				{
					cursor_position = spot_button_previous.position;
				}
				else if (globals.joystickno == 3)
				{
					cursor_position = spot_button_exit.position;			
				}
				else if (globals.joystickno == 4)
				{
					cursor_position = spot_button_email.position;
				}
				//selection buttons
				if (page == 1)
				{
					if (globals.joystickno == 10)
					{
						cursor_position = select_spot1.position;
					}
					else if (globals.joystickno == 11)
					{
						cursor_position = select_spot2.position;
					}
					else if (globals.joystickno == 12)
					{
						cursor_position = select_spot3.position;
					}
					else if (globals.joystickno == 13)
					{
						cursor_position = select_spot4.position;
					}
					else if (globals.joystickno == 14)
					{
						cursor_position = select_spot5.position;
					}
					else if (globals.joystickno == 15)
					{
						cursor_position = select_spot6.position;
					}
					else if (globals.joystickno == 16)
					{
						cursor_position = select_spot7.position;
					}
					else if (globals.joystickno == 17)
					{
						cursor_position = select_spot8.position;
					}
					else if (globals.joystickno == 18)
					{
						cursor_position = select_spot9.position;
					}
					else if (globals.joystickno == 19)
					{
						cursor_position = select_spot10.position;
					}				
				}
				//follow
				Vector3 moving1 = new Vector3(cursor_position.x,cursor_position.y,10.0f);
				// unscaledDeltaTime keeps the cursor moving when the time scale is 0.
				float dt = Time.unscaledDeltaTime;
				// The factor 1 - exp(cursor_speed * dt) makes the easing independent of frame
				// rate. Example: with -16 at 60 fps, dt is about 0.0167 and the factor is about
				// 0.23, so the cursor covers roughly 23% of the remaining distance each frame.
				Vector3 following1 = Vector3.Lerp(mouse1.transform.position,moving1, 1.0f - Mathf.Exp(cursor_speed * dt));
				mouse1.transform.position = following1;
			}
			else
			{
				// After Exit the target is treated as a screen position and converted through
				// Camera.main, with the same easing at a fixed rate of -16.
				Vector3 moving1 = Camera.main.ScreenToWorldPoint(cursor_position);
				float dt = Time.unscaledDeltaTime;
				Vector3 following1 = Vector3.Lerp(mouse1.transform.position,moving1, 1.0f - Mathf.Exp(-16f * dt));
				mouse1.transform.position = following1;
			}
		}
	}

}
