using TMPro;
using UnityEngine;
using AppodealAds.Unity.Api;

// The lite edition's checks: the locker that offers the full version, the lite badge and the interstitial ads.
public class demo : MonoBehaviour
{
	// the lite badge
	public GameObject obj_lite;

	// the locker panel and its texts
	public CanvasGroup locker;
	public TextMeshProUGUI txt_text1;
	public languageSet lng_text1;
	public TextMeshProUGUI txt_text2;
	public languageSet lng_text2;
	public TextMeshProUGUI txt_keeplite;
	public languageSet lng_keeplite;
	public TextMeshProUGUI txt_buyit;
	public languageSet lng_buyit;

	public AudioSource sound_ok;
	public AudioSource sound_wrong;
	public AudioSource sound_slide;

	private bool movingnow = false;
	// the dialogue and focus under the locker get their input back on close
	private int dialogue_before = 0;
	private int joystickno_before = 0;

	// the locker is hidden until a check fails
	void Awake()
	{
		ShowLockerObjects(false);
	}

	void ShowLockerObjects(bool show)
	{
		locker.gameObject.SetActive(show);
		txt_text1.gameObject.SetActive(show);
		txt_text2.gameObject.SetActive(show);
		txt_keeplite.gameObject.SetActive(show);
		txt_buyit.gameObject.SetActive(show);
	}

	// true only when the full version is owned; the store decides, nothing else does
	public bool Check_Can_See_This()
	{
		if(Store.Billing.IsOwned())
		{
			return true;
		}

		if(IsActivated() == false)
		{
			OpenLocker();
		}
		return false;
	}

	public bool IsActivated()
	{
		return locker.gameObject.activeSelf;
	}

	// animation event of the intro: the badge comes up in the lite edition
	public void ShowLocker()
	{
		if(globals.GL_DEMO == 1)
		{
			obj_lite.SetActive(true);
		}
	}

	public void ActivateLocker()
	{
		obj_lite.SetActive(true);
	}

	public void DeactivateLocker()
	{
		obj_lite.SetActive(false);
	}

	public void Show_Interstitial_Ads()
	{
		if(globals.GL_DEMO == 1 && Store.Billing.IsOwned() == false)
		{
			Appodeal.show(Appodeal.INTERSTITIAL);
		}
	}

	//========

	// 30 is the locker's own dialogue_open value, so the screen under it ignores keys meanwhile
	void OpenLocker()
	{
		movingnow = true;
		dialogue_before = globals.dialogue_open;
		joystickno_before = globals.joystickno;
		globals.dialogue_open = 30;
		globals.joystickno = 1;

		lng_text1.code = "204|30";
		lng_text1.SetText();
		lng_text2.code = "204|32";
		lng_text2.SetText();
		lng_keeplite.code = "204|22";
		lng_keeplite.SetText();
		lng_buyit.code = "204|24";
		lng_buyit.SetText();

		locker.alpha = 0f;
		ShowLockerObjects(true);

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		// Update reads keys only once alpha is exactly 1
		LeanTween.value(locker.gameObject, locker.alpha, 1f, 0.2f).setOnUpdate((float val) => {
			locker.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(LockerShown);
	}

	void LockerShown()
	{
		movingnow = false;
	}

	public void Touch_ClickKeepLite()
	{
		if(movingnow == false)
		{
			ClickKeepLite();
		}
	}

	public void Touch_ClickBuyIt()
	{
		if(movingnow == false)
		{
			ClickBuyIt();
		}
	}

	void ClickKeepLite()
	{
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		CloseLocker();
	}

	// the store answers whether the purchase went through; if not, the locker stays
	void ClickBuyIt()
	{
		if(Store.Billing.Purchase())
		{
			if(globals.sound_mute == 0)
			{
				sound_ok.Play();
			}
			obj_lite.SetActive(false);
			CloseLocker();
		}
		else
		{
			if(globals.sound_mute == 0)
			{
				sound_wrong.Play();
			}
		}
	}

	void CloseLocker()
	{
		movingnow = true;

		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}

		LeanTween.value(locker.gameObject, locker.alpha, 0f, 0.2f).setOnUpdate((float val) => {
			locker.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(LockerHidden);
	}

	void LockerHidden()
	{
		ShowLockerObjects(false);
		globals.dialogue_open = dialogue_before;
		globals.joystickno = joystickno_before;
		movingnow = false;
	}

	//========

	// Return answers Buy it! and Escape Keep Lite!
	void Update()
	{
		if(globals.dialogue_open == 30 && movingnow == false && locker.alpha == 1f)
		{
			if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				ClickBuyIt();
			}
			else if(Input.GetKeyDown(KeyCode.Escape))
			{
				ClickKeepLite();
			}
		}
	}
}
