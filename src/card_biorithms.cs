/*
 * Forwards each card call unchanged to app_1_biorithms: the start and finished-up notices, the
 * next and previous page settings, and the ends of next and previous clicks. PlaySlide plays the
 * slide sound only while globals.sound_mute is 0.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class card_biorithms : MonoBehaviour
{
    public app_1_biorithms Capp_1_biorithms;
    public Animator tanimator;
	public RectTransform mouse_out_spot;

	public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_wrong;
	public AudioSource sound_click; 

	int whichsign;



	void Start(){}



    public void PlaySlide()
    {
        // Any mute value other than 0, not only 1, silences it.
        if (globals.sound_mute == 0) { sound_slide.Play(); }
    }


    public void CardJustStarted()
    {
        Capp_1_biorithms.CardJustStarted();
    }

    public void CardJustFinishedUp()
    {
        Capp_1_biorithms.CardJustFinishedUp();
    }

	public void SetCorrectPageNext()
	{
		Capp_1_biorithms.SetCorrectPageNext();
	}


	public void SetCorrectPagePrevious()
	{
		Capp_1_biorithms.SetCorrectPagePrevious();
	}


	public void ClickNextFinished()
    {
		Capp_1_biorithms.ClickNextFinished();
	}

	public void ClickPreviousFinished()
	{
		Capp_1_biorithms.ClickPreviousFinished();
	}




	// Update is called once per frame
	void Update(){}


}
