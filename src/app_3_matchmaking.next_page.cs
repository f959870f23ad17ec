/*
 * Drives the next-page flow and the selection highlighting of a matchmaking card screen. A next
 * press (Touch_ClickRightButton, then ClickRightButton) is refused with a sound when nextOn is
 * false; otherwise it sets movingnow, flashes the button and, after a short wait, fires the
 * card_next animator trigger. SetCorrectPageNext moves page from 1 through 5. ClickNextFinished
 * then tweens a bar up to a height derived from one of three percentages and reveals a face chosen
 * by 10-point bands; on page 5, four bars animate one after another in a chain. SelectButton maps
 * numeric codes to buttons and sign cells, recolours them and stores the code in
 * globals.joystickno.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using TMPro;

public partial class app_3_matchmaking : MonoBehaviour
{

	/// <summary>
	/// Hides all nine face objects first so that at most one stays visible, then picks one by band:
	/// below 20 gives face0, each further 10 points moves up one face, and 90 to 100 gives face8.
	/// For example, 47 fails the &lt;20, &lt;30 and &lt;40 tests and passes &lt;50, so face3 is
	/// shown. Negative values land on face0, and values above 100 match no branch, so every face
	/// stays hidden.
	/// </summary>
	private void ChooseFace(int percent)
	{
		
		face0.SetActive(false);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(false);
		face5.SetActive(false);
		face6.SetActive(false);
		face7.SetActive(false);
		face8.SetActive(false);



		if(percent<20)	{	face0.SetActive(true);	}
		else if(percent<30)	{	face1.SetActive(true);	}
		else if(percent<40)	{	face2.SetActive(true);	}
		else if(percent<50)	{	face3.SetActive(true);	}
		else if(percent<60)	{	face4.SetActive(true);	}
		else if(percent<70)	{	face5.SetActive(true);	}
		else if(percent<80)	{	face6.SetActive(true);	}
		else if(percent<90)	{	face7.SetActive(true);	}
		else if(percent<=100)	{	face8.SetActive(true);	}
	}

	/// <summary>
	/// Used as the completion callback of the page-2 bar tween in ClickNextFinished. It places the
	/// face marker at the bar's final position, so it must run only after the tween has finished
	/// moving bara_place.
	/// </summary>
	void Started1()
	{
		if(globals.sound_mute==0)
		{
			sound_reachnormal.Play();
		}
		// Copies the world position, not the anchored one, so the face sits on the bar even if the
		// two objects have different parents.
		face_place.position=bara_place.position;
		face_score.gameObject.SetActive(true);
		ChooseFace(bara1_percent);
	}

	/// <summary>
	/// Completion callback of the page-3 tween; the same steps as Started1, but driven by
	/// bara2_percent.
	/// </summary>
	void Started2()
	{
		if(globals.sound_mute==0)
		{
			sound_reachnormal.Play();
		}
		face_place.position=bara_place.position;
		face_score.gameObject.SetActive(true);
		ChooseFace(bara2_percent);
	}

	/// <summary>
	/// Completion callback of the page-4 tween; the same steps as Started1, but driven by
	/// bara3_percent.
	/// </summary>
	void Started3()
	{
		if(globals.sound_mute==0)
		{
			sound_reachnormal.Play();
		}
		
		face_place.position=bara_place.position;
		face_score.gameObject.SetActive(true);
		ChooseFace(bara3_percent);
	}

	/// <summary>
	/// Returns all twelve sign cells of box 1 to the normal colour, then repaints only the cell
	/// whose number equals SelectedSign1 with selected1. If SelectedSign1 is outside 1 to 12 (for
	/// example 0), every cell stays normal.
	/// </summary>
	void ResetBox1()
	{
		img_Box1Sign1.color = but_normal;
		img_Box1Sign2.color = but_normal;
		img_Box1Sign3.color = but_normal;
		img_Box1Sign4.color = but_normal;
		img_Box1Sign5.color = but_normal;
		img_Box1Sign6.color = but_normal;
		img_Box1Sign7.color = but_normal;
		img_Box1Sign8.color = but_normal;
		img_Box1Sign9.color = but_normal;
		img_Box1Sign10.color = but_normal;
		img_Box1Sign11.color = but_normal;
		img_Box1Sign12.color = but_normal;

		if(SelectedSign1==1)
		{
			img_Box1Sign1.color = selected1;
		}
		else if(SelectedSign1==2)
		{
			img_Box1Sign2.color = selected1;
		}
		else if(SelectedSign1==3)
		{
			img_Box1Sign3.color = selected1;
		}
		else if(SelectedSign1==4)
		{
			img_Box1Sign4.color = selected1;
		}
		else if(SelectedSign1==5)
		{
			img_Box1Sign5.color = selected1;
		}
		else if(SelectedSign1==6)
		{
			img_Box1Sign6.color = selected1;
		}
		else if(SelectedSign1==7)
		{
			img_Box1Sign7.color = selected1;
		}
		else if(SelectedSign1==8)
		{
			img_Box1Sign8.color = selected1;
		}
		else if(SelectedSign1==9)
		{
			img_Box1Sign9.color = selected1;
		}
		else if(SelectedSign1==10)
		{
			img_Box1Sign10.color = selected1;
		}
		else if(SelectedSign1==11)
		{
			img_Box1Sign11.color = selected1;
		}
		else if(SelectedSign1==12)
		{
			img_Box1Sign12.color = selected1;
		}
	}


	/// <summary>
	/// Mirror of ResetBox1 for box 2, driven by SelectedSign2 and painted with selected2.
	/// </summary>
	void ResetBox2()
	{
		img_Box2Sign1.color = but_normal;
		img_Box2Sign2.color = but_normal;
		img_Box2Sign3.color = but_normal;
		img_Box2Sign4.color = but_normal;
		img_Box2Sign5.color = but_normal;
		img_Box2Sign6.color = but_normal;
		img_Box2Sign7.color = but_normal;
		img_Box2Sign8.color = but_normal;
		img_Box2Sign9.color = but_normal;
		img_Box2Sign10.color = but_normal;
		img_Box2Sign11.color = but_normal;
		img_Box2Sign12.color = but_normal;

		if(SelectedSign2==1)
		{
			img_Box2Sign1.color = selected2;
		}
		else if(SelectedSign2==2)
		{
			img_Box2Sign2.color = selected2;
		}
		else if(SelectedSign2==3)
		{
			img_Box2Sign3.color = selected2;
		}
		else if(SelectedSign2==4)
		{
			img_Box2Sign4.color = selected2;
		}
		else if(SelectedSign2==5)
		{
			img_Box2Sign5.color = selected2;
		}
		else if(SelectedSign2==6)
		{
			img_Box2Sign6.color = selected2;
		}
		else if(SelectedSign2==7)
		{
			img_Box2Sign7.color = selected2;
		}
		else if(SelectedSign2==8)
		{
			img_Box2Sign8.color = selected2;
		}
		else if(SelectedSign2==9)
		{
			img_Box2Sign9.color = selected2;
		}
		else if(SelectedSign2==10)
		{
			img_Box2Sign10.color = selected2;
		}
		else if(SelectedSign2==11)
		{
			img_Box2Sign11.color = selected2;
		}
		else if(SelectedSign2==12)
		{
			img_Box2Sign12.color = selected2;
		}
	}



	/// <summary>
	/// Clears the hover look from the bottom buttons. Previous and next take the normal or the
	/// deactivated colour according to previousOn and nextOn, so a disabled button still looks
	/// disabled after a reset.
	/// </summary>
	void ResetButtons()
	{
		img_button_exit.color = but_normal;
		img_button_exitUp.color = but_normal;

		
		if(previousOn)
		{
			img_button_previous.color = but_normal;
		}
		else if(!previousOn)
		{
			img_button_previous.color = but_deactive_normal;
		}

		if(nextOn)
		{
			img_button_next.color = but_normal;
		}
		else if(!nextOn)
		{
			img_button_next.color = but_deactive_normal;
		}

		img_button_email.color = but_normal;
	}


	/// <summary>
	/// Sets the big text scrollbar to 1.0, the end of its 0 to 1 range.
	/// </summary>
	void ScollerUpLater()
	{
		scr_big_text.value=1.0f;
	}

	void ScollerUpLater2()
	{
		scr_big_text2.value=1.0f;	
	}

	/// <summary>
	/// Maps a code to one focus target: 1 next, 2 previous, 3 exit, 4 exitUp, 5 email, 0 no target
	/// (cursor moved to mouse_out_spot), 11 to 22 the box-1 signs 1 to 12, and 51 to 62 the box-2
	/// signs 1 to 12. Each branch moves the cursor, repaints, and stores the code in
	/// globals.joystickno. Codes outside these sets change nothing. The sound plays only when sound
	/// is true and globals.sound_mute is 0, and code 0 never plays it.
	/// </summary>
	void SelectButton(int which, bool sound)                                                                    // Select the correct button to draw a rectangle around it
	{		
		if(which==1)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			SetCursorPosition(spot_button_next.position);
			
			// ResetButtons must run before the highlight is applied; otherwise the previously
			// focused button would keep its selected colour.
			ResetButtons();
			
			if(nextOn)
			{
				img_button_next.color = but_selected;
			}
			else if(!nextOn)
			{
				img_button_next.color = but_deactive_selected;
			}


			globals.joystickno = 1;
		}
		else if(which==2)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			SetCursorPosition(spot_button_previous.position);
			
			ResetButtons();
			
			if(previousOn)
			{
				img_button_previous.color = but_selected;
			}
			else if(!previousOn)
			{
				img_button_previous.color = but_deactive_selected;	
			}

			globals.joystickno = 2;
		}
		else if(which==3)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			SetCursorPosition(spot_button_exit.position);
			
			ResetButtons();
			
			img_button_exit.color =	but_selected;

			globals.joystickno = 3;
		}


		else if(which==4)
		{
			// exitUp is the only bottom button that also clears the hover highlight from both sign
			// boxes, leaving just their chosen cells coloured.
			ResetBox1();
			ResetBox2();
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			SetCursorPosition(spot_button_exitUp.position);
			
			ResetButtons();
				
			img_button_exitUp.color = but_selected;

			globals.joystickno = 4;
		}
		else if(which==5)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			SetCursorPosition(spot_button_email.position);
			
			ResetButtons();
				
			img_button_email.color = but_selected;

			globals.joystickno = 5;
		}
		else if(which==0)
		{
			SetCursorPosition(mouse_out_spot.position);
			
			ResetButtons();
				
			
			globals.joystickno = 0;
		}
		else if(which==11)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			// ResetBox1 removes any earlier hover within box 1 and restores the chosen cell. The
			// hover colour is then applied only when this cell is not the chosen one, so a chosen
			// cell keeps selected1 while it has focus.
			ResetBox1();
			SetCursorPosition(rect_Box1Sign1.position);
			if(SelectedSign1!=1)
			{
				img_Box1Sign1.color = but_selected;
			}
			
			globals.joystickno = 11;
		}
		else if(which==12)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox1();
			SetCursorPosition(rect_Box1Sign2.position);
			if(SelectedSign1!=2)
			{
				img_Box1Sign2.color = but_selected;
			}
			
			globals.joystickno = 12;
		}
		else if(which==13)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox1();
			SetCursorPosition(rect_Box1Sign3.position);
			if(SelectedSign1!=3)
			{
				img_Box1Sign3.color = but_selected;
			}
			
			globals.joystickno = 13;
		}
		else if(which==14)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign4.position);
			if(SelectedSign1!=4)
			{
				img_Box1Sign4.color = but_selected;
			}
			
			globals.joystickno = 14;
		}
		else if(which==15)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign5.position);
			if(SelectedSign1!=5)
			{
				img_Box1Sign5.color = but_selected;
			}
			
			globals.joystickno = 15;
		}
		else if(which==16)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign6.position);
			if(SelectedSign1!=6)
			{
				img_Box1Sign6.color = but_selected;
			}
			
			globals.joystickno = 16;
		}
		else if(which==17)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign7.position);
			if(SelectedSign1!=7)
			{
				img_Box1Sign7.color = but_selected;
			}
			
			globals.joystickno = 17;
		}
		else if(which==18)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign8.position);
			if(SelectedSign1!=8)
			{
				img_Box1Sign8.color = but_selected;
			}
			
			globals.joystickno = 18;
		}
		else if(which==19)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox1();
			SetCursorPosition(rect_Box1Sign9.position);
			if(SelectedSign1!=9)
			{
				img_Box1Sign9.color = but_selected;
			}
			
			globals.joystickno = 19;
		}
		else if(which==20)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign10.position);
			if(SelectedSign1!=10)
			{
				img_Box1Sign10.color = but_selected;
			}
			
			globals.joystickno = 20;
		}
		else if(which==21)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign11.position);
			if(SelectedSign1!=11)
			{
				img_Box1Sign11.color = but_selected;
			}
			
			globals.joystickno = 21;
		}
		else if(which==22)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox1();
			SetCursorPosition(rect_Box1Sign12.position);
			if(SelectedSign1!=12)
			{
				img_Box1Sign12.color = but_selected;
			}
			
			globals.joystickno = 22;
		}
		else if(which==51)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			// Box-2 branches follow the box-1 pattern: code 50+n focuses sign n, and the hover
			// colour is skipped when n equals SelectedSign2.
			ResetBox2();
			SetCursorPosition(rect_Box2Sign1.position);
			if(SelectedSign2!=1)
			{
				img_Box2Sign1.color = but_selected;
			}
			
			globals.joystickno = 51;
		}
		else if(which==52)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox2();
			SetCursorPosition(rect_Box2Sign2.position);
			if(SelectedSign2!=2)
			{
				img_Box2Sign2.color = but_selected;
			}
			
			globals.joystickno = 52;
		}
		else if(which==53)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}
			ResetBox2();
			SetCursorPosition(rect_Box2Sign3.position);
			if(SelectedSign2!=3)
			{
				img_Box2Sign3.color = but_selected;
			}
			
			globals.joystickno = 53;
		}
		else if(which==54)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign4.position);
			if(SelectedSign2!=4)
			{
				img_Box2Sign4.color = but_selected;
			}
			
			globals.joystickno = 54;
		}
		else if(which==55)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign5.position);
			if(SelectedSign2!=5)
			{
				img_Box2Sign5.color = but_selected;
			}
			
			globals.joystickno = 55;
		}
		else if(which==56)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign6.position);
			if(SelectedSign2!=6)
			{
				img_Box2Sign6.color = but_selected;
			}
			
			globals.joystickno = 56;
		}
		else if(which==57)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign7.position);
			if(SelectedSign2!=7)
			{
				img_Box2Sign7.color = but_selected;
			}
			
			globals.joystickno = 57;
		}
		else if(which==58)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign8.position);
			if(SelectedSign2!=8)
			{
				img_Box2Sign8.color = but_selected;
			}
			
			globals.joystickno = 58;
		}
		else if(which==59)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign9.position);
			if(SelectedSign2!=9)
			{
				img_Box2Sign9.color = but_selected;
			}
			
			globals.joystickno = 59;
		}
		else if(which==60)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign10.position);
			if(SelectedSign2!=10)
			{
				img_Box2Sign10.color = but_selected;
			}
			
			globals.joystickno = 60;
		}
		else if(which==61)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign11.position);
			if(SelectedSign2!=11)
			{
				img_Box2Sign11.color = but_selected;
			}
			
			globals.joystickno = 61;
		}
		else if(which==62)
		{
			if(globals.sound_mute==0)
			{
				if(sound==true)
				{
					sound_select.Play();
				}
			}	
			ResetBox2();
			SetCursorPosition(rect_Box2Sign12.position);
			if(SelectedSign2!=12)
			{
				img_Box2Sign12.color = but_selected;
			}
			
			globals.joystickno = 62;
		}
	}
	
	
	
	/// <summary>
	/// Ignores presses while movingnow is true, that is, between ClickRightButton and the moment
	/// ClickNextFinished clears it. On Android TV the next button is first given joystick focus
	/// without a sound; otherwise Activated_Touch is called before the click.
	/// </summary>
	public void Touch_ClickRightButton()
	{	if(movingnow==false)
		{	if(globals.is_android_tv==1)
			{	
				SelectButton(1,false); ClickRightButton();
			}
			else
			{
				Activated_Touch(); ClickRightButton();
			}
		}
	}

	
	/// <summary>
	/// When nextOn is false, only the wrong-sound plays, and movingnow and page are left unchanged.
	/// </summary>
	void ClickRightButton()
	{		
		if(nextOn==false)
		{
			if(globals.sound_mute==0)
			{
				sound_wrong.Play();	
			}
		}
		else
		{
			// Pages 2 to 4 are the ones where ClickNextFinished starts a bar tween stored in
			// tweenID. Cancelling it stops that tween, so its Started callback does not fire after
			// the user has already moved on.
			if((page==2)||(page==3)||(page==4))
			{
				LeanTween.cancel(tweenID);
			}
		
			if(globals.sound_mute==0)
			{
				sound_ok.Play();	
			}
			// Set before the delayed step so that Touch_ClickRightButton rejects repeat presses
			// until ClickNextFinished resets it.
			movingnow=true;
			
			img_button_next.color = but_pressed;
			
			// Shows the pressed colour for 0.1 seconds through the WaitAndDo coroutine before
			// ClickRightButton2 restores the colour and starts the card animation.
			StartCoroutine(WaitAndDo(0.1f, delegate { ClickRightButton2(); }));
		}
	}
	
	/// <summary>
	/// Restores the next button's colour after the press flash. When globals.GL_INPUT is 0 it
	/// returns to the selected look, so the button keeps focus; otherwise it returns to the normal
	/// look. nextOn picks between the active and deactivated variants.
	/// </summary>
	void ClickRightButton2()
	{
		if(globals.GL_INPUT==0)
		{
			if(nextOn)
			{
				img_button_next.color = but_selected;
			}
			else if(!nextOn)
			{
				img_button_next.color = but_deactive_selected;
			}
		}
		else
		{
			if(nextOn)
			{
				img_button_next.color = but_normal;
			}
			else if(!nextOn)
			{
				img_button_next.color = but_deactive_normal;
			}

		}
		card_animator.SetTrigger("card_next");	
	}
	
	
	
	/// <summary>
	/// Fetches the three percentages, takes their average with integer division, and turns each
	/// value into a target height of percent × 6.15 on the y axis only; the x of each target rect
	/// is left as it was. For example, 50, 60 and 71 give a sum of 181 and an average of 181 / 3 =
	/// 60, with the fraction dropped, and 50 gives y = 307.5.
	/// </summary>
	void PrepareBares()
	{
		bara1_percent = return_Machmaker_Pososto(1);
		bara2_percent = return_Machmaker_Pososto(2);
		bara3_percent = return_Machmaker_Pososto(3);
		baraSum_percent = (bara1_percent+bara2_percent+bara3_percent)/3;
		
		bara1_go_here_rect.y = bara1_percent*6.15f;
		bara2_go_here_rect.y = bara2_percent*6.15f;
		bara3_go_here_rect.y = bara3_percent*6.15f;
		baraSum_go_here_rect.y = baraSum_percent*6.15f;
	}
	
	
	
	/// <summary>
	/// Prepares page 5: hides every face of all four groups (A to D) and all four score labels,
	/// resets the four bars to anchored position (0,0), and writes each label's text. The reset
	/// matters because the page-5 tweens start from each bar's current anchoredPosition, so without
	/// it the bars would not rise from zero.
	/// </summary>
	void PutOveral()
	{
		//disable all scores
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
		
		face_score1.gameObject.SetActive(false);
		face_score2.gameObject.SetActive(false);
		face_score3.gameObject.SetActive(false);
		face_score4.gameObject.SetActive(false);
		
		//set them on their start point
		bara_place1.anchoredPosition=new Vector2(0.0f,0.0f);
		// The label code is the bar's percentage followed by a fixed suffix; SetText is called
		// afterwards so the label picks up the new code.
		face_score1.code = ""+bara1_percent+" ※201|4※ 100";
		face_score1.SetText();
		
		bara_place2.anchoredPosition=new Vector2(0.0f,0.0f);
		face_score2.code = ""+bara2_percent+" ※201|4※ 100";
		face_score2.SetText();
		
		bara_place3.anchoredPosition=new Vector2(0.0f,0.0f);
		face_score3.code = ""+bara3_percent+" ※201|4※ 100";
		face_score3.SetText();
		
		bara_place4.anchoredPosition=new Vector2(0.0f,0.0f);
		face_score4.code = ""+baraSum_percent+" ※201|4※ 100";
		face_score4.SetText();
	}
	
	
	
	/// <summary>
	/// Advances page in the order 1 → 2 → 3 → 4 → 5, and a call on page 5 does nothing. Only the 1
	/// → 2 step switches cards and buttons, computes the bar targets and increments
	/// read_matchmaking. PrepareBares therefore runs once per entry from page 1, and pages 3 to 5
	/// reuse its values.
	/// </summary>
	public void SetCorrectPageNext()
	{
		
		if(page==1)		//from that words to that drawing
		{
			page=2;
			card_page0.SetActive(false);
			card_page1.SetActive(true);
			card_page5.SetActive(false);
			
			canvas_gears.gameObject.SetActive(true);
			canvas_angel.gameObject.SetActive(false);
			
			
			
			img_button_exit.gameObject.SetActive(true);
			img_button_exitUp.gameObject.SetActive(false);

			img_button_next.gameObject.SetActive(true);
			img_button_previous.gameObject.SetActive(true);
			
			card_email.SetActive(true);
			
			PrepareBares();
			PutBaresAndText();
			read_matchmaking++;
		}
		else if((page==2)||(page==3))	//from drawing 1 to drawing 2
		{
			// Going from page 2 to 3, or from 3 to 4, only increments page and refreshes the bar
			// and text.
			page++;
			PutBaresAndText();
		}
		else if(page==4)
		{
			page=5;
			card_page0.SetActive(false);
			card_page1.SetActive(false);
			card_page5.SetActive(true);
			
			PutOveral();
			PutBaresAndText();
		}
	}
	
	
	/// <summary>
	/// Starts the bar animation for the current page and clears movingnow, which lets the next
	/// press through again. Pages 2 to 4 move the shared bara_place to the target for bar 1, 2 or 3
	/// over 0.5 seconds. Page 5 starts the chain of separate bars, which begins with bar 1 over 0.3
	/// seconds. A call on page 1 does nothing, and movingnow is not cleared in that case.
	/// </summary>
	public void ClickNextFinished()
	{
		if(page==2)
		{
			// Tweens from the bar's current anchored position to its target with sine easing, and
			// stores the id so that ClickRightButton can cancel the tween. The face is revealed in
			// Started1 only when the tween completes.
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara1_go_here_rect, 0.5f).setOnUpdate((Vector2 val) =>{ bara_place.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(Started1).id;
			movingnow=false;
		}
		else if(page==3)
		{
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara2_go_here_rect, 0.5f).setOnUpdate((Vector2 val) =>{ bara_place.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(Started2).id;
			movingnow=false;
		}
		else if(page==4)
		{
			tweenID = LeanTween.value(bara_place.gameObject, bara_place.anchoredPosition, bara3_go_here_rect, 0.5f).setOnUpdate((Vector2 val) =>{ bara_place.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(Started3).id;
			movingnow=false;
		}
		else if(page==5)
		{
			if(globals.sound_mute==0)
			{
				sound_slide.Play();
			}
			
			// The first link of the page-5 chain: the bar-1 tween completes into
			// BaraOveralAnimate1, which after 0.1 seconds starts bar 2, and so on. Only this first
			// tween's id is in tweenID1; the later ones go to tweenID2 to tweenID4.
			tweenID1 = LeanTween.value(bara_place1.gameObject, bara_place1.anchoredPosition, bara1_go_here_rect, 0.3f).setOnUpdate((Vector2 val) =>{ bara_place1.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(BaraOveralAnimate1).id;
			movingnow=false;
		}
	}
	
	
	
	/// <summary>
	/// Completion step for bar 1 on page 5. It pins face_place1 to the bar, shows the score, and
	/// shows one face from group A using the same bands as ChooseFace. It does not hide group A
	/// first; it relies on PutOveral having hidden all of them. It then schedules bar 2 after 0.1
	/// seconds.
	/// </summary>
	void BaraOveralAnimate1()
	{		
		if(globals.sound_mute==0)
		{
			sound_reachnormal.Play();
		}
		face_place1.position=bara_place1.position;
		face_score1.gameObject.SetActive(true);
		if(bara1_percent<20)	
		{	faceA0.SetActive(true);	
		}
		else if(bara1_percent<30)	
		{	faceA1.SetActive(true);	
		}
		else if(bara1_percent<40)	
		{	faceA2.SetActive(true);	
		}
		else if(bara1_percent<50)	
		{	faceA3.SetActive(true);	
		}
		else if(bara1_percent<60)	
		{	faceA4.SetActive(true);	
		}
		else if(bara1_percent<70)	
		{	faceA5.SetActive(true);	
		}
		else if(bara1_percent<80)	
		{	faceA6.SetActive(true);	
		}
		else if(bara1_percent<90)	
		{	faceA7.SetActive(true);	
		}
		else if(bara1_percent<=100)	
		{	faceA8.SetActive(true);	
		}
		
		StartCoroutine(WaitAndDo(0.1f, delegate { BaraOveralAnimate2(); }));
	}
	
	

	/// <summary>
	/// Plays the slide sound and tweens bar 2 up to bara2_go_here_rect over 0.3 seconds, then
	/// continues with BaraOveralAnimate3.
	/// </summary>
	void BaraOveralAnimate2()
	{
		if(globals.sound_mute==0)
		{
			sound_slide.Play();
		}
		
		tweenID2 = LeanTween.value(bara_place2.gameObject, bara_place2.anchoredPosition, bara2_go_here_rect, 0.3f).setOnUpdate((Vector2 val) =>{ bara_place2.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(BaraOveralAnimate3).id;
	}
	
	
	
	/// <summary>
	/// Completion step for bar 2: the same pinning and banding as BaraOveralAnimate1, using group B
	/// and bara2_percent, then schedules bar 3.
	/// </summary>
	void BaraOveralAnimate3()
	{		
		if(globals.sound_mute==0)
		{
			sound_reachnormal.Play();
		}
		face_place2.position=bara_place2.position;
		face_score2.gameObject.SetActive(true);
		if(bara2_percent<20)	
		{	faceB0.SetActive(true);	
		}
		else if(bara2_percent<30)	
		{	faceB1.SetActive(true);	
		}
		else if(bara2_percent<40)	
		{	faceB2.SetActive(true);	
		}
		else if(bara2_percent<50)	
		{	faceB3.SetActive(true);	
		}
		else if(bara2_percent<60)	
		{	faceB4.SetActive(true);	
		}
		else if(bara2_percent<70)	
		{	faceB5.SetActive(true);	
		}
		else if(bara2_percent<80)	
		{	faceB6.SetActive(true);	
		}
		else if(bara2_percent<90)	
		{	faceB7.SetActive(true);	
		}
		else if(bara2_percent<=100)	
		{	faceB8.SetActive(true);	
		}
		
		StartCoroutine(WaitAndDo(0.1f, delegate { BaraOveralAnimate4(); }));
	}
	
	

	/// <summary>
	/// Tweens bar 3 up to bara3_go_here_rect over 0.3 seconds, then continues with
	/// BaraOveralAnimate5.
	/// </summary>
	void BaraOveralAnimate4()
	{
		if(globals.sound_mute==0)
		{
			sound_slide.Play();
		}
		
		tweenID3 = LeanTween.value(bara_place3.gameObject, bara_place3.anchoredPosition, bara3_go_here_rect, 0.3f).setOnUpdate((Vector2 val) =>{ bara_place3.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(BaraOveralAnimate5).id;
	}
	
	
	
	/// <summary>
	/// Completion step for bar 3: group C faces are banded by bara3_percent, then the average bar
	/// is scheduled after 0.1 seconds.
	/// </summary>
	void BaraOveralAnimate5()
	{		
		if(globals.sound_mute==0)
		{
			sound_reachnormal.Play();
		}
		face_place3.position=bara_place3.position;
		face_score3.gameObject.SetActive(true);
		if(bara3_percent<20)	
		{	faceC0.SetActive(true);	
		}
		else if(bara3_percent<30)	
		{	faceC1.SetActive(true);	
		}
		else if(bara3_percent<40)	
		{	faceC2.SetActive(true);	
		}
		else if(bara3_percent<50)	
		{	faceC3.SetActive(true);	
		}
		else if(bara3_percent<60)	
		{	faceC4.SetActive(true);	
		}
		else if(bara3_percent<70)	
		{	faceC5.SetActive(true);	
		}
		else if(bara3_percent<80)	
		{	faceC6.SetActive(true);	
		}
		else if(bara3_percent<90)	
		{	faceC7.SetActive(true);	
		}
		else if(bara3_percent<=100)	
		{	faceC8.SetActive(true);	
		}
		
		StartCoroutine(WaitAndDo(0.1f, delegate { BaraOveralAnimate6(); }));
	}
	
	

	/// <summary>
	/// The last tween in the chain moves bar 4 to the average height computed in PrepareBares, then
	/// hands over to BaraOveralAnimate7.
	/// </summary>
	void BaraOveralAnimate6()
	{
		if(globals.sound_mute==0)
		{
			sound_slide.Play();
		}
		
		tweenID4 = LeanTween.value(bara_place4.gameObject, bara_place4.anchoredPosition, baraSum_go_here_rect, 0.3f).setOnUpdate((Vector2 val) =>{ bara_place4.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(BaraOveralAnimate7).id;
	}
}
