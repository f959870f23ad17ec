/*
 * Shows a modal day/month/year picker that fades in, lets the user step each field with touch
 * buttons or a joystick or keyboard, then fades out and passes the result to the screen chosen by
 * dateid. In "multiplayer" mode the date lives in the private multi_day, multi_month and
 * multi_year fields. In every other mode the step actions edit globals.user_birthDay,
 * user_birthMonth and user_birthYear directly at index globals.user_selected. The movingnow flag
 * blocks input while a fade runs: Awake sets it, SelectInitArea clears it after the fade-in, and
 * ClickExitDatePicker sets it again before the delayed fade-out that ends in ClickExitDatePicker3,
 * which hands over the value and destroys the object. Joystick focus is held in globals.joystickno
 * (1 OK, 2 day, 3 month, 4 year) by SetButton, and Update uses it for navigation and for the
 * hold-to-repeat stepping in MovingDatesNow and MovingDatesNow2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using TMPro;

public class finddate : MonoBehaviour {
	/// <summary>
	/// Its alpha is tweened for the fades, and Update reads input only when the alpha is exactly
	/// 1.0, which is after the fade-in finishes.
	/// </summary>
	public CanvasGroup cgroup;
	/// <summary>
	/// Scaled in Awake according to globals.GL_GUISIZE.
	/// </summary>
	public RectTransform thebox;

	public app_0_main Capp_0_main;

	/// <summary>
	/// Dimming backdrop, tweened to alpha 200/255 on open and back to 0 on close.
	/// </summary>
	public Image black_back;
	/// <summary>
	/// Plus and minus images are numbered by column: 1 is day, 2 is month and 3 is year, matching
	/// text1 to text3.
	/// </summary>
	public Image plus1;
	public Image plus2;
	public Image plus3;
	public Image minus1;
	public Image minus2;
	public Image minus3;

	/// <summary>
	/// Column backgrounds that switch to wht_selected when their column has joystick focus.
	/// </summary>
	public Image white1;
	public Image white2;
	public Image white3;

	/// <summary>
	/// Display strings for day, month and year, rebuilt by the return_datepicker_* helpers after
	/// every change; the focused column's text turns red.
	/// </summary>
	public TextMeshProUGUI text1;
	public TextMeshProUGUI text2;
	public TextMeshProUGUI text3;
	
	public Image ok_button;
	
	/// <summary>
	/// "multiplayer" switches the picker to the local multi_* fields. On exit, ClickExitDatePicker3
	/// routes the result by this value, and an unmatched value only destroys the picker.
	/// </summary>
	public string dateid = "";

	/// <summary>
	/// Used for the button images: normal when idle, selected on hover or focus, and pressed on
	/// click and while OK is closing the picker.
	/// </summary>
	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;

	public Color wht_normal;
	public Color wht_selected;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;

	/// <summary>
	/// True while a fade animation runs. Touch handlers and Update ignore input while it is set.
	/// </summary>
	bool movingnow;
	
	/// <summary>
	/// Seconds accumulated while the vertical axis is held up or down. A step fires once the total
	/// passes a threshold set by the axis strength, and then the counter restarts from zero.
	/// SetButton also clears both counters.
	/// </summary>
	float butup;
	float butdown;

	/// <summary>
	/// Vertical axis value for hold-to-repeat. Update refreshes it only while a date column has
	/// focus (joystickno 2 to 4).
	/// </summary>
	float UpDownAxisValue;
	float UpDownAxisValue2;

	/// <summary>
	/// Multiplayer-mode date, defaulting to 1 Jan 1980. SetDate overwrites it, and
	/// ClickExitDatePicker3 passes it back to the multiplayer screen.
	/// </summary>
	int multi_day = 1;
	int multi_month = 1;
	int multi_year = 1980;

	/// <summary>
	/// Set to 1 in Start when dateid is "multiplayer". It decides which storage the touch handlers
	/// edit and which repeat routine Update calls.
	/// </summary>
	int multi_on = 0;

	/// <summary>
	/// Leaves joystick mode (GL_INPUT 0) for pointer mode (GL_INPUT 2) and clears every highlight
	/// through SetButton(0). On Android TV the mode never changes here, and it does nothing when
	/// already in pointer mode.
	/// </summary>
	public void Event_LoseJoystick()
	{
		if(globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 2;
			SetButton(0);

			if(globals.sound_mute == 0)
			{
				sound_click.Play();
			}
		}
	}

	/// <summary>
	/// Pointer hover handler for OK. The mode switch runs first because SetButton(0) resets every
	/// colour, so the selected colour set next is not overwritten.
	/// </summary>
	public void Event_Ok_Enter()
	{
		Event_LoseJoystick();
		ok_button.color = clr_selected;
	}

	public void Event_Ok_Exit()
	{
		ok_button.color = clr_normal;
	}

	/// <summary>
	/// Only recolours and plays the click; the dialog is closed by Touch_ClickExitDatePicker.
	/// </summary>
	public void Event_Ok_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		ok_button.color = clr_pressed;
	}

	/// <summary>
	/// The day, month and year plus/minus handlers follow the same pattern as the OK handlers:
	/// Enter drops joystick mode then highlights, Exit restores the normal colour, and click shows
	/// the pressed colour and sound. The value itself is stepped in the Touch_* methods.
	/// </summary>
	public void Event_DayPlus_Enter()
	{
		Event_LoseJoystick();
		plus1.color = clr_selected;
	}

	public void Event_DayPlus_Exit()
	{
		plus1.color = clr_normal;
	}

	public void Event_DayPlus_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		plus1.color = clr_pressed;
	}

	public void Event_DayMinus_Enter()
	{
		Event_LoseJoystick();
		minus1.color = clr_selected;
	}

	public void Event_DayMinus_Exit()
	{
		minus1.color = clr_normal;
	}

	public void Event_DayMinus_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		minus1.color = clr_pressed;
	}

	public void Event_MonthPlus_Enter()
	{
		Event_LoseJoystick();
		plus2.color = clr_selected;
	}

	public void Event_MonthPlus_Exit()
	{
		plus2.color = clr_normal;
	}

	public void Event_MonthPlus_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		plus2.color = clr_pressed;
	}

	public void Event_MonthMinus_Enter()
	{
		Event_LoseJoystick();
		minus2.color = clr_selected;
	}

	public void Event_MonthMinus_Exit()
	{
		minus2.color = clr_normal;
	}

	public void Event_MonthMinus_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		minus2.color = clr_pressed;
	}

	public void Event_YearPlus_Enter()
	{
		Event_LoseJoystick();
		plus3.color = clr_selected;
	}

	public void Event_YearPlus_Exit()
	{
		plus3.color = clr_normal;
	}

	public void Event_YearPlus_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		plus3.color = clr_pressed;
	}

	public void Event_YearMinus_Enter()
	{
		Event_LoseJoystick();
		minus3.color = clr_selected;
	}

	public void Event_YearMinus_Exit()
	{
		minus3.color = clr_normal;
	}

	public void Event_YearMinus_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		minus3.color = clr_pressed;
	}

	/// <summary>
	/// Entry used by the touch actions to leave joystick mode before they act.
	/// </summary>
	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	/// <summary>
	/// Counterpart of Event_LoseJoystick. Going from pointer mode back to joystick mode puts focus
	/// on the OK button through SetButton(1), which plays the select sound and sets joystickno to
	/// 1.
	/// </summary>
	void Activated_Joystick()
	{
		if(globals.GL_INPUT == 2 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 0;
			SetButton(1);
		}
	}

	/// <summary>
	/// Formats a day as two digits, for example 7 becomes "07". A value of 0 is caught by the first
	/// if and stays "01", because the else-if chain that follows matches nothing. Any value outside
	/// 0 to 31 returns an empty string.
	/// </summary>
	string return_datepicker_day(int day)
	{
		string holder = "";
		if(day == 0)
		{
			holder = "01";
		}
		if(day == 1)
		{
			holder = "01";
		}
		else if(day == 2)
		{
			holder = "02";
		}
		else if(day == 3)
		{
			holder = "03";
		}
		else if(day == 4)
		{
			holder = "04";
		}
		else if(day == 5)
		{
			holder = "05";
		}
		else if(day == 6)
		{
			holder = "06";
		}
		else if(day == 7)
		{
			holder = "07";
		}
		else if(day == 8)
		{
			holder = "08";
		}
		else if(day == 9)
		{
			holder = "09";
		}
		else if(day == 10)
		{
			holder = "10";
		}
		else if(day == 11)
		{
			holder = "11";
		}
		else if(day == 12)
		{
			holder = "12";
		}
		else if(day == 13)
		{
			holder = "13";
		}
		else if(day == 14)
		{
			holder = "14";
		}
		else if(day == 15)
		{
			holder = "15";
		}
		else if(day == 16)
		{
			holder = "16";
		}
		else if(day == 17)
		{
			holder = "17";
		}
		else if(day == 18)
		{
			holder = "18";
		}
		else if(day == 19)
		{
			holder = "19";
		}
		else if(day == 20)
		{
			holder = "20";
		}
		else if(day == 21)
		{
			holder = "21";
		}
		else if(day == 22)
		{
			holder = "22";
		}
		else if(day == 23)
		{
			holder = "23";
		}
		else if(day == 24)
		{
			holder = "24";
		}
		else if(day == 25)
		{
			holder = "25";
		}
		else if(day == 26)
		{
			holder = "26";
		}
		else if(day == 27)
		{
			holder = "27";
		}
		else if(day == 28)
		{
			holder = "28";
		}
		else if(day == 29)
		{
			holder = "29";
		}
		else if(day == 30)
		{
			holder = "30";
		}
		else if(day == 31)
		{
			holder = "31";
		}
		return holder;
	}

	/// <summary>
	/// Maps 1 to 12 to three-letter month names, and 0 also to "Jan". Any other value returns an
	/// empty string.
	/// </summary>
	string return_datepicker_month(int month)
	{
		string holder = "";
		if(month == 0)
		{
			holder = "Jan";
		}
		if(month == 1)
		{
			holder = "Jan";
		}
		else if(month == 2)
		{
			holder = "Feb";
		}
		else if(month == 3)
		{
			holder = "Mar";
		}
		else if(month == 4)
		{
			holder = "Apr";
		}
		else if(month == 5)
		{
			holder = "May";
		}
		else if(month == 6)
		{
			holder = "Jun";
		}
		else if(month == 7)
		{
			holder = "Jul";
		}
		else if(month == 8)
		{
			holder = "Aug";
		}
		else if(month == 9)
		{
			holder = "Sep";
		}
		else if(month == 10)
		{
			holder = "Oct";
		}
		else if(month == 11)
		{
			holder = "Nov";
		}
		else if(month == 12)
		{
			holder = "Dec";
		}
		return holder;
	}

	/// <summary>
	/// A year below 1920 is shown as 1980 and a debug line is logged. Because the int is passed by
	/// value, the caller's stored year keeps its old value; for example, 0 displays as "1980" but
	/// stays 0.
	/// </summary>
	string return_datepicker_year(int year)
	{
		string holder = "";
		if (year < 1920) {
			year = 1980;
			Debug.Log ("finddate birthdate blank");
		}
		holder = year.ToString();
		return holder;
	}

	/// <summary>
	/// Stores the multiplayer date and renders it without range checks, so a day of 40 would render
	/// as an empty string. It does not set multi_on, which Start derives from dateid.
	/// </summary>
	public void SetDate(int day, int month, int year)
	{
		multi_day = day;
		multi_month = month;
		multi_year = year;
		text1.text = return_datepicker_day(multi_day);
		text2.text = return_datepicker_month(multi_month);
		text3.text = return_datepicker_year(multi_year);
	}

	/// <summary>
	/// dialogue_open 2 is the value Update requires before it reads input. A GUISIZE of 1 scales
	/// the box to 75%, 2 to 90%, and any other value keeps the authored scale.
	/// </summary>
	void Awake() {
		movingnow = true;
		globals.dialogue_open = 2;
		if(globals.GL_GUISIZE == 1)
		{
			thebox.localScale = new Vector3(0.75f, 0.75f, 1.0f);
		}
		else if (globals.GL_GUISIZE == 2) 
		{
			thebox.localScale = new Vector3(0.9f, 0.9f, 1.0f);
		}
    }

	/// <summary>
	/// Renders the starting date for the chosen storage, plays the open sound and starts the
	/// fade-in.
	/// </summary>
	void Start () { 
		if(dateid == "multiplayer")
		{
			multi_on = 1;
			// Unlike return_datepicker_year, this writes the 1980 default into the field, so the
			// default is also what gets returned.
			if(multi_year < 1920)
			{
				multi_year = 1980;
			}
			text1.text = return_datepicker_day(multi_day);
			text2.text = return_datepicker_month(multi_month);
			text3.text = return_datepicker_year(multi_year);
		}
		else
		{		
			// One branch per profile index 0 to 4. A birth year below 1920 is written back into
			// globals as 1980, so the default persists even if the user closes the picker without
			// changes. Any other user_selected value leaves the texts as authored.
			if(globals.user_selected == 0)
			{
				if(globals.user_birthYear[0] < 1920)
				{
					globals.user_birthYear[0] = 1980;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[0]);
				text2.text = return_datepicker_month(globals.user_birthMonth[0]);
				text3.text = return_datepicker_year(globals.user_birthYear[0]);
			}
			else if(globals.user_selected == 1)
			{
				if(globals.user_birthYear[1] < 1920)
				{
					globals.user_birthYear[1] = 1980;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[1]);
				text2.text = return_datepicker_month(globals.user_birthMonth[1]);
				text3.text = return_datepicker_year(globals.user_birthYear[1]);
			}
			else if(globals.user_selected == 2)
			{
				if(globals.user_birthYear[2] < 1920)
				{
					globals.user_birthYear[2] = 1980;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[2]);
				text2.text = return_datepicker_month(globals.user_birthMonth[2]);
				text3.text = return_datepicker_year(globals.user_birthYear[2]);
			}
			else if(globals.user_selected == 3)
			{
				if(globals.user_birthYear[3] < 1920)
				{
					globals.user_birthYear[3] = 1980;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[3]);
				text2.text = return_datepicker_month(globals.user_birthMonth[3]);
				text3.text = return_datepicker_year(globals.user_birthYear[3]);
			}
			else if(globals.user_selected == 4)
			{
				if(globals.user_birthYear[4] < 1920)
				{
					globals.user_birthYear[4] = 1980;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[4]);
				text2.text = return_datepicker_month(globals.user_birthMonth[4]);
				text3.text = return_datepicker_year(globals.user_birthYear[4]);
			}
		}

		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}

		// Both tweens run for 0.2 s with the same easing. Only the canvas-group tween has a
		// completion callback, so SelectInitArea runs once the panel is fully visible.
		LeanTween.value(black_back.gameObject, black_back.color, new Color(0,0,0,200/255.0f),0.2f).setOnUpdate((Color val) => {
			black_back.color = val; 
		}).setEase(LeanTweenType.easeInOutSine);

		LeanTween.value(gameObject, cgroup.alpha, 1.0f,0.2f).setOnUpdate((float val) => {
			cgroup.alpha = val; 
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete (SelectInitArea);
	}
	
	/// <summary>
	/// Runs when the fade-in ends. In joystick mode OK receives focus; in pointer mode nothing is
	/// highlighted. Only after this can input act, because movingnow was set in Awake.
	/// </summary>
	void SelectInitArea()
	{
		if(globals.GL_INPUT == 0)
		{
			SetButton(1);
		}
		movingnow = false;
	}
	
	/// <summary>
	/// Close action from touch or the Escape key. On Android TV it focuses OK instead of leaving
	/// joystick mode, so that mode stays intact for the next screen.
	/// </summary>
	public void Touch_ClickExitDatePicker()
	{
		if(!movingnow)
		{
			if(globals.is_android_tv == 1)
			{
				SetButton(1);
				ClickExitDatePicker();
			}
			else
			{
				Activated_Touch();
				ClickExitDatePicker();
			}
		}
	}
		
	/// <summary>
	/// movingnow is set first so Update and the Touch_* methods ignore input through the delay and
	/// the fade-out. The 0.1 s delay lets the pressed colour and the OK sound show before fading
	/// starts.
	/// </summary>
	public void ClickExitDatePicker()
	{
		movingnow = true;

		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		ok_button.color = clr_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExitDatePicker2));
	}

	/// <summary>
	/// Steps the day up with wraparound from 31 to 1, whatever the month, so 31 Feb can be chosen.
	/// A stored value above 31 also resets to 1.
	/// </summary>
	public void Touch_Plus1()
	{
		if(!movingnow)
		{
			Activated_Touch();

			plus1.color = clr_selected;
			
			if(multi_on == 1)
			{
				if(multi_day < 31)
				{
					multi_day += 1;
				}
				else if(multi_day >= 31)
				{
					multi_day = 1;
				}
				text1.text = return_datepicker_day(multi_day);
			}
			else
			{
				// globals.user_selected is used directly as the array index here and in every
				// other step action, so it must be a valid profile index.
				if(globals.user_birthDay[globals.user_selected] < 31)
				{
					globals.user_birthDay[globals.user_selected] += 1;
				}
				else if(globals.user_birthDay[globals.user_selected] >= 31)
				{
					globals.user_birthDay[globals.user_selected] = 1;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[globals.user_selected]);
			}
		}
	}
	
	/// <summary>
	/// Month wraps from 12 back to 1; a value above 12 also resets to 1.
	/// </summary>
	public void Touch_Plus2()
	{
		if(!movingnow)
		{
			Activated_Touch();

			plus2.color = clr_selected;
			
			if(multi_on == 1)
			{
				if(multi_month < 12)
				{
					multi_month += 1;
				}
				else if(multi_month >= 12)
				{
					multi_month = 1;
				}
				text2.text = return_datepicker_month(multi_month);
			}
			else
			{
				if(globals.user_birthMonth[globals.user_selected] < 12)
				{
					globals.user_birthMonth[globals.user_selected] += 1;
				}
				else if(globals.user_birthMonth[globals.user_selected] >= 12)
				{
					globals.user_birthMonth[globals.user_selected] = 1;
				}
				text2.text = return_datepicker_month(globals.user_birthMonth[globals.user_selected]);
			}
		}
	}
	
	/// <summary>
	/// Years do not wrap. A step happens only while the year is at most 2030, so 2030 becomes 2031
	/// and that is the highest reachable. The click sound plays only when a step actually happens.
	/// </summary>
	public void Touch_Plus3()
	{
		if(!movingnow)
		{
			Activated_Touch();
			
			plus3.color = clr_selected;
			
			if(multi_on == 1)
			{
				if(multi_year <= 2030)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					multi_year += 1;
					text3.text = return_datepicker_year(multi_year);
				}
			}
			else
			{
				if(globals.user_birthYear[globals.user_selected] <= 2030)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					globals.user_birthYear[globals.user_selected] += 1;
					text3.text = return_datepicker_year(globals.user_birthYear[globals.user_selected]);
				}
			}
		}
	}

	/// <summary>
	/// Day wraps from 1 to 31; a stored 0 or a negative value also becomes 31.
	/// </summary>
	public void Touch_Minus1()
	{
		if(!movingnow)
		{
			Activated_Touch();
			minus1.color = clr_selected;
			
			if(multi_on == 1)
			{
				if(multi_day > 1)
				{
					multi_day -= 1;
				}
				else if(multi_day <= 1)
				{
					multi_day = 31;
				}
				text1.text = return_datepicker_day(multi_day);
			}
			else
			{
				if(globals.user_birthDay[globals.user_selected] > 1)
				{
					globals.user_birthDay[globals.user_selected] -= 1;
				}
				else if(globals.user_birthDay[globals.user_selected] <= 1)
				{
					globals.user_birthDay[globals.user_selected] = 31;
				}
				text1.text = return_datepicker_day(globals.user_birthDay[globals.user_selected]);
			}
		}
	}
	
	/// <summary>
	/// Month wraps from 1 to 12; a stored 0 also becomes 12.
	/// </summary>
	public void Touch_Minus2()
	{
		if(!movingnow)
		{
			Activated_Touch();
			minus2.color = clr_selected;
			if(multi_on == 1)
			{
				if(multi_month > 1)
				{
					multi_month -= 1;
				}
				else if(multi_month <= 1)
				{
					multi_month = 12;
				}
				text2.text = return_datepicker_month(multi_month);
			}
			else
			{
				if(globals.user_birthMonth[globals.user_selected] > 1)
				{
					globals.user_birthMonth[globals.user_selected] -= 1;
				}
				else if(globals.user_birthMonth[globals.user_selected] <= 1)
				{
					globals.user_birthMonth[globals.user_selected] = 12;
				}
				text2.text = return_datepicker_month(globals.user_birthMonth[globals.user_selected]);
			}
		}
	}
	
	/// <summary>
	/// The year floor is 1920: 1921 steps to 1920, and further presses do nothing and play no
	/// click.
	/// </summary>
	public void Touch_Minus3()
	{
		if(!movingnow)
		{
			Activated_Touch();
			
			minus3.color = clr_selected;
			
			if(multi_on == 1)
			{
				if(multi_year > 1920)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					multi_year -= 1;
					text3.text = return_datepicker_year(multi_year);
				}
			}
			else
			{
				if(globals.user_birthYear[globals.user_selected] > 1920)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					globals.user_birthYear[globals.user_selected] -= 1;
					text3.text = return_datepicker_year(globals.user_birthYear[globals.user_selected]);
				}
			}

		}
	}

	/// <summary>
	/// Fades the backdrop and panel to zero over 0.2 s. The panel tween's completion runs
	/// ClickExitDatePicker3.
	/// </summary>
	public void ClickExitDatePicker2()
	{
		ok_button.color = clr_normal;

		LeanTween.value(black_back.gameObject, black_back.color, new Color(0,0,0,0),0.2f).setOnUpdate((Color val) => {
			black_back.color = val; 
		}).setEase(LeanTweenType.easeInOutSine);
		
		LeanTween.value(gameObject, cgroup.alpha, 0.0f,0.2f).setOnUpdate((float val2) => {
			cgroup.alpha = val2; 
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete (ClickExitDatePicker3);
	}
	
	/// <summary>
	/// Clears movingnow, sets dialogue_open and joystickno to the values the returning screen
	/// expects, notifies that screen, and destroys this picker as its last step.
	/// </summary>
	public void ClickExitDatePicker3()
	{
		movingnow = false;
		
		if(dateid == "test")
		{
			globals.dialogue_open = 0;
			globals.joystickno = 0;
		}
		else if(dateid == "karteles")
		{
			globals.dialogue_open = 10;
			globals.joystickno = 3;
			// The receiver is found by GameObject name, so if no object has that name the
			// notification is skipped silently. The biorithms, numerology and more branches repeat
			// this pattern with the "Game" object.
			GameObject theobject = GameObject.Find("Karteles");
			if (theobject != null) {
				karteles otherScript = theobject.GetComponent<karteles>();
				otherScript.UpdateBirthdayInput();
			}		
		}
		else if(dateid == "biorithms")
		{
			globals.dialogue_open = 0;
			globals.joystickno = 5;
			GameObject theobject = GameObject.Find("Game");
			if (theobject != null) {
				app_1_biorithms otherScript = theobject.GetComponent<app_1_biorithms>();
				otherScript.UpdateBirthdayInput();
			}	
		}
		else if(dateid == "numerology")
		{
			globals.dialogue_open = 0;
			globals.joystickno = 5;
			GameObject theobject = GameObject.Find("Game");
			if (theobject != null) {
				app_4_numerology otherScript = theobject.GetComponent<app_4_numerology>();
				otherScript.UpdateBirthdayInput();
			}	
		}
		else if(dateid == "more")
		{
			globals.dialogue_open = 0;
			globals.joystickno = 5;
			GameObject theobject = GameObject.Find("Game");
			if (theobject != null) {
				app_6_more otherScript = theobject.GetComponent<app_6_more>();
				otherScript.UpdateBirthdayInput();
			}	
		}
		else if(dateid == "multiplayer")
		{
			// The multiplayer date is passed as arguments because it was never written into
			// globals.
			globals.dialogue_open = 11;
			globals.joystickno = 2;
			GameObject theobject = GameObject.Find("multiplayer");
			if (theobject != null) {
				multiplayer otherScript = theobject.GetComponent<multiplayer>();
				otherScript.UpdateBirthdayInput(multi_day, multi_month, multi_year);
			}
		}

		Destroy(gameObject);
	}

	/// <summary>
	/// Hold-to-repeat stepping for the globals storage, run every frame. Only the first nonzero
	/// axis branch runs in a frame, with UpDownAxisValue checked first. Wrap and limit rules match
	/// the Touch_* methods.
	/// </summary>
	void MovingDatesNow()
	{
		if(UpDownAxisValue > 0.0f)
		{
			butup += Time.deltaTime * 1.0f;
			// Stronger pushes repeat faster. At axis 1.0 the threshold is 0.1 s, about ten steps a
			// second. At 0.5 it is 0.6 s, and at 0.1 it is 1.0 s.
			if(butup > 1.1f - UpDownAxisValue)
			{
				// The field is chosen by joystickno. When it is 0 or 1 nothing changes, but the
				// counter still resets below.
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthDay[globals.user_selected] < 31)
					{
						globals.user_birthDay[globals.user_selected] += 1;
					}
					else if(globals.user_birthDay[globals.user_selected] >= 31)
					{
						globals.user_birthDay[globals.user_selected] = 1;
					}
					text1.text = return_datepicker_day(globals.user_birthDay[globals.user_selected]);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthMonth[globals.user_selected] < 12)
					{
						globals.user_birthMonth[globals.user_selected] += 1;
					}
					else if(globals.user_birthMonth[globals.user_selected] >= 12)
					{
						globals.user_birthMonth[globals.user_selected] = 1;
					}
					text2.text = return_datepicker_month(globals.user_birthMonth[globals.user_selected]);
				}
				else if(globals.joystickno == 4)
				{
					if(globals.user_birthYear[globals.user_selected] <= 2030)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						globals.user_birthYear[globals.user_selected] += 1;
						text3.text = return_datepicker_year(globals.user_birthYear[globals.user_selected]);
					}
				}

				butup = 0.0f;
			}
		}
		else if(UpDownAxisValue < 0.0f)
		{
			butdown += Time.deltaTime * 1.0f;
			// The threshold mirrors the upward case with a negative axis: at -1.0 it is 1.1 +
			// (-1.0) = 0.1 s.
			if(butdown > 1.1f + UpDownAxisValue)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthDay[globals.user_selected] > 1)
					{
						globals.user_birthDay[globals.user_selected] -= 1;
					}
					else if(globals.user_birthDay[globals.user_selected] <= 1)
					{
						globals.user_birthDay[globals.user_selected] = 31;
					}
					text1.text = return_datepicker_day(globals.user_birthDay[globals.user_selected]);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthMonth[globals.user_selected] > 1)
					{
						globals.user_birthMonth[globals.user_selected] -= 1;
					}
					else if(globals.user_birthMonth[globals.user_selected] <= 1)
					{
						globals.user_birthMonth[globals.user_selected] = 12;
					}
					text2.text = return_datepicker_month(globals.user_birthMonth[globals.user_selected]);
				}
				else if(globals.joystickno == 4)
				{
					if(globals.user_birthYear[globals.user_selected] > 1920)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						globals.user_birthYear[globals.user_selected] -= 1;
						text3.text = return_datepicker_year(globals.user_birthYear[globals.user_selected]);
					}
				}

				butdown = 0.0f;
			}
		}
		else if(UpDownAxisValue2 > 0.0f)
		{
			butup += Time.deltaTime * 1.0f;
			if(butup > 1.1f - UpDownAxisValue2)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthDay[globals.user_selected] < 31)
					{
						globals.user_birthDay[globals.user_selected] += 1;
					}
					else if(globals.user_birthDay[globals.user_selected] >= 31)
					{
						globals.user_birthDay[globals.user_selected] = 1;
					}
					text1.text = return_datepicker_day(globals.user_birthDay[globals.user_selected]);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthMonth[globals.user_selected] < 12)
					{
						globals.user_birthMonth[globals.user_selected] += 1;
					}
					else if(globals.user_birthMonth[globals.user_selected] >= 12)
					{
						globals.user_birthMonth[globals.user_selected] = 1;
					}
					text2.text = return_datepicker_month(globals.user_birthMonth[globals.user_selected]);
				}
				else if(globals.joystickno == 4)
				{
					if(globals.user_birthYear[globals.user_selected] <= 2030)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						globals.user_birthYear[globals.user_selected] += 1;
						text3.text = return_datepicker_year(globals.user_birthYear[globals.user_selected]);
					}
				}

				butup = 0.0f;
			}
		}
		else if(UpDownAxisValue2 < 0.0f)
		{
			butdown += Time.deltaTime * 1.0f;
			if(butdown > 1.1f + UpDownAxisValue2)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthDay[globals.user_selected] > 1)
					{
						globals.user_birthDay[globals.user_selected] -= 1;
					}
					else if(globals.user_birthDay[globals.user_selected] <= 1)
					{
						globals.user_birthDay[globals.user_selected] = 31;
					}
					text1.text = return_datepicker_day(globals.user_birthDay[globals.user_selected]);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(globals.user_birthMonth[globals.user_selected] > 1)
					{
						globals.user_birthMonth[globals.user_selected] -= 1;
					}
					else if(globals.user_birthMonth[globals.user_selected] <= 1)
					{
						globals.user_birthMonth[globals.user_selected] = 12;
					}
					text2.text = return_datepicker_month(globals.user_birthMonth[globals.user_selected]);
				}
				else if(globals.joystickno == 4)
				{
					if(globals.user_birthYear[globals.user_selected] > 1920)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						globals.user_birthYear[globals.user_selected] -= 1;
						text3.text = return_datepicker_year(globals.user_birthYear[globals.user_selected]);
					}
				}

				butdown = 0.0f;
			}
		}
	}
	
	/// <summary>
	/// Same timing and branch order as MovingDatesNow, but it edits the multi_* fields that are
	/// used in multiplayer mode.
	/// </summary>
	void MovingDatesNow2()
	{
		if(UpDownAxisValue > 0.0f)
		{
			butup += Time.deltaTime * 1.0f;
			if(butup > 1.1f - UpDownAxisValue)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_day < 31)
					{
						multi_day += 1;
					}
					else if(multi_day >= 31)
					{
						multi_day = 1;
					}
					text1.text = return_datepicker_day(multi_day);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_month < 12)
					{
						multi_month += 1;
					}
					else if(multi_month >= 12)
					{
						multi_month = 1;
					}
					text2.text = return_datepicker_month(multi_month);
				}
				else if(globals.joystickno == 4)
				{
					// Same year limits as the touch path: stepping stops once the year is above
					// 2030 going up, or at 1920 going down.
					if(multi_year <= 2030)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						multi_year += 1;
						text3.text = return_datepicker_year(multi_year);
					}
				}
				
				butup = 0.0f;
			}
		}
		else if(UpDownAxisValue < 0.0f)
		{
			butdown += Time.deltaTime * 1.0f;
			if(butdown > 1.1f + UpDownAxisValue)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_day > 1)
					{
						multi_day -= 1;
					}
					else if(multi_day <= 1)
					{
						multi_day = 31;
					}
					text1.text = return_datepicker_day(multi_day);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_month > 1)
					{
						multi_month -= 1;
					}
					else if(multi_month <= 1)
					{
						multi_month = 12;
					}
					text2.text = return_datepicker_month(multi_month);
				}
				else if(globals.joystickno == 4)
				{
					if(multi_year > 1920)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						multi_year -= 1;
						text3.text = return_datepicker_year(multi_year);
					}
				}
				
				butdown = 0.0f;
			}
		}
		else if(UpDownAxisValue2 > 0.0f)
		{
			butup += Time.deltaTime * 1.0f;
			if(butup > 1.1f - UpDownAxisValue2)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_day < 31)
					{
						multi_day += 1;
					}
					else if(multi_day >= 31)
					{
						multi_day = 1;
					}
					text1.text = return_datepicker_day(multi_day);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_month < 12)
					{
						multi_month += 1;
					}
					else if(multi_month >= 12)
					{
						multi_month = 1;
					}
					text2.text = return_datepicker_month(multi_month);
				}
				else if(globals.joystickno == 4)
				{
					if(multi_year <= 2030)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						multi_year += 1;
						text3.text = return_datepicker_year(multi_year);
					}
				}
				
				butup = 0.0f;
			}
		}
		else if(UpDownAxisValue2 < 0.0f)
		{
			butdown += Time.deltaTime * 1.0f;
			if(butdown > 1.1f + UpDownAxisValue2)
			{
				if(globals.joystickno == 2)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_day > 1)
					{
						multi_day -= 1;
					}
					else if(multi_day <= 1)
					{
						multi_day = 31;
					}
					text1.text = return_datepicker_day(multi_day);
				}
				else if(globals.joystickno == 3)
				{
					if(globals.sound_mute == 0)
					{
						sound_click.Play();
					}
					
					if(multi_month > 1)
					{
						multi_month -= 1;
					}
					else if(multi_month <= 1)
					{
						multi_month = 12;
					}
					text2.text = return_datepicker_month(multi_month);
				}
				else if(globals.joystickno == 4)
				{
					if(multi_year > 1920)
					{
						if(globals.sound_mute == 0)
						{
							sound_click.Play();
						}
						multi_year -= 1;
						text3.text = return_datepicker_year(multi_year);
					}
				}
				
				butdown = 0.0f;
			}
		}
	}

	private delegate void DelayedMethod();

	/// <summary>
	/// Runs the method after the given delay in scaled time. As a coroutine on this component, it
	/// stops if the object is destroyed first.
	/// </summary>
	IEnumerator WaitAndDo(float time, DelayedMethod method) {
		yield return new WaitForSeconds(time);	
		method();
	}

	/// <summary>
	/// Sets joystick focus: 0 none, 1 OK, 2 day, 3 month, 4 year. Each case repaints every element
	/// so no earlier highlight survives. Only focus changes from 1 upward play the select sound,
	/// and any other value does nothing.
	/// </summary>
	void SetButton(int which)
	{
		if(which == 0) // none selected
		{
			// Clearing the repeat counters means a held stick starts a fresh wait after each focus
			// change.
			butup = 0.0f;
			butdown = 0.0f;
			
			ok_button.color = clr_normal;
			
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			
			// joystickno 0 makes both navigation in myTouchJoystick and stepping in MovingDatesNow
			// do nothing.
			globals.joystickno = 0;
		}
		else if(which == 1) // ok button selected
		{
			butup = 0.0f;
			butdown = 0.0f;

			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}

			ok_button.color = clr_selected;
			
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			
			globals.joystickno = 1;
		}
		else if(which == 2)
		{
			// Day column focus: both day buttons and the background are highlighted and the text
			// turns red.
			butup = 0.0f;
			butdown = 0.0f;
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			
			ok_button.color = clr_normal;
			
			plus1.color = clr_selected;
			minus1.color = clr_selected;
			white1.color = wht_selected;
			text1.color = Color.red;
			
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			
			// MovingDatesNow and MovingDatesNow2 read this value to pick the day field.
			globals.joystickno = 2;
		}
		else if(which == 3)
		{
			butup = 0.0f;
			butdown = 0.0f;
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			
			ok_button.color = clr_normal;
			
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			
			plus2.color = clr_selected;
			minus2.color = clr_selected;
			white2.color = wht_selected;
			text2.color = Color.red;
			
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			
			globals.joystickno = 3;
		}
		else if(which == 4)
		{
			butup = 0.0f;
			butdown = 0.0f;
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			
			ok_button.color = clr_normal;
			
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			
			plus3.color = clr_selected;
			minus3.color = clr_selected;
			white3.color = wht_selected;
			text3.color = Color.red;
			
			globals.joystickno = 4;
		}
	}

	/// <summary>
	/// Directions as sent by Update: 1 is stick up, 3 is left, 4 is right, 10 is Return or joystick
	/// button 0, and 11 is Escape. Direction 2 never acts.
	/// </summary>
	void myTouchJoystick(int direction)
	{
		bool justmovetop = true;
		// In pointer mode, the first joystick input only switches into joystick mode and does not
		// navigate. Escape is the exception and closes the picker straight away.
		if(globals.GL_INPUT != 0)
		{
			if(direction == 11)
			{
				Touch_ClickExitDatePicker();
				justmovetop = false;
			}
			else
			{
				Activated_Joystick();
				justmovetop = false;
			}
		}

		if(justmovetop)
		{
			// From OK: up goes to month, left to day and right to year, and confirm or Escape
			// closes the picker.
			if(globals.joystickno == 1)
			{
				if(direction == 1)
				{
					SetButton(3);
				}
				else if(direction == 2)
				{
				}
				else if(direction == 3)
				{
					SetButton(2);
				}
				else if(direction == 4)
				{
					SetButton(4);
				}
				else if(direction == 10)
				{
					ClickExitDatePicker();
				}
				else if(direction == 11)
				{
					ClickExitDatePicker();
				}
			}
			else if( globals.joystickno == 2) 
			{
				// From day: left returns to OK and right moves to month. Confirm or Escape sends
				// focus back to OK, so closing from a field takes two presses.
				if(direction == 1)
				{
				}
				else if(direction == 2)
				{
				}
				else if(direction == 3)
				{
					SetButton(1);
				}
				else if(direction == 4)
				{
					SetButton(3);
				}
				else if(direction == 10)
				{
					SetButton(1);
				}
				else if(direction == 11)
				{
					SetButton(1);
				}
			}
			else if( globals.joystickno == 3) 
			{
				// From month: left goes to day and right to year.
				if(direction == 1)
				{
				}
				else if(direction == 2)
				{
				}
				else if(direction == 3)
				{
					SetButton(2);
				}
				else if(direction == 4)
				{
					SetButton(4);
				}
				else if(direction == 10)
				{
					SetButton(1);
				}
				else if(direction == 11)
				{
					SetButton(1);
				}
			}
			else if( globals.joystickno == 4) 
			{
				// From year: left goes to month and right wraps to OK.
				if(direction == 1)
				{
				}
				else if(direction == 2)
				{
				}
				else if(direction == 3)
				{
					SetButton(3);
				}
				else if(direction == 4)
				{
					SetButton(1);
				}
				else if(direction == 10)
				{
					SetButton(1);
				}
				else if(direction == 11)
				{
					SetButton(1);
				}
			}
		}
	}

	/// <summary>
	/// Per-frame input handling. Navigation runs only while this dialog owns input (dialogue_open
	/// 2), no fade is running and the panel is fully opaque.
	/// </summary>
	void Update()
	{
		if(globals.dialogue_open == 2)
		{
			if(!movingnow)
			{
				if(cgroup.alpha == 1.0f)
				{
					if(globals.joystickno >= 2)
					{
						UpDownAxisValue = Input.GetAxis("Vertical");
					}

					float time = Time.realtimeSinceStartup; // Get the seconds since game start
					// Debounce: after any axis action, further axis navigation is ignored for
					// AXIS_FREEZE_DELAY seconds, so one held push moves focus one step per delay.
					if (time > waituntil) // Check if we are above our minimum delay
					{ 
						float JOY_V = Input.GetAxis("Vertical");
						float JOY_H = Input.GetAxis("Horizontal");
						// Up only navigates when OK has focus, moving to month. In a date column
						// the same push is handled by the repeat stepping.
						if(JOY_V > 0.1f)
						{
							if(globals.joystickno == 1)
							{
								myTouchJoystick(1);
							}
							waituntil = time + AXIS_FREEZE_DELAY; // Then freeze it until we are beyond the delay
						}
						else if(JOY_V < -0.1f)
						{
							// A downward push only starts the freeze and does not navigate.
							waituntil = time + AXIS_FREEZE_DELAY; // Then freeze it until we are beyond the delay
						}
						else if(JOY_H > 0.1f)
						{
							myTouchJoystick(4);
							waituntil = time + AXIS_FREEZE_DELAY; // Then freeze it until we are beyond the delay
						}
						else if(JOY_H < -0.1f)
						{	
							myTouchJoystick(3);
							waituntil = time + AXIS_FREEZE_DELAY; // Then freeze it until we are beyond the delay
						}
					}

					// GetKeyDown fires once per press, and these keys bypass the axis debounce.
					if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
					{
						myTouchJoystick(10);
					}
					else if(Input.GetKeyDown(KeyCode.Escape))
					{
						myTouchJoystick(11);
					}
				}
			}
		}

		// This runs every frame outside the guards above, and multi_on selects which storage the
		// held axis steps.
		if(multi_on == 1)
		{
			MovingDatesNow2();
		}
		else
		{
			MovingDatesNow();
		}
	}

	/// <summary>
	/// Seconds, compared against realtimeSinceStartup, so a changed Time.timeScale does not affect
	/// the delay.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f; // Change this to adjust delay
	/// <summary>
	/// Starts at 0 so the first axis push is handled immediately.
	/// </summary>
	private float waituntil = 0;
}
