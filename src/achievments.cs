using TMPro;
using UnityEngine;

// Unlocks an achievement: sets its flag, saves the flags and shows the unlock banner for a moment.
public class achievments : MonoBehaviour
{
	// the banner and its texts
	public CanvasGroup banner;
	public TextMeshProUGUI txt_unlocked;
	public languageSet lng_unlocked;
	public TextMeshProUGUI txt_title;
	public languageSet lng_title;

	public AudioSource sound_trophy;

	// the banner is hidden until an achievement comes
	void Awake()
	{
		ShowBannerObjects(false);
	}

	void ShowBannerObjects(bool show)
	{
		banner.gameObject.SetActive(show);
		txt_unlocked.gameObject.SetActive(show);
		txt_title.gameObject.SetActive(show);
	}

	// n 0 to 10; the callers check globals.achN == 0 first
	public void ShowAchievement(int n)
	{
		switch(n)
		{
			case 0: globals.ach0 = 1; break;
			case 1: globals.ach1 = 1; break;
			case 2: globals.ach2 = 1; break;
			case 3: globals.ach3 = 1; break;
			case 4: globals.ach4 = 1; break;
			case 5: globals.ach5 = 1; break;
			case 6: globals.ach6 = 1; break;
			case 7: globals.ach7 = 1; break;
			case 8: globals.ach8 = 1; break;
			case 9: globals.ach9 = 1; break;
			case 10: globals.ach10 = 1; break;
		}

		globals.save_globals();

		// "TROPHY UNLOCKED" and the trophy's title, which is entry 2n of the achievement texts
		lng_unlocked.code = "203|22";
		lng_unlocked.SetText();
		lng_title.code = "203|" + (n * 2).ToString();
		lng_title.SetText();

		// a second achievement right after the first starts the banner over
		LeanTween.cancel(banner.gameObject);
		banner.alpha = 0f;
		ShowBannerObjects(true);

		if(globals.sound_mute == 0)
		{
			sound_trophy.Play();
		}

		LeanTween.value(banner.gameObject, banner.alpha, 1f, 0.3f).setOnUpdate((float val) => {
			banner.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(BannerShown);
	}

	// stays up for 2.5 s, then fades
	void BannerShown()
	{
		LeanTween.value(banner.gameObject, 1f, 0f, 0.3f).setOnUpdate((float val) => {
			banner.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setDelay(2.5f).setOnComplete(BannerHidden);
	}

	void BannerHidden()
	{
		ShowBannerObjects(false);
	}
}
