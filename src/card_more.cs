/*
 * Forwards each card call unchanged to app_6_more, covering the start and finished-up notices, the
 * next and previous page settings and the end of next and previous clicks. PlaySlide plays the
 * slide sound unless globals.sound_mute is non-zero.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class card_more : MonoBehaviour
{
    public app_6_more Capp_6_more;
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
        // Nothing is queued while muted; the call is simply skipped.
        if (globals.sound_mute == 0) { sound_slide.Play(); }
    }



    public void CardJustStarted()
    {
        Capp_6_more.CardJustStarted();
    }

    public void CardJustFinishedUp()
    {
        Capp_6_more.CardJustFinishedUp();
    }


	public void SetCorrectPageNext()
	{
		Capp_6_more.SetCorrectPageNext();
	}


	public void SetCorrectPagePrevious()
	{
		Capp_6_more.SetCorrectPagePrevious();
	}

	public void ClickNextFinished()
    {
		Capp_6_more.ClickNextFinished();
	}

	public void ClickPreviousFinished()
	{
		Capp_6_more.ClickPreviousFinished();
	}



	// Update is called once per frame
	void Update(){}


}
