/*
 * Relays the horoscope card's calls to app_2_horoscope, one method per call with nothing added. To
 * raise the card, it hands the sign to app_2_horoscope before firing the card_up animation
 * trigger. PlaySlide is its only sound use and stays silent while globals.sound_mute is non-zero.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class card_astrology : MonoBehaviour
{
    public app_2_horoscope Capp_2_horoscope;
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
        Capp_2_horoscope.CardJustStarted();
    }

    public void CardJustFinishedUp()
    {
        Capp_2_horoscope.CardJustFinishedUp();
    }



	public void MoveCardUp(int sign)
	{
		whichsign = sign;
		// The content for the sign is prepared before the trigger fires.
		Capp_2_horoscope.prepare_astrology0(sign);
		tanimator.SetTrigger("card_up");
	}


	public void SetCorrectPageNext()
	{
		Capp_2_horoscope.SetCorrectPageNext();
	}


	public void SetCorrectPagePrevious()
	{
		Capp_2_horoscope.SetCorrectPagePrevious();
	}

	public void ClickNextFinished()
    {
		Capp_2_horoscope.ClickNextFinished();
	}

	public void ClickPreviousFinished()
	{
		Capp_2_horoscope.ClickPreviousFinished();
	}



	// Update is called once per frame
	void Update(){}


}
