/*
 * Forwards each card call unchanged to app_4_numerology: the start and finished-up notices, the
 * next and previous page settings, and the ends of next and previous clicks. PlaySlide plays the
 * slide sound only when globals.sound_mute is 0.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class card_numerology : MonoBehaviour
{
    public app_4_numerology Capp_4_numerology;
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
        Capp_4_numerology.CardJustStarted();
    }

    public void CardJustFinishedUp()
    {
        Capp_4_numerology.CardJustFinishedUp();
    }


	/// <summary>
	/// No page state is kept here; app_4_numerology decides which page comes next.
	/// </summary>
	public void SetCorrectPageNext()
	{
		Capp_4_numerology.SetCorrectPageNext();
	}


	public void SetCorrectPagePrevious()
	{
		Capp_4_numerology.SetCorrectPagePrevious();
	}

	public void ClickNextFinished()
    {
		Capp_4_numerology.ClickNextFinished();
	}

	public void ClickPreviousFinished()
	{
		Capp_4_numerology.ClickPreviousFinished();
	}



	// Update is called once per frame
	void Update(){}


}
