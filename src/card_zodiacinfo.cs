/*
 * Relays the zodiac-info card's calls unchanged to app_5_zodiacinfo. To raise the card, it passes
 * the chosen sign to app_5_zodiacinfo and then fires the card_up animation trigger. PlaySlide
 * plays the slide sound only when globals.sound_mute is 0.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class card_zodiacinfo : MonoBehaviour
{
    public app_5_zodiacinfo Capp_5_zodiacinfo;
    public Animator tanimator;
	public RectTransform mouse_out_spot;

	public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_wrong;
	public AudioSource sound_click; 



	void Start(){}



	private int whichsign;



    public void PlaySlide()
    {
        if (globals.sound_mute == 0) { sound_slide.Play(); }
    }



    public void CardJustStarted()
    {
        Capp_5_zodiacinfo.CardJustStarted();
    }

    public void CardJustFinishedUp()
    {
        Capp_5_zodiacinfo.CardJustFinishedUp();
    }



	public void MoveCardUp(int sign)
	{
		whichsign = sign;
		// The sign's content is prepared before the card_up trigger fires.
		Capp_5_zodiacinfo.prepare_zodiac0(sign);
		tanimator.SetTrigger("card_up");
	}

	public void SetCorrectPageNext()
	{
		Capp_5_zodiacinfo.SetCorrectPageNext();
	}


	public void SetCorrectPagePrevious()
	{
		Capp_5_zodiacinfo.SetCorrectPagePrevious();
	}

	public void ClickNextFinished()
    {
		Capp_5_zodiacinfo.ClickNextFinished();
	}

	public void ClickPreviousFinished()
	{
		Capp_5_zodiacinfo.ClickPreviousFinished();
	}



	// Update is called once per frame
	void Update(){}


}
