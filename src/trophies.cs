/*
 * Shows a modal trophies panel that lists eleven achievements read from globals.SV_ACHIEVEMENTS
 * and puts a completion percentage in the title. AppearTrophies fills the panel, fades it in and
 * slides the box down with LeanTween, then Shown2 unlocks input and highlights the OK button in
 * joystick mode. Closing runs from ClickHideTrophies to ClickHideTrophies2 after 0.1 seconds,
 * which fades and slides the panel out, and then to Hide3, which deactivates it. The movingnow
 * flag blocks input while these animations run. globals.dialogue_open, GL_INPUT and joystickno are
 * shared with the rest of the app to track the input mode, where 0 is joystick, 1 mouse and 2
 * touch.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class trophies : MonoBehaviour
{
    public CanvasGroup cgroup;
    public RectTransform thebox;

    public app_0_main Capp_0_main;

    public GameObject button_yes;
    public Image black_back;
    public Image icon1;
    public Image icon2;
    public Image icon3;
    public Image icon4;
    public Image icon5;
    public Image icon6;
    public Image icon7;
    public Image icon8;
    public Image icon9;
    public Image icon10;
    public Image icon11;

    public languageSet title;
    public TextMeshProUGUI text1;
    public TextMeshProUGUI text2;
    public TextMeshProUGUI text3;
    public TextMeshProUGUI text4;
    public TextMeshProUGUI text5;
    public TextMeshProUGUI text6;
    public TextMeshProUGUI text7;
    public TextMeshProUGUI text8;
    public TextMeshProUGUI text9;
    public TextMeshProUGUI text10;
    public TextMeshProUGUI text11;


    public Color color_active;
    public Color color_icondeactive;
    public Color color_textdeactive;

    public Color clr_normal;
    public Color clr_selected;
    public Color clr_pressed;

    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_click;

    /// <summary>
    /// Signature of the callbacks that WaitAndDo runs after its delay.
    /// </summary>
    private delegate void DelayedMethod();
    /// <summary>
    /// True while the panel animates in or out. Update skips input polling and
    /// Touch_ClickHideTrophies ignores taps while it is set.
    /// </summary>
    private bool movingnow = false;
    /// <summary>
    /// Seconds that further axis input is ignored after one direction is handled, so a held stick
    /// steps once every 0.3 s instead of every frame.
    /// </summary>
    private float AXIS_FREEZE_DELAY = 0.3f;
    /// <summary>
    /// Real time before which axis input is skipped. It is compared with Time.realtimeSinceStartup,
    /// so Time.timeScale does not affect it.
    /// </summary>
    private float waituntil = 0f;

    /// <summary>
    /// WaitForSeconds counts scaled time, so with a timeScale of 0 the method would not run.
    /// </summary>
    IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);

        method();
    }

    void Awake()
    {

    }

    // Start is called before the first frame update
    void Start()
    {
    }



    /// <summary>
    /// Only acts in joystick mode (GL_INPUT 0). It switches to mouse or touch according to
    /// globals.device_has_mouse, resets the button colour, and tells app_0_main that joystick mode
    /// was left.
    /// </summary>
    public void Event_LoseJoystick()
    {
        if (globals.GL_INPUT == 0)
        {
            if (globals.device_has_mouse == 1)
            {
                globals.GL_INPUT = 1; //MOUSE                                
            }
            else
            {
                globals.GL_INPUT = 2; //TOUCH

            }

            button_yes.GetComponent<Image>().color = clr_normal;

            if (globals.sound_mute == 0)
                sound_click.Play();

            Capp_0_main.Event_LoseJoystickTrails();
        }
    }

    //===============================

    public void Event_Ok_Enter()
    {
        // The order matters: Event_LoseJoystick may reset the button to clr_normal, so the
        // highlight is applied afterwards and the button ends up selected.
        Event_LoseJoystick();
        button_yes.GetComponent<Image>().color = clr_selected;
    }

    public void Event_Ok_Exit()
    {
        button_yes.GetComponent<Image>().color = clr_normal;

    }

    public void Event_Ok_click()
    {
        if (globals.sound_mute == 0)
            sound_click.Play();

        // Shows the pressed colour. Nothing here closes the panel; closing goes through
        // ClickHideTrophies.
        button_yes.GetComponent<Image>().color = clr_pressed;
    }

    public void Activated_Touch()
    {
        Event_LoseJoystick();
    }
    /// <summary>
    /// Only leaves touch mode (2). In mouse mode (1) a stick push is dropped by myTouchJoystick
    /// without switching. Setting joystickno to 1 routes the next inputs to this panel.
    /// </summary>
    private void Activated_Joystick()
    {
        if (globals.GL_INPUT == 2)
        {
            globals.GL_INPUT = 0;
            Capp_0_main.ActivateJoystick();

            button_yes.GetComponent<Image>().color = clr_selected;
            globals.joystickno = 1;

        }
    }

    //===============================
    private void UpdateEverything()
    {

        //================================
        int myvalue1 = 0;
        int myvalue2 = 0;
        int myvalue3 = 0;
        int myvalue4 = 0;

        int myvalue5 = 0;
        int myvalue6 = 0;
        int myvalue7 = 0;
        int myvalue8 = 0;

        int myvalue9 = 0;
        int myvalue10 = 0;
        int myvalue11 = 0;

        string[] gopa2;
        // Expects at least eleven pipe-separated fields, because fewer fields make the indexing
        // below throw IndexOutOfRangeException. A field that fails to parse counts as 0, since
        // TryParse outputs 0 on failure.
        gopa2 = globals.SV_ACHIEVEMENTS.Split('|');

        int.TryParse(gopa2[0], out myvalue1);
        int.TryParse(gopa2[1], out myvalue2);
        int.TryParse(gopa2[2], out myvalue3);
        int.TryParse(gopa2[3], out myvalue4);

        int.TryParse(gopa2[4], out myvalue5);
        int.TryParse(gopa2[5], out myvalue6);
        int.TryParse(gopa2[6], out myvalue7);
        int.TryParse(gopa2[7], out myvalue8);

        int.TryParse(gopa2[8], out myvalue9);
        int.TryParse(gopa2[9], out myvalue10);
        int.TryParse(gopa2[10], out myvalue11);


        // Sums the raw values rather than counting ones, and divides with integer division. For
        // example, five fields at 1 give woter 5 and done 500/11 = 45. Values other than 0 and 1
        // still add to the sum, so done is clamped to the range 0 to 100.
        int woter=myvalue1+myvalue2+myvalue3+myvalue4+myvalue5+myvalue6+myvalue7+myvalue8+myvalue9+myvalue10+myvalue11;
        int done=(woter*100)/11;

        if (done<0) done=0;
        if (done>100) done=100;

        // Adds the percentage to the fixed title code, so done 45 produces the suffix ※ (45%).
        // SetText then renders the updated code.
        title.code = "203|22" + "※ (" + done.ToString() + "%)";
        title.SetText();

        // Only a field of exactly 1 lights its icon and darkens its text. This method never resets
        // the other icons to the deactive colours.
        if (myvalue1 == 1)
        {
            icon1.color = color_active;
            text1.color = Color.black;
        }

        if (myvalue2 == 1)
        {
            icon2.color = color_active;
            text2.color = Color.black;
        }

        if (myvalue3 == 1)
        {
            icon3.color = color_active;
            text3.color = Color.black;
        }

        if (myvalue4 == 1)
        {
            icon4.color = color_active;
            text4.color = Color.black;
        }

        if (myvalue5 == 1)
        {
            icon5.color = color_active;
            text5.color = Color.black;
        }

        if (myvalue6 == 1)
        {
            icon6.color = color_active;
            text6.color = Color.black;
        }

        if (myvalue7 == 1)
        {
            icon7.color = color_active;
            text7.color = Color.black;
        }

        if (myvalue8 == 1)
        {
            icon8.color = color_active;
            text8.color = Color.black;
        }

                if (myvalue9 == 1)
        {
            icon9.color = color_active;
            text9.color = Color.black;
        }

        if (myvalue10 == 1)
        {
            icon10.color = color_active;
            text10.color = Color.black;
        }

        if (myvalue11 == 1)
        {
            icon11.color = color_active;
            text11.color = Color.black;
        }


    }

    //======================

    public void AppearTrophies()
    {
        // Set first so that Update and Touch_ClickHideTrophies ignore input until Shown2 clears it
        // at the end of the slide.
        movingnow = true;

        // Marks the dialog as open so that Update starts polling once the animations finish.
        globals.dialogue_open = 1;

        // Alpha is zeroed before activation so the panel appears from transparent. Update also
        // waits for alpha to be exactly 1 before it accepts input.
        cgroup.alpha = 0f;
        gameObject.SetActive(true);

        UpdateEverything();

        // The box starts 50 units up and bounces down to y 10.
        Vector2 from = new Vector2(0, 50);
        thebox.anchoredPosition = from;

        if (globals.sound_mute == 0)
            sound_slide.Play();

        // The fade lasts only 0.1 s. Shown2 hangs off the 0.4 s slide, the longest tween, so input
        // unlocks only after every tween has finished.
        LeanTween.value(gameObject, cgroup.alpha, 1f, 0.1f).setOnUpdate((float val2) =>
        {
            cgroup.alpha = val2;
        }).setEase(LeanTweenType.easeInOutSine);

        LeanTween.value(black_back.gameObject, black_back.color, new Color(0f, 0f, 0f, 0.7843f), 0.25f).setOnUpdate((Color val) =>
        {
            black_back.color = val;
        }).setEase(LeanTweenType.easeInOutSine);

        LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 10f), 0.4f).setOnUpdate((Vector2 val) =>
        {
            thebox.anchoredPosition = val;
        }).setEase(LeanTweenType.easeOutBounce).setOnComplete(Shown2);

    }

    private void Shown2()
    {
        // In joystick mode the OK button, the only button on the panel, is highlighted and the
        // select sound plays. Mouse and touch modes show it unhighlighted.
        if (globals.GL_INPUT == 0)
        {
            if (globals.sound_mute == 0)
                sound_select.Play();

            button_yes.GetComponent<Image>().color = clr_selected;

        }
        else
            button_yes.GetComponent<Image>().color = clr_normal;

        // joystickno 1 makes myTouchJoystick treat directions as input for this panel.
        globals.joystickno = 1;
        movingnow = false;

    }
    //========
    public void Touch_ClickHideTrophies()
    {
        // Taps are ignored while the panel animates, so repeated taps cannot restart the close
        // sequence.
        if (movingnow == false)
        {
            Activated_Touch();
            ClickHideTrophies();
        }
    }

    /// <summary>
    /// This method does not check movingnow itself. The joystick path reaches it only through
    /// Update, which polls only while movingnow is false.
    /// </summary>
    public void ClickHideTrophies()
    {
        movingnow = true;

        button_yes.GetComponent<Image>().color = clr_pressed;

        if (globals.sound_mute == 0)
            sound_ok.Play();

        // The 0.1 s pause lets the pressed colour show before the panel starts fading.
        StartCoroutine(WaitAndDo(0.1f, ClickHideTrophies2));
    }

    private void ClickHideTrophies2()
    {
        button_yes.GetComponent<Image>().color = clr_normal;

        if (globals.sound_mute == 0)
            sound_slide.Play();

        // All three close tweens last 0.4 s, and Hide3 runs when the slide completes.
        LeanTween.value(gameObject, cgroup.alpha, 0f, 0.4f).setOnUpdate((float val2) =>
        {
            cgroup.alpha = val2;
        }).setEase(LeanTweenType.easeOutSine);

        LeanTween.value(black_back.gameObject, black_back.color, new Color(0f, 0f, 0f, 0f), 0.4f).setOnUpdate((Color val) =>
        {
            black_back.color = val;
        }).setEase(LeanTweenType.easeOutSine);

        LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 50), 0.4f).setOnUpdate((Vector2 val) =>
        {
            thebox.anchoredPosition = val;
        }).setEase(LeanTweenType.easeOutSine).setOnComplete(Hide3);

    }

    private void Hide3()
    {
        // movingnow and dialogue_open are cleared only after the slide-out completes, so
        // AppearTrophies can then open the panel again.
        globals.joystickno = 11; //back to main menu
        gameObject.SetActive(false);
        movingnow = false;
        globals.dialogue_open = 0;

    }


    //=======================

    void myTouchJoystick(int direction)
    {
        // whattodo stays true only in joystick mode (GL_INPUT 0). In mouse or touch mode, 11
        // closes the panel through the touch path, 10 is dropped, and any other direction tries to
        // switch to joystick mode without acting. For example, a stick push in touch mode selects
        // joystick mode, and the next push after 0.3 s is handled below.
        bool whattodo = true;

        if (globals.GL_INPUT != 0)
        {
            if (direction == 10)
            {
                whattodo = false;
            }
            else if (direction == 11)
            {
                Touch_ClickHideTrophies();
                whattodo = false;
            }
            else
            {
                Activated_Joystick();
                whattodo = false;
            }
        }

        if (whattodo == true)
        {

            // Directions 1 to 4 do nothing on this panel. Both 10 (Return or joystick button 0)
            // and 11 (Escape) close it.
            if (globals.joystickno == 1)
            {
                //we are in trophies
                if (direction == 1)
                {

                }
                else if (direction == 2)
                {

                }
                else if (direction == 3)
                {

                }
                else if (direction == 4)
                {

                }
                else if (direction == 10)
                {
                    ClickHideTrophies();
                }
                else if (direction == 11)
                {
                    ClickHideTrophies();

                }

            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        //touch joystick
        if (globals.dialogue_open == 1 && movingnow == false && cgroup.alpha == 1f)
        {

            // Input is polled only while the dialog is open, no animation is running and alpha is
            // exactly 1.
            float myrealtime = Time.realtimeSinceStartup;
            // Axis input is throttled. A direction handled at 5.0 s blocks further axis input
            // until 5.3 s.
            if (myrealtime > waituntil)
            {
                float vert = Input.GetAxis("Vertical");
                float hori = Input.GetAxis("Horizontal");

                // Vertical input is checked before horizontal, with a 0.1 dead zone. Up maps to 1,
                // down to 2, right to 4 and left to 3.
                if (vert > 0.1f)
                {
                    myTouchJoystick(1);
                    waituntil = myrealtime + AXIS_FREEZE_DELAY;
                }
                else if (vert < -0.1f)
                {
                    myTouchJoystick(2);
                    waituntil = myrealtime + AXIS_FREEZE_DELAY;
                }
                else if (hori > 0.1f)
                {
                    myTouchJoystick(4);
                    waituntil = myrealtime + AXIS_FREEZE_DELAY;
                }
                else if (hori < -0.1f)
                {
                    myTouchJoystick(3);
                    waituntil = myrealtime + AXIS_FREEZE_DELAY;
                }

            }

            // Key presses skip the axis throttle and are checked every frame, using GetKeyDown so
            // a held key fires only once.
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
            {
                myTouchJoystick(10);

            }
            else if (Input.GetKeyDown(KeyCode.Escape))
            {
                myTouchJoystick(11);

            }
        }
    }
}
