using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Message box made from Prefab_Popup: shows the text of a languageSet code with a Yes button, or Yes and No, and closes itself after an answer.
public class popup : MonoBehaviour
{
	public enum enumPopupButtons { Yes, Yes_No }

	public enumPopupButtons popupButtons = enumPopupButtons.Yes;
	public string code = "";
	public string popupname = "";

	public CanvasGroup cgroup;
	public RectTransform thebox;
	public Image black_back;

	public languageSet lng_message;

	public Image button_yes;
	public Image button_no;

	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;

	private bool movingnow = false;
	// 1 = Yes, 2 = No
	private int answer = 0;
	// the dialogue that was open under the popup gets its input back on close
	private int dialogue_before = 0;

	private delegate void DelayedMethod();

	IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	// 20 is the popup's own dialogue_open value, so the screen under it ignores keys meanwhile
	void Awake()
	{
		movingnow = true;
		dialogue_before = globals.dialogue_open;
		globals.dialogue_open = 20;
	}

	// code, popupname and popupButtons are set by the opener after Instantiate, so they are read here
	void Start()
	{
		lng_message.code = code;
		lng_message.SetText();

		if(popupButtons == enumPopupButtons.Yes)
		{
			button_no.gameObject.SetActive(false);
		}

		cgroup.alpha = 0f;
		thebox.anchoredPosition = new Vector2(0, 50);

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(black_back.gameObject, black_back.color, new Color(0, 0, 0, 200 / 255.0f), 0.2f).setOnUpdate((Color val) => {
			black_back.color = val;
		}).setEase(LeanTweenType.easeInOutSine);

		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 0), 0.2f).setOnUpdate((Vector2 val) => {
			thebox.anchoredPosition = val;
		}).setEase(LeanTweenType.easeInOutSine);

		// Update reads keys only once alpha is exactly 1
		LeanTween.value(gameObject, cgroup.alpha, 1f, 0.2f).setOnUpdate((float val) => {
			cgroup.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(Shown2);
	}

	// in joystick mode Yes shows as selected, since Return answers Yes
	void Shown2()
	{
		if(globals.GL_INPUT == 0)
		{
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			button_yes.color = clr_selected;
		}
		else
		{
			button_yes.color = clr_normal;
		}
		button_no.color = clr_normal;
		movingnow = false;
	}

	public void Event_LoseJoystick()
	{
		if(globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if(globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1; //MOUSE
			}
			else
			{
				globals.GL_INPUT = 2; //TOUCH
			}
			button_yes.color = clr_normal;
			button_no.color = clr_normal;

			if(globals.sound_mute == 0)
			{
				sound_click.Play();
			}
		}
	}

	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	void Activated_Joystick()
	{
		if(globals.GL_INPUT == 2)
		{
			globals.GL_INPUT = 0;
			button_yes.color = clr_selected;
		}
	}

	//========

	public void Touch_ClickYes()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickYes();
		}
	}

	public void Touch_ClickNo()
	{
		if(movingnow == false)
		{
			Activated_Touch();
			ClickNo();
		}
	}

	public void ClickYes()
	{
		movingnow = true;
		answer = 1;

		button_yes.color = clr_pressed;
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		StartCoroutine(WaitAndDo(0.1f, HidePopup2));
	}

	public void ClickNo()
	{
		movingnow = true;
		answer = 2;

		button_no.color = clr_pressed;
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		StartCoroutine(WaitAndDo(0.1f, HidePopup2));
	}

	void HidePopup2()
	{
		button_yes.color = clr_normal;
		button_no.color = clr_normal;

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(black_back.gameObject, black_back.color, new Color(0, 0, 0, 0), 0.2f).setOnUpdate((Color val) => {
			black_back.color = val;
		}).setEase(LeanTweenType.easeInOutSine);

		LeanTween.value(gameObject, cgroup.alpha, 0f, 0.2f).setOnUpdate((float val) => {
			cgroup.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(HidePopup3);
	}

	// the answer goes to the opener named by popupname; a popup without a job only closes
	void HidePopup3()
	{
		globals.dialogue_open = dialogue_before;

		if(popupname == "escape_key")
		{
			GameObject theobject = GameObject.Find("Game");
			if(answer == 1)
			{
				theobject.GetComponent<app_0_main>().PressEscapeKeyGo();
			}
			else
			{
				theobject.GetComponent<app_0_main>().PressEscapeKeyCancel();
			}
		}

		Destroy(gameObject);
	}

	//========

	// Return answers Yes and Escape No; with only a Yes button Escape answers Yes too
	void myTouchJoystick(int direction)
	{
		if(direction == 10)
		{
			ClickYes();
		}
		else if(direction == 11)
		{
			if(popupButtons == enumPopupButtons.Yes_No)
			{
				ClickNo();
			}
			else
			{
				ClickYes();
			}
		}
		else
		{
			Activated_Joystick();
		}
	}

	void Update()
	{
		if(globals.dialogue_open == 20 && movingnow == false && cgroup.alpha == 1f)
		{
			float myrealtime = Time.realtimeSinceStartup;
			if(myrealtime > waituntil)
			{
				float vert = Input.GetAxis("Vertical");
				float hori = Input.GetAxis("Horizontal");
				if(vert > 0.1f || vert < -0.1f || hori > 0.1f || hori < -0.1f)
				{
					myTouchJoystick(1);
					waituntil = myrealtime + AXIS_FREEZE_DELAY;
				}
			}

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

	private float AXIS_FREEZE_DELAY = 0.3f;
	private float waituntil = 0f;
}
