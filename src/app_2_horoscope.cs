/*
 * Drives a horoscope card for one chosen sign. It shows four category pages, each with a text and
 * a bar that animates up to a percentage and then shows a face. A fifth overall page then animates
 * five bars one after another. prepare_astrology0 reads the four scores from Cyearly_horoscope and
 * fills page 1. The next, previous and exit buttons only play sounds, tint themselves and set
 * Animator triggers. The public SetCorrectPage*, Click*Finished and CardJust* methods change the
 * page and start the LeanTween bar animations. The shared fields page, nextOn/previousOn and
 * movingnow decide which buttons respond, and movingnow blocks input while a change is in
 * progress. In GL_INPUT mode 0, Update turns axes and keys into button selection and LateUpdate
 * eases the cursor object toward the selected button. The export button builds a localized subject
 * and message and passes them to Cinput_emails_internet.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using MirzaBeig.Demos;
using System.Collections;
using System.Collections.Generic;
using MirzaBeig.ParticleSystems;
using MirzaBeig.ParticleSystems.Demos;
using MirzaBeig.Shaders.ImageEffects;


/// <summary>
/// One MonoBehaviour holds all state for a session: scene references wired in the Inspector, the
/// current page and sign, the five scores, and the tween ids needed to cancel bar animations when
/// the page changes.
/// </summary>
public class app_2_horoscope : MonoBehaviour {
	
	//effects
	
	public GameObject effects_high;
	/// <summary>
	/// For GL_DETAILS 0 to 3, Awake activates exactly one of effects_high and effects_low. It
	/// switches on camera2, camera3, transnoise and msharpen only in the high-detail case (2 or 3).
	/// </summary>
	public GameObject effects_low;
	public GameObject camera2;
	public GameObject camera3;
	public Camera main_camera;
	public TransformNoise transnoise;
	public Sharpen msharpen;
	

	//scripts
	public yearly_horoscope Cyearly_horoscope;
	public achievments Cachievments;
	public Animator card_animator;
	public input_emails_internet Cinput_emails_internet;
	public card_astrology Ccard_astrology;
	public choose_sign Cchoose_sign;

	//gameobjects
	public GameObject card_page1;
	public GameObject card_page5;
	public GameObject card_mask;
	public GameObject card_email;
	
	//colors
	
	public Color user0;
	/// <summary>
	/// user0 to user4 tint the tab image according to globals.user_selected 0 to 4 in
	/// prepare_astrology0Co. Any other index leaves the tint unchanged.
	/// </summary>
	public Color user1;
	public Color user2;
	public Color user3;
	public Color user4;

	//images
	
	public Image tabname_img;
	/// <summary>
	/// Receives either the player's name or a fallback code. Its rendered TextMeshPro text is also
	/// copied into the email subject.
	/// </summary>
	public languageSet playername_txt;
	
	/// <summary>
	/// PutBigText shows only the meter text that matches the current page (1 to 4) and hides the
	/// other three.
	/// </summary>
	public GameObject meter_text1;
	public GameObject meter_text2;
	public GameObject meter_text3;
	public GameObject meter_text4;

	/// <summary>
	/// Both bar images get the current page's sprite: yellow for page 1, red for 2, blue for 3,
	/// green for 4.
	/// </summary>
	public Image bara_down;
	public Image bara_up;
	/// <summary>
	/// The single-page bar. PutBigText resets it to (0,0) and a tween then raises it to that page's
	/// target. face_place is moved to its world position when the tween completes, so the face sits
	/// at the bar's end.
	/// </summary>
	public RectTransform bara_place;
	public RectTransform face_place;
	public languageSet face_score;
	
	/// <summary>
	/// Nine faces, one for each percent band. ChooseFace hides all nine and shows at most one.
	/// </summary>
	public GameObject face0;
	public GameObject face1;
	public GameObject face2;
	public GameObject face3;
	public GameObject face4;
	public GameObject face5;
	public GameObject face6;
	public GameObject face7;
	public GameObject face8;

	public Sprite bara_blue;
	public Sprite bara_green;
	public Sprite bara_red;
	public Sprite bara_yellow;

	
	//bigtext
	
	public Image img_big_text;
	public RectTransform rct_big_text;
	public RectTransform rct_big_text_content;			
	/// <summary>
	/// Receives the marker-delimited code string built in PutBigText. txt_big_text below holds the
	/// rendered result, which is copied into the email.
	/// </summary>
	public languageSet lng_big_text;
	public TextMeshProUGUI txt_big_text;
	/// <summary>
	/// ScollerUpLater sets this scrollbar to value 1 each time a new page text is applied.
	/// </summary>
	public Scrollbar scr_big_text;
	
	/// <summary>
	/// Enabled buttons use the normal, selected and pressed tints. Disabled arrows (nextOn or
	/// previousOn false) use the deactive_* tints, so a disabled arrow still shows selection and
	/// press feedback.
	/// </summary>
	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;
	public Color but_deactive_normal;
	public Color but_deactive_selected;
	public Color but_deactive_pressed;
	
	//scripts
	public transitions Ctransitions;
	
	//other
	public GameObject Canvas;
		
	/// <summary>
	/// The visible cursor object. Awake and the Event_* methods show or hide it and enable or
	/// disable its follow and rotate scripts by GL_INPUT. In mode 0, LateUpdate moves it from code.
	/// </summary>
	public GameObject mouse1;
	public MouseFollow mousefollow1;
	public MouseRotateCamera mouserotatecamera;
	/// <summary>
	/// Negative rate used in LateUpdate's exponential smoothing. At -16 and 60 fps, each frame
	/// covers about 1 - e^(-16/60) ≈ 23% of the remaining distance, whatever the frame rate.
	/// </summary>
	public float cursor_speed = -16f;	
	/// <summary>
	/// Target for the cursor in mode 0. Its z of 10 is the depth that ScreenToWorldPoint uses in
	/// LateUpdate.
	/// </summary>
	Vector3 cursor_position = new Vector3(0f,0f,0f);	

	Vector2 fake_mouse_position = new Vector3(0f, 0f);
	
	//screen rotation
	private float SCRNmaxRotation = -2f;
	private float SCRNspeed = 0.4f;
	
	//for android with controller
	bool unscaledTime = true;
			
	//sounds
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;	
	public AudioSource sound_wrong;	
	public AudioSource sound_click;	
	public AudioSource sound_reachnormal;	
	
	//--------------------------------
	//variables
	bool movingnow = true;	
	
	/// <summary>
	/// nextOn and previousOn record whether each arrow is enabled on the current page, and clicking
	/// a disabled arrow only plays sound_wrong. movingnow, declared just above, starts true and
	/// blocks Update input and all Touch_Click* calls until a card or bar animation hands control
	/// back.
	/// </summary>
	bool nextOn = false;
	bool previousOn = false;
	
	/// <summary>
	/// 1 to 4 are the single-category pages and 5 is the overall page. SetCorrectPageNext and
	/// SetCorrectPagePrevious keep it within 1 to 5.
	/// </summary>
	int page = 1;
	
	/// <summary>
	/// Sign index 1 to 12, passed to prepare_astrology0. Any other value matches none of the text
	/// tables, so no sign text is appended.
	/// </summary>
	int whichsign;
	
	/// <summary>
	/// True from prepare_astrology0 until ClickExit2. While true, LateUpdate steers the cursor to
	/// the selected button instead of cursor_position as a screen point.
	/// </summary>
	bool cursonintheback = false;
	
	//colors
	Color colorb = new Color(1.0f, 1.0f, 0.0f,0.0f);
	/// <summary>
	/// Last vertical axis value read in Update. It is only refreshed after waituntil has passed, so
	/// one push keeps scrolling the text for the 0.3 s freeze window.
	/// </summary>
	float UpDownAxisValue;
	float UpDownAxisValue2;
	
	
	/// <summary>
	/// textcontent_place and butNo are per-frame scratch values for MovingScrollerNow.
	/// </summary>
	Vector2 textcontent_place = new Vector2 (0f,0f);	
	float butNo;
	
	
	//overal
	Vector2 bara1_go_here_rect = new Vector2 (0f,0f);
	/// <summary>
	/// Bar targets for bars 1 to 5. Only y is set, as percent × 6.15, so 100 gives 615 and 40 gives
	/// 246; x stays 0 and bars move only vertically.
	/// </summary>
	Vector2 bara2_go_here_rect = new Vector2 (0f,0f);
	Vector2 bara3_go_here_rect = new Vector2 (0f,0f);
	Vector2 bara4_go_here_rect = new Vector2 (0f,0f);
	Vector2 bara5_go_here_rect = new Vector2 (0f,0f);

	/// <summary>
	/// Scores from Cyearly_horoscope for the four categories. bara5_percent is their integer
	/// average.
	/// </summary>
	int bara1_percent;
	int bara2_percent;
	int bara3_percent;
	int bara4_percent;
	int bara5_percent;
	
	//tween
	int tweenID;
	/// <summary>
	/// tweenID tracks the single-page bar. tweenID1 to tweenID5 track the five overall bars, so
	/// leaving page 5 can cancel whichever one is running.
	/// </summary>
	int tweenID1;
	int tweenID2;
	int tweenID3;
	int tweenID4;
	int tweenID5;

	/// <summary>
	/// Real-time moment before which Update ignores the axes again.
	/// </summary>
	float waituntil;
		
	//Event system
	
	IEnumerator WaitAndDo (float time, DelayedMethod method){		
		// Waits in scaled game time (WaitForSeconds), then calls method once. All the 0.1 s
		// button-press delays and the 0.75 s start delay go through this.
		yield return new WaitForSeconds (time);
		method.Invoke ();		
	}
	delegate void DelayedMethod ();
	/// <summary>
	/// Seconds of axis lockout after a read past ±0.1, so one held stick push is not taken as a
	/// stream of moves.
	/// </summary>
	float AXIS_FREEZE_DELAY = 0.3f;

	/// <summary>
	/// Shows the cursor and its follow/rotate scripts only in mouse mode (GL_INPUT 1) and hides
	/// everything otherwise.
	/// </summary>
	public void Event_LoseJoystickTrails(){		
		if (globals.GL_INPUT == 1) {
			mouse1.SetActive(true);
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		}else{
			mouse1.SetActive(false);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}		
	}
	/// <summary>
	/// Unlike Event_LoseJoystickTrails, keeps the cursor object visible in every mode and only
	/// toggles its follow and rotate scripts by GL_INPUT.
	/// </summary>
	public void Event_ShowJoystickTrails(){				
		mouse1.SetActive(true);
		if (globals.GL_INPUT == 1) {
			mousefollow1.enabled = true;
			mouserotatecamera.enabled = true;
		}else{
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}		
	}

	//------

	
	public void Event_LoseJoystick(){
		// Acts only in mode 0 and not on Android TV. It switches to mode 1 when
		// globals.device_has_mouse is 1 and to mode 2 otherwise, shows or hides the cursor to
		// match, and clears the selection. Calling it again after the switch does nothing, so
		// hover handlers can call it freely.
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0) {
			if (globals.device_has_mouse == 1) {
				globals.GL_INPUT = 1;
				mouse1.SetActive(true);
				mousefollow1.enabled = true;
				mouserotatecamera.enabled = true;
				
			}else{
				globals.GL_INPUT = 2;
				mouse1.SetActive(false);
				mousefollow1.enabled = false;
				mouserotatecamera.enabled = false;
			}
			
			// GL_INPUT has already left 0 here, so SetCursorPosition inside SelectButton ignores
			// the move. This call only resets tints to unselected and sets globals.joystickno to
			// 0.
			SelectButton(0,false);
			
			//sound
			if (globals.sound_mute == 0) {
				sound_click.Play ();
			}
		}
	}
	
	/// <summary>
	/// Hover over the next arrow: first leaves joystick mode, then applies the selected tint that
	/// matches whether the arrow is enabled.
	/// </summary>
	public void Event_ButtonRight_Enter(){
		Event_LoseJoystick();

		if (nextOn) {
			img_button_next.color = but_selected;
		}else{
			img_button_next.color = but_deactive_selected;
		}
	}
	/// <summary>
	/// Restores the enabled or disabled normal tint once the pointer leaves.
	/// </summary>
	public void Event_ButtonRight_Exit(){
		if (nextOn) {
			img_button_next.color = but_normal;
		}else{
			img_button_next.color = but_deactive_normal;
		}
	}
	/// <summary>
	/// Gives press feedback only (sound and pressed tint). Page changes go through
	/// Touch_ClickRightButton.
	/// </summary>
	public void Event_ButtonRight_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}

		if (nextOn) {
			img_button_next.color = but_pressed;
		}else{
			img_button_next.color = but_deactive_pressed;
		}
	}
	
	
	/// <summary>
	/// The previous-arrow handlers mirror the next-arrow ones, using previousOn.
	/// </summary>
	public void Event_ButtonLeft_Enter(){
		Event_LoseJoystick();
		
		if (previousOn) {
			img_button_previous.color = but_selected;
		}else{
			img_button_previous.color = but_deactive_selected;
		}
	}
	public void Event_ButtonLeft_Exit(){
		if (previousOn) {
			img_button_previous.color = but_normal;
		}else{
			img_button_previous.color = but_deactive_normal;
		}
	}
	public void Event_ButtonLeft_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		
		if (previousOn) {
			img_button_previous.color = but_pressed;
		}else{
			img_button_previous.color = but_deactive_pressed;
		}
	}
	
	/// <summary>
	/// The exit and export buttons are never disabled, so their handlers use only the enabled
	/// tints.
	/// </summary>
	public void Event_ButtonExit_Enter(){
		Event_LoseJoystick();
		
		img_button_exit.color = but_selected;
	}
	public void Event_ButtonExit_Exit(){	
		img_button_exit.color = but_normal;
	}
	public void Event_ButtonExit_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		
		img_button_exit.color = but_pressed;
	}

	public void Event_ButtonExport_Enter(){
		Event_LoseJoystick();
		
		img_button_email.color = but_selected;
	}
	public void Event_ButtonExport_Exit(){	
		img_button_email.color = but_normal;
	}
	public void Event_ButtonExport_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		
		img_button_email.color = but_pressed;
	}

	//---------
	
	void Activated_Touch(){
		// A touch on any Touch_Click* entry takes the input mode out of joystick mode before the
		// click is handled.
		Event_LoseJoystick();
	}

	/// <summary>
	/// Screen-side resting spot for the cursor when no button is selected.
	/// </summary>
	public RectTransform mouse_out_spot;
	public Transform background_pivot;

	/// <summary>
	/// Awake rescales and repositions these for GUISIZE 1 and 2. Other values keep the Inspector
	/// layout.
	/// </summary>
	public RectTransform rct_button_exit;
	public RectTransform rct_button_email;
	public RectTransform rct_button_next;
	public RectTransform rct_button_previous;

	/// <summary>
	/// World-space targets the cursor is steered to when the matching joystickno is selected.
	/// </summary>
	public RectTransform spot_button_exit;
	public RectTransform spot_button_email;
	public RectTransform spot_button_next;
	public RectTransform spot_button_previous;

	/// <summary>
	/// Tinted by every hover, click and selection path. Their color is the only visible selection
	/// state.
	/// </summary>
	public Image img_button_exit;
	public Image img_button_email;
	public Image img_button_next;
	public Image img_button_previous;

	//overal bars
	public RectTransform bara_place1;
	/// <summary>
	/// Overall-page bars 1 to 5. PutOveral resets each to (0,0) before the chained tweens raise
	/// them.
	/// </summary>
	public RectTransform bara_place2;
	public RectTransform bara_place3;
	public RectTransform bara_place4;
	public RectTransform bara_place5;

	/// <summary>
	/// Each face_placeN is moved to bar N's position when that bar's tween completes.
	/// </summary>
	public RectTransform face_place1;
	public RectTransform face_place2;
	public RectTransform face_place3;
	public RectTransform face_place4;
	public RectTransform face_place5;

	/// <summary>
	/// Score labels for the overall page. Their rendered texts are also read back for the page-5
	/// email.
	/// </summary>
	public languageSet face_score1;
	public languageSet face_score2;
	public languageSet face_score3;
	public languageSet face_score4;
	public languageSet face_score5;

	/// <summary>
	/// Five sets of nine faces, A to E, one set per overall bar. They use the same percent bands as
	/// ChooseFace.
	/// </summary>
	public GameObject faceA0;
	public GameObject faceA1;
	public GameObject faceA2;
	public GameObject faceA3;
	public GameObject faceA4;
	public GameObject faceA5;
	public GameObject faceA6;
	public GameObject faceA7;
	public GameObject faceA8;

	public GameObject faceB0;
	public GameObject faceB1;
	public GameObject faceB2;
	public GameObject faceB3;
	public GameObject faceB4;
	public GameObject faceB5;
	public GameObject faceB6;
	public GameObject faceB7;
	public GameObject faceB8;

	public GameObject faceC0;
	public GameObject faceC1;
	public GameObject faceC2;
	public GameObject faceC3;
	public GameObject faceC4;
	public GameObject faceC5;
	public GameObject faceC6;
	public GameObject faceC7;
	public GameObject faceC8;

	public GameObject faceD0;
	public GameObject faceD1;
	public GameObject faceD2;
	public GameObject faceD3;
	public GameObject faceD4;
	public GameObject faceD5;
	public GameObject faceD6;
	public GameObject faceD7;
	public GameObject faceD8;

	public GameObject faceE0;
	public GameObject faceE1;
	public GameObject faceE2;
	public GameObject faceE3;
	public GameObject faceE4;
	public GameObject faceE5;
	public GameObject faceE6;
	public GameObject faceE7;
	public GameObject faceE8;

	//--------------------------------
	void Awake()
	{		
		// This screen handles a single player. prepare_astrology0Co only fills the card when
		// players is 1.
		globals.players = 1;		
		
		// Input stays blocked from the first frame until CardJustStarted clears it.
		movingnow = true;		
		
		globals.fromtest = 1;

		//fake mouse position
		fake_mouse_position.x = Screen.width / 2f;  
		fake_mouse_position.y = 540;  
		
		// Parks the cursor target at the out spot before any button is selected.
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10;
		
		// Mode 0 shows the cursor but disables its follow and rotate scripts, because LateUpdate
		// moves it. Mode 1 lets the mouse drive it, and mode 2 hides it.
		if (globals.GL_INPUT == 0) {
			mouse1.SetActive(true);
			mousefollow1.enabled = false;	
			mouserotatecamera.enabled = false;
			
		}else if(globals.GL_INPUT == 1){
			mouse1.SetActive(true);
			mousefollow1.enabled = true;	
			mouserotatecamera.enabled = true;
			
		}else if(globals.GL_INPUT == 2){
			mouse1.SetActive(false);
			mousefollow1.enabled = false;
			mouserotatecamera.enabled = false;
		}
		
		//graphics
		if(globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3){
			
			// High detail (2 or 3) switches to the high effects set and extra cameras. The main
			// camera then clears only depth, so it draws over what the other cameras rendered.
			effects_high.SetActive (true);
			effects_low.SetActive (false);
			
			camera2.SetActive (true);
			camera3.SetActive (true);
			
			transnoise.enabled = true;
			msharpen.enabled = true;
			
			main_camera.clearFlags = CameraClearFlags.Depth;
			
		}else if(globals.GL_DETAILS == 1){
			effects_high.SetActive (false);
			effects_low.SetActive (true);
		}else if(globals.GL_DETAILS == 0){			
			effects_high.SetActive (false);
			effects_low.SetActive (true);
		}	

		// GUISIZE 1 scales the bottom buttons to 0.4 and 2 to 0.5, with x offsets spaced to fit.
		// Font sizes grow with the setting.
		if(globals.GL_GUISIZE == 1){
			rct_button_next.localScale = new Vector3(0.4f,0.4f,1f);
			rct_button_previous.localScale = new Vector3(0.4f,0.4f,1f);
			rct_button_exit.localScale = new Vector3(0.4f,0.4f,1f);
			card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f,0.4f,1f);

			// Vector3 values convert implicitly to Vector2 here, so the z of 0 is dropped.
			rct_button_next.anchoredPosition = new Vector3(-125f,-135f,0f);
			rct_button_previous.anchoredPosition = new Vector3(-230f,-135f,0f); 
			rct_button_exit.anchoredPosition = new Vector3(-336f,-135f,0f);
			card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-574f,-135f,0f);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42f;

			txt_big_text.fontSize = 35f;
		}else if(globals.GL_GUISIZE == 2){
			rct_button_next.localScale = new Vector3(0.5f,0.5f,1f);
			rct_button_previous.localScale = new Vector3(0.5f,0.5f,1f);
			rct_button_exit.localScale = new Vector3(0.5f,0.5f,1f);
			card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.5f,0.5f,1f);

			rct_button_next.anchoredPosition = new Vector3(-125f,-135f,0f);
			rct_button_previous.anchoredPosition = new Vector3(-253f,-135f,0f); 
			rct_button_exit.anchoredPosition = new Vector3(-380f,-135f,0f); 
			card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-672f,-135f,0f);

			playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50f;

			txt_big_text.fontSize = 38f;
		}
	}
	
	
	
	/// <summary>
	/// Hides the tab, both card pages, the mask and all four buttons. This is the state between
	/// sessions.
	/// </summary>
	public void DeactivateCard(){
		
		tabname_img.gameObject.SetActive (false);	
		card_page1.SetActive (false);
		card_page5.SetActive (false);
		card_mask.SetActive (false);
		
		img_button_exit.gameObject.SetActive(false);
		card_email.SetActive (false);
		img_button_next.gameObject.SetActive(false);
		img_button_previous.gameObject.SetActive(false);
		
	}
	/// <summary>
	/// Shows the card with page 1 visible and the overall page hidden.
	/// </summary>
	public void ActivateCard(){
		
		tabname_img.gameObject.SetActive (true);	
		card_page1.SetActive (true);
		card_page5.SetActive (false);
		card_mask.SetActive (true);
		
		img_button_exit.gameObject.SetActive(true);
		card_email.SetActive (true);
		img_button_next.gameObject.SetActive(true);
		img_button_previous.gameObject.SetActive(true);
		
	}
	
	
	//----------
	void Start () 
	{
		// The card starts hidden. The sign chooser appears 0.75 s later, while the transition-in
		// plays.
		DeactivateCard();
		StartCoroutine (WaitAndDo(0.75f,AlittleLater));		
		Ctransitions.StartTransitionIn ();
	}

	/// <summary>
	/// Only mode 0 uses cursor_position, so other modes leave it alone.
	/// </summary>
	public void MousePositionOut(){
		if (globals.GL_INPUT == 0) {
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10;
		}
	}

	/// <summary>
	/// Mode 0 only. z is forced to 10 whatever the caller passes.
	/// </summary>
	public void SetCursorPosition(Vector3 theposition){
		if (globals.GL_INPUT == 0) {			
			cursor_position = theposition;
			cursor_position.z = 10;
		}
	}
	
	/// <summary>
	/// Entry point for a new reading: resets to page 1, stores the sign, blocks input and fills the
	/// card through the coroutine.
	/// </summary>
	public void prepare_astrology0(int sign){		
		cursonintheback = true;
		
		page = 1;
		whichsign = sign;

		movingnow = true;
		// Started by name. All its work runs before its only yield, so the card is filled during
		// this call.
		StartCoroutine("prepare_astrology0Co");
	}
	
	IEnumerator prepare_astrology0Co() 
	{
		// The tab color and player name are filled only in single-player mode, and so are the bar
		// and text fill that follow.
		if(globals.players == 1){
			if(globals.user_selected == 0){
				tabname_img.color = user0;					
			}else if(globals.user_selected == 1){
				tabname_img.color = user1;									
			}else if(globals.user_selected == 2){
				tabname_img.color = user2;									
			}else if(globals.user_selected == 3){
				tabname_img.color = user3;									
			}else if(globals.user_selected == 4){
				tabname_img.color = user4;									
			}
			
			// A missing name or the literal "no name" shows a fallback language code instead of
			// the name.
			if(globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name"){
				playername_txt.code = "200|6"; //there is no name
				playername_txt.SetText();
				Debug.Log ("player name blank");
			}else{
				playername_txt.code = "※"+globals.user_name[globals.user_selected]+"※";
				playername_txt.SetText();
			}

			// PrepareBares must run first, because PutBigText writes bara1_percent into the score
			// label.
			PrepareBares();
			PutBigText();
		}
				
		
		yield return null;
	}
	
	/// <summary>
	/// Reads the four category scores for whichsign and turns them and their average into bar
	/// targets.
	/// </summary>
	void PrepareBares(){
		

		// whichsign must be set on Cyearly_horoscope before the score calls, which pass only the
		// category number 1 to 4.
		Cyearly_horoscope.whichsign = whichsign;
		bara1_percent = Cyearly_horoscope.return_zodiac_pososto(1);
		bara2_percent = Cyearly_horoscope.return_zodiac_pososto(2);
		bara3_percent = Cyearly_horoscope.return_zodiac_pososto(3);
		bara4_percent = Cyearly_horoscope.return_zodiac_pososto(4);
		// Integer division truncates. For example, 70, 55, 81 and 62 sum to 268, and 268 / 4 = 67.
		bara5_percent = (bara1_percent + bara2_percent + bara3_percent + bara4_percent) / 4;

		// Scales percent to bar height in anchored units. For example, 67 × 6.15 = 412.05.
		bara1_go_here_rect.y = bara1_percent * 6.15f;
		bara2_go_here_rect.y = bara2_percent * 6.15f;
		bara3_go_here_rect.y = bara3_percent * 6.15f;
		bara4_go_here_rect.y = bara4_percent * 6.15f;
		bara5_go_here_rect.y = bara5_percent * 6.15f;
	}
	
	/// <summary>
	/// Prepares the overall page before it is shown: sets the arrow states, hides every face and
	/// score, lowers the bars and writes the five score labels.
	/// </summary>
	void PutOveral(){
		
		//side arrows selections
		if (globals.joystickno == 2) {
			previousOn = true;
			img_button_previous.color = but_selected;
		}else{
			previousOn = true;
			img_button_previous.color = but_normal;
		}
		
		if (globals.joystickno == 1) {
			nextOn = false;
			img_button_next.color = but_deactive_selected;
		}else{
			nextOn = false;
			img_button_next.color = but_deactive_normal;
		}	
	
		
		// All 45 faces are hidden so the chained BaraOveralAnimate steps can each show just one.
		faceA0.SetActive(false);
		faceA1.SetActive(false);
		faceA2.SetActive(false);
		faceA3.SetActive(false);
		faceA4.SetActive(false);
		faceA5.SetActive(false);
		faceA6.SetActive(false);
		faceA7.SetActive(false);
		faceA8.SetActive(false);

		faceB0.SetActive(false);
		faceB1.SetActive(false);
		faceB2.SetActive(false);
		faceB3.SetActive(false);
		faceB4.SetActive(false);
		faceB5.SetActive(false);
		faceB6.SetActive(false);
		faceB7.SetActive(false);
		faceB8.SetActive(false);

		faceC0.SetActive(false);
		faceC1.SetActive(false);
		faceC2.SetActive(false);
		faceC3.SetActive(false);
		faceC4.SetActive(false);
		faceC5.SetActive(false);
		faceC6.SetActive(false);
		faceC7.SetActive(false);
		faceC8.SetActive(false);

		faceD0.SetActive(false);
		faceD1.SetActive(false);
		faceD2.SetActive(false);
		faceD3.SetActive(false);
		faceD4.SetActive(false);
		faceD5.SetActive(false);
		faceD6.SetActive(false);
		faceD7.SetActive(false);
		faceD8.SetActive(false);

		faceE0.SetActive(false);
		faceE1.SetActive(false);
		faceE2.SetActive(false);
		faceE3.SetActive(false);
		faceE4.SetActive(false);
		faceE5.SetActive(false);
		faceE6.SetActive(false);
		faceE7.SetActive(false);
		faceE8.SetActive(false);
		
		face_score1.gameObject.SetActive(false);
		face_score2.gameObject.SetActive(false);
		face_score3.gameObject.SetActive(false);
		face_score4.gameObject.SetActive(false);
		face_score5.gameObject.SetActive(false);


		// Each bar starts at 0 so ClickNextFinished's tweens raise it from the bottom. Each label
		// reads as the percent followed by a code and 100.
		bara_place1.anchoredPosition = new Vector2(0f,0f);
		face_score1.code = bara1_percent.ToString()+" ※201|4※ 100";
		face_score1.SetText();
		
		bara_place2.anchoredPosition = new Vector2(0f,0f);
		face_score2.code = bara2_percent.ToString()+" ※201|4※ 100";
		face_score2.SetText();
		
		bara_place3.anchoredPosition = new Vector2(0f,0f);
		face_score3.code = bara3_percent.ToString()+" ※201|4※ 100";
		face_score3.SetText();
		
		bara_place4.anchoredPosition = new Vector2(0f,0f);
		face_score4.code = bara4_percent.ToString()+" ※201|4※ 100";
		face_score4.SetText();
		
		bara_place5.anchoredPosition = new Vector2(0f,0f);
		face_score5.code = bara5_percent.ToString()+" ※201|4※ 100";
		face_score5.SetText();

		// Shows achievement 9 the first time the overall page is reached, while globals.ach9 is
		// still 0.
		if(globals.ach9 == 0){
			Cachievments.ShowAchievement(9);
		}
	}

	/// <summary>
	/// Refreshes the single-category page for the current page and whichsign: arrow states, hidden
	/// face and score, bar colour and reset, and the text code string.
	/// </summary>
	void PutBigText(){
		
		// Page 1 disables previous, pages 2 to 4 enable both arrows, and page 5 disables next. The
		// arrow that globals.joystickno marks as selected keeps the selected tint.
		if (page == 1) {
			
			//side arrows selection
			if (globals.joystickno == 2) {
				previousOn = false;
				img_button_previous.color = but_deactive_selected;
			}else{
				previousOn = false;
				img_button_previous.color = but_deactive_normal;
			}			
			if (globals.joystickno == 1) {
				nextOn = true;
				img_button_next.color = but_selected;
			}else{
				nextOn = true;
				img_button_next.color = but_normal;
			}
			
		}else if (page == 2 || page == 3 || page == 4) {
			
			//side arrows selection
			if (globals.joystickno == 2) {
				previousOn = true;
				img_button_previous.color = but_selected;
			}else{
				previousOn = true;
				img_button_previous.color = but_normal;
			}			
			if (globals.joystickno == 1) {
				nextOn = true;
				img_button_next.color = but_selected;
			}else{
				nextOn = true;
				img_button_next.color = but_normal;
			}
			
		}else if (page == 5) {
			
			//side arrows selection
			if (globals.joystickno == 2) {
				previousOn = true;
				img_button_previous.color = but_selected;
			}else{
				previousOn = true;
				img_button_previous.color = but_normal;
			}			
			if (globals.joystickno == 1) {
				nextOn = false;
				img_button_next.color = but_deactive_selected;
			}else{
				nextOn = false;
				img_button_next.color = but_deactive_normal;
			}
			
		}

		// The face and score stay hidden until the next bar tween completes and shows them.
		face_score.gameObject.SetActive(false);
		
		face0.SetActive(false);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(false);
		face5.SetActive(false);
		face6.SetActive(false);
		face7.SetActive(false);
		face8.SetActive(false);

		meter_text1.SetActive(false);
		meter_text2.SetActive(false);
		meter_text3.SetActive(false);
		meter_text4.SetActive(false);			
		
		// Builds a header of the form size tag, sign-name code, ": ", page number, a code, " 4",
		// line breaks. The body then adds one text code for this page and sign.
		string bigtext = string.Empty;
		
		if(page == 1 || page == 2 || page == 3 || page == 4){

			bigtext = "<size=50>※";				
			
			// Sign-name codes step by 3 through four columns: sign s uses 6 + 3 × ((s − 1) mod 4)
			// + (s − 1) / 4. For example, sign 5 gives 7 and sign 12 gives 17. ReturnEmailSubject
			// repeats the same table.
			if (whichsign == 1) {
				bigtext += "201|6";					
			}else if (whichsign == 2) {
				bigtext += "201|9";					
			}else if (whichsign == 3) {
				bigtext += "201|12";								
			}else if (whichsign == 4) {
				bigtext += "201|15";								
			}else if (whichsign == 5) {
				bigtext += "201|7";								
			}else if (whichsign == 6) {
				bigtext += "201|10";								
			}else if (whichsign == 7) {
				bigtext += "201|13";								
			}else if (whichsign == 8) {
				bigtext += "201|16";								
			}else if (whichsign == 9) {
				bigtext += "201|8";								
			}else if (whichsign == 10) {
				bigtext += "201|11";								
			}else if (whichsign == 11) {
				bigtext += "201|14";								
			}else if (whichsign == 12) {
				bigtext += "201|17";								
			}

			bigtext += "※: ";

			// Page number 1 to 4 shown in the header.
			if (page == 1) {
				bigtext += "1 ";								
			}else if (page == 2) {
				bigtext += "2 ";								
			}else if (page == 3) {
				bigtext += "3 ";								
			}else if (page == 4) {
				bigtext += "4 ";								
			}

			bigtext += "※201|4※ 4</size>";
			bigtext += "<br><br>";			
		}
		// Each page also writes its own score into face_score and resets the bar to 0 for the
		// tween that follows.
		if(page == 1){
			
			meter_text1.SetActive(true);
			
			bara_down.sprite = bara_yellow;
			bara_up.sprite = bara_yellow;
			bara_place.anchoredPosition = new Vector2(0f,0f);
			
			face_score.code = bara1_percent.ToString()+" ※201|4※ 100";
			face_score.SetText();
			
			// Body code index = (page − 1) × 12 + (whichsign − 1). For example, page 3 with sign 5
			// gives 24 + 4 = 28, the value in the page 3 table below.
			if (whichsign == 1) {
				bigtext += "※13|0※";
			}else if (whichsign == 2) {
				bigtext += "※13|1※";	
			}else if (whichsign == 3) {
				bigtext += "※13|2※";	
			}else if (whichsign == 4) {
				bigtext += "※13|3※";	
			}else if (whichsign == 5) {
				bigtext += "※13|4※";	
			}else if (whichsign == 6) {
				bigtext += "※13|5※";	
			}else if (whichsign == 7) {
				bigtext += "※13|6※";	
			}else if (whichsign == 8) {
				bigtext += "※13|7※";	
			}else if (whichsign == 9) {
				bigtext += "※13|8※";	
			}else if (whichsign == 10) {
				bigtext += "※13|9※";	
			}else if (whichsign == 11) {
				bigtext += "※13|10※";	
			}else if (whichsign == 12) {
				bigtext += "※13|11※";	
			}
		}else if(page == 2){
			
			meter_text2.SetActive(true);
			
			bara_down.sprite = bara_red;
			bara_up.sprite = bara_red;
			bara_place.anchoredPosition = new Vector2(0f,0f);
			
			face_score.code = bara2_percent.ToString()+" ※201|4※ 100";
			face_score.SetText();
			
			if (whichsign == 1) {
				bigtext += "※13|12※";
			}else if (whichsign == 2) {
				bigtext += "※13|13※";	
			}else if (whichsign == 3) {
				bigtext += "※13|14※";	
			}else if (whichsign == 4) {
				bigtext += "※13|15※";	
			}else if (whichsign == 5) {
				bigtext += "※13|16※";	
			}else if (whichsign == 6) {
				bigtext += "※13|17※";	
			}else if (whichsign == 7) {
				bigtext += "※13|18※";	
			}else if (whichsign == 8) {
				bigtext += "※13|19※";	
			}else if (whichsign == 9) {
				bigtext += "※13|20※";	
			}else if (whichsign == 10) {
				bigtext += "※13|21※";	
			}else if (whichsign == 11) {
				bigtext += "※13|22※";	
			}else if (whichsign == 12) {
				bigtext += "※13|23※";	
			}
			
		}else if(page == 3){
			
			meter_text3.SetActive(true);
			
			bara_down.sprite = bara_blue;
			bara_up.sprite = bara_blue;
			bara_place.anchoredPosition = new Vector2(0f,0f);
			
			face_score.code = bara3_percent.ToString()+" ※201|4※ 100";
			face_score.SetText();
			
			if (whichsign == 1) {
				bigtext += "※13|24※";
			}else if (whichsign == 2) {
				bigtext += "※13|25※";	
			}else if (whichsign == 3) {
				bigtext += "※13|26※";	
			}else if (whichsign == 4) {
				bigtext += "※13|27※";	
			}else if (whichsign == 5) {
				bigtext += "※13|28※";	
			}else if (whichsign == 6) {
				bigtext += "※13|29※";	
			}else if (whichsign == 7) {
				bigtext += "※13|30※";	
			}else if (whichsign == 8) {
				bigtext += "※13|31※";	
			}else if (whichsign == 9) {
				bigtext += "※13|32※";	
			}else if (whichsign == 10) {
				bigtext += "※13|33※";	
			}else if (whichsign == 11) {
				bigtext += "※13|34※";	
			}else if (whichsign == 12) {
				bigtext += "※13|35※";	
			}
			
		}else if(page == 4){
			
			meter_text4.SetActive(true);
			
			bara_down.sprite = bara_green;
			bara_up.sprite = bara_green;
			bara_place.anchoredPosition = new Vector2(0f,0f);
			
			face_score.code = bara4_percent.ToString()+" ※201|4※ 100";
			face_score.SetText();
			
			if (whichsign == 1) {
				bigtext += "※13|36※";
			}else if (whichsign == 2) {
				bigtext += "※13|37※";	
			}else if (whichsign == 3) {
				bigtext += "※13|38※";	
			}else if (whichsign == 4) {
				bigtext += "※13|39※";	
			}else if (whichsign == 5) {
				bigtext += "※13|40※";	
			}else if (whichsign == 6) {
				bigtext += "※13|41※";	
			}else if (whichsign == 7) {
				bigtext += "※13|42※";	
			}else if (whichsign == 8) {
				bigtext += "※13|43※";	
			}else if (whichsign == 9) {
				bigtext += "※13|44※";	
			}else if (whichsign == 10) {
				bigtext += "※13|45※";	
			}else if (whichsign == 11) {
				bigtext += "※13|46※";	
			}else if (whichsign == 12) {
				bigtext += "※13|47※";	
			}				
		}
		
		// Page 5 builds no text, so the old text is left as is.
		if(page == 1 || page == 2 || page == 3 || page == 4){
			lng_big_text.code = bigtext;
			lng_big_text.SetText();
			if(globals.players == 1){
				// The scrollbar reset waits 0.1 s, runs only in single-player mode and goes
				// through ScollerUpLater.
				StartCoroutine (WaitAndDo(0.1f,ScollerUpLater));				
			}
		}		
	}
	
	/// <summary>
	/// Sets the text scrollbar to value 1 after a page change.
	/// </summary>
	void ScollerUpLater(){
		scr_big_text.value = 1f;		
	}
	
	/// <summary>
	/// Starts page 1's bar animation and re-enables input. It expects prepare_astrology0 to have
	/// set the targets.
	/// </summary>
	public void CardJustStarted()
	{		
		//sound
		if (globals.sound_mute == 0) {
			sound_slide.Play ();
		}
		
		// Tweens from the bar's current position, which PutBigText set to 0, to bara1's target
		// over 0.5 s. The id is kept so a click can cancel it.
		tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara1_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) => {
			bara_place.anchoredPosition = val;
		}).setOnComplete(Started1).setEase(LeanTweenType.easeInOutSine).id;
		
		
		// In joystick mode the next arrow starts selected, so Enter advances the page straight
		// away.
		if (globals.GL_INPUT == 0) {
			SelectButton(1,true);
		}
		
		// Input opens while the bar is still rising. A click then cancels tweenID, and Started1
		// never runs.
		movingnow = false;
	}
	
	/// <summary>
	/// Completion of page 1's bar: the face is moved to the bar's end and shown, and the face for
	/// bara1_percent is picked.
	/// </summary>
	void Started1(){
		
		//sound
		if (globals.sound_mute == 0) {
			sound_reachnormal.Play ();							
		}
		
		// Copies the world position, so the face follows the bar's final height.
		face_place.position = bara_place.position;
		face_score.gameObject.SetActive(true);			
		ChooseFace(bara1_percent);	
	}
	
	/// <summary>
	/// Shows exactly one of the nine faces for percent 0 to 100. Any value above 100 shows none.
	/// </summary>
	void ChooseFace(int percent){
		
		face0.SetActive(false);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(false);
		face5.SetActive(false);
		face6.SetActive(false);
		face7.SetActive(false);
		face8.SetActive(false);
				
		// Bands: below 20 → face0, then one face per ten points, 90 to 100 → face8. For example,
		// 67 falls in 60 to 69 → face5, and 20 → face1.
		if (percent < 20) {			
			face0.SetActive(true);			
		}else if (percent < 30) {			
			face1.SetActive(true);	
		}else if (percent < 40) {			
			face2.SetActive(true);	
		}else if (percent < 50) {			
			face3.SetActive(true);	
		}else if (percent < 60) {			
			face4.SetActive(true);	
		}else if (percent < 70) {			
			face5.SetActive(true);	
		}else if (percent < 80) {			
			face6.SetActive(true);	
		}else if (percent < 90) {			
			face7.SetActive(true);	
		}else if (percent <= 100) {			
			face8.SetActive(true);	
		}		
		
	}
	
	
	/// <summary>
	/// which is 1 for next, 2 for previous, 3 for exit, 4 for export and 0 for none. It tints the
	/// chosen button as selected and all others normal, respecting disabled arrows. It stores the
	/// choice in globals.joystickno, which drives navigation and cursor steering. Other values of
	/// which change nothing.
	/// </summary>
	void SelectButton(int which,bool sound){
		
		//1,2,3,4 buttons
		//0 mouse and no button
		
		if (which == 1) {
			
			// Moves the cursor target only in mode 0, through SetCursorPosition's guard.
			SetCursorPosition(spot_button_next.position);
			
			//sound
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			
			img_button_exit.color = but_normal;
			
			if(previousOn){
				img_button_previous.color = but_normal;
			}else if (!previousOn){
				img_button_previous.color = but_deactive_normal;
			}		
			if(nextOn){
				img_button_next.color = but_selected;
			}else if (!nextOn){
				img_button_next.color = but_deactive_selected;
			}
			
			img_button_email.color = but_normal;
			
			// myTouchJoystick and LateUpdate read this back to know which button Enter acts on and
			// where the cursor goes.
			globals.joystickno = 1;
			
		}else if (which == 2) {
			
			SetCursorPosition(spot_button_previous.position);
			
			//sound
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			
			img_button_exit.color = but_normal;
			
			if(previousOn){
				img_button_previous.color = but_selected;
			}else if (!previousOn){
				img_button_previous.color = but_deactive_selected;
			}		
			if(nextOn){
				img_button_next.color = but_normal;
			}else if (!nextOn){
				img_button_next.color = but_deactive_normal;
			}

			img_button_email.color = but_normal;
			
			globals.joystickno = 2;
			
		}else if (which == 3) {
			
			SetCursorPosition(spot_button_exit.position);
			
			//sound
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			
			img_button_exit.color = but_selected;
			
			if(previousOn){
				img_button_previous.color = but_normal;
			}else if (!previousOn){
				img_button_previous.color = but_deactive_normal;
			}		
			if(nextOn){
				img_button_next.color = but_normal;
			}else if (!nextOn){
				img_button_next.color = but_deactive_normal;
			}

			img_button_email.color = but_normal;
			
			globals.joystickno = 3;
			
		}else if (which == 4) {
			
			SetCursorPosition(spot_button_email.position);
			
			//sound
			if (globals.sound_mute == 0 && sound) {
				sound_select.Play ();
			}
			
			img_button_exit.color = but_normal;
			
			if(previousOn){
				img_button_previous.color = but_normal;
			}else if (!previousOn){
				img_button_previous.color = but_deactive_normal;
			}		
			if(nextOn){
				img_button_next.color = but_normal;
			}else if (!nextOn){
				img_button_next.color = but_deactive_normal;
			}

			img_button_email.color = but_selected;
			
			globals.joystickno = 4;
		}else if (which == 0) {
			
			// Deselects everything, parks the cursor target and plays no sound.
			SetCursorPosition(mouse_out_spot.position);
			
			img_button_exit.color = but_normal;
			
			if(previousOn){
				img_button_previous.color = but_normal;
			}else if (!previousOn){
				img_button_previous.color = but_deactive_normal;
			}		
			if(nextOn){
				img_button_next.color = but_normal;
			}else if (!nextOn){
				img_button_next.color = but_deactive_normal;
			}

			img_button_email.color = but_normal;
			
			globals.joystickno = 0;
		}
	}
	
	
	/// <summary>
	/// Shows the sign chooser after the start delay.
	/// </summary>
	void AlittleLater(){
		Cchoose_sign.AppearAndShow();
	}


	/// <summary>
	/// Touch and pointer entry for next. It is ignored while movingnow is set.
	/// </summary>
	public void Touch_ClickRightButton(){	
		if (!movingnow){
			// On Android TV the arrow is selected silently first, so the highlight and joystickno
			// match the click. Elsewhere the touch takes input out of joystick mode.
			if (globals.is_android_tv == 1) {
				SelectButton(1,false);
				ClickRightButton();
			}else{
				Activated_Touch();
				ClickRightButton();
			}
		}
	}
	
	/// <summary>
	/// A disabled arrow only plays sound_wrong. Otherwise the running bar tween is cancelled, input
	/// is blocked, and the Animator trigger follows 0.1 s after the pressed tint.
	/// </summary>
	void ClickRightButton()
	{	
		if (!nextOn) {
			//sound
			if (globals.sound_mute == 0) {
				sound_wrong.Play ();
			}			
		}else{		
			
			// Stops the bar rising and prevents its completion callback from showing a face on the
			// page being left.
			LeanTween.cancel(tweenID);
			//sound
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}
			// Stays set until ClickNextFinished starts the next bar, which blocks double clicks
			// during the card animation.
			movingnow = true;
			
			img_button_next.color = but_pressed;
			
			StartCoroutine (WaitAndDo(0.1f,ClickRightButton2));
		}
	}


	/// <summary>
	/// Ends the press: back to selected in joystick mode, where the arrow is still the selection,
	/// and to normal otherwise. Then the card_next trigger is set.
	/// </summary>
	void ClickRightButton2()
	{
		if (globals.GL_INPUT == 0) {
			if (nextOn) {
				img_button_next.color = but_selected;
			}else if (!nextOn) {
				img_button_next.color = but_deactive_selected;
			}
		}else{
			if (nextOn) {
				img_button_next.color = but_normal;
			}else if (!nextOn) {
				img_button_next.color = but_deactive_normal;
			}
		}
		
		
		
		card_animator.SetTrigger("card_next");		
	}
	/// <summary>
	/// Advances page by one and refreshes its content. Page 5 has no next, so a call there does
	/// nothing.
	/// </summary>
	public void SetCorrectPageNext()
	{			
		
		if (page == 1) {
			
			page = 2;
			PutBigText();
			
		}else if (page == 2) {
			
			page = 3;
			PutBigText();
			
		}else if (page == 3) {
			
			page = 4;
			PutBigText();
			
		}else if (page == 4) {
			
			// Moving from 4 to 5 swaps card_page1 for card_page5, with PutOveral filling page 5
			// before it becomes visible.
			page = 5; //overal
			
			card_page1.SetActive(false);
			PutOveral();
			card_page5.SetActive(true);
		}
		
	}
	/// <summary>
	/// Starts the new page's bar animation after page has been advanced, so page 1 has no branch.
	/// Pages 2 to 4 tween the single bar over 0.5 s. Page 5 starts the chain of five overall bars.
	/// </summary>
	public void ClickNextFinished()
	{			
		if (page == 2) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara2_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickNextFinished2).setEase(LeanTweenType.easeInOutSine).id;
			
			// Input reopens at the start of the tween, as in CardJustStarted.
			movingnow = false;
			
		}else if (page == 3) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara3_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickNextFinished2).setEase(LeanTweenType.easeInOutSine).id;
			
			movingnow = false;
			
		}else if (page == 4) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara4_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickNextFinished2).setEase(LeanTweenType.easeInOutSine).id;
			
			movingnow = false;
		}else if (page == 5) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			// First link of the overall chain. Each bar takes 0.3 s and, after its face appears,
			// waits 0.1 s before the next, so all five take about 5 × 0.3 + 4 × 0.1 = 1.9 s.
			tweenID1 = LeanTween.value(bara_place1.gameObject, bara_place1.anchoredPosition, bara1_go_here_rect, 0.3f).setOnUpdate( (Vector2 val) => {
				bara_place1.anchoredPosition = val;
			}).setOnComplete(BaraOveralAnimate1).setEase(LeanTweenType.easeInOutSine).id;
			
			movingnow = false;
		}
		
	}
	/// <summary>
	/// Bar 1 has reached its target: place and show its score, pick its face from set A, then
	/// continue with bar 2 after 0.1 s.
	/// </summary>
	void BaraOveralAnimate1(){
		
		if (globals.sound_mute == 0) {
			sound_reachnormal.Play ();
		}
		
		face_place1.position = bara_place1.position;
		face_score1.gameObject.SetActive(true);
		
		// Same bands as ChooseFace. Only the one matching face is shown, because PutOveral already
		// hid the rest.
		if (bara1_percent < 20) {			
			faceA0.SetActive(true);			
		}else if (bara1_percent < 30) {			
			faceA1.SetActive(true);	
		}else if (bara1_percent < 40) {			
			faceA2.SetActive(true);	
		}else if (bara1_percent < 50) {			
			faceA3.SetActive(true);	
		}else if (bara1_percent < 60) {			
			faceA4.SetActive(true);	
		}else if (bara1_percent < 70) {			
			faceA5.SetActive(true);	
		}else if (bara1_percent < 80) {			
			faceA6.SetActive(true);	
		}else if (bara1_percent < 90) {			
			faceA7.SetActive(true);	
		}else if (bara1_percent <= 100) {			
			faceA8.SetActive(true);	
		}
		
		StartCoroutine (WaitAndDo(0.1f,BaraOveralAnimate2));
	}
	/// <summary>
	/// Raises bar 2 and chains to its face step.
	/// </summary>
	void BaraOveralAnimate2(){
		
		if (globals.sound_mute == 0) {
			sound_slide.Play ();
		}
		
		tweenID2 = LeanTween.value(bara_place2.gameObject, bara_place2.anchoredPosition, bara2_go_here_rect, 0.3f).setOnUpdate( (Vector2 val) => {
			bara_place2.anchoredPosition = val;
		}).setOnComplete(BaraOveralAnimate3).setEase(LeanTweenType.easeInOutSine).id;
	}
	/// <summary>
	/// Bar 2's face and score from set B, then bar 3 after 0.1 s.
	/// </summary>
	void BaraOveralAnimate3(){
			
		if (globals.sound_mute == 0) {
			sound_reachnormal.Play ();
		}
		
		face_place2.position = bara_place2.position;
		face_score2.gameObject.SetActive(true);
		
		if (bara2_percent < 20) {			
			faceB0.SetActive(true);			
		}else if (bara2_percent < 30) {			
			faceB1.SetActive(true);	
		}else if (bara2_percent < 40) {			
			faceB2.SetActive(true);	
		}else if (bara2_percent < 50) {			
			faceB3.SetActive(true);	
		}else if (bara2_percent < 60) {			
			faceB4.SetActive(true);	
		}else if (bara2_percent < 70) {			
			faceB5.SetActive(true);	
		}else if (bara2_percent < 80) {			
			faceB6.SetActive(true);	
		}else if (bara2_percent < 90) {			
			faceB7.SetActive(true);	
		}else if (bara2_percent <= 100) {			
			faceB8.SetActive(true);	
		}
		
		StartCoroutine (WaitAndDo(0.1f,BaraOveralAnimate4));
		
	}
	
	/// <summary>
	/// Raises bar 3 and chains to its face step.
	/// </summary>
	void BaraOveralAnimate4(){
		
		if (globals.sound_mute == 0) {
			sound_slide.Play ();
		}
		
		tweenID3 = LeanTween.value(bara_place3.gameObject, bara_place3.anchoredPosition, bara3_go_here_rect, 0.3f).setOnUpdate( (Vector2 val) => {
			bara_place3.anchoredPosition = val;
		}).setOnComplete(BaraOveralAnimate5).setEase(LeanTweenType.easeInOutSine).id;
	}
	/// <summary>
	/// Bar 3's face and score from set C, then bar 4 after 0.1 s.
	/// </summary>
	void BaraOveralAnimate5(){
		
		if (globals.sound_mute == 0) {
			sound_reachnormal.Play ();
		}
		
		face_place3.position = bara_place3.position;
		face_score3.gameObject.SetActive(true);
		
		if (bara3_percent < 20) {			
			faceC0.SetActive(true);			
		}else if (bara3_percent < 30) {			
			faceC1.SetActive(true);	
		}else if (bara3_percent < 40) {			
			faceC2.SetActive(true);	
		}else if (bara3_percent < 50) {			
			faceC3.SetActive(true);	
		}else if (bara3_percent < 60) {			
			faceC4.SetActive(true);	
		}else if (bara3_percent < 70) {			
			faceC5.SetActive(true);	
		}else if (bara3_percent < 80) {			
			faceC6.SetActive(true);	
		}else if (bara3_percent < 90) {			
			faceC7.SetActive(true);	
		}else if (bara3_percent <= 100) {			
			faceC8.SetActive(true);	
		}
		
		StartCoroutine (WaitAndDo(0.1f,BaraOveralAnimate6));
	}
	
	/// <summary>
	/// Raises bar 4 and chains to its face step.
	/// </summary>
	void BaraOveralAnimate6(){
		
		if (globals.sound_mute == 0) {
			sound_slide.Play ();
		}
		
		tweenID4 = LeanTween.value(bara_place4.gameObject, bara_place4.anchoredPosition, bara4_go_here_rect, 0.3f).setOnUpdate( (Vector2 val) => {
			bara_place4.anchoredPosition = val;
		}).setOnComplete(BaraOveralAnimate7).setEase(LeanTweenType.easeInOutSine).id;
	}
	/// <summary>
	/// Bar 4's face and score from set D, then the total bar after 0.1 s.
	/// </summary>
	void BaraOveralAnimate7(){
		
		if (globals.sound_mute == 0) {
			sound_reachnormal.Play ();
		}
		
		face_place4.position = bara_place4.position;
		face_score4.gameObject.SetActive(true);
		
		if (bara4_percent < 20) {			
			faceD0.SetActive(true);			
		}else if (bara4_percent < 30) {			
			faceD1.SetActive(true);	
		}else if (bara4_percent < 40) {			
			faceD2.SetActive(true);	
		}else if (bara4_percent < 50) {			
			faceD3.SetActive(true);	
		}else if (bara4_percent < 60) {			
			faceD4.SetActive(true);	
		}else if (bara4_percent < 70) {			
			faceD5.SetActive(true);	
		}else if (bara4_percent < 80) {			
			faceD6.SetActive(true);	
		}else if (bara4_percent < 90) {			
			faceD7.SetActive(true);	
		}else if (bara4_percent <= 100) {			
			faceD8.SetActive(true);	
		}
		
		StartCoroutine (WaitAndDo(0.1f,BaraOveralAnimate8));
	}
	/// <summary>
	/// Raises the total bar to the average target.
	/// </summary>
	void BaraOveralAnimate8(){
		
		if (globals.sound_mute == 0) {
			sound_slide.Play ();
		}
		
		tweenID5 = LeanTween.value(bara_place5.gameObject, bara_place5.anchoredPosition, bara5_go_here_rect, 0.3f).setOnUpdate( (Vector2 val) => {
			bara_place5.anchoredPosition = val;
		}).setOnComplete(BaraOveralAnimate9).setEase(LeanTweenType.easeInOutSine).id;
	}
	/// <summary>
	/// Last step: the total's face and score from set E. The chain stops here.
	/// </summary>
	void BaraOveralAnimate9(){
		
		if (globals.sound_mute == 0) {
			sound_reachnormal.Play ();
		}
		
		face_place5.position = bara_place5.position;
		face_score5.gameObject.SetActive(true);
		
		if (bara5_percent < 20) {			
			faceE0.SetActive(true);			
		}else if (bara5_percent < 30) {			
			faceE1.SetActive(true);	
		}else if (bara5_percent < 40) {			
			faceE2.SetActive(true);	
		}else if (bara5_percent < 50) {			
			faceE3.SetActive(true);	
		}else if (bara5_percent < 60) {			
			faceE4.SetActive(true);	
		}else if (bara5_percent < 70) {			
			faceE5.SetActive(true);	
		}else if (bara5_percent < 80) {			
			faceE6.SetActive(true);	
		}else if (bara5_percent < 90) {			
			faceE7.SetActive(true);	
		}else if (bara5_percent <= 100) {			
			faceE8.SetActive(true);	
		}
	}
		
	/// <summary>
	/// Completion of a page 2 to 4 bar tween after moving forward: the face is placed at the bar's
	/// end and shown for that page's percent.
	/// </summary>
	void ClickNextFinished2()
	{
		
		
		if (page == 2) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			face_score.gameObject.SetActive(true);
			ChooseFace(bara2_percent);
			
		}else if (page == 3) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			face_score.gameObject.SetActive(true);
			ChooseFace(bara3_percent);
			
		}else if (page == 4) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			face_score.gameObject.SetActive(true);
			ChooseFace(bara4_percent);
			
		}else if (page == 5) {
			
		}
	}
	
	/// <summary>
	/// Touch and pointer entry for previous, with the same guard and Android TV handling as
	/// Touch_ClickRightButton.
	/// </summary>
	public void Touch_ClickLeftButton(){	
		if (!movingnow){
			if (globals.is_android_tv == 1) {
				SelectButton(2,false);
				ClickLeftButton();
			}else{
				Activated_Touch();
				ClickLeftButton();
			}
		}
	}
	/// <summary>
	/// Mirrors ClickRightButton using previousOn. The difference is which tweens it cancels.
	/// </summary>
	void ClickLeftButton()
	{	
		
		if (!previousOn) {
			//sound
			if (globals.sound_mute == 0) {
				sound_wrong.Play ();
			}
			
		}else{
			
			// On the overall page any of the five chained tweens may be running, so all five ids
			// are cancelled.
			if(page == 5){
				LeanTween.cancel(tweenID1);
				LeanTween.cancel(tweenID2);
				LeanTween.cancel(tweenID3);
				LeanTween.cancel(tweenID4);
				LeanTween.cancel(tweenID5);
			}else{
				LeanTween.cancel(tweenID);
			}
			
			//sound
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}			
			movingnow = true;
			
			img_button_previous.color = but_pressed;
			
			StartCoroutine (WaitAndDo(0.1f,ClickLeftButton2));
		}
	}
	
	
	/// <summary>
	/// Ends the press the same way as ClickRightButton2, then sets the card_previous trigger.
	/// </summary>
	void ClickLeftButton2()
	{
		if (globals.GL_INPUT == 0) {
			if (previousOn) {
				img_button_previous.color = but_selected;
			}else if (!previousOn) {
				img_button_previous.color = but_deactive_selected;
			}
		}else{
			if (previousOn) {
				img_button_previous.color = but_normal;
			}else if (!previousOn) {
				img_button_previous.color = but_deactive_normal;
			}
		}
		
		
		
		
		card_animator.SetTrigger("card_previous");
		
	}
	/// <summary>
	/// Steps page back by one and refreshes it. Page 1 has no previous, so a call there does
	/// nothing.
	/// </summary>
	public void SetCorrectPagePrevious()
	{			
		
		if (page == 2) {
			
			page = 1;
			PutBigText();
			
		}else if (page == 3) {
			
			page = 2;
			PutBigText();
			
		}else if (page == 4) {
			
			page = 3;
			PutBigText();
			
		}else if (page == 5) {
			
			// From 5 back to 4, the overall card is hidden before page 4's content is rebuilt and
			// card_page1 is shown again.
			page = 4; //overal
			
			card_page5.SetActive(false);
			PutBigText();
			card_page1.SetActive(true);
		}
		
	}
	/// <summary>
	/// Runs after page has been decreased, so it covers pages 1 to 4. Bars rise over 0.7 s here,
	/// against 0.5 s when moving forward.
	/// </summary>
	public void ClickPreviousFinished()
	{			
		if (page == 1) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara1_go_here_rect, 0.7f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickPreviousFinished2).setEase(LeanTweenType.easeInOutSine).id;
			
			
			movingnow = false;
			
		}else if (page == 2) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara2_go_here_rect, 0.7f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickPreviousFinished2).setEase(LeanTweenType.easeInOutSine).id;

			movingnow = false;
			
		}else if (page == 3) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara3_go_here_rect, 0.7f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickPreviousFinished2).setEase(LeanTweenType.easeInOutSine).id;
			
			movingnow = false;
			
		}else if (page == 4) {
			
			//sound
			if (globals.sound_mute == 0) {
				sound_slide.Play ();
			}
			
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara4_go_here_rect, 0.7f).setOnUpdate( (Vector2 val) => {
				bara_place.anchoredPosition = val;
			}).setOnComplete(ClickPreviousFinished2).setEase(LeanTweenType.easeInOutSine).id;
			
			movingnow = false;
		}	
		
	}
	/// <summary>
	/// Completion of a bar tween after moving back: it shows the face and score for the percent of
	/// the page reached.
	/// </summary>
	void ClickPreviousFinished2()
	{
		if (page == 1) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			face_score.gameObject.SetActive(true);
			ChooseFace(bara1_percent);
			
		}else if (page == 2) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			
			
			face_score.gameObject.SetActive(true);
			ChooseFace(bara2_percent);
			
		}else if (page == 3) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			
			
			face_score.gameObject.SetActive(true);
			ChooseFace(bara3_percent);
			
		}else if (page == 4) {
			
			if (globals.sound_mute == 0) {
				sound_reachnormal.Play ();
			}
			
			face_place.position = bara_place.position;
			
			
			face_score.gameObject.SetActive(true);
			ChooseFace(bara4_percent);
			
		}
	}
	
	/// <summary>
	/// Touch and pointer entry for exit, with the same guard and Android TV handling as the arrows.
	/// </summary>
	public void Touch_ClickExitButton(){	
		if (!movingnow){
			if (globals.is_android_tv == 1) {
				SelectButton(3,false);
				ClickExitButton();
			}else{
				Activated_Touch();
				ClickExitButton();
			}
		}
	}
	
	/// <summary>
	/// Exit is always allowed. It cancels whichever bar tweens may be running, blocks input and,
	/// 0.1 s after the pressed tint, starts the leaving animation.
	/// </summary>
	void ClickExitButton()
	{
		
		if(page == 5){
			LeanTween.cancel(tweenID1);
			LeanTween.cancel(tweenID2);
			LeanTween.cancel(tweenID3);
			LeanTween.cancel(tweenID4);
			LeanTween.cancel(tweenID5);
		}else{
			LeanTween.cancel(tweenID);
		}
		
		
		//sound
		if (globals.sound_mute == 0) {
			sound_ok.Play ();
		}
		movingnow = true;
		
		img_button_exit.color = but_pressed;
		
		StartCoroutine (WaitAndDo(0.1f,ClickExit2));
		
	}
	
	/// <summary>
	/// Clears the press tint and stops the cursor being steered to buttons. In mode 0 it parks the
	/// cursor target outside, then sets card_upleave.
	/// </summary>
	void ClickExit2()
	{
		img_button_exit.color = but_normal;
		
		cursonintheback = false;
		if (globals.GL_INPUT == 0) {
			MousePositionOut();
		}
		
		card_animator.SetTrigger("card_upleave");
		
	}
	/// <summary>
	/// Ends the session: hides the card, resets the Animator and shows the sign chooser again.
	/// </summary>
	public void CardJustFinishedUp()
	{			
		
		DeactivateCard();
		card_animator.SetTrigger("reset");
		Cchoose_sign.AppearAndShow();		
		
		// Input stays blocked until the next CardJustStarted.
		movingnow = true;
	}


	/// <summary>
	/// Touch and pointer entry for export, with the same guard and Android TV handling.
	/// </summary>
	public void Touch_ClickExportButton(){	
		if (!movingnow){
			if (globals.is_android_tv == 1) {
				SelectButton(4,false);
				ClickExportButton();
			}else{
				Activated_Touch();
				ClickExportButton();
			}
		}
		
	}

	/// <summary>
	/// Leaves any bar tween running, because export does not change the page. The email form opens
	/// 0.1 s after the pressed tint.
	/// </summary>
	void ClickExportButton()
	{

		//sound
		if (globals.sound_mute == 0) {
			sound_ok.Play ();
		}
		
		movingnow = true;
		
		img_button_email.color = but_pressed;
		
		StartCoroutine (WaitAndDo(0.1f,ClickExportEmail2));
	}
	
	/// <summary>
	/// Restores the tint for the current input mode and opens the email form with the subject and
	/// message built from the current page. Input is released here rather than by a tween.
	/// </summary>
	void ClickExportEmail2()
	{
		if (globals.GL_INPUT == 0) {
			img_button_email.color = but_selected;
		}else{
			img_button_email.color = but_normal;
		}
		
		// The form's object is activated before Open_Input_Email is called on it.
		Cinput_emails_internet.gameObject.SetActive(true);
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(),ReturnEmailMessage());
		
		movingnow = false;
	}


	/// <summary>
	/// Builds an HTML-style body for the current page. Pages 1 to 4 give a bold label and score,
	/// two breaks, the page text and the footer. Page 5 lists all four labelled scores and a bold
	/// total.
	/// </summary>
	string ReturnEmailMessage(){
		string tex = string.Empty;

		if (page == 1) {
			
			tex += "<strong>";
			// Languages 0 and 1 both use English, and 2, 3 and 4 use Greek, German and French. Any
			// other value adds no label. Each lookup finds the object named "Game" and reads its
			// language component.
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (27);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (27);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (27);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (27);
			}
			tex += ": ";
			// Reads the score label's rendered TextMeshPro text rather than bara*_percent, so the
			// email matches what is on screen.
			tex+= face_score.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "</strong>";
			tex += "<br><br>";
			tex += txt_big_text.text;			
			tex += globals.CL_FOOTER;
		}else if (page == 2) {
			
			tex += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (26);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (26);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (26);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (26);
			}
			tex += ": ";
			tex+= face_score.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "</strong>";
			tex += "<br><br>";
			tex += txt_big_text.text;			
			tex += globals.CL_FOOTER;
		}else if (page == 3) {
			
			tex += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (28);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (28);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (28);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (28);
			}
			tex += ": ";
			tex+= face_score.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "</strong>";
			tex += "<br><br>";
			tex += txt_big_text.text;			
			tex += globals.CL_FOOTER;
		}else if (page == 4) {
			
			tex += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (29);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (29);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (29);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (29);
			}
			tex += ": ";
			tex+= face_score.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "</strong>";
			tex += "<br><br>";
			tex += txt_big_text.text;			
			tex += globals.CL_FOOTER;
		}else if (page == 5) {
			
			// Page 5 uses the same label codes as pages 1 to 4 (27, 26, 28, 29) for bars 1 to 4,
			// so each score keeps its category label.
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (27);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (27);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (27);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (27);
			}
			
			tex += ": ";
			tex+= face_score1.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "<br>";

			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (26);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (26);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (26);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (26);
			}
			tex += ": ";
			tex+= face_score2.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "<br>";

			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (28);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (28);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (28);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (28);
			}
			tex += ": ";
			tex+= face_score3.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "<br>";

			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextUniv (29);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextUniv (29);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextUniv (29);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextUniv (29);
			}
			tex += ": ";
			tex+= face_score4.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "<br>";
			
			// Only the total line is bold. Its label comes from LoadTextNew instead of
			// LoadTextUniv.
			tex += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
				tex += language_english_Script.LoadTextNew (0);
			}else if (globals.language == 2) {
				language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
				tex += language_greek_Script.LoadTextNew (0);
			}else if (globals.language == 3) {
				language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
				tex += language_german_Script.LoadTextNew (0);
			}else if (globals.language == 4) {
				language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
				tex += language_french_Script.LoadTextNew (0);
			}
			tex += ": ";
			tex+= face_score5.gameObject.GetComponent<TextMeshProUGUI> ().text;
			tex += "</strong>";
			
			tex += globals.CL_FOOTER;
		}
	
		return tex;
	}
	/// <summary>
	/// Subject format: CL_TITLE, the displayed player name, ": ", main text 1, ": ", the sign name,
	/// ".".
	/// </summary>
	string ReturnEmailSubject(){		
		string tex = globals.CL_TITLE+" ";
		// Uses the text currently shown in the name label, which may be the fallback when no name
		// is set.
		tex += playername_txt.gameObject.GetComponent<TextMeshProUGUI> ().text;tex += ": ";

		// Starts at 1 for the LoadTextMain lookup, then is reused for the sign-name code.
		int code_to_show = 1;
		if (globals.language == 0 || globals.language == 1) {
			language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
			tex += language_english_Script.LoadTextMain (code_to_show);
		}else if (globals.language == 2) {
			language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
			tex += language_greek_Script.LoadTextMain (code_to_show);
		}else if (globals.language == 3) {
			language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
			tex += language_german_Script.LoadTextMain (code_to_show);
		}else if (globals.language == 4) {
			language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
			tex += language_french_Script.LoadTextMain (code_to_show);
		}

		tex += ": ";

		// Same sign-to-code table as PutBigText's header. A whichsign outside 1 to 12 leaves it at
		// 1.
		if (whichsign == 1) {
			code_to_show = 6;					
		}else if (whichsign == 2) {
			code_to_show = 9;					
		}else if (whichsign == 3) {
			code_to_show = 12;								
		}else if (whichsign == 4) {
			code_to_show = 15;								
		}else if (whichsign == 5) {
			code_to_show = 7;								
		}else if (whichsign == 6) {
			code_to_show = 10;								
		}else if (whichsign == 7) {
			code_to_show = 13;								
		}else if (whichsign == 8) {
			code_to_show = 16;								
		}else if (whichsign == 9) {
			code_to_show = 8;								
		}else if (whichsign == 10) {
			code_to_show = 11;								
		}else if (whichsign == 11) {
			code_to_show = 14;								
		}else if (whichsign == 12) {
			code_to_show = 17;								
		}

		// An unmatched language appends no sign name.
		if (globals.language == 0 || globals.language == 1) {
			language_english language_english_Script = GameObject.Find("Game").GetComponent<language_english> ();
			tex += language_english_Script.LoadTextUniv (code_to_show);
		}else if (globals.language == 2) {
			language_greek language_greek_Script = GameObject.Find("Game").GetComponent<language_greek> ();
			tex += language_greek_Script.LoadTextUniv (code_to_show);
		}else if (globals.language == 3) {
			language_german language_german_Script = GameObject.Find("Game").GetComponent<language_german> ();
			tex += language_german_Script.LoadTextUniv (code_to_show);
		}else if (globals.language == 4) {
			language_french language_french_Script = GameObject.Find("Game").GetComponent<language_french> ();
			tex += language_french_Script.LoadTextUniv (code_to_show);
		}

		tex += ".";

		return tex;			
	}

	/// <summary>
	/// Escape in any mode exits the card through the same path as the exit button.
	/// </summary>
	void PressEscapeKey(){
		ClickExitButton();
	}

	/// <summary>
	/// Scrolls the page text by the held axis and fades the overlay image with it. For example,
	/// UpDownAxisValue 1 lowers the content's y by 20 per frame at alpha 0.2. Both values are
	/// sign-aware, so negative input raises y.
	/// </summary>
	void MovingScrollerNow(){
		//vertical scroller
		if(UpDownAxisValue > 0f){			
			// UpDownAxisValue takes priority. The second axis is only used while the first is
			// exactly 0 and gives half the alpha for the same input.
			butNo = UpDownAxisValue * 0.2f;
			
			colorb.a = butNo;
			img_big_text.color = colorb; //and the mask for up
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}else if(UpDownAxisValue < 0f){			
			butNo = -(UpDownAxisValue * 0.2f);					
			
			colorb.a = butNo;
			img_big_text.color = colorb; //and the mask for down
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
			
		}else if(UpDownAxisValue2 > 0f){
			butNo = UpDownAxisValue2 * 0.1f;					
			
			colorb.a = butNo;
			img_big_text.color = colorb; //and the mask for up
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}else if(UpDownAxisValue2 < 0f){
			butNo = -(UpDownAxisValue2 * 0.1f);					
			
			colorb.a = butNo;
			img_big_text.color = colorb; //and the mask for down
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		
		// Once both axes are 0, the overlay alpha is set back to 0. The check on alpha skips
		// writing the color when it is already 0.
		if(UpDownAxisValue == 0f && UpDownAxisValue2 == 0f && colorb.a != 0f){
			colorb.a = 0f;
			img_big_text.color = colorb;
		}		
	}	
	
	// ---------------- listen to the joystick options
	void myTouchJoystick(int direction){
		// direction codes: 0 idle, 1 down, 2 up, 3 left, 4 right, 10 Enter, 11 Escape. touchy
		// stays true only in joystick mode (GL_INPUT 0).
		bool touchy = true;
		
		// Outside mode 0 only Escape acts, through PressEscapeKey. Enter is left to the cursor
		// scripts and arrows are ignored.
		if(globals.GL_INPUT != 0){
			//not keyboard, so mouse
			
			if(direction == 10){ //press enter
				
				touchy = false; //sound already played from mousefollow
				
			}else if(direction == 11){ //press escape
				
				PressEscapeKey();
				touchy = false;
				
			}else{//waiting for touches
				touchy = false;
			}	
			
		}
		
		// Left and right walk the row export(4) – exit(3) – previous(2) – next(1). Escape moves
		// the selection to exit and, when exit is already selected, presses it. With joystickno 0
		// no branch matches, so keys do nothing until a button is selected.
		if (touchy) {
			
			if (globals.joystickno == 1) {			
				
				if(direction == 0){ //idle
					
				}else if(direction == 1){ //down
					
				}else if(direction == 2){ //up
					
				}else if(direction == 3){ //left
					SelectButton(2,true);
					
				}else if(direction == 4){ //right		
					
				}else if(direction == 10){ //press enter
					ClickRightButton();
					
				}else if(direction == 11){ //press escape	
					SelectButton(3,true);					
				}			
				
			}else if (globals.joystickno == 2) {
				
				if(direction == 0){ //idle
					
				}else if(direction == 1){ //down
					
				}else if(direction == 2){ //up
					
				}else if(direction == 3){ //left
					SelectButton(3,true);
					
				}else if(direction == 4){ //right
					SelectButton(1,true);
					
				}else if(direction == 10){ //press enter
					ClickLeftButton();
					
				}else if(direction == 11){ //press escape	
					SelectButton(3,true);					
				}					
				
			}else if (globals.joystickno == 3) {
				
				if(direction == 0){ //idle
					
				}else if(direction == 1){ //down
					
				}else if(direction == 2){ //up
					
				}else if(direction == 3){ //left
					SelectButton(4,true);
					
				}else if(direction == 4){ //right
					SelectButton(2,true);
					
				}else if(direction == 10){ //press enter
					ClickExitButton();
					
				}else if(direction == 11){ //press escape	
					ClickExitButton();					
				}	
				
			}else if (globals.joystickno == 4) {
				
				if(direction == 0){ //idle
					
				}else if(direction == 1){ //down
					
				}else if(direction == 2){ //up
					
				}else if(direction == 3){ //left
					
				}else if(direction == 4){ //right
					SelectButton(3,true);
					
				}else if(direction == 10){ //press enter
					ClickExportButton();
					
				}else if(direction == 11){ //press escape	
					SelectButton(3,true);					
				}					
			}
		}	
	}
	

	/// <summary>
	/// Reads input only when no dialogue is open and no transition is running. The text scroller
	/// runs whenever input is open on pages 1 to 4.
	/// </summary>
	void Update() {	
		
		// movingnow keeps keys and axes from firing clicks in the middle of a card animation.
		if (globals.dialogue_open == 0 && !movingnow) {

			//Android TV, because of slow response to Axix sends only when needed
			float t = Time.realtimeSinceStartup;			
			// Axes are read only after waituntil, using real time, so the throttle keeps working
			// when timeScale is 0.
			if(t > waituntil) {			
				float v = Input.GetAxis("Vertical");
				UpDownAxisValue = v;
				float h = Input.GetAxis("Horizontal");
				
				// Vertical input only refreshes UpDownAxisValue for the scroller and starts the
				// lockout. Horizontal input moves the selection.
				if (v > 0.1f){					
					waituntil = t + AXIS_FREEZE_DELAY;
				}else if (v < -0.1f){
					waituntil = t + AXIS_FREEZE_DELAY;
				}else if (h > 0.1f){
					myTouchJoystick(4);
					waituntil = t + AXIS_FREEZE_DELAY;
				}else if (h < -0.1f){
					myTouchJoystick(3);
					waituntil = t + AXIS_FREEZE_DELAY;
				}	
			}
			
			
			// Return or joystick button 0 counts as Enter and Escape as back. Both are read every
			// frame, outside the axis lockout.
			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0) ){
				myTouchJoystick(10);
			}else if (Input.GetKeyDown(KeyCode.Escape)) {
				myTouchJoystick(11);
			}					
					
		}

		// Page 5 has no scrolling text, so the scroller is skipped there.
		if (!movingnow && page < 5) {
			MovingScrollerNow ();
		}
		
	}
		
	//moving the cursor towards the selected button or the cursor position
	void LateUpdate(){
		
		// Only mode 0 moves the cursor from code. Other modes leave it to the mouse scripts or
		// hide it.
		if (globals.GL_INPUT == 0 && globals.dialogue_open == 0){	
			
			if(cursonintheback){
				// With a button selected, the target is that button's spot, read every frame so it
				// tracks moving buttons. With joystickno 0 the last cursor_position is kept.
				if (globals.joystickno == 1) {
					cursor_position = spot_button_next.position;
				}else if (globals.joystickno == 2) {
					cursor_position = spot_button_previous.position;
				}else if (globals.joystickno == 3) {
					cursor_position = spot_button_exit.position;
				}else if (globals.joystickno == 4) {
					cursor_position = spot_button_email.position;
				}
				
				// World-space target at z 10.
				Vector3 nextpositionME = new Vector3(cursor_position.x,cursor_position.y,10);
				
				float t = Time.unscaledDeltaTime;			
				// Exponential smoothing: the lerp factor 1 − e^(cursor_speed·dt) depends on
				// elapsed time rather than frame count. Unscaled time keeps the cursor moving when
				// timeScale is 0.
				Vector3 newPosition = Vector3.Lerp(mouse1.transform.position, nextpositionME, 1f - Mathf.Exp(cursor_speed * t));		
				mouse1.transform.position = newPosition;
				
			}else{
				
				// Here cursor_position is treated as a screen point and converted through the main
				// camera at depth 10. The same smoothing rate of -16 is written as a literal.
				Vector3 nextpositionME = Camera.main.ScreenToWorldPoint(cursor_position);
				
				float t = Time.unscaledDeltaTime;			
				Vector3 newPosition = Vector3.Lerp(mouse1.transform.position, nextpositionME, 1f - Mathf.Exp(-16f * t));		
				mouse1.transform.position = newPosition;
			}		
		}
	}
}
