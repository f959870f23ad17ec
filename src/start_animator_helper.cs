/*
 * Passes calls on to the demo and app_0_main components, shows and hides the main and side button
 * groups, fires the canvas animator's buttons_poke trigger, and plays UI sounds. It keeps no state
 * of its own. Every method acts on references assigned to its public fields, so those must be set
 * before the matching method runs. All four Play methods stay silent unless globals.sound_mute is
 * exactly 0.
 */
using UnityEngine;

public class start_animator_helper : MonoBehaviour
{
    /// <summary>
    /// Both targets receive the forwarded calls below unchanged, and each must be assigned or the
    /// forwarding methods fail.
    /// </summary>
    public demo Cdemo;
    public app_0_main Capp_0_main;

    public Animator canvas_animator;
    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_wrong;
    public AudioSource sound_slide;

    /// <summary>
    /// These two groups are toggled with SetActive, so hiding a group also disables every child
    /// under it.
    /// </summary>
    public GameObject obj_main_buttons;
    public GameObject obj_side_buttons;


    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowLocker()
    {
        Cdemo.ShowLocker();
    }

    public void NewYearRandomPoke()
    {
        Capp_0_main.NewYearRandomPoke();
    }

    public void ShowMainButtons()
    {
        obj_main_buttons.SetActive(true);
    }

    public void HideMainButtons()
    {
        obj_main_buttons.SetActive(false);
    }

    public void ShowSideButtons()
    {
        obj_side_buttons.SetActive(true);
    }

    public void HideSideButtons()
    {
        obj_side_buttons.SetActive(false);
    }

    public void ClickSetPlayers2()
    {
        Capp_0_main.ClickSetPlayers2();
    }

    public void ClickBiorithms2()
    {
        Capp_0_main.ClickBiorithms2();
    }

    public void ClickHoroscope2()
    {
        Capp_0_main.ClickHoroscope2();
    }

    public void ClickMatchmaker2()
    {
        Capp_0_main.ClickMatchmaker2();
    }

    public void ClickNumerology2()
    {
        Capp_0_main.ClickNumerology2();
    }

    public void ClickZodiacInfo2()
    {
        Capp_0_main.ClickZodiacInfo2();
    }

    public void ClickMore2()
    {
        Capp_0_main.ClickMore2();
    }

    public void ReturnToMainMenu2()
    {
        Capp_0_main.ReturnToMainMenu2();
    }

    public void ReturnToMainMenu3()
    {
        Capp_0_main.ReturnToMainMenu3();
    }

    public void Buttons_Poke()
    {
        // The trigger name must match a trigger parameter on the animator's controller, or the
        // call has no effect on any transition.
        canvas_animator.SetTrigger("buttons_poke");
    }

    public void Play_Select()
    {
        // Only the value 0 lets the sound play; any other value of sound_mute silences it.
        if (globals.sound_mute == 0)
            sound_select.Play();
    }

    public void Play_Ok()
    {
        if (globals.sound_mute == 0)
            sound_ok.Play();
    }

    public void Play_Wrong()
    {
        if (globals.sound_mute == 0)
            sound_wrong.Play();
    }

    public void Play_Slide()
    {
        if (globals.sound_mute == 0)
            sound_slide.Play();
    }
    

}
