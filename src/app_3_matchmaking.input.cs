/*
 * Turns stick, key and touch-button input into moves of a selection over numbered on-screen
 * buttons, and eases a cursor object toward a target point. Update polls the axes, throttles them
 * with waituntil, reads Return, joystick button 0 and Escape, and passes one direction code to
 * myTouchJoystick. myTouchJoystick reads the current button number from globals.joystickno and
 * either picks a neighbour through SelectButton or fires a click handler. Update also drives the
 * scroll areas on pages 2 to 5 and, while boxes move, keeps the cursor target on the selected
 * sign; LateUpdate then eases mouse1 toward cursor_position each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class app_3_matchmaking : MonoBehaviour
{
	/// <summary>
	/// Maps one direction code to a selection change for the button in globals.joystickno.
	/// joyright2 acts as confirm and joyleft2 as back, since Update sends those for Return or
	/// button 0 and for Escape. The layout exists only in these branches, and links are kept in
	/// pairs (11 right goes to 12, 12 left goes back to 11), so changing one side of a link means
	/// changing its partner or the path back will differ.
	/// </summary>
	void myTouchJoystick(int direction){
		// skip stays 0 only when globals.GL_INPUT is 0; any nonzero value blocks all navigation
		// below.
		int skip = 0;
		if (globals.GL_INPUT != 0) {
			// With GL_INPUT set, only joyleft2 does anything, and it becomes PressEscapeKey; every
			// other direction is swallowed.
			if (direction == globals.joyright2) {
				//do nothing, it's the on screen right button
				skip = 1;
			} else if (direction == globals.joyleft2) {
				PressEscapeKey ();
				skip = 1;
			} else {
				skip = 1;
			}
		}
		if (skip == 0) {
			// Past page 1 the buttons form one row, reading 5, 3, 2, 1 from left to right, and up
			// and down are ignored.
			if (page > 1) {//only let them navigate the program menu if they're past that part
			if (globals.joystickno == 1) {
				//1 button
				if (direction == globals.joyup) {
					//do nothing because we can't move the 24th button
				} else if (direction == globals.joydown) {
				} else if (direction == globals.joyleft) {
					// Button 1 is the right end of the row, so right does nothing and left moves
					// to 2.
					SelectButton (2, true);
				} else if (direction == globals.joyright) {
				} else if (direction == globals.joyright2) {
					// Confirm on button 1 calls ClickRightButton.
					ClickRightButton ();
				} else if (direction == globals.joyleft2) {
					// Back from buttons 1, 2 and 5 moves the selection to button 3 instead of
					// acting; only on button 3 does it click Back.
					SelectButton (3, true);
				}
			} else if (globals.joystickno == 2) {
				//2 button
				if (direction == globals.joyup) {
					//do nothing because we can't move the 24th button
				} else if (direction == globals.joydown) {
				} else if (direction == globals.joyleft) {
					SelectButton (3, true);
				} else if (direction == globals.joyright) {
					SelectButton (1, true);
				} else if (direction == globals.joyright2) {
					// Confirm on button 2 calls ClickLeftButton.
					ClickLeftButton ();
				} else if (direction == globals.joyleft2) {
					SelectButton (3, true);
				}
			} else if (globals.joystickno == 3) {
				//back
				if (direction == globals.joyup) {
					//do nothing because we can't move the 24th button
				} else if (direction == globals.joydown) {
				} else if (direction == globals.joyleft) {
					SelectButton (5, true);
				} else if (direction == globals.joyright) {
					SelectButton (2, true);
				} else if (direction == globals.joyright2 || direction == globals.joyleft2) {
					// On button 3 both confirm and back call ClickBackButton.
					ClickBackButton ();
				}
			} else if (globals.joystickno == 5) {
				// Button 5 is the left end of the row, so only right moves, to button 3.
				if (direction == globals.joyup || direction == globals.joydown || direction == globals.joyleft) {
					//do nothing because we can't move the 24th button
				} else if (direction == globals.joyright) {
					SelectButton (3, true);
				} else if (direction == globals.joyright2) {
					// Confirm on button 5 calls ClickExportButton.
					ClickExportButton ();
				} else if (direction == globals.joyleft2) {
					SelectButton (3, true);
				}
			}
			} else {
			//first one's have 1 space no funny business
			if (globals.joystickno == 11) {
				// On page 1, signs 11 to 22 form box 1 as three rows of four (11-14, 15-18,
				// 19-22), and 51 to 62 form box 2 the same way (51-54, 55-58, 59-62). Button 4 is
				// reached by going up from box 1's top row or left from its left column, and
				// button 1 lies past the right edge.
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (15, true);
				} else if (direction == globals.joyleft) {
					SelectButton (4, true);
				} else if (direction == globals.joyright) {
					SelectButton (12, true);
				} else if (direction == globals.joyright2) {
					// Confirm on a sign passes its own number to ClickSign; every sign branch does
					// the same.
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					// Back from any sign jumps straight to button 4.
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 12) {
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (16, true);
				} else if (direction == globals.joyleft) {
					SelectButton (11, true);
				} else if (direction == globals.joyright) {
					SelectButton (13, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 13) {
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (17, true);
				} else if (direction == globals.joyleft) {
					SelectButton (12, true);
				} else if (direction == globals.joyright) {
					SelectButton (14, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 14) {
				//this is also used by the 4 to move the boxes and send you to 1 in box 1
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (18, true);
				} else if (direction == globals.joyleft) {
					SelectButton (13, true);
				} else if (direction == globals.joyright) {
					// Leaving box 1 to the right resets it first. The selection then lands on
					// button 1 when boxesin is 1, or on the same row of box 2 when it is 2 (14 to
					// 51, 18 to 55, 22 to 59). Any other boxesin value runs the reset without a
					// SelectButton call.
					ResetBox1 ();
					if (boxesin == 1) {
						SelectButton (1, true);
					} else if (boxesin == 2) {
						SelectButton (51, true);
					}
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 15) {
				if (direction == globals.joyup) {
					SelectButton (11, true);
				} else if (direction == globals.joydown) {
					SelectButton (19, true);
				} else if (direction == globals.joyleft) {
					// The left column (11, 15, 19) goes left to button 4.
					SelectButton (4, true);
				} else if (direction == globals.joyright) {
					SelectButton (16, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 16) {
				if (direction == globals.joyup) {
					SelectButton (12, true);
				} else if (direction == globals.joydown) {
					SelectButton (20, true);
				} else if (direction == globals.joyleft) {
					SelectButton (15, true);
				} else if (direction == globals.joyright) {
					SelectButton (17, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 17) {
				if (direction == globals.joyup) {
					SelectButton (13, true);
				} else if (direction == globals.joydown) {
					SelectButton (21, true);
				} else if (direction == globals.joyleft) {
					SelectButton (16, true);
				} else if (direction == globals.joyright) {
					SelectButton (18, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 18) {
				if (direction == globals.joyup) {
					SelectButton (14, true);
				} else if (direction == globals.joydown) {
					SelectButton (22, true);
				} else if (direction == globals.joyleft) {
					SelectButton (17, true);
				} else if (direction == globals.joyright) {
					ResetBox1 ();
					if (boxesin == 1) {
						SelectButton (1, true);
					} else if (boxesin == 2) {
						SelectButton (55, true);
					}
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 19) {
				// The bottom row (19 to 22) has no target below it.
				if (direction == globals.joyup) {
					SelectButton (15, true);
				} else if (direction == globals.joydown) {
					//nothing down below it
				} else if (direction == globals.joyleft) {
					SelectButton (4, true);
				} else if (direction == globals.joyright) {
					SelectButton (20, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 20) {
				if (direction == globals.joyup) {
					SelectButton (16, true);
				} else if (direction == globals.joydown) {
					//nothing down below it
				} else if (direction == globals.joyleft) {
					SelectButton (19, true);
				} else if (direction == globals.joyright) {
					SelectButton (21, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 21) {
				if (direction == globals.joyup) {
					SelectButton (17, true);
				} else if (direction == globals.joydown) {
					//nothing down below it
				} else if (direction == globals.joyleft) {
					SelectButton (20, true);
				} else if (direction == globals.joyright) {
					SelectButton (22, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 22) {
				if (direction == globals.joyup) {
					SelectButton (18, true);
				} else if (direction == globals.joydown) {
					//nothing down below it
				} else if (direction == globals.joyleft) {
					SelectButton (21, true);
				} else if (direction == globals.joyright) {
					ResetBox1 ();
					if (boxesin == 1) {
						SelectButton (1, true);
					} else if (boxesin == 2) {
						SelectButton (59, true);
					}
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 51) {
				// Box 2's top row goes up to button 4, like box 1's.
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (55, true);
				} else if (direction == globals.joyleft) {
					// Leaving box 2 to the left resets it and lands on the same row of box 1's
					// right column: 51 to 14, 55 to 18, 59 to 22.
					ResetBox2 ();
					SelectButton (14, true);
				} else if (direction == globals.joyright) {
					SelectButton (52, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 52) {
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (56, true);
				} else if (direction == globals.joyleft) {
					SelectButton (51, true);
				} else if (direction == globals.joyright) {
					SelectButton (53, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 53) {
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (57, true);
				} else if (direction == globals.joyleft) {
					SelectButton (52, true);
				} else if (direction == globals.joyright) {
					SelectButton (54, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 54) {
				if (direction == globals.joyup) {
					SelectButton (4, true);
				} else if (direction == globals.joydown) {
					SelectButton (58, true);
				} else if (direction == globals.joyleft) {
					SelectButton (53, true);
				} else if (direction == globals.joyright) {
					// Leaving box 2 on the right always goes to button 1, whatever boxesin is.
					ResetBox2 ();
					SelectButton (1, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 55) {
				if (direction == globals.joyup) {
					SelectButton (51, true);
				} else if (direction == globals.joydown) {
					SelectButton (59, true);
				} else if (direction == globals.joyleft) {
					ResetBox2 ();
					SelectButton (18, true);
				} else if (direction == globals.joyright) {
					SelectButton (56, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 56) {
				if (direction == globals.joyup) {
					SelectButton (52, true);
				} else if (direction == globals.joydown) {
					SelectButton (60, true);
				} else if (direction == globals.joyleft) {
					SelectButton (55, true);
				} else if (direction == globals.joyright) {
					SelectButton (57, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 57) {
				if (direction == globals.joyup) {
					SelectButton (53, true);
				} else if (direction == globals.joydown) {
					SelectButton (61, true);
				} else if (direction == globals.joyleft) {
					SelectButton (56, true);
				} else if (direction == globals.joyright) {
					SelectButton (58, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 58) {
				if (direction == globals.joyup) {
					SelectButton (54, true);
				} else if (direction == globals.joydown) {
					SelectButton (62, true);
				} else if (direction == globals.joyleft) {
					SelectButton (57, true);
				} else if (direction == globals.joyright) {
					ResetBox2 ();
					SelectButton (1, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 59) {
				if (direction == globals.joyup) {
					SelectButton (55, true);
				} else if (direction == globals.joydown) {
					//nothing
				} else if (direction == globals.joyleft) {
					ResetBox2 ();
					SelectButton (22, true);
				} else if (direction == globals.joyright) {
					SelectButton (60, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 60) {
				if (direction == globals.joyup) {
					SelectButton (56, true);
				} else if (direction == globals.joydown) {
					//nothing
				} else if (direction == globals.joyleft) {
					SelectButton (59, true);
				} else if (direction == globals.joyright) {
					SelectButton (61, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 61) {
				if (direction == globals.joyup) {
					SelectButton (57, true);
				} else if (direction == globals.joydown) {
					//nothing
				} else if (direction == globals.joyleft) {
					SelectButton (60, true);
				} else if (direction == globals.joyright) {
					SelectButton (62, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 62) {
				if (direction == globals.joyup) {
					SelectButton (58, true);
				} else if (direction == globals.joydown) {
					//nothing
				} else if (direction == globals.joyleft) {
					SelectButton (61, true);
				} else if (direction == globals.joyright) {
					ResetBox2 ();
					SelectButton (1, true);
				} else if (direction == globals.joyright2) {
					ClickSign (globals.joystickno, true);
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 1) {
				if (direction == globals.joyup) {
					//do nothing because we can't move the 24th button
				} else if (direction == globals.joydown) {
				} else if (direction == globals.joyleft) {
					// Left from button 1 resets the buttons and enters the last sign of the last
					// box in use: 22 when boxesin is 1, 62 when it is 2.
					ResetButtons ();
					if (boxesin == 1) {
						SelectButton (22, true);
					} else if (boxesin == 2) {
						SelectButton (62, true);
					}
				} else if (direction == globals.joyright) {
				} else if (direction == globals.joyright2) {
					// Confirm on button 1 calls ClickRightButton, as on later pages.
					ClickRightButton ();
				} else if (direction == globals.joyleft2) {
					SelectButton (4, true);
				}
			} else if (globals.joystickno == 4) {
				// Button 4 has nothing above it or to its left.
				if (direction == globals.joyup) {
				} else if (direction == globals.joydown) {
					// Down and right both reset the buttons and enter the grid at its first sign,
					// 11.
					ResetButtons ();
					SelectButton (11, true);
				} else if (direction == globals.joyleft) {
				} else if (direction == globals.joyright) {
					ResetButtons ();
					SelectButton (11, true);
				} else if (direction == globals.joyright2 || direction == globals.joyleft2) {
					// On button 4, both confirm and back call ClickExitButton.
					ClickExitButton ();
				}
			}
			}//end checking for scroll area
		}
	}//end function click joystick

	// Update is called once per frame
	void Update ()
	{
		
		// Input is read only when no dialogue is open and movingnow is false. GetKeyDown is true
		// for one frame only, so a key pressed while either holds is dropped, not queued.
		if (globals.dialogue_open == 0 && movingnow == false) {
			float rtime = Time.realtimeSinceStartup;
			// waituntil throttles the stick. After any axis move, axis input is ignored until
			// AXIS_FREEZE_DELAY seconds have passed, so a held stick steps once per delay instead
			// of once per frame. realtimeSinceStartup ignores Time.timeScale, so the delay still
			// runs out while time is paused.
			if (rtime > waituntil) {
				float myAxisValue = Input.GetAxis ("Vertical");
				// UpDownAxisValue is refreshed only on frames past waituntil, so it holds its last
				// value while a delay runs.
				UpDownAxisValue = myAxisValue;
				float myAxisValue_B = Input.GetAxis ("Horizontal");

				// Each axis has a 0.1 dead zone, and vertical is tested first, so a diagonal push
				// counts only as up or down.
				if (myAxisValue > 0.1f) {
					// Up and down are forwarded only on page 1, but the delay is set on every
					// page, so a vertical push elsewhere also blocks horizontal moves for one
					// delay.
					if (page == 1) {
						myTouchJoystick (globals.joyup);
					}
					waituntil = rtime + AXIS_FREEZE_DELAY;
				} else if (myAxisValue < -0.1f) {
					if (page == 1) {
						myTouchJoystick (globals.joydown);
					}
					waituntil = rtime + AXIS_FREEZE_DELAY;
				} else if (myAxisValue_B > 0.1f) {
					myTouchJoystick (globals.joyright);
					waituntil = rtime + AXIS_FREEZE_DELAY;
				} else if (myAxisValue_B < -0.1f) {
					myTouchJoystick (globals.joyleft);
					waituntil = rtime + AXIS_FREEZE_DELAY;
				}
			}
			// Return and joystick button 0 send confirm and Escape sends back. These checks sit
			// outside the waituntil test, so they respond on the frame of the press even during an
			// axis delay.
			if (Input.GetKeyDown (KeyCode.Return) || Input.GetKeyDown (KeyCode.JoystickButton0)) {
				myTouchJoystick (globals.joyright2);
			} else if (Input.GetKeyDown (KeyCode.Escape)) {
				myTouchJoystick (globals.joyleft2);
			}
		}
		// The scroll areas run only while movingnow is false: pages 2 to 4 share
		// MovingScrollerNow, and page 5 uses MovingScrollerNow2.
		if (movingnow == false) {
			if (page == 2 || page == 3 || page == 4) { //program menu
				MovingScrollerNow ();
			} else if (page == 5) { //color menu
				MovingScrollerNow2 ();
			}
		}
		// While BoxMoving_MoveSpot is 1, the cursor target is reset every frame to the selected
		// sign's RectTransform position, so it tracks that sign's current place. Numbers outside
		// 11-22 and 51-62 leave the target unchanged.
		if (BoxMoving_MoveSpot == 1) { //boxes are moving
			if (globals.joystickno == 11) {
				SetCursorPosition (rect_Box1Sign1.position);
			} else if (globals.joystickno == 12) {
				SetCursorPosition (rect_Box1Sign2.position);
			} else if (globals.joystickno == 13) {
				SetCursorPosition (rect_Box1Sign3.position);
			} else if (globals.joystickno == 14) {
				SetCursorPosition (rect_Box1Sign4.position);
			} else if (globals.joystickno == 15) {
				SetCursorPosition (rect_Box1Sign5.position);
			} else if (globals.joystickno == 16) {
				SetCursorPosition (rect_Box1Sign6.position);
			} else if (globals.joystickno == 17) {
				SetCursorPosition (rect_Box1Sign7.position);
			} else if (globals.joystickno == 18) {
				SetCursorPosition (rect_Box1Sign8.position);
			} else if (globals.joystickno == 19) {
				SetCursorPosition (rect_Box1Sign9.position);
			} else if (globals.joystickno == 20) {
				SetCursorPosition (rect_Box1Sign10.position);
			} else if (globals.joystickno == 21) {
				SetCursorPosition (rect_Box1Sign11.position);
			} else if (globals.joystickno == 22) {
				SetCursorPosition (rect_Box1Sign12.position);
			} else if (globals.joystickno == 51) {
				SetCursorPosition (rect_Box2Sign1.position);
			} else if (globals.joystickno == 52) {
				SetCursorPosition (rect_Box2Sign2.position);
			} else if (globals.joystickno == 53) {
				SetCursorPosition (rect_Box2Sign3.position);
			} else if (globals.joystickno == 54) {
				SetCursorPosition (rect_Box2Sign4.position);
			} else if (globals.joystickno == 55) {
				SetCursorPosition (rect_Box2Sign5.position);
			} else if (globals.joystickno == 56) {
				SetCursorPosition (rect_Box2Sign6.position);
			} else if (globals.joystickno == 57) {
				SetCursorPosition (rect_Box2Sign7.position);
			} else if (globals.joystickno == 58) {
				SetCursorPosition (rect_Box2Sign8.position);
			} else if (globals.joystickno == 59) {
				SetCursorPosition (rect_Box2Sign9.position);
			} else if (globals.joystickno == 60) {
				SetCursorPosition (rect_Box2Sign10.position);
			} else if (globals.joystickno == 61) {
				SetCursorPosition (rect_Box2Sign11.position);
			} else if (globals.joystickno == 62) {
				SetCursorPosition (rect_Box2Sign12.position);
			}
		}
	}//end update

	/// <summary>
	/// Runs after every Update, so the easing below uses the cursor_position set by this frame's
	/// input.
	/// </summary>
	void LateUpdate ()
	{
		// mouse1 moves only when GL_INPUT is 0 and no dialogue is open; otherwise it stays where
		// it was.
		if (globals.GL_INPUT == 0 && globals.dialogue_open == 0) {
			if (cursonintheback == true) {
				// With cursonintheback set, cursor_position is read as world x and y with z fixed
				// at 10, and the easing rate is cursor_speed.
				Vector3 target = new Vector3 (cursor_position.x, cursor_position.y, 10);
				float	t = Time.unscaledDeltaTime;
				// Taking 1 - exp(-rate*dt) as the lerp factor keeps the easing the same at any
				// frame rate. unscaledDeltaTime keeps the cursor moving when Time.timeScale is 0.
				Vector3 v2 = Vector3.Lerp (mouse1.transform.position, target, 1f - Mathf.Exp (-cursor_speed * t));
				mouse1.transform.position = v2;
			} else {				
				// Otherwise cursor_position is a screen point, and ScreenToWorldPoint reads its z
				// as the distance in front of Camera.main.
				Vector3 target = Camera.main.ScreenToWorldPoint (cursor_position);
				float t = Time.unscaledDeltaTime;
				// With the fixed rate 16 at 60 fps, dt is about 0.0167 and each frame covers about
				// 23% of the remaining gap. At 30 fps one frame covers about 41%, the same as two
				// 60 fps frames (1 - 0.77 squared).
				Vector3 v2 = Vector3.Lerp (mouse1.transform.position, target, 1f - Mathf.Exp (-16 * t));
				mouse1.transform.position = v2;
			}
		}
	}//end late update

	/// <summary>
	/// Signature for a callback that takes no arguments and returns nothing.
	/// </summary>
	delegate void DelayedMethod();
}//end code
