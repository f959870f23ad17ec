/*
 * Drives the matchmaking screen's buttons, sign picking, page stepping, email export and text
 * scrolling. Each Touch_ entry point does nothing while movingnow is true. Otherwise it either
 * selects the button through SelectButton on Android TV or marks input as touch, then calls a
 * private handler. That handler plays a sound, sets movingnow, tints the button pressed and uses
 * WaitAndDo to run a second step 0.1 s later, which restores the tint and fires an animator
 * trigger. Public methods such as SetCorrectPagePrevious, ClickPreviousFinished and
 * ClickSignSecondCame move page forward or back and clear movingnow, so they are what reopens
 * input after those triggers. The shared state is movingnow, page (1 to 5), SelectedSign1 and
 * SelectedSign2 (0 means nothing picked), boxesin and several globals.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class app_3_matchmaking : MonoBehaviour {
	
	/// <summary>
	/// Plays the reach sound unless muted, moves face_place4 onto bara_place4, shows its score and
	/// activates one of nine faces by baraSum_percent in 10-point bands. Below 20 gives faceD0,
	/// 20–29 gives faceD1, and so on up to 80–89 for faceD7, while 90–100 gives faceD8. For
	/// example, 45 passes the tests for 20, 30 and 40 and stops at "&lt; 50", so faceD3. A value
	/// above 100 activates no face, and no face is ever deactivated here.
	/// </summary>
	void BaraOveralAnimate7 () { 
		
		 if (globals.sound_mute == 0) {
			sound_reachnormal.Play();
		}
		
		face_place4.position = bara_place4.position;
		face_score4.gameObject.SetActive(true);

		if (baraSum_percent < 20) {
			faceD0.SetActive(true);
			
		} else if (baraSum_percent < 30) {
			faceD1.SetActive(true);
			
		} else if (baraSum_percent < 40) {
			faceD2.SetActive(true);
			
		} else if (baraSum_percent < 50) {
			faceD3.SetActive(true);
			
		} else if (baraSum_percent < 60) {
			faceD4.SetActive(true);
			
		} else if (baraSum_percent < 70) {
			faceD5.SetActive(true);
			
		} else if (baraSum_percent < 80) {
			faceD6.SetActive(true);
			
		} else if (baraSum_percent < 90) {
			faceD7.SetActive(true);
			
		} else  if (baraSum_percent <= 100) {
			faceD8.SetActive(true);
		}		
	}
	
	public void Touch_ClickLeftButton() {
		// pressed 
		
		if (movingnow == false) {
		
			// On Android TV the left button (index 2) is selected instead of switching to touch
			// mode, and both paths then run the same handler.
			if (globals.is_android_tv == 1){
				SelectButton(2, false);
				ClickLeftButton();
			}else{
				Activated_Touch();
				ClickLeftButton();
			}
		}
	}
	
	/// <summary>
	/// While previousOn is false the press only plays the wrong sound and leaves movingnow false,
	/// so nothing is blocked. When it is enabled, any running bar tweens are cancelled first so
	/// they stop moving while the card animates back. Page 5 tracks four tween ids; the other pages
	/// track only tweenID.
	/// </summary>
	void ClickLeftButton() {
		
		if (previousOn == false) {
			
			if (globals.sound_mute == 0) {
				sound_wrong.Play();
			}
			
		} else {
			if (page == 5) {
				LeanTween.cancel(tweenID1);
				LeanTween.cancel(tweenID2);
				LeanTween.cancel(tweenID3);
				LeanTween.cancel(tweenID4);
			} else {
				LeanTween.cancel(tweenID);
			}
			
			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			// Blocks further input until a later callback such as ClickPreviousFinished clears
			// movingnow.
			movingnow = true;
			img_button_previous.color = but_pressed;
			StartCoroutine(WaitAndDo (0.1f, ClickLeftButton2));
		}
	}
	
	void ClickLeftButton2() {
		
		// When globals.GL_INPUT is 0 the button goes back to a "selected" tint, otherwise to a
		// "normal" tint, and the deactive variants are used if previousOn has turned false in the
		// meantime.
		if (globals.GL_INPUT == 0) {
			if (previousOn) {
				img_button_previous.color = but_selected;	
			} else if(previousOn == false) {
				img_button_previous.color = but_deactive_selected;
			}
		} else {
			if (previousOn) {
				img_button_previous.color = but_normal;	
			} else if(previousOn == false) {
				img_button_previous.color = but_deactive_normal;
			}
		}

		// The card_previous trigger starts the card's backward animation; the page change itself
		// happens in SetCorrectPagePrevious.
		card_animator.SetTrigger("card_previous");
	}
	
	/// <summary>
	/// Steps page back by one and rebuilds the visible card. From page 2 it returns to the first
	/// card: card_page0 and the angel canvas are shown, the top exit button replaces the lower one,
	/// only the next button stays visible and the email card hides. Pages 3 and 4 just decrement
	/// and redraw bars. Page 5 goes to 4 by swapping card_page5 for card_page1. Page 1 or any other
	/// value changes nothing.
	/// </summary>
	public void SetCorrectPagePrevious () {

		if (page == 2) {
			
			if (globals.GL_INPUT == 0) {
				SelectButton(1, false);
			}
			
			page = 1;
			
			card_page5.SetActive(false);
			card_page1.SetActive(false);
			card_page0.SetActive(true);
			
			canvas_gears.gameObject.SetActive(false);
			canvas_angel.gameObject.SetActive(true);
			
			img_button_exit.gameObject.SetActive(false);
			img_button_exitUp.gameObject.SetActive(true);
			
			img_button_next.gameObject.SetActive(true);
			img_button_previous.gameObject.SetActive(false);
			card_email.SetActive(false);
			
			// Both branches enable next; only the tint differs, with joystickno 1 getting the
			// selected colour.
			if (globals.joystickno == 1) {
				nextOn = true;
				img_button_next.color = but_selected;
			} else {
				nextOn = true;
				img_button_next.color = but_normal;
			}
			
		} else if (page == 3 || page == 4) {
			page  -= 1;
			PutBaresAndText();
		} else if (page == 5) {
			page = 4;
			
			card_page0.SetActive(false);
			card_page1.SetActive(true);
			card_page5.SetActive(false);
			
			PutBaresAndText();
		}
	}
	
	/// <summary>
	/// Runs after the backward move and, for pages 2 to 4, slides bara_place to that page's target
	/// over 0.5 s with easeOutExpo. The slide then calls Started1, Started2 or Started3 on
	/// completion. The tween id is kept in tweenID so ClickLeftButton can cancel it. movingnow is
	/// cleared right after the tween starts, not when it ends, so input reopens while the bar is
	/// still sliding. On page 1 it only clears movingnow.
	/// </summary>
	public void ClickPreviousFinished () {
		
		if (page == 1) {
			
			movingnow = false;
			
		} else if (page == 2) {
			
			tweenID = LeanTween.value( bara_place.gameObject, bara_place.anchoredPosition, bara1_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) =>
			{
			bara_place.anchoredPosition = val;
			}).setEase(LeanTweenType.easeOutExpo).setOnComplete( Started1 ).id;
			
			movingnow = false;
			
		} else if (page == 3) {
			
			tweenID = LeanTween.value( bara_place.gameObject, bara_place.anchoredPosition, bara2_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) =>
			{
			bara_place.anchoredPosition = val;
			}).setEase(LeanTweenType.easeOutExpo).setOnComplete( Started2 ).id;
			
			movingnow = false;
			
		} else if (page == 4) {
			
			tweenID = LeanTween.value( bara_place.gameObject, bara_place.anchoredPosition, bara3_go_here_rect, 0.5f).setOnUpdate( (Vector2 val) =>
			{
			bara_place.anchoredPosition = val;
			}).setEase(LeanTweenType.easeOutExpo).setOnComplete( Started3 ).id;
			
			movingnow = false;
		}
	}
	
	public void Touch_ClickExitButtonUp() {
		// pressed 
		
		if (movingnow == false) {
		
			// The top exit button is button index 4 for SelectButton on Android TV.
			if (globals.is_android_tv == 1){
				SelectButton(4, false);
				ClickExitButton();
			}else{
				Activated_Touch();
				ClickExitButton();
			}
		}
	}
	
	/// <summary>
	/// Unlike the left button there is no enabled check: the press always plays ok, blocks input
	/// and schedules ClickExit2.
	/// </summary>
	void ClickExitButton() {

		if (globals.sound_mute == 0) {
			sound_ok.Play();
		}
		
		movingnow = true;
		
		img_button_exitUp.color = but_pressed;
		
		StartCoroutine(WaitAndDo (0.1f, ClickExit2));
	}
	
	/// <summary>
	/// Restores the tint and clears cursonintheback. When GL_INPUT is 0 it also calls
	/// MousePositionOut. It then fires the end and leave triggers together and waits 0.2 s before
	/// leaving the scene in ClickExit3.
	/// </summary>
	void ClickExit2() {
		
		img_button_exitUp.color = but_normal;
		
		cursonintheback = false;
		
		if (globals.GL_INPUT == 0) {
			MousePositionOut();
		}

		card_animator.SetTrigger("matchmaking_end");
		card_animator.SetTrigger("card_upleave");
		
		StartCoroutine(WaitAndDo(0.2f, ClickExit3));
	}
	
	/// <summary>
	/// Resets players to 1 and joystickno to 0 and sets fromtest to 2 before the transition to
	/// "start", so the next scene reads these values. movingnow is set true again to keep input
	/// closed during the transition.
	/// </summary>
	void ClickExit3() {

		globals.players = 1;
		globals.joystickno = 0;

		globals.fromtest = 2;

		Ctransitions.GotoPistaTransitionOut("start");
		
		movingnow = true;
	}
	
	public void Touch_ClickBackButton() {
		// pressed 
		
		if (movingnow == false) {
		
			// The back button is button index 3 for SelectButton on Android TV.
			if (globals.is_android_tv == 1){
				SelectButton(3, false);
				ClickBackButton();
			}else{
				Activated_Touch();
				ClickBackButton();
			}
		}
	}
	
	/// <summary>
	/// The back button's image is img_button_exit; img_button_exitUp belongs to the top exit
	/// button.
	/// </summary>
	void ClickBackButton() {

		if (globals.sound_mute == 0) {
			sound_ok.Play();
		}
		
		movingnow = true;
		
		img_button_exit.color = but_pressed;
		
		StartCoroutine(WaitAndDo (0.1f, ClickBackButton2));
	}
	
	void ClickBackButton2() {

		img_button_exit.color = but_normal;
		
		// Forces page to 2 ahead of the backward animation, so if SetCorrectPagePrevious runs next
		// it takes the page-2 branch and lands on page 1 from any results page.
		page = 2;
		
		card_animator.SetTrigger("card_previous");
	}
	
	public void CardJustFinishedUp() {
		
	}
	
	/// <summary>
	/// whichsign is copied into globals.joystickno on both paths because ClickSign2 reads that
	/// global, not the argument, to decide which box to reset. The touch path passes playsound
	/// false, so no sound plays from here.
	/// </summary>
	public void Touch_ClickSign(int whichsign) {

		if (movingnow == false) {
		
			if (globals.is_android_tv == 1) {
				globals.joystickno = whichsign;
				ClickSign(whichsign, false);
			} else {
				Activated_Touch();

				globals.joystickno = whichsign;
				ClickSign(whichsign, false);
			}
		}
	}
	
	/// <summary>
	/// Codes 11–22 pick box 1 signs 1–12 (SelectedSign1 = code − 10) and codes 51–62 pick box 2
	/// signs 1–12 (SelectedSign2 = code − 50). For example, 53 tints img_Box2Sign3 pressed and sets
	/// SelectedSign2 to 3. Any other code changes no selection but still blocks input and schedules
	/// ClickSign2. The ok sound plays only when playsound is true and sound is not muted.
	/// </summary>
	public void ClickSign(int whichsign, bool playsound) {
		
		if (playsound && globals.sound_mute == 0) {
			sound_ok.Play();
		}
		
		movingnow = true;
		
		if (whichsign == 11) {
			img_Box1Sign1.color = but_pressed;
			SelectedSign1 = 1;
		} else if (whichsign == 12) {
			img_Box1Sign2.color = but_pressed;
			SelectedSign1 = 2;
		} else if (whichsign == 13) {
			img_Box1Sign3.color = but_pressed;
			SelectedSign1 = 3;
		} else if (whichsign == 14) {
			img_Box1Sign4.color = but_pressed;
			SelectedSign1 = 4;
		} else if (whichsign == 15) {
			img_Box1Sign5.color = but_pressed;
			SelectedSign1 = 5;
		} else if (whichsign == 16) {
			img_Box1Sign6.color = but_pressed;
			SelectedSign1 = 6;
		} else if (whichsign == 17) {
			img_Box1Sign7.color = but_pressed;
			SelectedSign1 = 7;
		} else if (whichsign == 18) {
			img_Box1Sign8.color = but_pressed;
			SelectedSign1 = 8;
		} else if (whichsign == 19) {
			img_Box1Sign9.color = but_pressed;
			SelectedSign1 = 9;
		} else if (whichsign == 20) {
			img_Box1Sign10.color = but_pressed;
			SelectedSign1 = 10;
		} else if (whichsign == 21) {
			img_Box1Sign11.color = but_pressed;
			SelectedSign1 = 11;
		} else if (whichsign == 22) {
			img_Box1Sign12.color = but_pressed;
			SelectedSign1 = 12;
		
		} else if (whichsign == 51) {
			img_Box2Sign1.color = but_pressed;
			SelectedSign2 = 1;
		} else if (whichsign == 52) {
			img_Box2Sign2.color = but_pressed;
			SelectedSign2 = 2;
		} else if (whichsign == 53) {
			img_Box2Sign3.color = but_pressed;
			SelectedSign2 = 3;
		} else if (whichsign == 54) {
			img_Box2Sign4.color = but_pressed;
			SelectedSign2 = 4;
		} else if (whichsign == 55) {
			img_Box2Sign5.color = but_pressed;
			SelectedSign2 = 5;
		} else if (whichsign == 56) {
			img_Box2Sign6.color = but_pressed;
			SelectedSign2 = 6;
		} else if (whichsign == 57) {
			img_Box2Sign7.color = but_pressed;
			SelectedSign2 = 7;
		} else if (whichsign == 58) {
			img_Box2Sign8.color = but_pressed;
			SelectedSign2 = 8;
		} else if (whichsign == 59) {
			img_Box2Sign9.color = but_pressed;
			SelectedSign2 = 9;
		} else if (whichsign == 60) {
			img_Box2Sign10.color = but_pressed;
			SelectedSign2 = 10;
		} else if (whichsign == 61) {
			img_Box2Sign11.color = but_pressed;
			SelectedSign2 = 11;
		} else if (whichsign == 62) {
			img_Box2Sign12.color = but_pressed;
			SelectedSign2 = 12;
		}
		
		StartCoroutine(WaitAndDo (0.1f, ClickSign2));
	}
	
	void ClickSign2() {

		// Box reset is chosen from globals.joystickno: 11–22 reset box 1 and 51–62 reset box 2. A
		// caller of ClickSign that does not set joystickno first resets whichever box that global
		// last pointed at.
		if (globals.joystickno == 11) {
			ResetBox1();
		} else if(globals.joystickno == 12) {
			ResetBox1();
		} else if(globals.joystickno == 13) {
			ResetBox1();
		} else if(globals.joystickno == 14) {
			ResetBox1();
		} else if(globals.joystickno == 15) {
			ResetBox1();
		} else if(globals.joystickno == 16) {
			ResetBox1();
		} else if(globals.joystickno == 17) {
			ResetBox1();
		} else if(globals.joystickno == 18) {
			ResetBox1();
		} else if(globals.joystickno == 19) {
			ResetBox1();
		} else if(globals.joystickno == 20) {
			ResetBox1();
		} else if(globals.joystickno == 21) {
			ResetBox1();
		} else if(globals.joystickno == 22) {
			ResetBox1();
			
		} else if(globals.joystickno == 51) {
			ResetBox2();
		} else if(globals.joystickno == 52) {
			ResetBox2();
		} else if(globals.joystickno == 53) {
			ResetBox2();
		} else if(globals.joystickno == 54) {
			ResetBox2();
		} else if(globals.joystickno == 55) {
			ResetBox2();
		} else if(globals.joystickno == 56) {
			ResetBox2();
		} else if(globals.joystickno == 57) {
			ResetBox2();
		} else if(globals.joystickno == 58) {
			ResetBox2();
		} else if(globals.joystickno == 59) {
			ResetBox2();
		} else if(globals.joystickno == 60) {
			ResetBox2();
		} else if(globals.joystickno == 61) {
			ResetBox2();
		} else if(globals.joystickno == 62) {
			ResetBox2();
		}
		
		// With only box 1 chosen, the first time (boxesin 1) moves the boxes with the
		// matchmaking_in trigger and leaves movingnow true until ClickSignSecondCame clears it.
		// Later box-1 picks just reopen input.
		if (SelectedSign1 > 0 && SelectedSign2 == 0) {
			
			if (boxesin == 1) {
				BoxMoving_MoveSpot = 1;
				card_animator.SetTrigger("matchmaking_in");
			} else {
				movingnow = false;
			}
			
			
		} else if (SelectedSign1 > 0 && SelectedSign2 > 0) {
			// With both signs chosen, the next button becomes enabled and shown in the normal
			// tint.
			nextOn = true;
			img_button_next.color = but_normal;
			movingnow = false;
		} else {
			// Any other combination, such as picking box 2 while box 1 is still empty, only
			// reopens input.
			movingnow = false;
		}
	}
	
	/// <summary>
	/// Sets boxesin to 2, so later box-1 picks no longer fire matchmaking_in, puts the move spot
	/// back to 0 and reopens input.
	/// </summary>
	public void ClickSignSecondCame() {
		
		BoxMoving_MoveSpot = 0;
		
		boxesin = 2;
		
		movingnow = false;
	}
	
	public void Touch_ClickExportButton() {
		// pressed 
		
		if (movingnow == false) {
		
			// The export button is button index 5 for SelectButton on Android TV.
			if (globals.is_android_tv == 1){
				SelectButton(5, false);
				ClickExportButton();
			}else{
				Activated_Touch();
				ClickExportButton();
			}
		}
	}
	
	void ClickExportButton() {

		if (globals.sound_mute == 0) {
			sound_ok.Play();
		}

		movingnow = true;
		
		img_button_email.color = but_pressed;
		
		StartCoroutine(WaitAndDo (0.1f, ClickExportEmail2));
	}
	
	/// <summary>
	/// Restores the email button tint by the same GL_INPUT rule as the left button. It then opens
	/// the email input with a subject and body built at this moment, so they reflect the current
	/// page, signs and score texts. Input is released right away rather than when the email dialog
	/// closes.
	/// </summary>
	void ClickExportEmail2 () {

		if (globals.GL_INPUT == 0) {
			img_button_email.color = but_selected;	
		} else {
			img_button_email.color = but_normal;
		}

		Cinput_emails_internet.gameObject.SetActive(true);
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(), ReturnEmailMessage ());
		
		movingnow = false;
	}
	
	/// <summary>
	/// Builds an HTML body: a bold header of the matchmaking label and both sign names, then bold
	/// score lines for the current page, a blank line, the page's long text and globals.CL_FOOTER.
	/// Languages 0 and 1 both use the English component. A language outside 0–4 adds no label text,
	/// but the colons and scores are still appended. For page 3 in English the result is
	/// "&lt;strong&gt;[Main 2]: A &amp; B.&lt;/strong&gt;&lt;br&gt;&lt;strong&gt;[Univ 25]:
	/// score&lt;/strong&gt;&lt;br&gt;&lt;br&gt;body footer".
	/// </summary>
	string ReturnEmailMessage () {
		
		string myemailmessage = string.Empty;
		
		myemailmessage += "<strong>";

		if (globals.language == 0 || globals.language == 1) {
			// The language component is looked up on the object named "Game" each time a label is
			// needed.
			language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
			myemailmessage += language_english.LoadTextMain(2);
		} else if (globals.language == 2) {
			language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
			myemailmessage += language_greek.LoadTextMain(2);
		} else if (globals.language == 3) {
			language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
			myemailmessage += language_german.LoadTextMain(2);
		} else if (globals.language == 4) {
			language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
			myemailmessage += language_french.LoadTextMain(2);
		}
		
		myemailmessage += ": ";
		myemailmessage += ReturnSignName(SelectedSign1);
		myemailmessage += " & ";
		myemailmessage += ReturnSignName(SelectedSign2);
		
		myemailmessage += ".</strong><br>";
		
		// Pages 2, 3 and 4 each add one score line taken from face_score, labelled with Univ text
		// 23, 25 or 27. Page 1 adds no score line.
		if (page == 2) {
			
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextUniv(23);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextUniv(23);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextUniv(23);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextUniv(23);
			}
			
			myemailmessage += ": ";
			
			myemailmessage += face_score.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
		} else if (page == 3) {
			
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextUniv(25);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextUniv(25);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextUniv(25);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextUniv(25);
			}
			
			myemailmessage += ": ";
			
			myemailmessage += face_score.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
		} else if (page == 4) {
			
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextUniv(27);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextUniv(27);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextUniv(27);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextUniv(27);
			}
			
			myemailmessage += ": ";
			
			myemailmessage += face_score.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
		} else if (page == 5) {
			
			// Page 5 lists four scores separated by <br>: face_score1 to face_score3 under Univ
			// texts 23, 25 and 27, and face_score4 under New text 0.
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextUniv(23);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextUniv(23);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextUniv(23);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextUniv(23);
			}
			
			myemailmessage += ": ";

			myemailmessage += face_score1.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
			myemailmessage += "<br>";
			
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextUniv(25);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextUniv(25);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextUniv(25);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextUniv(25);
			}
			
			myemailmessage += ": ";
			
			myemailmessage += face_score2.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
			myemailmessage += "<br>";
			
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextUniv(27);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextUniv(27);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextUniv(27);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextUniv(27);
			}
			
			myemailmessage += ": ";
			
			myemailmessage += face_score3.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
			myemailmessage += "<br>";
			
			myemailmessage += "<strong>";
			if (globals.language == 0 || globals.language == 1) {
				language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
				myemailmessage += language_english.LoadTextNew(0);
			} else if (globals.language == 2) {
				language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
				myemailmessage += language_greek.LoadTextNew(0);
			} else if (globals.language == 3) {
				language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
				myemailmessage += language_german.LoadTextNew(0);
			} else if (globals.language == 4) {
				language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
				myemailmessage += language_french.LoadTextNew(0);
			}
			
			myemailmessage += ": ";
			
			myemailmessage += face_score4.GetComponent<TextMeshProUGUI>().text;
			myemailmessage += "</strong>";
			
		}
				
		myemailmessage += "<br><br>";
		
		// Page 5 sends the second long text (txt_big_text2); all other pages send txt_big_text.
		if (page == 5) {
			myemailmessage += txt_big_text2.text;
			myemailmessage += globals.CL_FOOTER;
		} else {
			myemailmessage += txt_big_text.text;
			myemailmessage += globals.CL_FOOTER;
		}
		
		
		return myemailmessage;
	}
	
	string ReturnSignName (int thesign) {
				
		string getalpha = string.Empty;
		
		int theline = 0;
		
		if (thesign == 1) {
			theline = 12;
		} else if (thesign == 2) {
			theline = 13;
		} else if (thesign == 3) {
			theline = 14;
		} else if (thesign == 4) {
			theline = 15;
		} else if (thesign == 5) {
			theline = 16;
		} else if (thesign == 6) {
			theline = 17;
		} else if (thesign == 7) {
			theline = 18;
		} else if (thesign == 8) {
			theline = 19;
		} else if (thesign == 9) {
			theline = 20;
		} else if (thesign == 10) {
			theline = 21;
		} else if (thesign == 11) {
			theline = 22;
		} else if (thesign == 12) {
			theline = 23;
		}
		
		if (globals.language == 0 || globals.language == 1) {
			// EN
			language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
			getalpha += language_english.LoadTextMain(theline);
		} else if (globals.language == 2) {
			// GR
			language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
			getalpha += language_greek.LoadTextMain(theline);
		} else if (globals.language == 3) {
			// DE
			language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
			getalpha += language_german.LoadTextMain(theline);
		} else if (globals.language == 4) {
			// FR
			language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
			getalpha += language_french.LoadTextMain(theline);
		}
		
		return getalpha;
	}
	
	string ReturnEmailSubject () {
		
		// The title is followed by two spaces, one in this initializer and one on the next line,
		// before the same header used in the body but without HTML tags and ending with a full
		// stop.
		string myemailmessage = globals.CL_TITLE + " ";
		
		myemailmessage += " ";
		
		if (globals.language == 0 || globals.language == 1) {
			language_english language_english = GameObject.Find("Game").GetComponent<language_english>();
			myemailmessage += language_english.LoadTextMain(2);
		} else if (globals.language == 2) {
			language_greek language_greek = GameObject.Find("Game").GetComponent<language_greek>();
			myemailmessage += language_greek.LoadTextMain(2);
		} else if (globals.language == 3) {
			language_german language_german = GameObject.Find("Game").GetComponent<language_german>();
			myemailmessage += language_german.LoadTextMain(2);
		} else if (globals.language == 4) {
			language_french language_french = GameObject.Find("Game").GetComponent<language_french>();
			myemailmessage += language_french.LoadTextMain(2);
		}
		
		myemailmessage += ": ";
		myemailmessage += ReturnSignName(SelectedSign1);
		myemailmessage += " & ";
		myemailmessage += ReturnSignName(SelectedSign2);
		myemailmessage += ".";
		
		return myemailmessage;		
	}
	
	/// <summary>
	/// Scrolls the first long text by the current axis input, once per call. UpDownAxisValue takes
	/// precedence: UpDownAxisValue2 is used only when the first is exactly 0. Either axis moves the
	/// content's y by −value × 20, so 0.5 moves it down 10 units and −0.5 moves it up 10. The
	/// scroll indicator's alpha is |value| × 0.2 for the first axis and |value| × 0.1 for the
	/// second; a value of 1 gives 0.2 or 0.1.
	/// </summary>
	void MovingScrollerNow () {
		
		if (UpDownAxisValue > 0) {
			
			butNo = UpDownAxisValue * 0.2f;
			
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			
			rct_big_text_content.anchoredPosition = textcontent_place;
			
			
		} else if (UpDownAxisValue < 0) {
			
			butNo = -(UpDownAxisValue * 0.2f);
			
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			
			rct_big_text_content.anchoredPosition = textcontent_place;
			
		} else if (UpDownAxisValue2 > 0) {
			
			butNo = UpDownAxisValue2 * 0.1f;
			
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			
			rct_big_text_content.anchoredPosition = textcontent_place;
			
		} else if (UpDownAxisValue2 < 0) {
			
			butNo = -(UpDownAxisValue2 * 0.1f);
			
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			
			rct_big_text_content.anchoredPosition = textcontent_place;
			
		}
		
		// When both axes are at rest the indicator fades to alpha 0, and the colour is written
		// only if it was not already 0.
		if (UpDownAxisValue == 0 && UpDownAxisValue2 == 0) {
			
			if (colorb.a != 0) {
				
				colorb.a = 0f;
				img_big_text.color = colorb;
				
				
			}
		}
	}
	
	/// <summary>
	/// Works the same way as MovingScrollerNow on the second text's indicator and content. It
	/// reuses the shared colorb and textcontent_place fields, so the two scrollers should not be
	/// driven in the same frame with different axis states.
	/// </summary>
	void MovingScrollerNow2 () {
		
		if (UpDownAxisValue > 0) {
			
			butNo = UpDownAxisValue * 0.2f;
			
			colorb.a = butNo;
			img_big_text2.color = colorb;
			
			textcontent_place = rct_big_text_content2.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			
			rct_big_text_content2.anchoredPosition = textcontent_place;
			
			
		} else if (UpDownAxisValue < 0) {
			
			butNo = -(UpDownAxisValue * 0.2f);
			
			colorb.a = butNo;
			img_big_text2.color = colorb;
			
			textcontent_place = rct_big_text_content2.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20.0f;
			
			rct_big_text_content2.anchoredPosition = textcontent_place;
			
		} else if (UpDownAxisValue2 > 0) {
			
			butNo = UpDownAxisValue2 * 0.1f;
			
			colorb.a = butNo;
			img_big_text2.color = colorb;
			
			textcontent_place = rct_big_text_content2.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			
			rct_big_text_content2.anchoredPosition = textcontent_place;
			
		} else if (UpDownAxisValue2 < 0) {
			
			butNo = -(UpDownAxisValue2 * 0.1f);
			
			colorb.a = butNo;
			img_big_text2.color = colorb;
			
			textcontent_place = rct_big_text_content2.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20.0f;
			
			rct_big_text_content2.anchoredPosition = textcontent_place;
			
		}
		
		if (UpDownAxisValue == 0 && UpDownAxisValue2 == 0) {
			
			if (colorb.a != 0) {
				
				colorb.a = 0f;
				img_big_text2.color = colorb;

			}
		}
	}
	
	/// <summary>
	/// Escape acts as back on any page above 1 and as exit on page 1. Unlike the Touch_ entry
	/// points it does not check movingnow itself.
	/// </summary>
	void PressEscapeKey () {
		
		if (page > 1) {
			ClickBackButton();
		} else {
			ClickExitButton();
		}
	}
}
