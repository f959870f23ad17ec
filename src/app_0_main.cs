/*
 * Runs the main menu scene. It lays out the screen for aspect ratio, GUI size and detail level,
 * keeps the highlighted entry in globals.joystickno, and routes touch, mouse, keyboard and gamepad
 * input to shared Click methods. Each click starts an animator trigger, delay coroutine or
 * LeanTween chain, and the chain's completion callback finishes the action. The private movingnow
 * flag blocks input until that chain ends. globals.GL_INPUT sets the cursor object's mode: 0 lets
 * LateUpdate ease it to the highlighted button, 1 enables the mouse-follow scripts, and 2 hides
 * it. The player-count panel, profile card and quit popup open and close through paired methods.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using MirzaBeig.ParticleSystems;
using MirzaBeig.ParticleSystems.Demos;
using MirzaBeig.Demos;
using MirzaBeig.Shaders.ImageEffects;
using UnityEngine.SceneManagement;

/// <summary>
/// The public fields are scene references that the methods use directly, with no null checks. Every
/// field a path touches must be assigned in the Inspector before that path runs, or it throws. The
/// class also reads and writes many static globals fields, so its behaviour depends on values left
/// there by other scenes.
/// </summary>
public class app_0_main : MonoBehaviour 
{
    /// <summary>
    /// ShowDemoFromAll and HideDemoFromAll switch these four objects on and off together. Nothing
    /// else in this class touches them.
    /// </summary>
    [Header("Effectsitis 1")]
    public GameObject demo_button1;
    public GameObject demo_button3;
    public GameObject demo_button4;
    public GameObject demo_button5;

    /// <summary>
    /// Detail-level objects. Awake switches on the high effect set, both extra cameras, the noise
    /// and sharpen components and the three lights only when GL_DETAILS is 2 or 3. newyear_animator
    /// receives the poke triggers, and newyear_place is moved per aspect ratio and hidden while the
    /// low-detail karteles view is open.
    /// </summary>
    [Header("Effects µηλοπιτης")]
    public GameObject effects_high;
    public GameObject effects_low;
    public GameObject camera2;
    public GameObject camera3;
    public Camera main_camera;
    public TransformNoise transnoise;
    public Sharpen msharpen;
    public GameObject lightonyear1;
    public GameObject lightonyear2;
    public GameObject lightonyear3;
    public Animator newyear_animator;
    public RectTransform newyear_place;

    [Header("Demo")]
    public demo Cdemo;
    public GameObject logo_premium;
    public GameObject logo_lite;

    [Header("Other")]
    public GameObject obj_settings;
    public GameObject obj_karteles;
    public GameObject obj_circle;
    public GameObject obj_logo;
    public GameObject obj_main_buttons;
    public GameObject obj_side_buttons;   
    /// <summary>
    /// Full-screen overlay that is used only when GL_DETAILS is 0. It fades from clear to black
    /// before scene objects are switched off, and from black to clear as they come back, then it is
    /// deactivated.
    /// </summary>
    public Image Black_back;
    public GameObject Canvas;
    /// <summary>
    /// The cursor object. In input mode 0 LateUpdate moves it, in mode 1 the mousefollow1 and
    /// mouserotatecamera components move it, and in mode 2 it is hidden. Every mode switch sets all
    /// three together so they stay consistent.
    /// </summary>
    public GameObject mouse1;
    public MouseFollow mousefollow1;
    public MouseRotateCamera mouserotatecamera;
    /// <summary>
    /// LateUpdate writes the small tilt it derives from fake_mouse_position here, and only in input
    /// mode 0.
    /// </summary>
    public Transform background_pivot;    

    [Header("Text")]
    public languageSet players_text;
    /// <summary>
    /// Images of the seven main buttons. Their colour is the visible highlight. Every highlight
    /// change sets all seven, so exactly one shows but_selected.
    /// </summary>
    public Image button1_img;
    public Image button2_img;
    public Image button3_img;
    public Image button4_img;
    public Image button5_img;
    public Image button6_img;
    public Image button7_img;
    /// <summary>
    /// louraki_img and carta_img always change colour together and together form the karteles
    /// entry, highlight number 10.
    /// </summary>
    public Image louraki_img;
    public Image carta_img;
    public Image sidemenu_img;
    public Image sidetrophies_img;
    /// <summary>
    /// Both side buttons are rescaled in Awake by GUI size, and sidetrophies is also moved down so
    /// the larger buttons do not overlap.
    /// </summary>
    public RectTransform sidemenu;
    public RectTransform sidetrophies;

    [Header("Colors")]
    public Color but_normal;
    public Color but_selected;
    public Color but_pressed;
    public Color side_normal;
    public Color side_selected;
    public Color side_pressed;
    public Color carta_normal;
    public Color carta_selected;
    public Color carta_pressed;

    [Header("Rects")]
    public RectTransform button1_spot;
    public RectTransform button2_spot;
    public RectTransform button3_spot;
    public RectTransform button4_spot;
    public RectTransform button5_spot;
    public RectTransform button6_spot;
    public RectTransform button7_spot;
    public RectTransform carta_spot;
    public RectTransform sidemenu_spot;
    public RectTransform sidetrophies_spot;
    public RectTransform mouse_out_spot;

    [Header("Sounds")]
    public settings Csettings;
    public AudioSource sound_select; 
    public AudioSource sound_ok;  
    public AudioSource sound_wrong;   
    public AudioSource sound_slide; 
    public AudioSource sound_click;

    [Header("Trophies")]
    public trophies Ctrophies;

    [Header("Karteles")]
    public karteles Ckarteles;
    public RectTransform profile_hanging;
    public TextMeshProUGUI profile_hanging_text;
    public languageSet profile_hanging_lang;
    public Animator theanimator;
    public transitions Ctransitions;

    [Header("Multiplayer")]
    public Image player1_img;
    public Image player2_img;
    public Image player3_img;
    public Image player4_img;
    public Image player5_img;
    public RectTransform player1_rect;
    public RectTransform player2_rect;
    public RectTransform player3_rect;
    public RectTransform player4_rect;
    public RectTransform player5_rect;
    public GameObject player1_tick;
    public GameObject player2_tick;
    public GameObject player3_tick;
    public GameObject player4_tick;
    public GameObject player5_tick;
    /// <summary>
    /// The panel opens by rotating player_rect to 0 degrees and closes by rotating it to -20
    /// degrees. player_canvas fades its alpha between 0 and 1, and blocksRaycasts is true only
    /// while the panel counts as open.
    /// </summary>
    public RectTransform player_rect;
    public CanvasGroup player_canvas;
    public languageSet lastmenu;

    [Header("Prefabs")]
    public GameObject Prefab_Popup;
    public GameObject Prefab_FindDate;

    /// <summary>
    /// Input lock. Every Touch_* handler and Update do nothing while it is true. Click methods set
    /// it, and the last callback of their animation chain clears it. The transition methods leave
    /// it set, so input stays blocked while the scene changes.
    /// </summary>
    private bool movingnow = false;
    private int neonlight = 0;
    private float secondsneon = 0f;
    /// <summary>
    /// 1 while the player-count panel is open, 0 otherwise. ClickSetPlayers3 sets it to 1, and
    /// ReturnFromMultiplayerMenu2 and ClickMultiplayerMenuD set it back to 0. Navigation and touch
    /// handling branch on it.
    /// </summary>
    private int MultiplayerMenu = 0;
    /// <summary>
    /// Real-time moment before which Update ignores further axis input, so a held stick moves one
    /// step per AXIS_FREEZE_DELAY.
    /// </summary>
    private float waituntil = 0f;

    /// <summary>
    /// Waits with WaitForSeconds, which counts scaled time, so a timeScale of 0 stalls the call.
    /// Because the coroutine is started on this behaviour, deactivating or destroying the object
    /// before the delay passes drops the call.
    /// </summary>
    private IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        // wait the given seconds, then run the method
        yield return new WaitForSeconds(time);
        method();
    }

    // "DelayedMethod" may refer to any method with no parameters that returns nothing
    private delegate void DelayedMethod(); 
    /// <summary>
    /// Shows the cursor and its follow scripts in mouse mode 1 and hides them in every other mode.
    /// Unlike Event_LoseJoystick, it leaves GL_INPUT unchanged.
    /// </summary>
    public void Event_LoseJoystickTrails()
    {
        if(globals.GL_INPUT == 1) 
        {
            mouse1.SetActive(true);
            mousefollow1.enabled = true;
            mouserotatecamera.enabled = true;
        }
        else
        {
            mouse1.SetActive(false);
            mousefollow1.enabled = false;
            mouserotatecamera.enabled = false;
        }
    }

    /// <summary>
    /// Always makes the cursor object visible, but lets the follow scripts move it only in mouse
    /// mode 1. In modes 0 and 2 the object stays where it was placed.
    /// </summary>
    public void Event_ShowJoystickTrails()
    {
        mouse1.SetActive(true);
        if(globals.GL_INPUT == 1) 
        {
            mousefollow1.enabled = true;
            mouserotatecamera.enabled = true;
        }
        else
        {
            mousefollow1.enabled = false;
            mouserotatecamera.enabled = false;
        }
    }

    /// <summary>
    /// Called on every pointer enter. It leaves gamepad mode 0 for mouse mode 1 when
    /// globals.device_has_mouse is 1, and for touch mode 2 otherwise. It never acts on Android TV,
    /// where mode 0 is kept.
    /// </summary>
    public void Event_LoseJoystick()
    {
        if(globals.GL_INPUT == 0 && globals.is_android_tv == 0)
        {
            if(globals.device_has_mouse == 1) 
            {
                globals.GL_INPUT = 1;
                mouse1.SetActive(true);
                mousefollow1.enabled = true;
                mouserotatecamera.enabled = true;
            }
            else
            {
                globals.GL_INPUT = 2;
                mouse1.SetActive(false);
                mousefollow1.enabled = false;
                mouserotatecamera.enabled = false;
            }
            // Clears every highlight and sets joystickno to 0. GL_INPUT has already changed by
            // this point, so SetCursorPosition inside ChooseButton leaves cursor_position where it
            // was.
            ChooseButton(0);
            if(globals.sound_mute == 0){sound_click.Play();}
        }
    }

    /// <summary>
    /// The enter, exit and click handlers for each button follow one pattern. Enter first calls
    /// Event_LoseJoystick, so a pointer hover ends gamepad mode and clears the gamepad highlight
    /// before this button lights up. Exit returns the colour to normal. Click plays the click sound
    /// and shows the pressed colour.
    /// </summary>
    public void Event_Button1_Enter()
    {
        Event_LoseJoystick();
        button1_img.color = but_selected;
    }
    public void Event_Button1_Exit()
    {
        button1_img.color = but_normal;
    }
    /// <summary>
    /// Only gives click feedback. The action itself runs from the matching Touch_* method.
    /// </summary>
    public void Event_Button1_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button1_img.color = but_pressed;        
    }

    public void Event_Button2_Enter()
    {
        Event_LoseJoystick();
        button2_img.color = but_selected;
    }
    public void Event_Button2_Exit()
    {
        button2_img.color = but_normal;
    }
    public void Event_Button2_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button2_img.color = but_pressed;        
    }

    public void Event_Button3_Enter()
    {
        Event_LoseJoystick();
        button3_img.color = but_selected;
    }
    public void Event_Button3_Exit()
    {
        button3_img.color = but_normal;
    }
    public void Event_Button3_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button3_img.color = but_pressed;        
    }

    public void Event_Button4_Enter()
    {
        Event_LoseJoystick();
        button4_img.color = but_selected;
    }
    public void Event_Button4_Exit()
    {
        button4_img.color = but_normal;
    }
    public void Event_Button4_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button4_img.color = but_pressed;        
    }

    public void Event_Button5_Enter()
    {
        Event_LoseJoystick();
        button5_img.color = but_selected;
    }
    public void Event_Button5_Exit()
    {
        button5_img.color = but_normal;
    }
    public void Event_Button5_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button5_img.color = but_pressed;        
    }

    public void Event_Button6_Enter()
    {
        Event_LoseJoystick();
        button6_img.color = but_selected;
    }
    public void Event_Button6_Exit()
    {
        button6_img.color = but_normal;
    }
    public void Event_Button6_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button6_img.color = but_pressed;        
    }

    public void Event_Button7_Enter()
    {
        Event_LoseJoystick();
        button7_img.color = but_selected;
    }
    public void Event_Button7_Exit()
    {
        button7_img.color = but_normal;
    }
    public void Event_Button7_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        button7_img.color = but_pressed;        
    }

    /// <summary>
    /// The player-panel handlers repeat the main-button pattern with the same but_* colours.
    /// </summary>
    public void Event_Multi1_Enter()
    {
        Event_LoseJoystick();
        player1_img.color = but_selected;
    }
    public void Event_Multi1_Exit()
    {
        player1_img.color = but_normal;
    }
    public void Event_Multi1_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        player1_img.color = but_pressed;        
    }

    public void Event_Multi2_Enter()
    {
        Event_LoseJoystick();
        player2_img.color = but_selected;
    }
    public void Event_Multi2_Exit()
    {
        player2_img.color = but_normal;
    }
    public void Event_Multi2_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        player2_img.color = but_pressed;        
    }

    public void Event_Multi3_Enter()
    {
        Event_LoseJoystick();
        player3_img.color = but_selected;
    }
    public void Event_Multi3_Exit()
    {
        player3_img.color = but_normal;
    }
    public void Event_Multi3_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        player3_img.color = but_pressed;        
    }

    public void Event_Multi4_Enter()
    {
        Event_LoseJoystick();
        player4_img.color = but_selected;
    }
    public void Event_Multi4_Exit()
    {
        player4_img.color = but_normal;
    }
    public void Event_Multi4_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        player4_img.color = but_pressed;        
    }

    public void Event_Multi5_Enter()
    {
        Event_LoseJoystick();
        player5_img.color = but_selected;
    }
    public void Event_Multi5_Exit()
    {
        player5_img.color = but_normal;
    }
    public void Event_Multi5_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        player5_img.color = but_pressed;        
    }

    /// <summary>
    /// The karteles hover uses side_* colours rather than the carta_* colours that ChooseButton
    /// uses for the same pair, so the two highlight paths can show different tints.
    /// </summary>
    public void Event_Karteles_Enter()
    {
        Event_LoseJoystick();
        louraki_img.color = side_selected;
        carta_img.color = side_selected;
    }
    public void Event_Karteles_Exit()
    {
        louraki_img.color = side_normal;
        carta_img.color = side_normal;    
    }
    public void Event_Karteles_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        louraki_img.color = side_pressed;
        carta_img.color = side_pressed;        
    }

    public void Event_Trophies_Enter()
    {
        Event_LoseJoystick();
        sidetrophies_img.color = side_selected;
    }
    public void Event_Trophies_Exit()
    {
        sidetrophies_img.color = side_normal;        
    }
    public void Event_Trophies_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        sidetrophies_img.color = side_pressed;
    }

    public void Event_Menu_Enter()
    {
        Event_LoseJoystick();
        sidemenu_img.color = side_selected;
    }
    public void Event_Menu_Exit()
    {
        sidemenu_img.color = side_normal;
    }
    public void Event_Menu_click()
    {
        if(globals.sound_mute == 0){sound_click.Play();}
        sidemenu_img.color = side_pressed;
    }

    /// <summary>
    /// Returns true only when the player-count panel is open. If the tap was not on that panel, it
    /// also starts closing the panel. Callers use the result to swallow the tap: ordinary buttons
    /// act only on false, and player buttons act only on true.
    /// </summary>
    public bool Activated_Touch(bool clickedmultimenu)
    {
        bool returnvalue = false;
        Event_LoseJoystick();
        if(MultiplayerMenu == 1)
        {
            returnvalue = true;
            if(clickedmultimenu == false)
            {
                // Closing here means a tap anywhere outside the panel dismisses it instead of
                // triggering the button under the finger.
                ReturnFromMultiplayerMenu();
            }
        }
        return returnvalue;
    }

    /// <summary>
    /// Wakes gamepad control from touch mode 2. It switches to mode 0 and reapplies the remembered
    /// highlight through SelectChoiceNow. Mouse mode 1 is not switched. An open player panel is
    /// closed in either case, and nothing happens at all on Android TV.
    /// </summary>
    private void Activated_Joystick()
    {
        if(globals.is_android_tv == 0)
        {
            if(globals.GL_INPUT == 2)
            {
                globals.GL_INPUT = 0;
                SelectChoiceNow();
            }
            if(MultiplayerMenu == 1)
            {
                ReturnFromMultiplayerMenu(); 
            }
        }
    }

    /// <summary>
    /// Tilt settings for LateUpdate. SCRNmaxRotation is the tilt in degrees at a screen edge.
    /// SCRNspeed scales the per-frame blend toward that tilt. unscaledTime picks unscaledDeltaTime,
    /// so the tilt keeps moving while timeScale is 0.
    /// </summary>
    private float SCRNmaxRotation = -2f;
    private float SCRNspeed = 0.4f;
    private bool unscaledTime = true;
    /// <summary>
    /// Screen-space cursor target. x and y are taken from a spot's position, and z is set to 10 so
    /// that ScreenToWorldPoint in LateUpdate places the cursor 10 units in front of the camera.
    /// </summary>
    Vector3 cursor_position = new Vector3(0, 0, 0);

    /// <summary>
    /// Parks the cursor target at mouse_out_spot, but only in gamepad mode 0.
    /// </summary>
    public void MousePositionOut()
    {
        if(globals.GL_INPUT == 0)
        {
            cursor_position = mouse_out_spot.position;
            cursor_position.z = 10;
        }
    }

    /// <summary>
    /// Each numbered poke fires only while layer 0 of the animator is in a state tagged loop. A
    /// poke sent while an earlier poke is still playing is therefore ignored rather than queued.
    /// </summary>
    public void NewYearPoke1()
    {
        if(newyear_animator.GetCurrentAnimatorStateInfo(0).IsTag("loop"))
        {
            newyear_animator.SetTrigger("poke1");
        }
    }
    public void NewYearPoke2()
    {
        if(newyear_animator.GetCurrentAnimatorStateInfo(0).IsTag("loop"))
        {
            newyear_animator.SetTrigger("poke2");
        }
    }
    public void NewYearPoke3()
    {
        if(newyear_animator.GetCurrentAnimatorStateInfo(0).IsTag("loop"))
        {
            newyear_animator.SetTrigger("poke3");
        }
    }
    public void NewYearPoke4()
    {
        if(newyear_animator.GetCurrentAnimatorStateInfo(0).IsTag("loop"))
        {
            newyear_animator.SetTrigger("poke4");
        }
    }
    /// <summary>
    /// Unlike the numbered pokes, this one does not check the loop tag, so its trigger can be left
    /// pending until the animator consumes it.
    /// </summary>
    public void NewYearRandomPoke()
    {
        // The int overload of Random.Range excludes its upper bound, so randomno is 1, 2, 3 or 4
        // with equal chance. Each value picks the trigger with the same number.
        int randomno = UnityEngine.Random.Range(1, 5);
        if(randomno == 1)
        {
            newyear_animator.SetTrigger("poke1");
        }
        else if(randomno == 2)
        {
            newyear_animator.SetTrigger("poke2");
        }
        else if(randomno == 3)
        {
            newyear_animator.SetTrigger("poke3");
        }
        else if(randomno == 4)
        {
            newyear_animator.SetTrigger("poke4");
        }
        else
        {
            newyear_animator.SetTrigger("poke2");
        }
    }

    public void ShowDemoFromAll()
    {
        demo_button1.SetActive(true);
        demo_button3.SetActive(true);
        demo_button4.SetActive(true);
        demo_button5.SetActive(true);
    }
    public void HideDemoFromAll()
    {
        demo_button1.SetActive(false);
        demo_button3.SetActive(false);
        demo_button4.SetActive(false);
        demo_button5.SetActive(false);
    }

    /// <summary>
    /// Virtual pointer position in pixels that drives the background tilt. ChooseButton sets it to
    /// fixed coordinates next to the highlighted entry, for example (1600, 520) for button 2.
    /// </summary>
    private Vector2 fake_mouse_position = new Vector3 (0, 0);
    /// <summary>
    /// Seconds between accepted axis steps in Update. At 0.3 a held stick moves the highlight about
    /// three times a second.
    /// </summary>
    float AXIS_FREEZE_DELAY = 0.3f;

    /// <summary>
    /// Runs before Start and before the first frame. It sets up input state, scale, layout and
    /// detail level from globals, and schedules the intro sound and the first highlight.
    /// </summary>
    void Awake()
    {
        // Starts the virtual pointer at the horizontal centre. The y value of 540 is a fixed pixel
        // value, so the vertical tilt is zero only on screens exactly 1080 pixels high.
        fake_mouse_position.x = Screen.width/2f;
        fake_mouse_position.y = 540;

        // Makes sure at least one player is recorded, because ReturnToMainMenu2 and
        // ClickSetPlayers3 assume a count of 1 or more.
        if(globals.players == 0)
        {
            globals.players = 1;
        } 

        // In gamepad mode the cursor begins parked off the buttons until SelectChoiceNow runs
        // after the intro delay.
        if(globals.GL_INPUT == 0)
        {
            cursor_position = mouse_out_spot.position;
            cursor_position.z = 10;
        }

        // The trophies side button is shown only when globals.GL_HAVE_TROPHIES is 1.
        // myTouchJoystick checks the same flag, so navigation never lands on a hidden button.
        if(globals.GL_HAVE_TROPHIES == 1)
        {
            sidetrophies_img.gameObject.SetActive(true);
        }

        // Fills the hanging profile card before the intro animation plays.
        SetKartelaName();
        // GUI size 1 and 2 enlarge the side buttons, the karteles image and the main button group.
        // Any other value keeps the scene's own scale.
        if(globals.GL_GUISIZE == 1)
        {
            sidemenu.localScale = new Vector3(1.3f, 1.3f, 1);
            sidetrophies.localScale = new Vector3(1.3f, 1.3f, 1);
            sidetrophies.anchoredPosition = new Vector3(20, -140, 0);
            carta_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.2f, 1.2f, 1);
            obj_main_buttons.GetComponent<RectTransform>().localScale = new Vector3(1.1f, 1.1f, 1);
        }
        if(globals.GL_GUISIZE == 2)
        {
            sidemenu.localScale = new Vector3(1.5f, 1.5f, 1);
            sidetrophies.localScale = new Vector3(1.5f, 1.5f, 1);
            sidetrophies.anchoredPosition = new Vector3(20, -160, 0);
            carta_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.4f, 1.4f, 1);
            obj_main_buttons.GetComponent<RectTransform>().localScale = new Vector3(1.2f, 1.2f, 1);
        }

        // Value 1 plays the long intro: starting=2, slide sounds at 0.5 s and 0.75 s, and the
        // first highlight at 1.0 s. Any other value plays the short intro with one slide and the
        // highlight at 0.75 s. Start clears the flag afterwards, so later loads of this scene take
        // the short path.
        if(globals.initapp == 1)
        {
            Debug.Log("animator long");
            theanimator.SetInteger("starting", 2);
            StartCoroutine(WaitAndDo(0.5f, PlaySlide));
            StartCoroutine(WaitAndDo(0.75f, PlaySlide));
            StartCoroutine(WaitAndDo(1.0f, SelectChoiceNow));
        }
        else
        {
            Debug.Log("animator short");
            theanimator.SetInteger("starting", 1);
            StartCoroutine(WaitAndDo(0.5f, PlaySlide));
            StartCoroutine(WaitAndDo(0.75f, SelectChoiceNow));
        }

        // fix width
        float ratio = (float)Screen.width/(float)Screen.height;
        // The ratio picks one of six fixed layouts. For example, 1920x1080 gives 1.778, which is
        // in the second band, so the buttons sit at x 695. 2560x1080 gives 2.370, which is in the
        // first band, so they sit at x 770. 1280x800 gives 1.6, which is in the third band.
        // 1024x768 gives 1.333, which is in the fifth band.
        if(ratio > 1.877778f)
        {
            obj_circle.GetComponent<Transform>().localPosition = new Vector3(-0.13f, 0f, 0f);
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(0.22f, -0.1f, 0f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(770f, -90f);
            profile_hanging.anchoredPosition = new Vector2(-370f, 0f);
            newyear_place.anchoredPosition = new Vector2(600f, 0f);
        }
        else if(ratio >= 1.65f && ratio <= 1.877778f)
        {
            obj_circle.GetComponent<Transform>().localPosition = new Vector3(-0.13f, 0f, 0f);
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(0.35f, -0.1f, 0f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(695f, -90f);
            profile_hanging.anchoredPosition = new Vector2(-300f, 0f);
            newyear_place.anchoredPosition = new Vector2(540f, 0f);
        }
        else if(ratio >= 1.55f && ratio < 1.65f)
        {
            obj_circle.GetComponent<Transform>().localPosition = new Vector3(-0.17f, 0f, 0f);
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(0.48f, -0.1f, 0f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(640f, -90f);
            profile_hanging.anchoredPosition = new Vector2(-260f, 0f);
            newyear_place.anchoredPosition = new Vector2(520f, 0f);
        }
        else if(ratio >= 1.4f && ratio < 1.55f)
        {
            obj_circle.GetComponent<Transform>().localPosition = new Vector3(-0.25f, 0f, 0f);
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(0.55f, -0.1f, 0f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(590f, -90f);
            profile_hanging.anchoredPosition = new Vector2(-260f, 0f);
            newyear_place.anchoredPosition = new Vector2(500f, 0f);
        }
        else if(ratio >= 1.3f && ratio < 1.4f)
        {
            obj_circle.GetComponent<Transform>().localPosition = new Vector3(-0.40f, 0f, 0f);
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(0.70f, -0.1f, 0f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(510f, -90f);
            profile_hanging.anchoredPosition = new Vector2(-250f, 0f);
            newyear_place.anchoredPosition = new Vector2(510f, 0f);
        }
        else if(ratio < 1.3f)
        {
            obj_circle.GetComponent<Transform>().localPosition = new Vector3(-0.45f, 0f, 0f);
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(0.70f, -0.1f, 0f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(470f, -90f);
            profile_hanging.anchoredPosition = new Vector2(-250f, 0f);
            newyear_place.anchoredPosition = new Vector2(460f, 0f);
        }  

        // Detail levels 2 and 3 enable the high effect set with the extra cameras, noise, sharpen
        // and lights. Levels 0 and 1 use the low set only. Any other value leaves both sets as the
        // scene has them.
        if(globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3)
        {
            effects_high.SetActive(true);
            effects_low.SetActive(false);
            camera2.SetActive(true);
            camera3.SetActive(true);
            transnoise.enabled = true;
            msharpen.enabled = true;
            // Depth-only clearing keeps the colour already drawn, so this camera draws over
            // whatever the extra cameras rendered.
            main_camera.clearFlags = CameraClearFlags.Depth;
            lightonyear1.SetActive(true);
            lightonyear2.SetActive(true);
            lightonyear3.SetActive(true);
        }
        else if(globals.GL_DETAILS == 1)
        {
            effects_high.SetActive(false);
            effects_low.SetActive(true);
        }
        else if(globals.GL_DETAILS == 0)
        {
            effects_high.SetActive(false);
            effects_low.SetActive(true);
        }
    }

    /// <summary>
    /// Runs after every Awake on the frame the object is enabled. The panels start hidden, the
    /// entry transition starts, and initapp is cleared.
    /// </summary>
    void Start() 
    {        
        obj_settings.SetActive(false);
        obj_karteles.SetActive(false);

        // This runs after Awake has already read the flag, so the long intro is still chosen on
        // the first load.
        globals.initapp = 0;
        Ctransitions.StartTransitionIn();
    }

    private void PlaySlide()
    {
        if(globals.sound_mute == 0){sound_slide.Play();}
    }

    /// <summary>
    /// Shows the cursor with the follow scripts off and parks it at mouse_out_spot. It does not
    /// change GL_INPUT, so LateUpdate moves it only if mode is already 0.
    /// </summary>
    public void ActivateJoystick()
    {
        cursor_position = mouse_out_spot.position;
        cursor_position.z = 10;
        mouse1.SetActive(true);
        mousefollow1.enabled = false;
        mouserotatecamera.enabled = false;
    }

    /// <summary>
    /// Applies the current input mode to the cursor object. In gamepad mode 0 it also restores the
    /// highlight through SelectMainChoice. Awake calls it after the intro delay, and
    /// Activated_Joystick calls it after switching to mode 0.
    /// </summary>
    private void SelectChoiceNow()
    {
        if(globals.GL_INPUT == 0)
        {
            mouse1.SetActive(true);
            mousefollow1.enabled = false;
            mouserotatecamera.enabled = false;     

            SelectMainChoice(); 
        }       
        else if(globals.GL_INPUT == 1) 
        {
            mouse1.SetActive(true);
            mousefollow1.enabled = true;
            mouserotatecamera.enabled = true;
        }
        else if(globals.GL_INPUT == 2) 
        {
            mouse1.SetActive(false);
            mousefollow1.enabled = false;
            mouserotatecamera.enabled = false;
        }
    }

    /// <summary>
    /// Instantiates a one-button popup and sets its button type, language code and name before
    /// activating it, so the values are in place before the popup becomes active. Passing false to
    /// SetParent keeps the prefab's local layout inside Canvas.
    /// </summary>
    public void ShowPopup()
    {
        GameObject newpopup = Instantiate(Prefab_Popup) as GameObject;
        newpopup.transform.SetParent(Canvas.transform, false);
        newpopup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
        newpopup.GetComponent<popup>().code = "200|0";
        newpopup.GetComponent<popup>().popupname = "test";
        newpopup.SetActive(true);
    }

    /// <summary>
    /// Instantiates the date-finder prefab under Canvas in the same way and sets its dateid before
    /// activating it.
    /// </summary>
    public void ShowFindDate()
    {
        GameObject newfindate = Instantiate(Prefab_FindDate) as GameObject;
        newfindate.transform.SetParent(Canvas.transform, false);
        newfindate.GetComponent<finddate>().dateid = "test";
        newfindate.SetActive(true);
    }

    /// <summary>
    /// Restores the highlight from globals.fromtest. Values 0 to 5 select buttons 2 to 7, and 7
    /// selects button 1. Any other value leaves the colours and joystickno unchanged. Unlike
    /// ChooseButton, it plays no sound and does not move the tilt pointer.
    /// </summary>
    public void SelectMainChoice()
    {
        if(globals.fromtest == 0)
        {
            SetCursorPosition(button2_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_selected;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 2;
        }
        else if(globals.fromtest == 1)
        {
            SetCursorPosition(button3_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_selected;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 3;
        }
        else if(globals.fromtest == 2)
        {
            SetCursorPosition(button4_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_selected;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 4;
        }
        else if(globals.fromtest == 3)
        {
            SetCursorPosition(button5_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_selected;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 5;
        }
        else if(globals.fromtest == 4)
        {
            SetCursorPosition(button6_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_selected;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 6;
        }
        else if(globals.fromtest == 5)
        {
            SetCursorPosition(button7_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_selected;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 7;
        }
        else if(globals.fromtest == 7)
        {
            SetCursorPosition(button1_spot.position);
            button1_img.color = but_selected;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 1;
        }
        
        // fromtest is consumed here, so every later call falls back to button 2. For example,
        // fromtest 3 highlights button 5 once, and the next call highlights button 2.
        globals.fromtest = 0;
    }

    /// <summary>
    /// Moves the cursor target only in gamepad mode 0. In mouse or touch mode the call is ignored,
    /// so callers can use it without checking the mode.
    /// </summary>
    public void SetCursorPosition(Vector3 theposition)
    {
        if(globals.GL_INPUT == 0) 
        {
            cursor_position = theposition;
            cursor_position.z = 10;
        }
    }

    /// <summary>
    /// Central highlight setter. Values 1 to 7 are main buttons, 10 is karteles, 11 is trophies, 12
    /// is the menu button and 0 is none. It moves the cursor and the tilt pointer, plays the select
    /// sound, recolours every entry so only the chosen one is highlighted, and stores the number in
    /// joystickno. Any other value does nothing.
    /// </summary>
    public void ChooseButton(int which)
    {
        if(which == 1)
        {
            SetCursorPosition(button1_spot.position);
            // The tilt pointer uses fixed pixel coordinates for each button, stepping down from y
            // 590 to y 200 from button 1 to button 7, all at x 1600.
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 590;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_selected;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 1;
        }
        else if(which == 2)
        {
            SetCursorPosition(button2_spot.position);
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 520;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_selected;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 2;
        }
        else if(which == 3)
        {
            SetCursorPosition(button3_spot.position);
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 460;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_selected;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 3;
        }
        else if(which == 4)
        {
            SetCursorPosition(button4_spot.position);
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 390;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_selected;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 4;
        }
        else if(which == 5)
        {
            SetCursorPosition(button5_spot.position);
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 330;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_selected;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 5;
        }
        else if(which == 6)
        {
            SetCursorPosition(button6_spot.position);
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 270;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_selected;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 6;
        }
        else if(which == 7)
        {
            SetCursorPosition(button7_spot.position);
            fake_mouse_position.x = 1600;
            fake_mouse_position.y = 200;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_selected;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 7;
        }
        else if(which == 10)
        {
            // Karteles is highlighted with carta_selected on both of its images.
            SetCursorPosition(carta_spot.position);
            fake_mouse_position.x = 1620;
            fake_mouse_position.y = 835;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_selected;
            carta_img.color = carta_selected;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 10;
        }
        else if(which == 11)
        {
            SetCursorPosition(sidetrophies_spot.position);
            // Both side buttons put the tilt pointer near the left edge, at x 60, so the
            // background tilts the opposite way from the main buttons.
            fake_mouse_position.x = 60;
            fake_mouse_position.y = 1020;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_selected;
            globals.joystickno = 11;
        }
        else if(which == 12)
        {
            SetCursorPosition(sidemenu_spot.position);
            fake_mouse_position.x = 60;
            fake_mouse_position.y = 930;
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_selected;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 12;
        }
        else if(which == 0)
        {
            // Clearing the highlight recentres the tilt pointer and parks the cursor, and it plays
            // no select sound.
            fake_mouse_position.x = Screen.width/2f;
            fake_mouse_position.y = 540;
            SetCursorPosition(mouse_out_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 0;
        }
    }

    /// <summary>
    /// Highlight setter for the player panel. It uses the same joystickno field as the main menu,
    /// with 1 to 5 meaning the player buttons while MultiplayerMenu is 1. It does not move the
    /// cursor or the tilt pointer, and values outside 1 to 5 do nothing.
    /// </summary>
    public void ChooseMuliplayerButton(int which)
    {
        if(which == 1)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            player1_img.color = but_selected;
            player2_img.color = but_normal;
            player3_img.color = but_normal;
            player4_img.color = but_normal;
            player5_img.color = but_normal;
            globals.joystickno = 1;
        }
        else if(which == 2)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            player1_img.color = but_normal;
            player2_img.color = but_selected;
            player3_img.color = but_normal;
            player4_img.color = but_normal;
            player5_img.color = but_normal;
            globals.joystickno = 2;
        }
        else if(which == 3)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            player1_img.color = but_normal;
            player2_img.color = but_normal;
            player3_img.color = but_selected;
            player4_img.color = but_normal;
            player5_img.color = but_normal;
            globals.joystickno = 3;
        }
        else if(which == 4)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            player1_img.color = but_normal;
            player2_img.color = but_normal;
            player3_img.color = but_normal;
            player4_img.color = but_selected;
            player5_img.color = but_normal;
            globals.joystickno = 4;
        }
        else if(which == 5)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            player1_img.color = but_normal;
            player2_img.color = but_normal;
            player3_img.color = but_normal;
            player4_img.color = but_normal;
            player5_img.color = but_selected;
            globals.joystickno = 5;
        }
    } 

    /// <summary>
    /// Touch and pointer entry for the menu button, and every Touch_* method follows this shape. On
    /// Android TV it highlights the entry and clicks directly. Elsewhere the click runs only if
    /// Activated_Touch reports no open player panel, so the first tap outside the panel just closes
    /// it.
    /// </summary>
    public void Touch_ClickMenu()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(12);
                ClickMenu();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickMenu();
                }
            }  
        }
    }

    /// <summary>
    /// Activates the settings object at once, shows the pressed colour for 0.1 s, then opens the
    /// settings in ClickMenu2. Input stays locked until then.
    /// </summary>
    public void ClickMenu()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        obj_settings.SetActive(true);
        movingnow = true;

        sidemenu_img.color = side_pressed;    
        StartCoroutine(WaitAndDo(0.1f, ClickMenu2));
    }
    /// <summary>
    /// Opens the settings and unlocks input. Unlike the trophies and karteles paths, it sets the
    /// menu colour back to normal even in gamepad mode.
    /// </summary>
    private void ClickMenu2()
    {
        sidemenu_img.color = side_normal;

        Csettings.OpenSettings();
        movingnow = false; 
    }

    public void Touch_ClickTrophies()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(11);
                ClickTrophies();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickTrophies();
                }
            }  
        }
    }

    /// <summary>
    /// Locks input, shows the press colour, and after 0.1 s ClickTrophies2 opens the trophies.
    /// </summary>
    public void ClickTrophies()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        movingnow = true;

        sidetrophies_img.color = side_pressed;    
        StartCoroutine(WaitAndDo(0.1f, ClickTrophies2));
    }
    /// <summary>
    /// In gamepad mode the button keeps its selected colour, so the highlight is still visible when
    /// the trophies close.
    /// </summary>
    private void ClickTrophies2()
    {
        if(globals.GL_INPUT == 0)
        {
            sidetrophies_img.color = side_selected;
        }
        else
        {
            sidetrophies_img.color = side_normal;
        }

        Ctrophies.AppearTrophies(); 
        movingnow = false;
    }

    /// <summary>
    /// Returns the text currently shown on the hanging card, which is whatever the language
    /// component produced from its code.
    /// </summary>
    public string GetKartelaName()
    {
        return profile_hanging_text.text;
    }
    /// <summary>
    /// Sets the card from the selected user's name. A null name or the literal "no name" uses the
    /// placeholder code "200|6", and any other name is wrapped in ※ characters. An index outside
    /// user_name throws.
    /// </summary>
    public void SetKartelaName()
    {
        bool placeholder = false;
        if(globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name")
        {
            placeholder = true;
            profile_hanging_lang.code = "200|6";
            profile_hanging_lang.SetText();
        }
        else
        {
            profile_hanging_lang.code = ("※"+globals.user_name[globals.user_selected]+"※");
            profile_hanging_lang.SetText();
        }

        // The hanging integer is changed only from the matching state on animator layer 1. A
        // placeholder card is set to 1 only from a state tagged ok, and a named card is set to 2
        // only from a state tagged move. Calls made in any other state leave the animation as it
        // is.
        if(placeholder == true)
        {
            if(theanimator.GetCurrentAnimatorStateInfo(1).IsTag("ok"))
            {
                theanimator.SetInteger("hanging", 1);
            }
        }
        else
        {
            if(theanimator.GetCurrentAnimatorStateInfo(1).IsTag("move"))
            {
                theanimator.SetInteger("hanging", 2);
            }
        }
    }

    public void Touch_ClickKarteles()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(10);
                ClickKarteles();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickKarteles();
                }
            }  
        }
    }
    /// <summary>
    /// First step of opening the karteles view. It locks input, shows the pressed colour on both
    /// images, and continues in ClickKarteles2 after 0.1 s.
    /// </summary>
    public void ClickKarteles()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        movingnow = true;

        louraki_img.color = side_pressed;
        carta_img.color = side_pressed;
        StartCoroutine(WaitAndDo(0.1f, ClickKarteles2));
    }
    /// <summary>
    /// Slides the card up to (-300, 330) over 0.4 s. In low detail it also fades the black overlay
    /// in over the same time, so ClickKarteles3 can switch scene objects off behind it.
    /// </summary>
    private void ClickKarteles2()
    {
        if(globals.GL_INPUT == 0)
        {
            louraki_img.color = side_selected;
            carta_img.color = side_selected;
        }
        else
        {
            louraki_img.color = side_normal;
            carta_img.color = side_normal;
        }

        if(globals.sound_mute == 0){sound_slide.Play();}
        LeanTween.value(profile_hanging.gameObject, profile_hanging.anchoredPosition, new Vector2(-300f, 330f), 0.4f).setOnUpdate( ( Vector2 val ) =>
        {
            profile_hanging.anchoredPosition = val;
        })
        .setEase(LeanTweenType.easeInOutSine)
        .setOnComplete(ClickKarteles3);

        // The overlay starts from clear here, so the tween always runs from fully transparent to
        // black.
        if(globals.GL_DETAILS == 0)
        {
            Black_back.color = Color.clear;
            Black_back.gameObject.SetActive(true);
            LeanTween.value(Black_back.gameObject, Black_back.color, Color.black, 0.4f).setOnUpdate( ( Color val ) =>
            {
                Black_back.color = val;
            })
            .setEase(LeanTweenType.easeInOutSine);
        }
    }
    /// <summary>
    /// Runs when the slide ends. In low detail it switches off the background objects, the overlay
    /// and, in demo builds, the locker. In every detail level it hides the card, shows the karteles
    /// object, starts its entrance, and unlocks input.
    /// </summary>
    private void ClickKarteles3()
    {
        if(globals.GL_DETAILS == 0)
        {
            effects_low.SetActive(false);
            newyear_place.gameObject.SetActive(false);

            obj_circle.SetActive(false);
            obj_logo.SetActive(false);
            obj_main_buttons.SetActive(false);
            obj_side_buttons.SetActive(false);
            Black_back.gameObject.SetActive(false);

            if(globals.GL_DEMO == 1)
            {
                Cdemo.DeactivateLocker();
            }
        }

        SetCursorPosition(carta_spot.position);

        profile_hanging.gameObject.SetActive(false);
        obj_karteles.SetActive(true);

        Ckarteles.ComeKarteles();
        movingnow = false;
    }

    /// <summary>
    /// Reverse of the karteles opening, called when the view closes. In low detail the background
    /// comes back at once under a black overlay that fades to clear. The card slides back to y 0,
    /// and ReturnKartelaHanging2 finishes the step.
    /// </summary>
    public void ReturnKartelaHanging()
    {
        movingnow = true;
        profile_hanging.gameObject.SetActive(true);

        if(globals.GL_DETAILS == 0)
        {
            Black_back.color = Color.black;
            Black_back.gameObject.SetActive(true);
            LeanTween.value(Black_back.gameObject, Black_back.color, Color.clear, 0.4f).setOnUpdate( ( Color val ) =>
            {
                Black_back.color = val;
            })
            .setEase(LeanTweenType.easeInOutSine);

            effects_low.SetActive(true);
            newyear_place.gameObject.SetActive(true);

            obj_circle.SetActive(true);
            obj_logo.SetActive(true);
            obj_main_buttons.SetActive(true);
            obj_side_buttons.SetActive(true);  

            if(globals.GL_DEMO == 1)
            {
                Cdemo.ActivateLocker();
            }
        }

        if(globals.sound_mute == 0){sound_slide.Play();}
        louraki_img.color = side_normal;
        carta_img.color = side_normal;
        LeanTween.value(profile_hanging.gameObject, profile_hanging.anchoredPosition, new Vector2(-300f, 0f), 0.4f).setOnUpdate( ( Vector2 val ) =>
        {
            profile_hanging.anchoredPosition = val;
        })
        .setEase(LeanTweenType.easeInOutSine)
        .setOnComplete(ReturnKartelaHanging2);
    }
    /// <summary>
    /// Hides the overlay and restores the karteles highlight. joystickno is set to 10 in every
    /// mode, so a later gamepad move starts from the karteles entry.
    /// </summary>
    private void ReturnKartelaHanging2()
    {
        if(globals.GL_DETAILS == 0)
        {
            Black_back.gameObject.SetActive(false);
        }

        if(globals.GL_INPUT == 0)
        {            
            if(globals.sound_mute == 0){sound_select.Play();}
            SetCursorPosition(carta_spot.position);
            louraki_img.color = side_selected;
            carta_img.color = side_selected;
        }
        else
        {
            louraki_img.color = side_normal;
            carta_img.color = side_normal;
        }

        globals.joystickno = 10;
        movingnow = false;
    }

    public void Touch_ClickSetPlayers()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(1);
                ClickSetPlayers();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickSetPlayers();
                }
            }  
        }
    }
    /// <summary>
    /// Demo-gated. It locks input, shows button 1 pressed, and sets the buttons_click1 trigger.
    /// Nothing in this class calls ClickSetPlayers2, which continues the opening. If the gate
    /// refuses, input stays unlocked and nothing changes.
    /// </summary>
    public void ClickSetPlayers()
    {        
        if(Cdemo.Check_Can_See_This())
        {
            if(globals.sound_mute == 0){sound_ok.Play();}
            movingnow = true;

            button1_img.color = but_pressed;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;

            theanimator.SetTrigger("buttons_click1");
        }
    }

    /// <summary>
    /// Fades the player panel in to alpha 1 and swings it upright to 0 degrees over 0.3 s. The
    /// rotation's completion callback marks the panel open.
    /// </summary>
    public void ClickSetPlayers2()
    {
        if(globals.GL_INPUT == 0)
        {
            button1_img.color = but_selected;
        }
        else
        {
            button1_img.color = but_normal;
        }

        if(globals.sound_mute == 0){sound_slide.Play();}

        LeanTween.value(gameObject, player_canvas.alpha, 1f, 0.3f).setOnUpdate( ( float val2 ) =>
        {
            player_canvas.alpha = val2;
        })
        .setEase(LeanTweenType.easeInOutSine);
        LeanTween.rotateZ(player_rect.gameObject, 0f, 0.3f).setEase(LeanTweenType.easeOutBounce).setOnComplete(ClickSetPlayers3);
    }
    /// <summary>
    /// Marks the panel open and lets it receive pointer input. It resets the count to 1 with button
    /// 1 ticked and highlighted, and unlocks input.
    /// </summary>
    private void ClickSetPlayers3()
    {
        if(globals.GL_INPUT == 0)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            player1_img.color = but_selected;
        }
        else
        {
            player1_img.color = but_normal;
        }

        player1_tick.SetActive(true);
        globals.players = 1;
        globals.joystickno = 1;
        MultiplayerMenu = 1;
        player_canvas.blocksRaycasts = true;
        movingnow = false;
    }    

    /// <summary>
    /// Closes the panel without choosing a count. All ticks go back to player 1, the panel fades to
    /// 0 and swings to -20 degrees, and ReturnFromMultiplayerMenu2 finishes the step. Input is
    /// locked meanwhile.
    /// </summary>
    public void ReturnFromMultiplayerMenu()
    {
        if(globals.sound_mute == 0){sound_slide.Play();}
        movingnow = true;

        player1_img.color = but_normal;
        player2_img.color = but_normal;
        player3_img.color = but_normal;
        player4_img.color = but_normal;
        player5_img.color = but_normal;    
        player1_tick.SetActive(true);
        player2_tick.SetActive(false);
        player3_tick.SetActive(false);
        player4_tick.SetActive(false);
        player5_tick.SetActive(false);
        LeanTween.value(gameObject, player_canvas.alpha, 0f, 0.3f).setOnUpdate( ( float val2 ) =>
        {
            player_canvas.alpha = val2;
        })
        .setEase(LeanTweenType.easeInOutSine);
        LeanTween.rotateZ(player_rect.gameObject, -20f, 0.3f).setEase(LeanTweenType.easeInSine).setOnComplete(ReturnFromMultiplayerMenu2);
    }
    /// <summary>
    /// Marks the panel closed and stops it from catching pointer input. It resets players and
    /// joystickno to 1, puts the gamepad highlight back on button 1, and pokes the main buttons.
    /// </summary>
    private void ReturnFromMultiplayerMenu2()
    {
        if(globals.GL_INPUT == 0)
        {
            if(globals.sound_mute == 0){sound_select.Play();}
            button1_img.color = but_selected;
        }
        else
        {
            button1_img.color = but_normal;
        }

        globals.players = 1;
        globals.joystickno = 1;
        MultiplayerMenu = 0;
        player_canvas.blocksRaycasts = false;
        movingnow = false;        
        theanimator.SetTrigger("buttons_poke");
    }
    /// <summary>
    /// Player buttons act only while the panel is open, the reverse of the other Touch_* methods.
    /// If the panel is closed, Activated_Touch returns false and the tap does nothing.
    /// </summary>
    public void Touch_ClickMultiplayerMenu(int which)
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseMuliplayerButton(which);
                ClickMultiplayerMenu(which);
            }
            else
            {
                bool boolcheck = Activated_Touch(true);
                if(boolcheck == true)
                {
                    ClickMultiplayerMenu(which);
                }
            }
        }
    }
    /// <summary>
    /// Applies a chosen player count. Each press squashes the button to 0.9 scale in about 0.083 s
    /// and restores it in about 0.167 s. Values outside 1 to 5 do nothing and leave input unlocked.
    /// </summary>
    public void ClickMultiplayerMenu(int which)
    {
        // Choosing one player plays the wrong sound, and after the squash it only closes the panel
        // through ReturnFromMultiplayerMenu, so the menu stays where it is.
        if(which == 1)
        {
            movingnow = true;
            globals.players = 1;
                
            if(globals.sound_mute == 0){sound_wrong.Play();}
            player1_img.color = but_pressed;

            Vector3 thetarget = new Vector3(0.9f, 0.9f, 1f);
            LeanTween.value(player1_rect.gameObject, player1_rect.localScale, thetarget, 0.08333f).setOnUpdate( ( Vector3 val ) =>
            {
                player1_rect.localScale = val;
            })
            .setEase(LeanTweenType.easeInOutQuad)
            .setOnComplete(ClickMultiplayerMenuB1);
        }
        else if(which == 2)
        {
            movingnow = true;
            globals.players = 2;
            
            if(globals.sound_mute == 0){sound_ok.Play();}
            player2_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(true);
            player3_tick.SetActive(false);
            player4_tick.SetActive(false);
            player5_tick.SetActive(false);

            Vector3 thetarget = new Vector3(0.9f, 0.9f, 1f);
            LeanTween.value(player2_rect.gameObject, player2_rect.localScale, thetarget, 0.08333f).setOnUpdate( ( Vector3 val ) =>
            {
                player2_rect.localScale = val;
            })
            .setEase(LeanTweenType.easeInOutQuad)
            .setOnComplete(ClickMultiplayerMenuB2);

            // Puts the count at the end of the label code. For example, 3 players gives
            // "<sprite=0> ※200|46※: 3".
            players_text.code = "<sprite=0> ※200|46※: "+globals.players;
            players_text.SetText();
        }
        else if(which == 3)
        {
            movingnow = true;
            globals.players = 3;
            
            if(globals.sound_mute == 0){sound_ok.Play();}
            player3_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(false);
            player3_tick.SetActive(true);
            player4_tick.SetActive(false);
            player5_tick.SetActive(false);

            Vector3 thetarget = new Vector3(0.9f, 0.9f, 1f);
            LeanTween.value(player3_rect.gameObject, player3_rect.localScale, thetarget, 0.08333f).setOnUpdate( ( Vector3 val ) =>
            {
                player3_rect.localScale = val;
            })
            .setEase(LeanTweenType.easeInOutQuad)
            .setOnComplete(ClickMultiplayerMenuB3);

            players_text.code = "<sprite=0> ※200|46※: "+globals.players;
            players_text.SetText();
        }
        else if(which == 4)
        {
            movingnow = true;
            globals.players = 4;
            
            if(globals.sound_mute == 0){sound_ok.Play();}
            player4_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(false);
            player3_tick.SetActive(false);
            player4_tick.SetActive(true);
            player5_tick.SetActive(false);

            Vector3 thetarget = new Vector3(0.9f, 0.9f, 1f);
            LeanTween.value(player4_rect.gameObject, player4_rect.localScale, thetarget, 0.08333f).setOnUpdate( ( Vector3 val ) =>
            {
                player4_rect.localScale = val;
            })
            .setEase(LeanTweenType.easeInOutQuad)
            .setOnComplete(ClickMultiplayerMenuB4);

            players_text.code = "<sprite=0> ※200|46※: "+globals.players;
            players_text.SetText();
        }
        else if(which == 5)
        {
            movingnow = true;
            globals.players = 5;
            
            if(globals.sound_mute == 0){sound_ok.Play();}
            player5_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(false);
            player3_tick.SetActive(false);
            player4_tick.SetActive(false);
            player5_tick.SetActive(true);

            Vector3 thetarget = new Vector3(0.9f, 0.9f, 1f);
            LeanTween.value(player5_rect.gameObject, player5_rect.localScale, thetarget, 0.08333f).setOnUpdate( ( Vector3 val ) =>
            {
                player5_rect.localScale = val;
            })
            .setEase(LeanTweenType.easeInOutQuad)
            .setOnComplete(ClickMultiplayerMenuB5);

            players_text.code = "<sprite=0> ※200|46※: "+globals.players;
            players_text.SetText();
        }
    }
    /// <summary>
    /// Restores player 1's scale and then closes the panel. It is the only squash callback that
    /// does not start a scene change.
    /// </summary>
    private void ClickMultiplayerMenuB1()
    {
        Vector3 thetarget = new Vector3(1f, 1f, 1f);
        LeanTween.value(player1_rect.gameObject, player1_rect.localScale, thetarget, 0.1666f).setOnUpdate( ( Vector3 val ) =>
        {
            player1_rect.localScale = val;
        })
        .setEase(LeanTweenType.easeInOutQuad)
        .setOnComplete(ReturnFromMultiplayerMenu);
    }
    /// <summary>
    /// The callbacks for 2 to 5 players all finish in ClickMultiplayerMenuC after the scale comes
    /// back to 1.
    /// </summary>
    private void ClickMultiplayerMenuB2()
    {
        Vector3 thetarget = new Vector3(1f, 1f, 1f);
        LeanTween.value(player2_rect.gameObject, player2_rect.localScale, thetarget, 0.1666f).setOnUpdate( ( Vector3 val ) =>
        {
            player2_rect.localScale = val;
        })
        .setEase(LeanTweenType.easeInOutQuad)
        .setOnComplete(ClickMultiplayerMenuC);
    }
    private void ClickMultiplayerMenuB3()
    {
        Vector3 thetarget = new Vector3(1f, 1f, 1f);
        LeanTween.value(player3_rect.gameObject, player3_rect.localScale, thetarget, 0.1666f).setOnUpdate( ( Vector3 val ) =>
        {
            player3_rect.localScale = val;
        })
        .setEase(LeanTweenType.easeInOutQuad)
        .setOnComplete(ClickMultiplayerMenuC);
    }
    private void ClickMultiplayerMenuB4()
    {
        Vector3 thetarget = new Vector3(1f, 1f, 1f);
        LeanTween.value(player4_rect.gameObject, player4_rect.localScale, thetarget, 0.1666f).setOnUpdate( ( Vector3 val ) =>
        {
            player4_rect.localScale = val;
        })
        .setEase(LeanTweenType.easeInOutQuad)
        .setOnComplete(ClickMultiplayerMenuC);
    }
    private void ClickMultiplayerMenuB5()
    {
        Vector3 thetarget = new Vector3(1f, 1f, 1f);
        LeanTween.value(player5_rect.gameObject, player5_rect.localScale, thetarget, 0.1666f).setOnUpdate( ( Vector3 val ) =>
        {
            player5_rect.localScale = val;
        })
        .setEase(LeanTweenType.easeInOutQuad)
        .setOnComplete(ClickMultiplayerMenuC);
    }
    
    /// <summary>
    /// Fades and swings the panel closed in the same way as ReturnFromMultiplayerMenu, but
    /// completes in ClickMultiplayerMenuD, which leaves the scene.
    /// </summary>
    private void ClickMultiplayerMenuC()
    {
        if(globals.sound_mute == 0){sound_slide.Play();}
        LeanTween.value(gameObject, player_canvas.alpha, 0f, 0.3f).setOnUpdate( ( float val2 ) =>
        {
            player_canvas.alpha = val2;
        })
        .setEase(LeanTweenType.easeInOutSine);
        LeanTween.rotateZ(player_rect.gameObject, -20f, 0.3f).setEase(LeanTweenType.easeInSine).setOnComplete(ClickMultiplayerMenuD);
    }
    /// <summary>
    /// Resets the panel's visuals for the next visit. globals.players is not touched, so the chosen
    /// count of 2 to 5 carries into the multiplayer transition.
    /// </summary>
    private void ClickMultiplayerMenuD()
    {
        MultiplayerMenu = 0;
        player1_img.color = but_normal;
        player2_img.color = but_normal;
        player3_img.color = but_normal;
        player4_img.color = but_normal;
        player5_img.color = but_normal;
        player1_tick.SetActive(true);
        player2_tick.SetActive(false);
        player3_tick.SetActive(false);
        player4_tick.SetActive(false);
        player5_tick.SetActive(false);

        globals.joystickno = 0;
        // Input is locked again and never unlocked here, because the scene is being left.
        Ctransitions.GotoPistaTransitionOut("multiplayer");
        movingnow = true;
    }

    public void Touch_ClickBiorithms()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(2);
                ClickBiorithms();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickBiorithms();
                }
            }  
        }
    }
    /// <summary>
    /// Biorithms is not demo-gated. It locks input, shows button 2 pressed, and sets the
    /// buttons_click2 trigger. Nothing in this class calls ClickBiorithms2, which performs the
    /// scene change.
    /// </summary>
    public void ClickBiorithms()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        movingnow = true;

        button1_img.color = but_normal;
        button2_img.color = but_pressed;
        button3_img.color = but_normal;
        button4_img.color = but_normal;
        button5_img.color = but_normal;
        button6_img.color = but_normal;
        button7_img.color = but_normal;

        theanimator.SetTrigger("buttons_click2");
    }
    /// <summary>
    /// Clears the highlight and starts the transition out to biorithms, keeping input locked for
    /// the rest of the scene.
    /// </summary>
    public void ClickBiorithms2()
    {
        globals.joystickno = 0;
        Ctransitions.GotoPistaTransitionOut("biorithms");
        movingnow = true;
    }

    public void Touch_ClickHoroscope()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(3);
                ClickHoroscope();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickHoroscope();
                }
            }  
        }
    }
    /// <summary>
    /// Demo-gated in the same way as ClickSetPlayers. If the gate refuses, no sound plays and input
    /// is not locked.
    /// </summary>
    public void ClickHoroscope()
    {        
        if(Cdemo.Check_Can_See_This())
        {
            if(globals.sound_mute == 0){sound_ok.Play();}
            movingnow = true;

            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_pressed;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;

            theanimator.SetTrigger("buttons_click3");
        }
    }
    public void ClickHoroscope2()
    {
        globals.joystickno = 0;
        Ctransitions.GotoPistaTransitionOut("horoscope");
        movingnow = true;
    }

    public void Touch_ClickMatchmaker()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(4);
                ClickMatchmaker();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickMatchmaker();
                }
            }  
        }
    }
    public void ClickMatchmaker()
    {        
        if(Cdemo.Check_Can_See_This())
        {
            if(globals.sound_mute == 0){sound_ok.Play();}
            movingnow = true;

            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_pressed;
            button5_img.color = but_normal;
            button6_img.color = but_normal;
            button7_img.color = but_normal;

            theanimator.SetTrigger("buttons_click4");
        }
    }
    public void ClickMatchmaker2()
    {
        globals.joystickno = 0;
        Ctransitions.GotoPistaTransitionOut("matchmaking");
        movingnow = true;
    }

    public void Touch_ClickNumerology()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(5);
                ClickNumerology();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickNumerology();
                }
            }  
        }
    }
    public void ClickNumerology()
    {    
        if(Cdemo.Check_Can_See_This())
        {
            if(globals.sound_mute == 0){sound_ok.Play();}
            movingnow = true;

            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_pressed;
            button6_img.color = but_normal;
            button7_img.color = but_normal;

            theanimator.SetTrigger("buttons_click5");
        }
     }
    public void ClickNumerology2()
    {
        globals.joystickno = 0;
        Ctransitions.GotoPistaTransitionOut("numerology");
        movingnow = true;
    }

    public void Touch_ClickZodiacInfo()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(6);
                ClickZodiacInfo();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickZodiacInfo();
                }
            }  
        }
    }
    /// <summary>
    /// Not demo-gated. The click always proceeds to the buttons_click6 trigger.
    /// </summary>
    public void ClickZodiacInfo()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        movingnow = true;

        button1_img.color = but_normal;
        button2_img.color = but_normal;
        button3_img.color = but_normal;
        button4_img.color = but_normal;
        button5_img.color = but_normal;
        button6_img.color = but_pressed;
        button7_img.color = but_normal;

        theanimator.SetTrigger("buttons_click6");
    }
    public void ClickZodiacInfo2()
    {
        globals.joystickno = 0;
        Ctransitions.GotoPistaTransitionOut("zodiacinfo");
        movingnow = true;
    }

    public void Touch_ClickMore()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                ChooseButton(7);
                ClickMore();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    ClickMore();
                }
            }  
        }
    }
    /// <summary>
    /// Not demo-gated. Button 7 leads to the transition named more once ClickMore2 runs.
    /// </summary>
    public void ClickMore()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        movingnow = true;

        button1_img.color = but_normal;
        button2_img.color = but_normal;
        button3_img.color = but_normal;
        button4_img.color = but_normal;
        button5_img.color = but_normal;
        button6_img.color = but_normal;
        button7_img.color = but_pressed;

        theanimator.SetTrigger("buttons_click7");
    }
    public void ClickMore2()
    {
        globals.joystickno = 0;
        Ctransitions.GotoPistaTransitionOut("more");
        movingnow = true;
    }

    /// <summary>
    /// Acts only in low detail. It hides the logo, both button groups and the card, and
    /// ActivateBackThings shows the same four again.
    /// </summary>
    public void DeactivateBackThings()
    {
        if(globals.GL_DETAILS == 0)
        {
            obj_logo.SetActive(false);
            obj_main_buttons.SetActive(false);
            obj_side_buttons.SetActive(false);
            profile_hanging.gameObject.SetActive(false);
        }
    }
    public void ActivateBackThings()
    {
        if(globals.GL_DETAILS == 0)
        {
            obj_logo.SetActive(true);
            obj_main_buttons.SetActive(true);
            obj_side_buttons.SetActive(true);
            profile_hanging.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Resets the players label to a count of 1, shows the card again, and starts the menu_out
    /// animation. ReturnToMainMenu2 and ReturnToMainMenu3 are the closing steps that unlock input.
    /// </summary>
    public void ReturnToMainMenu()
    {
        profile_hanging.gameObject.SetActive(true);

        players_text.code = "<sprite=0> ※200|45※: 1";
        players_text.SetText();

        theanimator.SetTrigger("menu_out");
    }
    public void ReturnToMainMenuFun()
    {
        profile_hanging.gameObject.SetActive(true);

        theanimator.SetTrigger("menufun_out");
    }
    /// <summary>
    /// Caps the player count back to 1, unlocks input, and in gamepad mode highlights button 2
    /// before poking the buttons.
    /// </summary>
    public void ReturnToMainMenu2()
    {
        if(globals.players > 1)
        {
            globals.players = 1; 
        }

        movingnow = false;
        if(globals.GL_INPUT == 0)
        {
            ChooseButton(2);
        }
        theanimator.SetTrigger("buttons_poke");
    }
    /// <summary>
    /// Same ending as ReturnToMainMenu2, but it highlights button 3 and leaves globals.players
    /// unchanged.
    /// </summary>
    public void ReturnToMainMenu3()
    {
        movingnow = false;
        if(globals.GL_INPUT == 0)
        {
            ChooseButton(3);
        }
                
        theanimator.SetTrigger("buttons_poke");
    }

    /// <summary>
    /// Gamepad and keyboard navigation. Directions 1 and 2 come from the positive and negative
    /// Vertical axis, 4 and 3 from the positive and negative Horizontal axis, 10 is confirm and 11
    /// is back. The highlight moves through the main list, the side buttons and the player panel.
    /// </summary>
    private void myTouchJoystick(int direction)
    {
        bool moveon = true;
        // Outside mode 0 the first input only wakes gamepad control or handles back, and it never
        // moves the highlight. That way the first stick push shows where the selection is before
        // moving it.
        if(globals.GL_INPUT != 0)
        {
            // A confirm press outside gamepad mode is ignored, so an unseen highlight can't be
            // activated.
            if(direction == 10)
            {
                moveon = false;
            }
            else if(direction == 11)
            {
                // Back closes an open player panel, or otherwise opens the quit popup. Neither
                // happens while Cdemo.IsActivated returns true.
                if(MultiplayerMenu == 1)
                {
                    if(Cdemo.IsActivated() == false)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    moveon = false;
                }
                else
                {
                    if(Cdemo.IsActivated() == false)
                    {
                        PressEscapeKey();
                    }
                    moveon = false;
                }
            }
            else
            {
                // Any direction calls Activated_Joystick, which switches to mode 0 only from touch
                // mode 2.
                if(Cdemo.IsActivated() == false)
                {
                    Activated_Joystick();
                }
                moveon = false;
            }
        }  

        if(moveon == true)
        {
            //input = 0
            if(MultiplayerMenu == 0)
            {
                // Main list layout: direction 1 moves up the list, so button 1 goes to karteles.
                // Direction 2 moves down. Direction 3 jumps to trophies, or to the menu button
                // when trophies are hidden. Direction 4 does nothing on the main buttons.
                if(globals.joystickno == 1)
                {
                    if(direction == 1)
                    {
                        ChooseButton(10);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(2);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickSetPlayers();
                    }
                    else if(direction == 11)
                    {
                        // Back on any main entry except button 2 calls SelectMainChoice. Since
                        // fromtest is already 0 by then, the highlight jumps to button 2.
                        SelectMainChoice();
                    }
                }
                else if(globals.joystickno == 2)
                {
                    if(direction == 1)
                    {
                        ChooseButton(1);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(3);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickBiorithms();
                    }
                    else if(direction == 11)
                    {
                        // Only on desktop players and the Windows editor does back on button 2
                        // open the quit popup. On other platforms it reapplies the button 2
                        // highlight.
                        if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer ||Application.platform == RuntimePlatform.LinuxPlayer ||Application.platform == RuntimePlatform.WindowsEditor)
                        {
                            PressEscapeKey();
                        }
                        else
                        {
                            SelectMainChoice();
                        }
                    }
                }  
                else if(globals.joystickno == 3)
                {
                    if(direction == 1)
                    {
                        ChooseButton(2);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(4);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickHoroscope();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }  
                else if(globals.joystickno == 4)
                {
                    if(direction == 1)
                    {
                        ChooseButton(3);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(5);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickMatchmaker();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }  
                else if(globals.joystickno == 5)
                {
                    if(direction == 1)
                    {
                        ChooseButton(4);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(6);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickNumerology();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }  
                else if(globals.joystickno == 6)
                {
                    if(direction == 1)
                    {
                        ChooseButton(5);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(7);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickZodiacInfo();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }  
                else if(globals.joystickno == 7)
                {
                    // Button 7 is the bottom of the list, so direction 2 does nothing there.
                    if(direction == 1)
                    {
                        ChooseButton(6);
                    }
                    else if(direction == 2)
                    {
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickMore();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }  
                else if(globals.joystickno == 10)
                {
                    // Karteles is the top of the list, so direction 1 does nothing, and direction
                    // 2 returns to button 1.
                    if(direction == 1)
                    {
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(1);
                    }
                    else if(direction == 3)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(12);
                        }
                    }
                    else if(direction == 4)
                    {                    
                    }
                    else if(direction == 10)
                    {
                        ClickKarteles();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }     
                else if(globals.joystickno == 11)
                {
                    // Trophies sits below the menu button in navigation order. Direction 1 goes to
                    // the menu button, and directions 2 and 4 go back to button 1.
                    if(direction == 1)
                    {
                        ChooseButton(12);
                    }
                    else if(direction == 2)
                    {
                        ChooseButton(1);
                    }
                    else if(direction == 3)
                    {
                    }
                    else if(direction == 4)
                    {
                        ChooseButton(1);
                    }
                    else if(direction == 10)
                    {
                        ClickTrophies();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                } 
                else if(globals.joystickno == 12)
                {
                    // From the menu button, direction 2 goes to trophies when shown, otherwise to
                    // button 1. Directions 1 and 3 do nothing.
                    if(direction == 1)
                    {
                    }
                    else if(direction == 2)
                    {
                        if(globals.GL_HAVE_TROPHIES == 1)
                        {
                            ChooseButton(11);
                        }
                        else
                        {
                            ChooseButton(1);
                        }
                    }
                    else if(direction == 3)
                    {
                    }
                    else if(direction == 4)
                    {
                        ChooseButton(1);
                    }
                    else if(direction == 10)
                    {
                        ClickMenu();
                    }
                    else if(direction == 11)
                    {
                        SelectMainChoice();
                    }
                }                                                                          
            }
            else if(MultiplayerMenu == 1)
            {
                // In the player panel, directions 1 and 2 step between players 1 and 5 without
                // wrapping. Directions 3 and 4 and back all close the panel, and confirm applies
                // the highlighted count.
                if(globals.joystickno == 1)
                {
                    if(direction == 1)
                    {
                    }
                    else if(direction == 2)
                    {
                        ChooseMuliplayerButton(2);
                    }
                    else if(direction == 3)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 4)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 10)
                    {
                        ClickMultiplayerMenu(1);
                    }
                    else if(direction == 11)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                }
                else if(globals.joystickno == 2)
                {
                    if(direction == 1)
                    {
                        ChooseMuliplayerButton(1);
                    }
                    else if(direction == 2)
                    {
                        ChooseMuliplayerButton(3);
                    }
                    else if(direction == 3)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 4)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 10)
                    {
                        ClickMultiplayerMenu(2);
                    }
                    else if(direction == 11)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                }    
                else if(globals.joystickno == 3)
                {
                    if(direction == 1)
                    {
                        ChooseMuliplayerButton(2);
                    }
                    else if(direction == 2)
                    {
                        ChooseMuliplayerButton(4);
                    }
                    else if(direction == 3)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 4)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 10)
                    {
                        ClickMultiplayerMenu(3);
                    }
                    else if(direction == 11)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                }    
                else if(globals.joystickno == 4)
                {
                    if(direction == 1)
                    {
                        ChooseMuliplayerButton(3);
                    }
                    else if(direction == 2)
                    {
                        ChooseMuliplayerButton(5);
                    }
                    else if(direction == 3)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 4)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 10)
                    {
                        ClickMultiplayerMenu(4);
                    }
                    else if(direction == 11)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                }
                else if(globals.joystickno == 5)
                {
                    if(direction == 1)
                    {
                        ChooseMuliplayerButton(4);
                    }
                    else if(direction == 2)
                    {
                    }
                    else if(direction == 3)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 4)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                    else if(direction == 10)
                    {
                        ClickMultiplayerMenu(5);
                    }
                    else if(direction == 11)
                    {
                        ReturnFromMultiplayerMenu();
                    }
                }
            }           
        }
    }

    /// <summary>
    /// Same gating as the other Touch_* methods. A tap outside an open player panel closes the
    /// panel instead of opening the quit popup.
    /// </summary>
    public void Touch_PressEscapeKey()
    {
        if(movingnow == false)
        {
            if(globals.is_android_tv == 1)
            {
                PressEscapeKey();
            }
            else
            {
                bool boolcheck = Activated_Touch(false);
                if(boolcheck == false)
                {
                    PressEscapeKey();
                }
            }  
        }
    }
    /// <summary>
    /// Opens a Yes/No popup named escape_key and locks input. PressEscapeKeyGo or
    /// PressEscapeKeyCancel must follow, or input stays locked.
    /// </summary>
    private void PressEscapeKey()
    {
        if(globals.sound_mute == 0){sound_ok.Play();}
        movingnow = true;

        GameObject newpopup = Instantiate(Prefab_Popup) as GameObject;
        newpopup.transform.SetParent(Canvas.transform, false);
        newpopup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
        newpopup.GetComponent<popup>().code = "201|0";
        newpopup.GetComponent<popup>().popupname = "escape_key";
        newpopup.SetActive(true);
    }
    /// <summary>
    /// Saves globals before quitting. Application.Quit has no effect in the editor, so this clears
    /// the lock afterwards.
    /// </summary>
    public void PressEscapeKeyGo()
    {
        globals.save_globals();
        Application.Quit();
        movingnow = false;
    }
    /// <summary>
    /// Unlocks input after the quit popup is dismissed.
    /// </summary>
    public void PressEscapeKeyCancel()
    {
        movingnow = false;
    }

    /// <summary>
    /// Polls input each frame only while no dialogue is open and nothing is animating. Axis steps
    /// are rate-limited, but the confirm and back keys fire once per key press.
    /// </summary>
    void Update()
    {
        if(globals.dialogue_open == 0)
        {
            if(movingnow == false)
            {  
                // Uses real time, so the step delay still works when timeScale is 0.
                float realtime = Time.realtimeSinceStartup;
                if(realtime > waituntil)
                {
                    // The axis read from "Vertical" is held in moveHorizontal and is checked
                    // first. A diagonal push therefore always resolves to direction 1 or 2. Values
                    // within ±0.1 count as centred.
                    float moveHorizontal = Input.GetAxis("Vertical");
                    float moveVertical = Input.GetAxis("Horizontal");                
                    if (moveHorizontal > 0.1f)
                    {
                        myTouchJoystick(1);
                        waituntil = realtime + AXIS_FREEZE_DELAY;
                    }
                    else if (moveHorizontal < -0.1f)
                    {
                        myTouchJoystick(2);
                        waituntil = realtime + AXIS_FREEZE_DELAY;
                    }
                    else if (moveVertical > 0.1f)
                    {
                        myTouchJoystick(4);
                        waituntil = realtime + AXIS_FREEZE_DELAY;
                    }
                    else if (moveVertical < -0.1f)
                    {
                        myTouchJoystick(3);
                        waituntil = realtime + AXIS_FREEZE_DELAY;
                    }
                }
                // Return and joystick button 0 both confirm. If the same frame also has Escape,
                // confirm wins because of the else.
                if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
                {
                    myTouchJoystick(10);
                }    
                else if(Input.GetKeyDown(KeyCode.Escape))
                {
                    myTouchJoystick(11);
                }
            }  
        }      
    }

    /// <summary>
    /// Runs after every Update, only in gamepad mode 0. It eases the cursor object toward
    /// cursor_position and tilts background_pivot by the virtual pointer's offset from the screen
    /// centre.
    /// </summary>
    private void LateUpdate()
    {
        if(globals.GL_INPUT == 0)
        {
            // Uses Camera.main, the camera tagged MainCamera, not the main_camera field.
            Vector3 worldposition = Camera.main.ScreenToWorldPoint(cursor_position);
            float deltaTime = Time.unscaledDeltaTime;
            // The blend factor 1 - e^(-16·dt) makes the ease independent of frame rate. At 60 fps
            // it is about 0.234, so each frame covers about 23% of the remaining distance.
            Vector3 lastPosition = Vector3.Lerp(mouse1.transform.position, worldposition, 1 - Mathf.Exp(-16 * deltaTime));
            mouse1.transform.position = lastPosition;

            float halfScreenWidth = Screen.width / 2f;
            float halfScreenHeight = Screen.height / 2f;

            // Offsets are normalised to about -1 to 1 of half the screen. For example, on
            // 1920x1080 with button 2 highlighted, x 1600 gives 640/960 ≈ 0.667, and y 520 gives
            // -20/540 ≈ -0.037.
            float deviationX = fake_mouse_position.x - halfScreenWidth;
            float deviationDegreeX = deviationX / halfScreenWidth;

            float deviationY = fake_mouse_position.y - halfScreenHeight;
            float deviationDegreeY = deviationY / halfScreenHeight;

            Vector3 r = transform.localEulerAngles;
            // With SCRNmaxRotation at -2 the targets become y ≈ 0.667·2 ≈ 1.33 degrees and x ≈
            // -0.037·-2 ≈ 0.074 degrees. The two signs are opposite, so both axes tilt toward the
            // pointer's side.
            r.y = deviationDegreeX * -SCRNmaxRotation;
            r.x = deviationDegreeY * SCRNmaxRotation;

            // At 60 fps this is about (1/60)·0.4 ≈ 0.0067, the fraction of the gap LerpAngle
            // closes in one frame.
            float deltaT = (!unscaledTime ? Time.deltaTime : Time.unscaledDeltaTime) * SCRNspeed;

            // LerpAngle takes the short way around 360 degrees. The start angles are read from
            // this component's own transform, while the result is written to background_pivot.
            r.x = Mathf.LerpAngle(transform.localEulerAngles.x, r.x, deltaT);
            r.y = Mathf.LerpAngle(transform.localEulerAngles.y, r.y, deltaT);

            background_pivot.localEulerAngles = r; 
        }
    } 
}
