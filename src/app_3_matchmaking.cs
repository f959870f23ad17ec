/*
 * Drives the pointer and joystick feedback of a matchmaking screen built from two rows of twelve
 * selectable sign tiles plus exit, export, next and previous buttons. Each button has Enter, Exit
 * and click handlers that tint its Image with one of the shared colour fields. Each Enter handler
 * first calls Event_LoseJoystick, so the first pointer hover moves globals.GL_INPUT out of mode 0
 * before any tint is applied. The tints depend on nextOn, previousOn, SelectedSign1 and
 * SelectedSign2, so these must be current before the handlers fire. The public fields are
 * serialized references that are assigned in the Unity inspector.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class app_3_matchmaking : MonoBehaviour
{
    public GameObject effects_high;
    public GameObject effects_low;

    public achievments Cachievments;

    public UnityEngine.Color selected1;
    public UnityEngine.Color selected2;
    public Animator card_animator;
    public input_emails_internet Cinput_emails_internet;

    public card_matchmaking Ccard_matchmaking;
    public GameObject card_page0;
    public GameObject card_page1;
    public GameObject card_page5;
    public GameObject card_mask;
    public GameObject card_email;

    public Color text_score1;
    public Color text_score2;
    public Color text_score3;

    public UnityEngine.Color user0;
    public UnityEngine.Color user1;
    public UnityEngine.Color user2;
    public UnityEngine.Color user3;
    public UnityEngine.Color user4;

    public Image tabname_img;
    public languageSet playername_txt;

    public Image img_big_text;
    public RectTransform rct_big_text;
    public RectTransform rct_big_text_content;
    public languageSet lng_big_text;
    public TextMeshProUGUI txt_big_text;
    public Scrollbar scr_big_text;

    /// <summary>
    /// Tints for an enabled button in its three states: resting, hovered and pressed. The next and
    /// previous handlers use these only while nextOn or previousOn is true. The sign tiles and the
    /// exit and export buttons use them unconditionally.
    /// </summary>
    public UnityEngine.Color but_normal;
    public UnityEngine.Color but_selected;
    public UnityEngine.Color but_pressed;

    /// <summary>
    /// Tints for the next and previous buttons while they are switched off. When nextOn or
    /// previousOn is false, hover, exit and click still recolour the button, but with these values.
    /// </summary>
    public UnityEngine.Color but_deactive_normal;
    public UnityEngine.Color but_deactive_selected;
    public UnityEngine.Color but_deactive_pressed;
    

    public transitions Ctransitions;

    public GameObject Canvas;

    public GameObject mouse1;
    public MirzaBeig.ParticleSystems.Demos.MouseFollow mousefollow1;

    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_wrong;
    public AudioSource sound_click;
    public AudioSource sound_reachnormal;
    

    public RectTransform mouse_out_spot;
    public RectTransform rct_button_exit;
    public RectTransform rct_button_exitUp;
    public RectTransform rct_button_email;
    public RectTransform rct_button_next;
    public RectTransform rct_button_previous;


    public RectTransform spot_button_exit;
    public RectTransform spot_button_exitUp;
    public RectTransform spot_button_email;
    public RectTransform spot_button_next;
    public RectTransform spot_button_previous;

    public Image img_button_exit;
    public Image img_button_exitUp;
    public Image img_button_email;
    public Image img_button_next;
    public Image img_button_previous;

    public CanvasGroup canvas_gears;
    public CanvasGroup canvas_angel;

    /// <summary>
    /// fake_mouse_position is declared as a Vector2 but initialised with a Vector3. This compiles
    /// because Unity converts Vector3 to Vector2 implicitly and drops the z component.
    /// </summary>
    private Vector3 cursor_position = new Vector3(0,0,0);
    private Vector2 fake_mouse_position = new Vector3(0f,0f);

    public RectTransform rect_Box1Sign1;
    public RectTransform rect_Box1Sign2;
    public RectTransform rect_Box1Sign3;
    public RectTransform rect_Box1Sign4;
    public RectTransform rect_Box1Sign5;
    public RectTransform rect_Box1Sign6;
    public RectTransform rect_Box1Sign7;
    public RectTransform rect_Box1Sign8;
    public RectTransform rect_Box1Sign9;
    public RectTransform rect_Box1Sign10;
    public RectTransform rect_Box1Sign11;
    public RectTransform rect_Box1Sign12;


    public RectTransform rect_Box2Sign1;
    public RectTransform rect_Box2Sign2;
    public RectTransform rect_Box2Sign3;
    public RectTransform rect_Box2Sign4;
    public RectTransform rect_Box2Sign5;
    public RectTransform rect_Box2Sign6;
    public RectTransform rect_Box2Sign7;
    public RectTransform rect_Box2Sign8;
    public RectTransform rect_Box2Sign9;
    public RectTransform rect_Box2Sign10;
    public RectTransform rect_Box2Sign11;
    public RectTransform rect_Box2Sign12;

    /// <summary>
    /// There are twelve tiles per row. The handlers reach them through the codes in whichsign: 11
    /// to 22 select img_Box1Sign1 to 12, and 51 to 62 select img_Box2Sign1 to 12.
    /// </summary>
    public Image img_Box1Sign1;
    public Image img_Box1Sign2;
    public Image img_Box1Sign3;
    public Image img_Box1Sign4;
    public Image img_Box1Sign5;
    public Image img_Box1Sign6;
    public Image img_Box1Sign7;
    public Image img_Box1Sign8;
    public Image img_Box1Sign9;
    public Image img_Box1Sign10;
    public Image img_Box1Sign11;
    public Image img_Box1Sign12;
    public Image img_Box2Sign1;
    public Image img_Box2Sign2;
    public Image img_Box2Sign3;
    public Image img_Box2Sign4;
    public Image img_Box2Sign5;
    public Image img_Box2Sign6;
    public Image img_Box2Sign7;
    public Image img_Box2Sign8;
    public Image img_Box2Sign9;
    public Image img_Box2Sign10;
    public Image img_Box2Sign11;
    public Image img_Box2Sign12;


   

    public GameObject meter_text1;
    public GameObject meter_text2;
    public GameObject meter_text3;

    public Image bara_down;
    public Image bara_up;

    public RectTransform bara_place;
    public RectTransform face_place;

    public languageSet face_score;
    public GameObject face0;
    public GameObject face1;
    public GameObject face2;
    public GameObject face3;
    public GameObject face4;
    public GameObject face5;
    public GameObject face6;
    public GameObject face7;
    public GameObject face8;
   

    public Sprite bara_blue;
    public Sprite bara_green;
    public Sprite bara_red;

    public TextMeshProUGUI score_text;



    private bool movingnow;

    /// <summary>
    /// These flags decide which tint set the next and previous buttons use. They default to false,
    /// so both buttons show the deactive colours until something sets the flags.
    /// </summary>
    private bool nextOn;
    private bool previousOn;

    private bool cursonintheback;

    private float UpDownAxisValue;
    private float UpDownAxisValue2;

    public float cursor_speed = -16;

    private float SCRNmaxRotation = -2;
    private float SCRNspeed = 0.4f;

    private bool unscaledTime = true;

    private int page = 1;

    private float butNo;

    /// <summary>
    /// The constructor takes red, green, blue and alpha, so this is yellow with alpha 0, meaning
    /// fully transparent.
    /// </summary>
    private Color colorb = new Color(1, 1, 0, 0);

    private Vector2 textcontent_place = new Vector2(0, 0);

    private int boxesin = 0;

    private int BoxMoving_MoveSpot = 0;

    /// <summary>
    /// These hold which tile is selected in each row, using 1 to 12. The default of 0 matches no
    /// tile, so with nothing selected every tile receives the hover tint.
    /// </summary>
    private int SelectedSign1 = 0;
    private int SelectedSign2 = 0;

    private int bara1_percent;
    private int bara2_percent;
    private int bara3_percent;
    private int baraSum_percent;

    public RectTransform bara_place1;
    public RectTransform bara_place2;
    public RectTransform bara_place3;
    public RectTransform bara_place4;

    public RectTransform face_place1;
    public RectTransform face_place2;
    public RectTransform face_place3;
    public RectTransform face_place4;

    public languageSet face_score1;
    public languageSet face_score2;
    public languageSet face_score3;
    public languageSet face_score4;

    private Vector2 bara1_go_here_rect = new Vector2(0, 0);
    private Vector2 bara2_go_here_rect = new Vector2(0, 0);
    private Vector2 bara3_go_here_rect = new Vector2(0, 0);
    private Vector2 baraSum_go_here_rect = new Vector2(0, 0);

    public GameObject faceA0;
    public GameObject faceA1;
    public GameObject faceA2;
    public GameObject faceA3;
    public GameObject faceA4;
    public GameObject faceA5;
    public GameObject faceA6;
    public GameObject faceA7;
    public GameObject faceA8;

    public GameObject faceB0;
    public GameObject faceB1;
    public GameObject faceB2;
    public GameObject faceB3;
    public GameObject faceB4;
    public GameObject faceB5;
    public GameObject faceB6;
    public GameObject faceB7;
    public GameObject faceB8;

    public GameObject faceC0;
    public GameObject faceC1;
    public GameObject faceC2;
    public GameObject faceC3;
    public GameObject faceC4;
    public GameObject faceC5;
    public GameObject faceC6;
    public GameObject faceC7;
    public GameObject faceC8;

    public GameObject faceD0;
    public GameObject faceD1;
    public GameObject faceD2;
    public GameObject faceD3;
    public GameObject faceD4;
    public GameObject faceD5;
    public GameObject faceD6;
    public GameObject faceD7;
    public GameObject faceD8;


    public Image img_big_text2;
    public RectTransform rct_big_text2;
    public RectTransform rct_big_text_content2;
    public languageSet lng_big_text2;
    public TextMeshProUGUI txt_big_text2;
    public Scrollbar scr_big_text2;


    private int tweenID = 0;
    private int tweenID1 = 0;
    private int tweenID2 = 0;
    private int tweenID3 = 0;
    private int tweenID4 = 0;
    private int read_matchmaking = 0;

    private float AXIS_FREEZE_DELAY = 0.3f;

    private float waituntil = 0;

    /// <summary>
    /// This is an iterator, so it does nothing until Unity runs it as a coroutine through
    /// StartCoroutine. WaitForSeconds counts scaled time, so a Time.timeScale of 0 holds the call
    /// back indefinitely.
    /// </summary>
    private IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        // The delegate is invoked once, after the wait. If the coroutine is stopped or its
        // GameObject is disabled before then, the delegate never runs.
        method();
    }

    /// <summary>
    /// The trail object and its follow script are either both on or both off, and both are on only
    /// when GL_INPUT is 1. For example, GL_INPUT 2 hides the object entirely.
    /// </summary>
    public void Event_LoseJoystickTrails()
    {
        if (globals.GL_INPUT == 1)
        {
            mouse1.SetActive(true);
            mousefollow1.enabled = true;
        }
        else
        {
            mouse1.SetActive(false);
            mousefollow1.enabled = false;
        }
    }
    /// <summary>
    /// Unlike Event_LoseJoystickTrails, this keeps the trail object active in every input mode.
    /// Only the follow script is toggled on GL_INPUT, so in mode 2 the object is visible but does
    /// not track the pointer.
    /// </summary>
    public void Event_ShowJoystickTrails()
    {
        mouse1.SetActive(true);
        if (globals.GL_INPUT == 1)
        {
            mousefollow1.enabled = true;
        }
        else
        {
            mousefollow1.enabled = false;
        }
    }
    /// <summary>
    /// Leaves input mode 0 when a pointer or touch is detected. This is the shared first step of
    /// every Enter handler and of Activated_Touch.
    /// </summary>
    public void Event_LoseJoystick()
    {
        // Android TV devices never leave mode 0 here. The guard also turns repeat calls into
        // no-ops: once GL_INPUT becomes 1 or 2, further hovers skip the whole block, including the
        // sound.
        if ((globals.GL_INPUT == 0)&&(globals.is_android_tv==0))
        {
            // With a mouse present the mode becomes 1 and the trail follows the cursor. Otherwise
            // the mode becomes 2 and the trail object is hidden.
            if(globals.device_has_mouse==1)
            {
                globals.GL_INPUT = 1;
                mouse1.SetActive(true);
                mousefollow1.enabled = true;
            }
            else
            {
                globals.GL_INPUT = 2;
                mouse1.SetActive(false);
                mousefollow1.enabled = false;
            }
        // Runs only on the actual switch out of mode 0, together with the click sound. Hovers that
        // happen after the switch neither repeat this call nor replay the sound.
        SelectButton(0,false);
        if (globals.sound_mute == 0) { sound_click.Play(); }
        }
    }


    /// <summary>
    /// Event_LoseJoystick must run before the tint so the mode switch happens first. The button
    /// then takes the enabled or deactive hover colour depending on nextOn.
    /// </summary>
    public void Event_ButtonRight_Enter()
    {
        Event_LoseJoystick();
        if (nextOn)
        {
            img_button_next.color = but_selected;
        }
        else
        {
            img_button_next.color = but_deactive_selected;

        }
    }
    /// <summary>
    /// Restores the resting colour of whichever set nextOn selects. If nextOn changes while the
    /// pointer is over the button, the colour shown after exit follows the new value.
    /// </summary>
    public void Event_ButtonRight_Exit()
    {
        if (nextOn) { img_button_next.color = but_normal; }
        else { img_button_next.color = but_deactive_normal; }
    }

    /// <summary>
    /// Plays the click sound unless globals.sound_mute is nonzero, then applies the pressed tint.
    /// This handler does not call Event_LoseJoystick and changes no page state.
    /// </summary>
    public void Event_ButtonRight_click()
    {

        if (globals.sound_mute == 0) { sound_click.Play(); }


        if (nextOn) { img_button_next.color = but_pressed; }
        else { img_button_next.color = but_deactive_pressed; }
    }

    /// <summary>
    /// Mirrors Event_ButtonRight_Enter, reading previousOn instead of nextOn.
    /// </summary>
    public void Event_ButtonLeft_Enter()
    {
        Event_LoseJoystick();
        if (previousOn)
        {
            img_button_previous.color = but_selected;
        }
        else
        {
            img_button_previous.color = but_deactive_selected;
        }

    }
    public void Event_ButtonLeft_Exit()
    {
        if (previousOn) { img_button_previous.color = but_normal; }
        else { img_button_previous.color = but_deactive_normal; }
    }

    public void Event_ButtonLeft_click()
    {

        if (globals.sound_mute == 0) { sound_click.Play(); }

        if (previousOn) { img_button_previous.color = but_pressed; }
        else { img_button_previous.color = but_deactive_pressed; }
    }

    /// <summary>
    /// The exit button has no deactive colour set, so it always uses the enabled tints.
    /// </summary>
    public void Event_ButtonExit_Enter()
    {
        Event_LoseJoystick();
        img_button_exit.color = but_selected;
    }
    public void Event_ButtonExit_Exit()
    {
        img_button_exit.color = but_normal;
    }

    public void Event_ButtonExit_click()
    {

        if (globals.sound_mute == 0) { sound_click.Play(); }

        img_button_exit.color = but_pressed;
    }

    /// <summary>
    /// Same pattern as the exit button, applied to the second exit control and its own Image.
    /// </summary>
    public void Event_ButtonExitUp_Enter()
    {
        Event_LoseJoystick();
        img_button_exitUp.color = but_selected;
    }
    public void Event_ButtonExitUp_Exit()
    {
        img_button_exitUp.color = but_normal;
    }

    public void Event_ButtonExitUp_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        img_button_exitUp.color = but_pressed;
    }

    /// <summary>
    /// The export handlers tint img_button_email. The export event names and the email image refer
    /// to the same button.
    /// </summary>
    public void Event_ButtonExport_Enter()
    {
        Event_LoseJoystick();
        img_button_email.color = but_selected;
    }
    public void Event_ButtonExport_Exit()
    {
        img_button_email.color = but_normal;
    }

    public void Event_ButtonExport_click()
    {

        if (globals.sound_mute == 0) { sound_click.Play(); }

        img_button_email.color = but_pressed;
    }




    /// <summary>
    /// Tints a hovered tile unless it is the selected tile in its row, which keeps its own colour.
    /// For example, whichsign 15 targets img_Box1Sign5 and is skipped when SelectedSign1 is 5.
    /// Whichsign 53 targets img_Box2Sign3 and is skipped when SelectedSign2 is 3. Codes outside 11
    /// to 22 and 51 to 62 only trigger the input-mode switch.
    /// </summary>
    public void Event_ButtonZodiac_Enter(int whichsign)
    {
        Event_LoseJoystick();
        if (whichsign == 11)
        {
            if (SelectedSign1 != 1) { img_Box1Sign1.color = but_selected; }
        }
        else if (whichsign == 12)
        {
            if (SelectedSign1 != 2) { img_Box1Sign2.color = but_selected; }
        }
        else if (whichsign == 13)
        {
            if (SelectedSign1 != 3) { img_Box1Sign3.color = but_selected; }
        }
        else if (whichsign == 14)
        {
            if (SelectedSign1 != 4) { img_Box1Sign4.color = but_selected; }
        }
        else if (whichsign == 15)
        {
            if (SelectedSign1 != 5) { img_Box1Sign5.color = but_selected; }
        }
        else if (whichsign == 16)
        {
            if (SelectedSign1 != 6) { img_Box1Sign6.color = but_selected; }
        }
        else if (whichsign == 17)
        {
            if (SelectedSign1 != 7) { img_Box1Sign7.color = but_selected; }
        }
        else if (whichsign == 18)
        {
            if (SelectedSign1 != 8) { img_Box1Sign8.color = but_selected; }
        }
        else if (whichsign == 19)
        {
            if (SelectedSign1 != 9) { img_Box1Sign9.color = but_selected; }
        }
        else if (whichsign == 20)
        {
            if (SelectedSign1 != 10) { img_Box1Sign10.color = but_selected; }
        }
        else if (whichsign == 21)
        {
            if (SelectedSign1 != 11) { img_Box1Sign11.color = but_selected; }
        }
        else if (whichsign == 22)
        {
            if (SelectedSign1 != 12) { img_Box1Sign12.color = but_selected; }
        }
        else if (whichsign == 51)
        {
            if (SelectedSign2 != 1) { img_Box2Sign1.color = but_selected; }
        }
        else if (whichsign == 52)
        {
            if (SelectedSign2 != 2) { img_Box2Sign2.color = but_selected; }
        }
        else if (whichsign == 53)
        {
            if (SelectedSign2 != 3) { img_Box2Sign3.color = but_selected; }
        }
        else if (whichsign == 54)
        {
            if (SelectedSign2 != 4) { img_Box2Sign4.color = but_selected; }
        }
        else if (whichsign == 55)
        {
            if (SelectedSign2 != 5) { img_Box2Sign5.color = but_selected; }
        }
        else if (whichsign == 56)
        {
            if (SelectedSign2 != 6) { img_Box2Sign6.color = but_selected; }
        }
        else if (whichsign == 57)
        {
            if (SelectedSign2 != 7) { img_Box2Sign7.color = but_selected; }
        }
        else if (whichsign == 58)
        {
            if (SelectedSign2 != 8) { img_Box2Sign8.color = but_selected; }
        }
        else if (whichsign == 59)
        {
            if (SelectedSign2 != 9) { img_Box2Sign9.color = but_selected; }
        }
        else if (whichsign == 60)
        {
            if (SelectedSign2 != 10) { img_Box2Sign10.color = but_selected; }
        }
        else if (whichsign == 61)
        {
            if (SelectedSign2 != 11) { img_Box2Sign11.color = but_selected; }
        }
        else if (whichsign == 62)
        {
            if (SelectedSign2 != 12) { img_Box2Sign12.color = but_selected; }
        }
    }
    /// <summary>
    /// whichsign is ignored. Leaving any tile calls ResetBox1 and then ResetBox2, so both rows are
    /// handled on every exit, not just the tile that was left.
    /// </summary>
    public void Event_ButtonZodiac_Exit(int whichsign)
    {
        ResetBox1();
        ResetBox2();
    }

    /// <summary>
    /// Unlike the Enter handler, this applies the pressed tint even to the currently selected tile.
    /// It uses the same code mapping, so an unknown code still plays the click sound but recolours
    /// nothing.
    /// </summary>
    public void Event_ButtonZodiac_Click(int whichsign)
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }

        if (whichsign == 11)
        {
            img_Box1Sign1.color = but_pressed;
        }
        else if (whichsign == 12)
        {
            img_Box1Sign2.color = but_pressed;
        }
        else if (whichsign == 13)
        {
            img_Box1Sign3.color = but_pressed;
        }
        else if (whichsign == 14)
        {
            img_Box1Sign4.color = but_pressed;
        }
        else if (whichsign == 15)
        {
            img_Box1Sign5.color = but_pressed;
        }
        else if (whichsign == 16)
        {
            img_Box1Sign6.color = but_pressed;
        }
        else if (whichsign == 17)
        {
            img_Box1Sign7.color = but_pressed;
        }
        else if (whichsign == 18)
        {
            img_Box1Sign8.color = but_pressed;
        }
        else if (whichsign == 19)
        {
            img_Box1Sign9.color = but_pressed;
        }
        else if (whichsign == 20)
        {
            img_Box1Sign10.color = but_pressed;
        }
        else if (whichsign == 21)
        {
            img_Box1Sign11.color = but_pressed;
        }
        else if (whichsign == 22)
        {
            img_Box1Sign12.color = but_pressed;
        }
        else if (whichsign == 51)
        {
            img_Box2Sign1.color = but_pressed;
        }
        else if (whichsign == 52)
        {
            img_Box2Sign2.color = but_pressed;
        }
        else if (whichsign == 53)
        {
            img_Box2Sign3.color = but_pressed;
        }
        else if (whichsign == 54)
        {
            img_Box2Sign4.color = but_pressed;
        }
        else if (whichsign == 55)
        {
            img_Box2Sign5.color = but_pressed;
        }
        else if (whichsign == 56)
        {
            img_Box2Sign6.color = but_pressed;
        }
        else if (whichsign == 57)
        {
            img_Box2Sign7.color = but_pressed;
        }
        else if (whichsign == 58)
        {
            img_Box2Sign8.color = but_pressed;
        }
        else if (whichsign == 59)
        {
            img_Box2Sign9.color = but_pressed;
        }
        else if (whichsign == 60)
        {
            img_Box2Sign10.color = but_pressed;
        }
        else if (whichsign == 61)
        {
            img_Box2Sign11.color = but_pressed;
        }
        else if (whichsign == 62)
        {
            img_Box2Sign12.color = but_pressed;
        }
    }


    /// <summary>
    /// Any touch takes the same path as a pointer hover. It switches out of input mode 0 through
    /// Event_LoseJoystick without tinting any button.
    /// </summary>
    private void Activated_Touch()
    {
        Event_LoseJoystick();
    }


}
