/*
 * Drives the multiplayer results screen. On Awake it picks one of three cursor modes from
 * globals.GL_INPUT, shows the multiplayer panel and hides the results scroller and its controller.
 * Start plays the transition in and, half a second later, asks the multiplayer panel to raise its
 * card. GoToTestConclusion then runs a chain of three steps spaced 0.2 s apart by WaitAndDo: swap
 * the panels and prepare one outcome card per player, size and place those cards and slide the
 * scroller in, then initialise the controller. In mouse mode 0, LateUpdate eases the 3D cursor
 * object toward cursor_position, which MousePositionOut and SetCursorPosition set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;
using System;



public class app_7_multiplayer : MonoBehaviour
{
	/// <summary>
	/// Content rect of the results scroller; GoToTestConclusion2Co overwrites its sizeDelta to fit
	/// the active cards.
	/// </summary>
	public RectTransform multi_content;
	public multiplayer Cmultiplayer;
	public GameObject multiplayer_scroller;
	public Animator multiplayer_scroller_animator;
	public multiplayer_controller Cmultiplayer_controller;
	public transitions Ctransitions;

	public GameObject Canvas;
	// 3d mouse related
	public GameObject mouse1;
	public MirzaBeig.ParticleSystems.Demos.MouseFollow mousefollow1;
	public MirzaBeig.Demos.MouseRotateCamera mouserotatecamera;

	//sound related
	public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_wrong;
	public AudioSource sound_click;
	public AudioSource sound_reachnormal;


	// off screen mouse locator
	public RectTransform mouse_out_spot;

	//test result cards
	public outcome outcome_M1;
	public outcome outcome_M2;
	public outcome outcome_M3;
	public outcome outcome_M4;
	public outcome outcome_M5;

	// cursor movement speed
	[System.NonSerialized] private bool cursonintheback;
	/// <summary>
	/// Negative decay rate for the cursor smoothing in LateUpdate. At -16 and 60 frames per second,
	/// each frame closes about 23% of the remaining gap (1 - e^(-16/60) ≈ 0.234). A positive value
	/// would make the factor negative and push the cursor away from its target. NonSerialized keeps
	/// the inspector from overriding it.
	/// </summary>
	[System.NonSerialized] public float cursor_speed = -16;
	/// <summary>
	/// Target the cursor eases toward. It starts at mouse_out_spot in Awake and is only changed in
	/// input mode 0, always with z forced to 10.
	/// </summary>
	[System.NonSerialized] private Vector3 cursor_position = new Vector3(0, 0, 0);
	private Vector2 fake_mouse_position = new Vector2(0, 0);


	/// <summary>
	/// Waits the given seconds of scaled game time, so a Time.timeScale of 0 holds the call back,
	/// then invokes method once; every delayed step in this class goes through it.
	/// </summary>
	IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }



	// Use this for initialization
	void Awake()
    {
		// Records this scene's number in the shared globals.
		globals.fromtest = 7;
		cursonintheback = true;
		fake_mouse_position.x = Screen.width/2f;
		fake_mouse_position.y = 540;
		// The cursor starts parked at mouse_out_spot with a depth of 10.
		cursor_position = mouse_out_spot.position;
        cursor_position.z = 10;



		// GL_INPUT selects the cursor mode. 0 shows the cursor with both demo scripts off, so
		// LateUpdate moves it. 1 shows it and lets MouseFollow and MouseRotateCamera drive it. 2
		// hides it. Any other value leaves all three untouched.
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


		// Initial panel state: only the multiplayer panel is visible, and GoToTestConclusionCo
		// later reverses all three.
		Cmultiplayer.gameObject.SetActive(true);
        multiplayer_scroller.SetActive(false);
		Cmultiplayer_controller.gameObject.SetActive(false);
	}	


	void Start()
	{	
		// The coroutine returns at its first yield, so the transition starts in this same frame
		// and BringCardUp follows 0.5 s later.
		StartCoroutine(WaitAndDo(0.5f, AlittleLater));
		Ctransitions.StartTransitionIn();
	}	



	void AlittleLater()
	{
		Cmultiplayer.BringCardUp();
	}




	/// <summary>
	/// Parks the cursor target back at mouse_out_spot; it does nothing outside input mode 0.
	/// </summary>
	public void MousePositionOut()
    {
        if (globals.GL_INPUT == 0)
        {
            cursor_position = mouse_out_spot.position;
            cursor_position.z = 10;
        }
    }

    /// <summary>
    /// Sets a new cursor target with z forced to 10, in input mode 0 only; LateUpdate then eases
    /// mouse1 toward it.
    /// </summary>
    public void SetCursorPosition(Vector3 theposition)
    {
        if (globals.GL_INPUT == 0)
        {
            cursor_position = theposition;
            cursor_position.z = 10;
        }
    }



	
	public void GoToTestConclusion()
	{
		// Starting by name means this string must match the coroutine's method name; if the method
		// is renamed without updating the string, Unity cannot find it at runtime.
		StartCoroutine("GoToTestConclusionCo");
	}



	IEnumerator GoToTestConclusionCo()
	{

		Cmultiplayer.gameObject.SetActive(false);
		multiplayer_scroller.SetActive(true);
		Cmultiplayer_controller.gameObject.SetActive(true);


		// Activates and prepares one card per player, from M1 up to the player count. A count
		// outside 2 to 5 activates none, yet the chain still continues.
		if (globals.players == 2)
		{
			outcome_M1.gameObject.SetActive(true);
			outcome_M2.gameObject.SetActive(true);

			outcome_M1.prepare_card();
			outcome_M2.prepare_card();
		}
		else if (globals.players == 3)
		{
			outcome_M1.gameObject.SetActive(true);
			outcome_M2.gameObject.SetActive(true);
			outcome_M3.gameObject.SetActive(true);

			outcome_M1.prepare_card();
			outcome_M2.prepare_card();
			outcome_M3.prepare_card();
		}		
		else if (globals.players == 4)
		{
			outcome_M1.gameObject.SetActive(true);
			outcome_M2.gameObject.SetActive(true);
			outcome_M3.gameObject.SetActive(true);
			outcome_M4.gameObject.SetActive(true);

			outcome_M1.prepare_card();
			outcome_M2.prepare_card();
			outcome_M3.prepare_card();
			outcome_M4.prepare_card();
		}	
		else if (globals.players == 5)
		{
			outcome_M1.gameObject.SetActive(true);
			outcome_M2.gameObject.SetActive(true);
			outcome_M3.gameObject.SetActive(true);
			outcome_M4.gameObject.SetActive(true);
			outcome_M5.gameObject.SetActive(true);

			outcome_M1.prepare_card();
			outcome_M2.prepare_card();
			outcome_M3.prepare_card();
			outcome_M4.prepare_card();
			outcome_M5.prepare_card();
		}		




		// The layout step reads the card box heights, so it runs 0.2 s after the cards were
		// prepared above.
		StartCoroutine(WaitAndDo(0.2f, GoToTestConclusion2));

		// All work happens before this single yield, so the coroutine finishes in the frame it
		// started.
		yield return null;
	}	



	public void GoToTestConclusion2()
	{
		StartCoroutine("GoToTestConclusion2Co");
	}



	IEnumerator GoToTestConclusion2Co()
	{


		// adjusting panel dimension after contents
		if (globals.players == 2)
		{
			// Each branch sets the content width for its player count (2: 1350, 3: 1920, 4: 2640,
			// 5: 3300), sets the height to the tallest card's box height and places the cards on
			// one row centred on x = 0. For 5 players the cards sit 660 apart at -1320, -660, 0,
			// 660 and 1320. For 4 players they sit at ±330 and ±990, for 3 at -640, 0 and 640, and
			// for 2 at ±340.
			Vector2 scroeller_content_size = multi_content.sizeDelta;
			scroeller_content_size.x = 1350;

			// The running maximum starts at 0, so if every box reports a height of 0 or less the
			// content height becomes 0.
			float maxheight = 0;
			if (outcome_M1.ReturnBoxHeight() > maxheight){maxheight = outcome_M1.ReturnBoxHeight();}
			if (outcome_M2.ReturnBoxHeight() > maxheight){maxheight = outcome_M2.ReturnBoxHeight();}
			scroeller_content_size.y = maxheight;
			multi_content.sizeDelta = scroeller_content_size;

			Vector2 vec00 = new Vector2(-340, 0);
			Vector2 vec10 = new Vector2(340, 0);
			outcome_M1.ReturnMainBox().anchoredPosition = vec00;
			outcome_M2.ReturnMainBox().anchoredPosition = vec10;

		}
		else if (globals.players == 3)
		{
			Vector2 scroeller_content_size = multi_content.sizeDelta;
			scroeller_content_size.x = 1920;

			float maxheight = 0;
			if (outcome_M1.ReturnBoxHeight() > maxheight){maxheight = outcome_M1.ReturnBoxHeight();}
			if (outcome_M2.ReturnBoxHeight() > maxheight){maxheight = outcome_M2.ReturnBoxHeight();}
			if (outcome_M3.ReturnBoxHeight() > maxheight){maxheight = outcome_M3.ReturnBoxHeight();}
			scroeller_content_size.y = maxheight;
			multi_content.sizeDelta = scroeller_content_size;

			Vector2 vec00 = new Vector2(-640, 0);
			Vector2 vec10 = new Vector2(0, 0);
			Vector2 vec20 = new Vector2(640, 0);
			outcome_M1.ReturnMainBox().anchoredPosition = vec00;
			outcome_M2.ReturnMainBox().anchoredPosition = vec10;
			outcome_M3.ReturnMainBox().anchoredPosition = vec20;
		}
		else if (globals.players == 4)
		{
			Vector2 scroeller_content_size = multi_content.sizeDelta;
			scroeller_content_size.x = 2640;

			float maxheight = 0;
			if (outcome_M1.ReturnBoxHeight() > maxheight){maxheight = outcome_M1.ReturnBoxHeight();}
			if (outcome_M2.ReturnBoxHeight() > maxheight){maxheight = outcome_M2.ReturnBoxHeight();}
			if (outcome_M3.ReturnBoxHeight() > maxheight){maxheight = outcome_M3.ReturnBoxHeight();}
			if (outcome_M4.ReturnBoxHeight() > maxheight){maxheight = outcome_M4.ReturnBoxHeight();}
			scroeller_content_size.y = maxheight;
			multi_content.sizeDelta = scroeller_content_size;

			Vector2 vec00 = new Vector2(-990, 0);
			Vector2 vec10 = new Vector2(-330, 0);
			Vector2 vec20 = new Vector2(330, 0);
			Vector2 vec30 = new Vector2(990, 0);
			outcome_M1.ReturnMainBox().anchoredPosition = vec00;
			outcome_M2.ReturnMainBox().anchoredPosition = vec10;
			outcome_M3.ReturnMainBox().anchoredPosition = vec20;
			outcome_M4.ReturnMainBox().anchoredPosition = vec30;
		}
		else if (globals.players == 5)
		{
			Vector2 scroeller_content_size = multi_content.sizeDelta;
			scroeller_content_size.x = 3300;

			float maxheight = 0;
			if (outcome_M1.ReturnBoxHeight() > maxheight){maxheight = outcome_M1.ReturnBoxHeight();}
			if (outcome_M2.ReturnBoxHeight() > maxheight){maxheight = outcome_M2.ReturnBoxHeight();}
			if (outcome_M3.ReturnBoxHeight() > maxheight){maxheight = outcome_M3.ReturnBoxHeight();}
			if (outcome_M4.ReturnBoxHeight() > maxheight){maxheight = outcome_M4.ReturnBoxHeight();}
			if (outcome_M5.ReturnBoxHeight() > maxheight){maxheight = outcome_M5.ReturnBoxHeight();}
			scroeller_content_size.y = maxheight;
			multi_content.sizeDelta = scroeller_content_size;

			Vector2 vec00 = new Vector2(-1320, 0);
			Vector2 vec10 = new Vector2(-660, 0);
			Vector2 vec20 = new Vector2(0, 0);
			Vector2 vec30 = new Vector2(660, 0);
			Vector2 vec40 = new Vector2(1320, 0);
			outcome_M1.ReturnMainBox().anchoredPosition = vec00;
			outcome_M2.ReturnMainBox().anchoredPosition = vec10;
			outcome_M3.ReturnMainBox().anchoredPosition = vec20;
			outcome_M4.ReturnMainBox().anchoredPosition = vec30;
			outcome_M5.ReturnMainBox().anchoredPosition = vec40;
		}



		// Slides the scroller in once its content is sized; the controller is initialised 0.2 s
		// after this trigger.
		multiplayer_scroller_animator.SetTrigger("comein");

		StartCoroutine(WaitAndDo(0.2f, GoToTestConclusion3));

		yield return null;
	}


	void GoToTestConclusion3()
	{
		Cmultiplayer_controller.InitController();
	}



	// Update is called once per frame
	void Update()
	{
	}



	// update cursor position 3d
	void LateUpdate()
    {

        // The cursor is moved here only in mode 0; in mode 1 the demo scripts move it, and in mode
        // 2 it is hidden.
        if (globals.GL_INPUT == 0)
        {
			if (cursonintheback == true)
			{
				// z is pinned to 10 whatever depth cursor_position holds.
				Vector3 target2 = new Vector3(cursor_position.x, cursor_position.y, 10);
                // 1 - exp(k·dt) gives frame-rate independent exponential smoothing: two 30 fps
                // frames close the same share of the gap as four 60 fps frames. Unscaled time
                // keeps the cursor moving when Time.timeScale is 0.
                mouse1.transform.position = Vector3.Lerp(mouse1.transform.position, target2, 1 - Mathf.Exp(cursor_speed * Time.unscaledDeltaTime));				
			}
			else
			{
                 //mouse may move
                 Vector3 target2 = Camera.main.ScreenToWorldPoint(cursor_position);                 
                 // This branch treats cursor_position as screen pixels with z as the distance from
                 // the camera, and uses a fixed rate of -16 instead of cursor_speed.
                 mouse1.transform.position = Vector3.Lerp(mouse1.transform.position, target2, 1 - Mathf.Exp(-16.0f * Time.unscaledDeltaTime));
            }
        }

	}



    /// <summary>
    /// Parameterless callback type taken by WaitAndDo.
    /// </summary>
    private delegate void DelayedMethod();

}
