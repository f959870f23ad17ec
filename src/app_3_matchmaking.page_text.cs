/*
 * Builds the text and controls for one page of a multi-page matchmaking result screen, chosen by
 * the page field (2 to 5) and two selections, SelectedSign1 and SelectedSign2. For the current
 * page it enables or greys out the previous and next buttons and colours them by
 * globals.joystickno. It hides the face objects, picks a bar sprite and score colour, and fills
 * face_score from the bar percentage field for that page. It then builds a rich-text string from a
 * header and one token of the form ※a|b※, where a comes from SelectedSign1 and b from
 * SelectedSign2 and the page. Pages 2 to 4 write it to lng_big_text and page 5 writes it to
 * lng_big_text2, which also checks achievements 7 and 8.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class app_3_matchmaking : MonoBehaviour {
	/// <summary>
	/// Works only from fields of the class: page, SelectedSign1, SelectedSign2, the three bar
	/// percentages, read_matchmaking and several globals values. It returns nothing and sets button
	/// flags, colours, sprites, visibility and the code field of text components. Every page from 2
	/// to 5 rebuilds the text from empty, so calling it again for the same page gives the same
	/// output rather than appending to it. For a page outside 2 to 5 it still hides the faces and
	/// face_score, but it leaves the buttons untouched and assigns no text to either big text
	/// component.
	/// </summary>
	private void PutBaresAndText()
	{
		// Pages 2, 3 and 4 are middle pages, so both navigation buttons stay usable. Only the
		// highlight colour depends on which button globals.joystickno points at.
		if (page == 2 || page == 3 || page == 4)
		{
			// A joystickno of 2 marks the previous button as the focused one and gives it the
			// but_selected colour. Any other value, including 1, leaves it in but_normal.
			if(globals.joystickno == 2)
			{
				previousOn = true;
				img_button_previous.color = but_selected;
			}
			else
			{
				// Both branches set previousOn to true. The joystick value changes only the
				// colour, never whether the button can be used.
				previousOn = true;
				img_button_previous.color = but_normal;
			}
			// A joystickno of 1 marks the next button as focused. Because this test is independent
			// of the one above, a value of 1 gives previous but_normal and next but_selected, and
			// a value of 2 gives the reverse. Any other value leaves both buttons normal.
			if(globals.joystickno == 1)
			{
				nextOn = true;
				img_button_next.color = but_selected;
			}
			else
			{
				// As with previous, nextOn is true in both branches on pages 2 to 4, and only the
				// colour follows the joystick.
				nextOn = true;
				img_button_next.color = but_normal;
			}	
		}
		else if (page == 5)
		{
			// Page 5 is the last page. Previous is still enabled and coloured the same way as on
			// the middle pages.
			if(globals.joystickno == 2)
			{
				previousOn = true;
				img_button_previous.color = but_selected;
			}
			else
			{
				previousOn = true;
				img_button_previous.color = but_normal;
			}
			// On page 5 nextOn is set to false in both branches, so next cannot be used. When the
			// joystick rests on it (joystickno 1) it still gets a distinct
			// deactivated-but-selected colour, so focus stays visible on a disabled button.
			if(globals.joystickno == 1)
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

		// Every call hides face_score's GameObject and all nine face objects, whatever the page.
		// Nothing later in this method turns them back on. Any face shown before this call is
		// therefore hidden afterwards, even though face_score's text is still updated below.
		face_score.gameObject.SetActive(false);
		// The faces run from face0 to face8, nine objects in all. Each is hidden with its own
		// call, so adding a face means adding a line here.
		face0.SetActive (false);
		face1.SetActive (false);
		face2.SetActive (false);
		face3.SetActive (false);
		face4.SetActive (false);
		face5.SetActive (false);
		face6.SetActive (false);
		face7.SetActive (false);
		face8.SetActive (false);

		// The text starts empty and each page branch reassigns it before appending. If page is not
		// 2 to 5, text stays empty, but the output step at the end also matches no page, so
		// neither text component is changed.
		string text = string.Empty;

		// Page 2 is the first of the three scored pages. It uses meter_text1, text_score1, the
		// blue bar and bara1_percent.
		if(page == 2)
		{
			// Exactly one of the three meter labels is active per scored page. Page 2 shows the
			// first and explicitly hides the other two, so a label left visible by page 3 or 4 is
			// cleared.
			meter_text1.SetActive(true);
			meter_text2.SetActive(false);
			meter_text3.SetActive(false);
			// score_text takes the colour set for this page. Page 5 never sets this colour, so it
			// keeps whatever the last scored page applied.
			score_text.color = text_score1;

			// The header is built by string concatenation, with the int literals turned into their
			// decimal text. The result here is "<size=50>※201|23※: 1 ※201|4※ 3</size>". Pages 3
			// and 4 change only the 23 and the 1, to 25 and 2 and to 27 and 3. The size tag wraps
			// the whole header, so the token text and the numbers share one size.
			text = "<size=50>"+"※" + 201 + "|" + 23 + "※" + ": " + 1 + " " + "※" + 201 + "|" + 4 + "※" + " " + 3+"</size>";
			// Two <br> tags put a blank line between the header and the body token appended below.
			// Every page adds them, page 5 included.
			text = text + "<br><br>";

            // Both the lower and upper bar images get the same sprite. Each scored page chooses
            // its own colour: blue here, red on page 3 and green on page 4.
            bara_down.sprite = bara_blue;
            bara_up.sprite = bara_blue;
			// The bar holder is reset to position (0, 0) on every page. It therefore starts from
			// the same place whatever moved it earlier.
			bara_place.anchoredPosition = new Vector2(0, 0);
			// The score code joins the percentage's ToString() output, a space, the ※201|4※ token,
			// a space and 100. For example, a bara1_percent of 72 gives "72 ※201|4※ 100". The
			// face_score GameObject was hidden above, but its code is still refreshed here.
			face_score.code = bara1_percent.ToString()+" "+"※" + 201 + "|" + 4 + "※" + " " + 100;
			// SetText is called only after code has been assigned for this page. Reversing the two
			// lines would apply the previous page's code.
			face_score.SetText();

			// The first number in the body token depends only on SelectedSign1 and, for s from 1
			// to 12, equals ((s - 1) % 4) * 3 + (s - 1) / 4 + 1 with integer division. This maps
			// 1, 2, 3 and 4 to 1, 4, 7 and 10, maps 5 to 8 to 2, 5, 8 and 11, and maps 9 to 12 to
			// 3, 6, 9 and 12. The same mapping is repeated on all four pages. A SelectedSign1
			// outside 1 to 12 matches no branch, so nothing is appended and the text is only the
			// header.
			if(SelectedSign1 == 1)
			{
				// The second number is 12 * (page - 2) + ((t - 1) % 4) * 3 + (t - 1) / 4, where t
				// is SelectedSign2. On page 2 the offset is 0, so t values 1 to 12 give 0, 3, 6,
				// 9, 1, 4, 7, 10, 2, 5, 8 and 11. A SelectedSign2 outside 1 to 12 appends nothing,
				// even when SelectedSign1 is valid.
				if(SelectedSign2 == 1)
				{
					// This gives the smallest pair on page 2. With SelectedSign1 1 and
					// SelectedSign2 1 the formula yields 0 * 3 + 0 + 1 = 1 and 0 + 0 * 3 + 0 = 0,
					// so the token is ※1|0※.
					text = text + "※1|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※1|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※1|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※1|9※";
				}
				else if(SelectedSign2 == 5)
				{
					// This is where the second number wraps to the next column. For SelectedSign2
					// 5, (4 % 4) * 3 + 4 / 4 = 0 + 1 = 1, so it sits between the values for 1 and
					// 2 rather than after 4.
					text = text + "※1|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※1|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※1|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※1|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※1|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※1|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※1|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※1|11※";
				}
			}
			else if(SelectedSign1 == 2)
			{
				// For SelectedSign1 2 the first number is (1 % 4) * 3 + 1 / 4 + 1 = 3 + 0 + 1 = 4.
				// For example, SelectedSign2 5 appends ※4|1※.
				if(SelectedSign2 == 1)
				{
					text = text + "※4|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※4|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※4|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※4|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※4|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※4|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※4|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※4|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※4|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※4|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※4|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※4|11※";
				}
			}
			else if(SelectedSign1 == 3)
			{
				// For SelectedSign1 3 the first number is 2 * 3 + 0 + 1 = 7. With SelectedSign2 8
				// the second number is (7 % 4) * 3 + 7 / 4 = 9 + 1 = 10, so the token is ※7|10※.
				if(SelectedSign2 == 1)
				{
					text = text + "※7|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※7|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※7|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※7|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※7|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※7|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※7|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※7|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※7|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※7|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※7|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※7|11※";
				}
			}
			else if(SelectedSign1 == 4)
			{
				// For SelectedSign1 4 the first number is 3 * 3 + 0 + 1 = 10, the last value of
				// the first column. SelectedSign2 12 gives (11 % 4) * 3 + 11 / 4 = 9 + 2 = 11, so
				// the token is ※10|11※.
				if(SelectedSign2 == 1)
				{
					text = text + "※10|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※10|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※10|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※10|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※10|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※10|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※10|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※10|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※10|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※10|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※10|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※10|11※";
				}
			}
			else if(SelectedSign1 == 5)
			{
				// For SelectedSign1 5 the first number wraps: (4 % 4) * 3 + 4 / 4 + 1 = 0 + 1 + 1
				// = 2. With SelectedSign2 9 the second number is 0 + 8 / 4 = 2, so the token is
				// ※2|2※.
				if(SelectedSign2 == 1)
				{
					text = text + "※2|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※2|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※2|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※2|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※2|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※2|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※2|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※2|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※2|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※2|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※2|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※2|11※";
				}
			}
			else if(SelectedSign1 == 6)
			{
				// For SelectedSign1 6 the first number is (5 % 4) * 3 + 5 / 4 + 1 = 3 + 1 + 1 = 5.
				// For example, SelectedSign2 3 appends ※5|6※.
				if(SelectedSign2 == 1)
				{
					text = text + "※5|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※5|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※5|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※5|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※5|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※5|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※5|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※5|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※5|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※5|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※5|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※5|11※";
				}
			}
			else if(SelectedSign1 == 7)
			{
				// For SelectedSign1 7 the first number is 2 * 3 + 1 + 1 = 8. With SelectedSign2 10
				// the second number is (9 % 4) * 3 + 9 / 4 = 3 + 2 = 5, so the token is ※8|5※.
				if(SelectedSign2 == 1)
				{
					text = text + "※8|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※8|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※8|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※8|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※8|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※8|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※8|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※8|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※8|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※8|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※8|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※8|11※";
				}
			}
			else if(SelectedSign1 == 8)
			{
				// For SelectedSign1 8 the first number is 3 * 3 + 1 + 1 = 11. For example,
				// SelectedSign2 6 appends ※11|4※, because (5 % 4) * 3 + 5 / 4 = 3 + 1 = 4.
				if(SelectedSign2 == 1)
				{
					text = text + "※11|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※11|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※11|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※11|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※11|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※11|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※11|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※11|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※11|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※11|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※11|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※11|11※";
				}
			}
			else if(SelectedSign1 == 9)
			{
				// For SelectedSign1 9 the first number wraps again: (8 % 4) * 3 + 8 / 4 + 1 = 0 +
				// 2 + 1 = 3. For example, SelectedSign2 11 appends ※3|8※.
				if(SelectedSign2 == 1)
				{
					text = text + "※3|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※3|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※3|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※3|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※3|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※3|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※3|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※3|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※3|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※3|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※3|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※3|11※";
				}
			}
			else if(SelectedSign1 == 10)
			{
				// For SelectedSign1 10 the first number is (9 % 4) * 3 + 9 / 4 + 1 = 3 + 2 + 1 =
				// 6. For example, SelectedSign2 4 appends ※6|9※.
				if(SelectedSign2 == 1)
				{
					text = text + "※6|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※6|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※6|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※6|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※6|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※6|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※6|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※6|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※6|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※6|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※6|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※6|11※";
				}
			}
			else if(SelectedSign1 == 11)
			{
				// For SelectedSign1 11 the first number is 2 * 3 + 2 + 1 = 9. For example,
				// SelectedSign2 7 appends ※9|7※, because (6 % 4) * 3 + 6 / 4 = 6 + 1 = 7.
				if(SelectedSign2 == 1)
				{
					text = text + "※9|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※9|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※9|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※9|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※9|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※9|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※9|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※9|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※9|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※9|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※9|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※9|11※";
				}
			}
			else if(SelectedSign1 == 12)
			{
				// For SelectedSign1 12 the first number is 3 * 3 + 2 + 1 = 12. 1 and 12 are the
				// only selections whose first number equals the selection itself.
				if(SelectedSign2 == 1)
				{
					text = text + "※12|0※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※12|3※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※12|6※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※12|9※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※12|1※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※12|4※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※12|7※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※12|10※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※12|2※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※12|5※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※12|8※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※12|11※";
				}
			}
		}
		else if(page == 3)
		{
			// Page 3 swaps the visible meter label to meter_text2 and hides the other two,
			// mirroring page 2.
			meter_text1.SetActive(false);
			meter_text2.SetActive(true);
			meter_text3.SetActive(false);
			// The score colour for page 3 is text_score2.
			score_text.color = text_score2;

			// This is the same header shape as page 2 with 25 and 2 in place of 23 and 1, which
			// gives "<size=50>※201|25※: 2 ※201|4※ 3</size>".
			text = "<size=50>"+"※" + 201 + "|" + 25 + "※" + ": " + 2 + " " + "※" + 201 + "|" + 4 + "※" + " " + 3+"</size>";
			text = text + "<br><br>";

            // Page 3 uses the red sprite for both bar images. The bar holder is reset to the
            // origin as on page 2.
            bara_down.sprite = bara_red;
            bara_up.sprite = bara_red;
			bara_place.anchoredPosition = new Vector2(0, 0);
			// This page's score comes from bara2_percent. For example, a value of 40 gives the
			// code "40 ※201|4※ 100".
			face_score.code = bara2_percent.ToString()+" "+"※" + 201 + "|" + 4 + "※" + " " + 100;
			face_score.SetText();

			// The same table runs again with the second number raised by 12 * (3 - 2) = 12, so
			// page 3 covers 12 to 23. The first number for each SelectedSign1 is identical to page
			// 2.
			if(SelectedSign1 == 1)
			{
				if(SelectedSign2 == 1)
				{
					// With both selections at 1 the token is the page-2 ※1|0※ with 12 added to the
					// second number, giving ※1|12※.
					text = text + "※1|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※1|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※1|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※1|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※1|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※1|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※1|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※1|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※1|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※1|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※1|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※1|23※";
				}
			}
			else if(SelectedSign1 == 2)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※4|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※4|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※4|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※4|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※4|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※4|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※4|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※4|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※4|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※4|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※4|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※4|23※";
				}
			}
			else if(SelectedSign1 == 3)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※7|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※7|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※7|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※7|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※7|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※7|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※7|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※7|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※7|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※7|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※7|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※7|23※";
				}
			}
			else if(SelectedSign1 == 4)
			{
				// For SelectedSign1 4 the first number is again 10. With SelectedSign2 5 the
				// second number is 12 + 1 = 13, so the token is ※10|13※.
				if(SelectedSign2 == 1)
				{
					text = text + "※10|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※10|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※10|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※10|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※10|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※10|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※10|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※10|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※10|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※10|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※10|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※10|23※";
				}
			}
			else if(SelectedSign1 == 5)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※2|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※2|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※2|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※2|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※2|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※2|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※2|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※2|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※2|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※2|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※2|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※2|23※";
				}
			}
			else if(SelectedSign1 == 6)
			{
				// For SelectedSign1 6 the first number is 5. With SelectedSign2 10 the second
				// number is 12 + 3 + 2 = 17, so the token is ※5|17※.
				if(SelectedSign2 == 1)
				{
					text = text + "※5|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※5|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※5|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※5|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※5|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※5|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※5|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※5|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※5|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※5|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※5|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※5|23※";
				}
			}
			else if(SelectedSign1 == 7)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※8|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※8|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※8|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※8|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※8|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※8|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※8|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※8|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※8|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※8|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※8|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※8|23※";
				}
			}
			else if(SelectedSign1 == 8)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※11|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※11|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※11|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※11|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※11|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※11|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※11|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※11|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※11|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※11|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※11|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※11|23※";
				}
			}
			else if(SelectedSign1 == 9)
			{
				// For SelectedSign1 9 the first number is 3. With SelectedSign2 12 the second
				// number is 12 + 11 = 23, the largest on this page, so the token is ※3|23※.
				if(SelectedSign2 == 1)
				{
					text = text + "※3|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※3|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※3|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※3|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※3|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※3|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※3|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※3|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※3|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※3|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※3|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※3|23※";
				}
			}
			else if(SelectedSign1 == 10)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※6|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※6|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※6|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※6|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※6|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※6|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※6|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※6|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※6|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※6|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※6|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※6|23※";
				}
			}
			else if(SelectedSign1 == 11)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※9|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※9|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※9|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※9|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※9|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※9|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※9|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※9|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※9|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※9|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※9|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※9|23※";
				}
			}
			else if(SelectedSign1 == 12)
			{
				// For SelectedSign1 12 the first number stays 12. With SelectedSign2 1 this branch
				// gives ※12|12※.
				if(SelectedSign2 == 1)
				{
					text = text + "※12|12※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※12|15※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※12|18※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※12|21※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※12|13※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※12|16※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※12|19※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※12|22※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※12|14※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※12|17※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※12|20※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※12|23※";
				}
			}
		}
		else if(page == 4)
		{
			// Page 4 shows only meter_text3, the last of the three labels.
			meter_text1.SetActive(false);
			meter_text2.SetActive(false);
			meter_text3.SetActive(true);
			// The score colour for page 4 is text_score3.
			score_text.color = text_score3;

			// The header shape repeats with 27 and 3 as the page-specific numbers, which gives
			// "<size=50>※201|27※: 3 ※201|4※ 3</size>".
			text = "<size=50>"+"※" + 201 + "|" + 27 + "※" + ": " + 3 + " " + "※" + 201 + "|" + 4 + "※" + " " + 3+"</size>";
			text = text + "<br><br>";

            // Page 4 uses the green bar sprite. Page 5 below reuses the same sprite.
            bara_down.sprite = bara_green;
            bara_up.sprite = bara_green;
			bara_place.anchoredPosition = new Vector2(0, 0);
			// Page 4 fills the score from bara3_percent. Page 5 repeats this line unchanged.
			face_score.code = bara3_percent.ToString()+" "+"※" + 201 + "|" + 4 + "※" + " " + 100;
			face_score.SetText();

			// The second number here is raised by 12 * (4 - 2) = 24, so page 4 covers 24 to 35.
			// The first number still follows the SelectedSign1 mapping described on page 2.
			if(SelectedSign1 == 1)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※1|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※1|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※1|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※1|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※1|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※1|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※1|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※1|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※1|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※1|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※1|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※1|35※";
				}
			}
			else if(SelectedSign1 == 2)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※4|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※4|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※4|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※4|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※4|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※4|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※4|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※4|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※4|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※4|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※4|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※4|35※";
				}
			}
			else if(SelectedSign1 == 3)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※7|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※7|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※7|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※7|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※7|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※7|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※7|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※7|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※7|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※7|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※7|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※7|35※";
				}
			}
			else if(SelectedSign1 == 4)
			{
				// For SelectedSign1 4 the first number is 10. With SelectedSign2 9 the second
				// number is 24 + 2 = 26, so the token is ※10|26※.
				if(SelectedSign2 == 1)
				{
					text = text + "※10|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※10|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※10|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※10|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※10|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※10|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※10|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※10|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※10|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※10|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※10|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※10|35※";
				}
			}
			else if(SelectedSign1 == 5)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※2|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※2|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※2|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※2|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※2|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※2|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※2|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※2|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※2|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※2|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※2|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※2|35※";
				}
			}
			else if(SelectedSign1 == 6)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※5|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※5|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※5|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※5|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※5|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※5|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※5|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※5|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※5|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※5|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※5|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※5|35※";
				}
			}
			else if(SelectedSign1 == 7)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※8|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※8|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※8|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※8|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※8|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※8|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※8|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※8|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※8|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※8|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※8|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※8|35※";
				}
			}
			else if(SelectedSign1 == 8)
			{
				// For SelectedSign1 8 the first number is 11. With SelectedSign2 3 the second
				// number is 24 + 6 = 30, so the token is ※11|30※.
				if(SelectedSign2 == 1)
				{
					text = text + "※11|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※11|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※11|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※11|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※11|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※11|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※11|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※11|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※11|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※11|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※11|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※11|35※";
				}
			}
			else if(SelectedSign1 == 9)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※3|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※3|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※3|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※3|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※3|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※3|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※3|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※3|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※3|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※3|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※3|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※3|35※";
				}
			}
			else if(SelectedSign1 == 10)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※6|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※6|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※6|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※6|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※6|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※6|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※6|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※6|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※6|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※6|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※6|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※6|35※";
				}
			}
			else if(SelectedSign1 == 11)
			{
				// For SelectedSign1 11 the first number is 9. With SelectedSign2 8 the second
				// number is 24 + 10 = 34, so the token is ※9|34※.
				if(SelectedSign2 == 1)
				{
					text = text + "※9|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※9|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※9|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※9|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※9|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※9|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※9|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※9|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※9|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※9|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※9|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※9|35※";
				}
			}
			else if(SelectedSign1 == 12)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※12|24※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※12|27※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※12|30※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※12|33※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※12|25※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※12|28※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※12|31※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※12|34※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※12|26※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※12|29※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※12|32※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※12|35※";
				}
			}
		}
		else if(page == 5)
		{

			// Page 5 has a shorter header with a single token inside the size tag and no page
			// counter, which gives "<size=50>※201|5※</size>". The meter labels and score_text
			// colour are not touched on this page, so they keep the state the last scored page
			// set.
			text = "<size=50>"+"※" + 201 + "|" + 5 + "※" + "</size>";
			text = text + "<br><br>";

            // Page 5 repeats page 4's green sprites, origin reset and bara3_percent score. These
            // lines do not depend on page 4 having run first.
            bara_down.sprite = bara_green;
            bara_up.sprite = bara_green;
			bara_place.anchoredPosition = new Vector2(0, 0);
			face_score.code = bara3_percent.ToString()+" "+"※" + 201 + "|" + 4 + "※" + " " + 100;
			face_score.SetText();

			// The last block of the table raises the second number by 12 * (5 - 2) = 36, so page 5
			// covers 36 to 47. Together the four pages use each value from 0 to 47 once per
			// SelectedSign1.
			if(SelectedSign1 == 1)
			{
				if(SelectedSign2 == 1)
				{
					// With both selections at 1 the second number is 36 + 0, so the token is
					// ※1|36※.
					text = text + "※1|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※1|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※1|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※1|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※1|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※1|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※1|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※1|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※1|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※1|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※1|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※1|47※";
				}
			}
			else if(SelectedSign1 == 2)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※4|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※4|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※4|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※4|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※4|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※4|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※4|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※4|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※4|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※4|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※4|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※4|47※";
				}
			}
			else if(SelectedSign1 == 3)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※7|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※7|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※7|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※7|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※7|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※7|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※7|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※7|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※7|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※7|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※7|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※7|47※";
				}
			}
			else if(SelectedSign1 == 4)
			{
				// For SelectedSign1 4 the first number is 10. With SelectedSign2 7 the second
				// number is 36 + 6 + 1 = 43, so the token is ※10|43※.
				if(SelectedSign2 == 1)
				{
					text = text + "※10|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※10|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※10|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※10|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※10|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※10|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※10|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※10|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※10|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※10|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※10|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※10|47※";
				}
			}
			else if(SelectedSign1 == 5)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※2|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※2|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※2|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※2|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※2|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※2|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※2|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※2|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※2|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※2|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※2|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※2|47※";
				}
			}
			else if(SelectedSign1 == 6)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※5|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※5|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※5|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※5|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※5|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※5|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※5|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※5|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※5|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※5|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※5|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※5|47※";
				}
			}
			else if(SelectedSign1 == 7)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※8|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※8|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※8|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※8|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※8|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※8|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※8|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※8|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※8|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※8|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※8|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※8|47※";
				}
			}
			else if(SelectedSign1 == 8)
			{
				// For SelectedSign1 8 the first number is 11. With SelectedSign2 2 the second
				// number is 36 + 3 = 39, so the token is ※11|39※.
				if(SelectedSign2 == 1)
				{
					text = text + "※11|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※11|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※11|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※11|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※11|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※11|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※11|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※11|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※11|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※11|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※11|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※11|47※";
				}
			}
			else if(SelectedSign1 == 9)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※3|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※3|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※3|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※3|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※3|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※3|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※3|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※3|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※3|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※3|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※3|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※3|47※";
				}
			}
			else if(SelectedSign1 == 10)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※6|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※6|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※6|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※6|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※6|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※6|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※6|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※6|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※6|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※6|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※6|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※6|47※";
				}
			}
			else if(SelectedSign1 == 11)
			{
				if(SelectedSign2 == 1)
				{
					text = text + "※9|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※9|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※9|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※9|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※9|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※9|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※9|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※9|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※9|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※9|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※9|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※9|47※";
				}
			}
			else if(SelectedSign1 == 12)
			{
				// For SelectedSign1 12 the first number is 12. With SelectedSign2 12 the second
				// number is 36 + 9 + 2 = 47, the highest value any page produces, so the token is
				// ※12|47※.
				if(SelectedSign2 == 1)
				{
					text = text + "※12|36※";
				}
				else if(SelectedSign2 == 2)
				{
					text = text + "※12|39※";
				}
				else if(SelectedSign2 == 3)
				{
					text = text + "※12|42※";
				}
				else if(SelectedSign2 == 4)
				{
					text = text + "※12|45※";
				}
				else if(SelectedSign2 == 5)
				{
					text = text + "※12|37※";
				}
				else if(SelectedSign2 == 6)
				{
					text = text + "※12|40※";
				}
				else if(SelectedSign2 == 7)
				{
					text = text + "※12|43※";
				}
				else if(SelectedSign2 == 8)
				{
					text = text + "※12|46※";
				}
				else if(SelectedSign2 == 9)
				{
					text = text + "※12|38※";
				}
				else if(SelectedSign2 == 10)
				{
					text = text + "※12|41※";
				}
				else if(SelectedSign2 == 11)
				{
					text = text + "※12|44※";
				}
				else if(SelectedSign2 == 12)
				{
					text = text + "※12|47※";
				}
			}

			// Only page 5 checks achievements, and it does so after the body text is built. A
			// read_matchmaking of 1 to 4 selects achievement 7, and 5 or more selects achievement
			// 8. A value of 0 or below selects neither, and the two ranges never overlap, so one
			// call shows at most one achievement.
			if(read_matchmaking > 0 && read_matchmaking < 5)
			{
                // Achievement 7 is shown only while globals.ach7 is 0. Whether ShowAchievement
                // changes that flag is decided outside this method, so the check runs again every
                // time page 5 is rendered.
                if(globals.ach7 == 0)
				{
                    Cachievments.ShowAchievement(7);
				}                
			}
			else if(read_matchmaking >=5)
			{
                // Achievement 8 follows the same pattern, guarded by globals.ach8 being 0.
                if (globals.ach8 == 0)
				{
                    Cachievments.ShowAchievement(8);
				} 
			}
		}

		// The finished text goes to one of two components. Pages 2 to 4 share lng_big_text and
		// page 5 uses lng_big_text2. For any other page text is empty and nothing is written.
		if(page == 2 || page == 3 || page == 4)
		{
			// code is assigned before SetText, the same order used for face_score above, so the
			// component is set from this page's string.
			lng_big_text.code = text;
			lng_big_text.SetText();
			// The follow-up scroll step runs only when globals.players is 1. In any other player
			// count the text is set but no coroutine is started.
			if(globals.players == 1)
            {				
				// WaitAndDo is started as a coroutine with a 0.1f wait argument and ScollerUpLater
				// as the action. This call returns at once, so the scroll step runs after
				// PutBaresAndText has finished.
				StartCoroutine (WaitAndDo (0.1f, ScollerUpLater));
			}
		}
		else if(page == 5)
		{
			// Page 5 writes to the second text component, so the text of pages 2 to 4 in
			// lng_big_text is left as it was.
			lng_big_text2.code = text;
			lng_big_text2.SetText();
			if(globals.players == 1)
            {	
				// This is the same single-player step as for pages 2 to 4, but with
				// ScollerUpLater2, the action paired with the second text component.
				StartCoroutine (WaitAndDo (0.1f, ScollerUpLater2));
			}
		}
	}
}
