/*
 * Forwards each card call unchanged to app_3_matchmaking. It covers the start and finished-up
 * notices, the next and previous page settings and click completions, plus two matchmaking
 * notices: the matchmaking start and the arrival of the second sign. PlaySlide plays the slide
 * sound only when globals.sound_mute is 0.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class card_matchmaking : MonoBehaviour
{
    public app_3_matchmaking Capp_3_matchmaking;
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
        Capp_3_matchmaking.CardJustStarted();
    }

    public void CardJustFinishedUp()
    {
        Capp_3_matchmaking.CardJustFinishedUp();
    }


	public void SetCorrectPageNext()
	{
		Capp_3_matchmaking.SetCorrectPageNext();
	}


	public void SetCorrectPagePrevious()
	{
		Capp_3_matchmaking.SetCorrectPagePrevious();
	}

	public void ClickNextFinished()
    {
		Capp_3_matchmaking.ClickNextFinished();
	}

	public void ClickPreviousFinished()
	{
		Capp_3_matchmaking.ClickPreviousFinished();
	}


	public void MatchmakingJustStarted()
	{
		Capp_3_matchmaking.MatchmakingJustStarted();
	}

	/// <summary>
	/// Passes the second-sign notice straight on; this class keeps no record of either sign.
	/// </summary>
	public void ClickSignSecondCame()
	{
		Capp_3_matchmaking.ClickSignSecondCame();
	}



	// Update is called once per frame
	void Update(){}


}
