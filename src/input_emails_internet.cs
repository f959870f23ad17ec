using TMPro;
using UnityEngine;

// The e-mail dialog: asks for an address and hands the reading to the system's mail program.
public class input_emails_internet : MonoBehaviour
{
	public CanvasGroup cgroup;

	public languageSet lng_title;
	// what is wrong with the address
	public TextMeshProUGUI txt_message;
	public languageSet lng_message;

	public AudioSource sound_ok;
	public AudioSource sound_wrong;
	public AudioSource sound_slide;

	private bool movingnow = false;
	private string email_subject = string.Empty;
	private string email_body = string.Empty;
	private string email_address = string.Empty;
	// the screen's dialogue and focus get their input back on close
	private int dialogue_before = 0;
	private int joystickno_before = 0;

	// the caller makes the object active first; 31 is the dialog's own dialogue_open value
	public void Open_Input_Email(string subject, string body)
	{
		movingnow = true;
		email_subject = subject;
		email_body = body;

		if(globals.dialogue_open != 31)
		{
			dialogue_before = globals.dialogue_open;
			joystickno_before = globals.joystickno;
		}
		globals.dialogue_open = 31;
		globals.joystickno = 1;

		lng_title.code = "204|2";
		lng_title.SetText();
		txt_message.gameObject.SetActive(false);

		cgroup.alpha = 0f;

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		// Update reads keys only once alpha is exactly 1
		LeanTween.value(gameObject, cgroup.alpha, 1f, 0.2f).setOnUpdate((float val) => {
			cgroup.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(Shown2);
	}

	void Shown2()
	{
		movingnow = false;
	}

	// the address field's text, as it is typed
	public void Event_Email_Changed(string address)
	{
		email_address = address.Trim();
	}

	public void Touch_ClickSend()
	{
		if(movingnow == false)
		{
			ClickSend();
		}
	}

	public void Touch_ClickCancel()
	{
		if(movingnow == false)
		{
			ClickCancel();
		}
	}

	void ClickSend()
	{
		if(email_address == string.Empty)
		{
			ShowMessage("204|3");
		}
		else if(IsEmailAddress(email_address) == false)
		{
			ShowMessage("204|4");
		}
		else
		{
			if(globals.sound_mute == 0)
			{
				sound_ok.Play();
			}
			Application.OpenURL("mailto:" + email_address + "?subject=" + System.Uri.EscapeDataString(email_subject) + "&body=" + System.Uri.EscapeDataString(email_body));
			HideEmail();
		}
	}

	void ClickCancel()
	{
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		HideEmail();
	}

	void ShowMessage(string code)
	{
		if(globals.sound_mute == 0)
		{
			sound_wrong.Play();
		}
		lng_message.code = code;
		txt_message.gameObject.SetActive(true);
		lng_message.SetText();
	}

	// something@something.something, with one '@' and no spaces
	bool IsEmailAddress(string address)
	{
		int at = address.IndexOf('@');
		int dot = address.LastIndexOf('.');
		return at > 0 && at == address.LastIndexOf('@') && dot > at + 1 && dot < address.Length - 1 && address.Contains(" ") == false;
	}

	void HideEmail()
	{
		movingnow = true;

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(gameObject, cgroup.alpha, 0f, 0.2f).setOnUpdate((float val) => {
			cgroup.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(HideEmail2);
	}

	void HideEmail2()
	{
		globals.dialogue_open = dialogue_before;
		globals.joystickno = joystickno_before;
		movingnow = false;
		gameObject.SetActive(false);
	}

	//========

	// Return sends and Escape cancels
	void Update()
	{
		if(globals.dialogue_open == 31 && movingnow == false && cgroup.alpha == 1f)
		{
			if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				ClickSend();
			}
			else if(Input.GetKeyDown(KeyCode.Escape))
			{
				ClickCancel();
			}
		}
	}
}
