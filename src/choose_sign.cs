/*
 * Drives a zodiac sign picker with twelve sign buttons and an exit button. It serves either a
 * horoscope app or a zodiac-info app: Capp_2_horoscope is used when it is assigned, and
 * Capp_5_zodiacinfo otherwise. AppearAndShow resets and shows the menu, and SignsJustStarted
 * unlocks input after a short delay. Pointer, touch, keyboard or joystick input then moves a
 * highlight kept in globals.joystickno, where 0 means nothing, 1 to 12 a sign and 20 the exit
 * button. Picking a sign plays a short pressed state and then the animator's "leave" trigger,
 * after which SignsJustLeft hides the menu and gives the chosen number to the matching card.
 * Picking exit runs a timed chain that ends in a scene transition, and the movingnow flag blocks
 * most input while anything is animating.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class choose_sign : MonoBehaviour
{
    /// <summary>
    /// Signature of the callbacks that WaitAndDo runs after a delay; ShowFirstMenu, ChickThisSign2,
    /// ClickExit2 and ClickExit3 all match it.
    /// </summary>
    private delegate void DelayedMethod();

    /// <summary>
    /// Card that receives the chosen sign number; it is touched only when Capp_2_horoscope is
    /// non-null.
    /// </summary>
    public card_astrology Ccard_astrology;
    /// <summary>
    /// Every branch on this field falls back to Capp_5_zodiacinfo when it is null, so at least one
    /// of the two app fields must be assigned.
    /// </summary>
    public app_2_horoscope Capp_2_horoscope;
    /// <summary>
    /// Card that receives the chosen sign number on the zodiac-info path, used only when
    /// Capp_2_horoscope is null.
    /// </summary>
    public card_zodiacinfo Ccard_zodiacinfo;
    public app_5_zodiacinfo Capp_5_zodiacinfo;
    // BUTTONS
    public Image select0;
    public Image select1;
    public Image select2;
    public Color select_normal;
    public Color select_click;
    /// <summary>
    /// Animator driven only through its "comein" and "leave" triggers.
    /// </summary>
    public Animator tanimator;
    public GameObject the_title;
    /// <summary>
    /// Dimming backdrop: it fades from clear to alpha 0.7843 on show and back to 0 on leave, and is
    /// switched off outright when a sign card takes over.
    /// </summary>
    public GameObject back_back;
    public Image img_button_exit;
    /// <summary>
    /// Highlight ring placed on the selected sign's anchored position; it is hidden when nothing or
    /// the exit button is selected.
    /// </summary>
    public RectTransform select_circle;
    /// <summary>
    /// Scaled up in Awake for the larger GUI sizes.
    /// </summary>
    public RectTransform exit_tra;
    /// <summary>
    /// Point the app cursor jumps to when the exit button is highlighted.
    /// </summary>
    public RectTransform exit_cursor;
    public RectTransform mouse_out_spot;
    // SOUNDS
    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_wrong;
    public AudioSource sound_click;
    // COLORS
    public Color but_normal;
    public Color but_selected;
    public Color but_pressed;
    // BUTTONS
    public Image sign1;
    public Image sign2;
    public Image sign3;
    public Image sign4;
    public Image sign5;
    public Image sign6;
    public Image sign7;
    public Image sign8;
    public Image sign9;
    public Image sign10;
    public Image sign11;
    public Image sign12;

    /// <summary>
    /// The label colors mark the highlight, Awake raises their font size cap, and their world
    /// positions place the app cursor.
    /// </summary>
    public TextMeshProUGUI signtext1;
    public TextMeshProUGUI signtext2;
    public TextMeshProUGUI signtext3;
    public TextMeshProUGUI signtext4;
    public TextMeshProUGUI signtext5;
    public TextMeshProUGUI signtext6;
    public TextMeshProUGUI signtext7;
    public TextMeshProUGUI signtext8;
    public TextMeshProUGUI signtext9;
    public TextMeshProUGUI signtext10;
    public TextMeshProUGUI signtext11;
    public TextMeshProUGUI signtext12;

    /// <summary>
    /// Performs the scene change at the end of the exit chain.
    /// </summary>
    public transitions Ctransitions;

    // private 
    private bool movingnow;
    /// <summary>
    /// 0 means no choice, 1 to 12 a chosen sign and 20 the exit; SignsJustLeft reads it to decide
    /// what follows the leave animation.
    /// </summary>
    private int clicked_button;
    /// <summary>
    /// Set to 1 by a pick and cleared only by AppearAndShowCo, so hover enter and exit events are
    /// ignored from a pick until the menu is shown again.
    /// </summary>
    private int leaving_signs;

    // cursor position
    private Vector3 cursor_position = new Vector3(0, 0, 0);

    // JOY STICK CONTROL
    private float AXIS_FREEZE_DELAY = 0.3F; // stops the axis returning too many values per second.
    /// <summary>
    /// Real-time timestamp before which axis input is ignored; it starts at 0, so the first stick
    /// push after input opens is read at once.
    /// </summary>
    private float waituntil;

    //------------------------------------------   
    private IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        // WaitForSeconds counts scaled time, so these delays stretch or stop with Time.timeScale,
        // unlike the unscaled clock that throttles the axes in Update.
        yield return new WaitForSeconds(time);
        method();
    }

    // Awake
    void Awake()
    {
        // GL_GUISIZE 1 and 2 enlarge the exit button and raise every label's font size cap; any
        // other value keeps the sizes set in the scene.
        if (globals.GL_GUISIZE == 1)
        {
            exit_tra.localScale = new Vector3(1.3f, 1.3f, 1);
            // text
            signtext1.fontSizeMax = 38;
            signtext2.fontSizeMax = 38;
            signtext3.fontSizeMax = 38;
            signtext4.fontSizeMax = 38;
            signtext5.fontSizeMax = 38;
            signtext6.fontSizeMax = 38;
            signtext7.fontSizeMax = 38;
            signtext8.fontSizeMax = 38;
            signtext9.fontSizeMax = 38;
            signtext10.fontSizeMax = 38;
            signtext11.fontSizeMax = 38;
            signtext12.fontSizeMax = 38;
        }
        else if (globals.GL_GUISIZE == 2)
        {
            exit_tra.localScale = new Vector3(1.5f, 1.5f, 1);
            // text
            signtext1.fontSizeMax = 42;
            signtext2.fontSizeMax = 42;
            signtext3.fontSizeMax = 42;
            signtext4.fontSizeMax = 42;
            signtext5.fontSizeMax = 42;
            signtext6.fontSizeMax = 42;
            signtext7.fontSizeMax = 42;
            signtext8.fontSizeMax = 42;
            signtext9.fontSizeMax = 42;
            signtext10.fontSizeMax = 42;
            signtext11.fontSizeMax = 42;
            signtext12.fontSizeMax = 42;        
        }
        // Input starts locked; in this class only ShowFirstMenu, reached through SignsJustStarted,
        // clears the flag.
        movingnow = true;
    }

    //------------------------------------------   
    public void Event_LoseJoystick()
    {
        // Acts only while GL_INPUT is 0, the mode in which myTouchJoystick navigates, and never on
        // Android TV, whose remote keeps that mode. It switches GL_INPUT to 1 when the device has
        // a mouse or 2 otherwise, clears the highlight and clicks, so calls made after the switch
        // do nothing.
        if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
        {
            // tell the device that the input has changed
            if (globals.device_has_mouse == 1) { globals.GL_INPUT = 1; }
            else { globals.GL_INPUT = 2; }
            // deactivate the joystick
            ChooseButton(0, false);
            // play sound
            if (globals.sound_mute == 0) { sound_click.Play(); }
        }
    }
    //------------------------------------------   
    public void Event_Button_Enter(int which)
    {
        // Hover drops joystick mode first and then highlights silently; it is ignored during
        // animations and after a sign has been picked.
        if (leaving_signs == 0 && movingnow == false)
        {
            Event_LoseJoystick();
            ChooseButton(which, false);
        }
    }
    //------------------------------------------   
    public void Event_Button_Exit(int which)
    {
        // Leaving any sign clears the whole highlight; the which argument is not read.
        if (leaving_signs == 0 && movingnow == false)
        {
            ChooseButton(0, false);
        }
    }
    //------------------------------------------   
    public void Event_ButtonExit_Enter()
    {
        // Hovering exit tints the image directly without going through ChooseButton, so
        // globals.joystickno and select_circle keep their previous state.
        Event_LoseJoystick();
        img_button_exit.color = but_selected;
    }
    //------------------------------------------   
    public void Event_ButtonExit_Exit()
    {
        img_button_exit.color = but_normal;
    }
    //------------------------------------------   
    public void Event_ButtonExit_click()
    {
        // Gives click feedback only; the exit itself is started through Touch_ClickExit or
        // ClickExit.
        if (globals.sound_mute == 0) { sound_click.Play(); }
        img_button_exit.color = but_pressed;
    }
    //------------------------------------------   
    //------------------------------------------   
    private void Activated_Touch()
    {
        // A touch is handled like mouse input and ends joystick mode by the same path.
        Event_LoseJoystick();
    }

    //------------------------------------------   
    void Start()
    { }
    //------------------------------------------   
    //------------------------------------------   
    //------------------------------------------   
    // this is when you go to the center screen 
    public void MousePositionOut()
    {
        cursor_position = mouse_out_spot.position;
        cursor_position.z = 10;
    }
    //------------------------------------------   
    public void PlaySlide()
    {
        if (globals.sound_mute == 0) { sound_slide.Play();}
    }
    //------------------------------------------           
    public void AppearAndShow()
    {
        // All of the coroutine's work runs before its only yield, so the menu is fully reset by
        // the time StartCoroutine returns.
        StartCoroutine("AppearAndShowCo");
    }

    //------------------------------------------               
    private IEnumerator AppearAndShowCo()
    {
        // Clearing these two fields reopens hover handling and makes SignsJustLeft ignore any
        // earlier pick.
        leaving_signs = 0;
        clicked_button = 0;
        // set the buttons to a normal color
        select0.color = select_normal;
        select1.color = select_normal;
        select2.color = select_normal;
        img_button_exit.gameObject.SetActive(true);
        // The backdrop starts fully transparent so that the tween below fades it in to alpha
        // 0.7843 over half a second.
        back_back.GetComponent<Image>().color = Color.clear;
        back_back.SetActive(true);
        LeanTween.alpha(back_back.GetComponent<RectTransform>(), 0.7843f, 0.5f).setEase(LeanTweenType.linear);
        the_title.SetActive(true);
        sign1.gameObject.SetActive(true);
        sign2.gameObject.SetActive(true);
        sign3.gameObject.SetActive(true);
        sign4.gameObject.SetActive(true);
        sign5.gameObject.SetActive(true);
        sign6.gameObject.SetActive(true);
        sign7.gameObject.SetActive(true);
        sign8.gameObject.SetActive(true);
        sign9.gameObject.SetActive(true);
        sign10.gameObject.SetActive(true);
        sign11.gameObject.SetActive(true);
        sign12.gameObject.SetActive(true);
        // ready to go
        ChooseButton(0, false);
        tanimator.SetTrigger("comein");
        yield return null;
    }
    //------------------------------------------               
    private void ChooseButton(int which, bool playsound)
    {
        img_button_exit.color = but_normal;
        signtext1.color = but_normal;
        signtext2.color = but_normal;
        signtext3.color = but_normal;
        signtext4.color = but_normal;
        signtext5.color = but_normal;
        signtext6.color = but_normal;
        signtext7.color = but_normal;
        signtext8.color = but_normal;
        signtext9.color = but_normal;
        signtext10.color = but_normal;
        signtext11.color = but_normal;
        signtext12.color = but_normal;

        if (which == 0)
        {
            select_circle.gameObject.SetActive(false);
            // Zeroing globals.joystickno makes myTouchJoystick ignore arrows and confirms until a
            // button is selected again.
            globals.joystickno = 0;
        }
        else if (which == 1)
        {
            // The cursor goes 30 units below the label's world position, so a label at (400, 300)
            // gives (400, 270); the ring instead copies the sign image's anchored position, which
            // is relative to its anchors rather than world space.
            Vector2 minipos = signtext1.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign1.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext1.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 1;
        }
        else if (which == 2)
        {
            Vector2 minipos = signtext2.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign2.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext2.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 2;
        }
        else if (which == 3)
        {
            Vector2 minipos = signtext3.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign3.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext3.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 3;
        }
        else if (which == 4)
        {
            Vector2 minipos = signtext4.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign4.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext4.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 4;
        }
        else if (which == 5)
        {
            Vector2 minipos = signtext5.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign5.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext5.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 5;
        }
        else if (which == 6)
        {
            Vector2 minipos = signtext6.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign6.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext6.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 6;
        }
        else if (which == 7)
        {
            Vector2 minipos = signtext7.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign7.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext7.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 7;
        }
        else if (which == 8)
        {
            Vector2 minipos = signtext8.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign8.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext8.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 8;
        }
        else if (which == 9)
        {
            Vector2 minipos = signtext9.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign9.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext9.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 9;
        }
        else if (which == 10)
        {
            Vector2 minipos = signtext10.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign10.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext10.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 10;
        }
        else if (which == 11)
        {
            Vector2 minipos = signtext11.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign11.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext11.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 11;
        }
        else if (which == 12)
        {
            Vector2 minipos = signtext12.gameObject.GetComponent<RectTransform>().position;
            minipos.y -= 30;
            select_circle.gameObject.SetActive(true);
            select_circle.anchoredPosition = sign12.gameObject.GetComponent<RectTransform>().anchoredPosition;
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(minipos);}
            else {Capp_5_zodiacinfo.SetCursorPosition(minipos);}
            // activate this button
            signtext12.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 12;
        }
        else if (which == 20)
        {
            // Exit has no ring: the cursor moves to exit_cursor and the exit image takes the
            // selected tint.
            select_circle.gameObject.SetActive(false);
            // move cursor to this place
            if (Capp_2_horoscope != null) {Capp_2_horoscope.SetCursorPosition(exit_cursor.position);}
            else {Capp_5_zodiacinfo.SetCursorPosition(exit_cursor.position);}
            // activate this button
            img_button_exit.color = but_selected;
            // play sound
            if (playsound == true && globals.sound_mute == 0)
            { sound_select.Play(); }
            // change globals.joystickno
            globals.joystickno = 20;
        }
    }
    //------------------------------------------               
    public void SignsJustStarted()
    {
        // Input opens 0.2 scaled seconds after this call; until then movingnow keeps Update and
        // the hover events idle.
        StartCoroutine(WaitAndDo(0.2f, ShowFirstMenu));
    }

    //------------------------------------------               
    private void ShowFirstMenu()
    {
        // if using joystick to control everything
        globals.joystickno = 1;
        // globals.joystickno is set to 1 even outside joystick mode, so later arrow navigation
        // starts from sign 1; only joystick mode shows the highlight and plays the select sound.
        if (globals.GL_INPUT == 0) { ChooseButton(1, true); }
        // player can click or scroll
        movingnow = false;
    }
    
    //------------------------------------------               
    public void SignsJustLeft()
    {   
        // Acts only on a sign pick from 1 to 12: it hides the backdrop and all menu items,
        // activates the app's card and moves it up with the chosen number, and keeps movingnow set
        // so the hidden menu takes no input.
        if (clicked_button > 0 && clicked_button < 13)
        {
            back_back.SetActive(false);
            if (Capp_2_horoscope != null) 
            {
                Capp_2_horoscope.ActivateCard();
                // clicked_button goes straight to the card, so its 1 to 12 numbering has to match
                // the card's.
                Ccard_astrology.MoveCardUp(clicked_button);
            }
            else
            {
                Capp_5_zodiacinfo.ActivateCard();
                Ccard_zodiacinfo.MoveCardUp(clicked_button);
            }
            movingnow = true;
            img_button_exit.gameObject.SetActive(false);
            the_title.SetActive(false);
            sign1.gameObject.SetActive(false);
            sign2.gameObject.SetActive(false);
            sign3.gameObject.SetActive(false);
            sign4.gameObject.SetActive(false);
            sign5.gameObject.SetActive(false);
            sign6.gameObject.SetActive(false);
            sign7.gameObject.SetActive(false);
            sign8.gameObject.SetActive(false);
            sign9.gameObject.SetActive(false);
            sign10.gameObject.SetActive(false);
            sign11.gameObject.SetActive(false);
            sign12.gameObject.SetActive(false);
            
        }
        else if (clicked_button == 20)
        {
        }
    }
    //------------------------------------------           
    //------------------------------------------           
    //------------------------------------------           
    public void Touch_ClickThisSign(int which)
    {
        // Touch picks are ignored while animating; on Android TV joystick mode is kept, and
        // elsewhere the touch first switches to pointer input.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)
            {
                ChickThisSign(which);
            }
            else
            {
                Activated_Touch();
                ChickThisSign(which);
            }
        }
    }
    //------------------------------------------               
    public void ChickThisSign(int whichshign)
    {
        // Starts a pick without checking movingnow or the range of whichshign, so its callers must
        // gate it. A number outside 1 to 12 still locks input and plays the leave sequence, but no
        // sign is tinted and SignsJustLeft does not act on it.
        leaving_signs = 1;
        movingnow = true;
        clicked_button = whichshign;
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        // The pressed tints stay visible for the 0.1 second pause before ChickThisSign2 restores
        // them.
        select0.color = select_click;
        select1.color = select_click;
        select2.color = select_click;

        if (clicked_button == 1)
        { signtext1.color = but_pressed; sign1.color = but_pressed; }
        else if (clicked_button == 2)
        { signtext2.color = but_pressed; sign2.color = but_pressed; }
        else if (clicked_button == 3)
        { signtext3.color = but_pressed; sign3.color = but_pressed; }
        else if (clicked_button == 4)
        { signtext4.color = but_pressed; sign4.color = but_pressed; }
        else if (clicked_button == 5)
        { signtext5.color = but_pressed; sign5.color = but_pressed; }
        else if (clicked_button == 6)
        { signtext6.color = but_pressed; sign6.color = but_pressed; }
        else if (clicked_button == 7)
        { signtext7.color = but_pressed; sign7.color = but_pressed; }
        else if (clicked_button == 8)
        { signtext8.color = but_pressed; sign8.color = but_pressed; }
        else if (clicked_button == 9)
        { signtext9.color = but_pressed; sign9.color = but_pressed; }
        else if (clicked_button == 10)
        { signtext10.color = but_pressed; sign10.color = but_pressed; }
        else if (clicked_button == 11)
        { signtext11.color = but_pressed; sign11.color = but_pressed; }
        else if (clicked_button == 12)
        { signtext12.color = but_pressed; sign12.color = but_pressed; }

        // wait a moment
        StartCoroutine(WaitAndDo(0.1f, ChickThisSign2));
    }
    // move cursor to the middle
    private void ChickThisSign2()
    {
        // Parks the cursor through the app's own MousePositionOut and then restores every sign and
        // frame color, so the menu looks clean the next time AppearAndShow runs.
        if (Capp_2_horoscope != null) {Capp_2_horoscope.MousePositionOut();} 
        else {Capp_5_zodiacinfo.MousePositionOut();}
        select_circle.gameObject.SetActive(false);
        // whatever was selected goes normal   
        sign1.color = but_normal;
        sign2.color = but_normal;
        sign3.color = but_normal;
        sign4.color = but_normal;
        sign5.color = but_normal;
        sign6.color = but_normal;
        sign7.color = but_normal;
        sign8.color = but_normal;
        sign9.color = but_normal;
        sign10.color = but_normal;
        sign11.color = but_normal;
        sign12.color = but_normal;

        select0.color = select_normal;
        select1.color = select_normal;
        select2.color = select_normal;

        // Also returns the labels to normal and globals.joystickno to 0, so arrow input cannot act
        // on the leaving menu.
        ChooseButton(0, false);
        // The backdrop fades to transparent over 0.4 seconds while the "leave" animation starts.
        LeanTween.alpha(back_back.GetComponent<RectTransform>(), 0f, 0.4f).setEase(LeanTweenType.linear);
        tanimator.SetTrigger("leave");
    }

    //------------------------------------------               
    // the player did not press anything in particular. He or she click ENTER
    // or pressed the non-joystick X button i.e. the EXIT button
    public void ExitChoice()
    {
        // In joystick mode this only moves the highlight to exit with a sound, so leaving takes a
        // second confirm on button 20; in other input modes it does nothing.
        if (globals.GL_INPUT == 0) { ChooseButton(20, true); }
    }

    //------------------------------------------           
    public void Touch_ClickExit()
    {
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)
            {
                // On Android TV the exit button is highlighted first, so the press is visible
                // without leaving joystick mode.
                ChooseButton(20, false);
                ClickExit();
            }
            else
            {
                Activated_Touch();
                ClickExit();
            }
        }
    }
    //------------------------------------------           
    public void ClickExit()
    {
        // First of three timed steps: the confirm sound and pressed tint now, ClickExit2 after 0.1
        // seconds and ClickExit3 0.2 seconds after that. It does not check movingnow;
        // Touch_ClickExit checks it, and the keyboard path only reaches this method from Update
        // while movingnow is false.
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        movingnow = true;
        img_button_exit.color = but_pressed;
        StartCoroutine(WaitAndDo(0.1f, ClickExit2));
    }
    // wait a moment
    private void ClickExit2()
    {
        if (Capp_2_horoscope != null) {Capp_2_horoscope.MousePositionOut();} 
        else {Capp_5_zodiacinfo.MousePositionOut();}
        ChooseButton(0, false);
        LeanTween.alpha(back_back.GetComponent<RectTransform>(), 0f, 0.4f).setEase(LeanTweenType.linear);
        // With 20 stored here, SignsJustLeft takes no action even if it runs after this leave
        // animation.
        clicked_button = 20;
        tanimator.SetTrigger("leave");
        StartCoroutine(WaitAndDo(0.2f, ClickExit3));
    }
    //------------------------------------------               
    // leave everything in normal positions so that I can go to game
    private void ClickExit3()
    {
        // Writes shared globals for the next screen, one player, no highlighted button, and
        // fromtest 1 for the horoscope app or 4 for the zodiac-info app, before starting the
        // transition.
        globals.players = 1;
        globals.joystickno = 0;
        if (Capp_2_horoscope != null) {globals.fromtest = 1;}
        else {globals.fromtest = 4;}
        Ctransitions.GotoPistaTransitionOut("start");
        // Keeps input locked; in this class only ShowFirstMenu clears it.
        movingnow = true;
    }

    //------------------------------------------           
    //------------------------------------------           
    //------------------------------------------           
    // INPUT CONTROLS 
    //------------------------------------------               
    void PressEscapeKey()
    {
        // Pointer and touch modes use this path, so Escape leaves at once; in joystick mode Escape
        // on a sign goes through ExitChoice instead.
        ClickExit();
    }
    /// <summary>
    /// Takes direction codes from Update: 1 up, 2 down, 3 left, 4 right, 10 confirm, 11 back.
    /// Outside joystick mode (GL_INPUT not 0) only 11 acts and confirm is dropped, because pointer
    /// and touch picks arrive through the event methods.
    /// </summary>
    void myTouchJoystick(int direction)
    {
        // Starts true so joystick mode falls through to the navigation table; the non-joystick
        // branch above always clears it.
        bool moving = true;
        if (globals.GL_INPUT != 0)
        {
            if (direction == 10)
            {
                moving = false;
            }
            else if (direction == 11)
            { PressEscapeKey(); moving = false; }
            else
            { moving = false; }
        }
        //------------------------------->>
        if (moving == true)
        {
            // which button is active and what are you doing
            //------------------------------->>
            if (globals.joystickno == 1)
            {
                // The branches treat the signs as a 3 by 4 grid without wrap-around: right adds 1,
                // left subtracts 1, down adds 4 and up subtracts 4. Left from the first column (1,
                // 5, 9) jumps to exit, and moves off the other edges do nothing. Example: from 6,
                // down goes to 10, left to 5 and up to 2, while from 12 down and right stay put.
                if (direction == 1) { }
                else if (direction == 2) { ChooseButton(5, true); }
                else if (direction == 3) { ChooseButton(20, true); }
                else if (direction == 4) { ChooseButton(2, true); }
                else if (direction == 10) { ChickThisSign(1); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 2)
            {
                if (direction == 1) { }
                else if (direction == 2) { ChooseButton(6, true); }
                else if (direction == 3) { ChooseButton(1, true); }
                else if (direction == 4) { ChooseButton(3, true); }
                else if (direction == 10) { ChickThisSign(2); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 3)
            {
                if (direction == 1) { }
                else if (direction == 2) { ChooseButton(7, true); }
                else if (direction == 3) { ChooseButton(2, true); }
                else if (direction == 4) { ChooseButton(4, true); }
                else if (direction == 10) { ChickThisSign(3); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 4)
            {
                if (direction == 1) { }
                else if (direction == 2) { ChooseButton(8, true); }
                else if (direction == 3) { ChooseButton(3, true); }
                //------------------------------------------->>
                else if (direction == 4) { }
                else if (direction == 10) { ChickThisSign(4); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 5)
            {
                if (direction == 1) { ChooseButton(1, true); }
                else if (direction == 2) { ChooseButton(9, true); }
                else if (direction == 3) { ChooseButton(20, true); }
                else if (direction == 4) { ChooseButton(6, true); }
                else if (direction == 10) { ChickThisSign(5); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 6)
            {
                if (direction == 1) { ChooseButton(2, true); }
                else if (direction == 2) { ChooseButton(10, true); }
                else if (direction == 3) { ChooseButton(5, true); }
                else if (direction == 4) { ChooseButton(7, true); }
                else if (direction == 10) { ChickThisSign(6); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 7)
            {
                if (direction == 1) { ChooseButton(3, true); }
                else if (direction == 2) { ChooseButton(11, true); }
                else if (direction == 3) { ChooseButton(6, true); }
                else if (direction == 4) { ChooseButton(8, true); }
                else if (direction == 10) { ChickThisSign(7); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 8)
            {
                if (direction == 1) { ChooseButton(4, true); }
                else if (direction == 2) { ChooseButton(12, true); }
                else if (direction == 3) { ChooseButton(7, true); }
                //------------------------------------------->>
                else if (direction == 4) { }
                else if (direction == 10) { ChickThisSign(8); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 9)
            {
                if (direction == 1) { ChooseButton(5, true); }
                //------------------------------------------->>
                else if (direction == 2) { }
                else if (direction == 3) { ChooseButton(20, true); }
                else if (direction == 4) { ChooseButton(10, true); }
                else if (direction == 10) { ChickThisSign(9); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 10)
            {   
                if (direction == 1) { ChooseButton(6, true); }
                //------------------------------------------->>
                else if (direction == 2) { }
                else if (direction == 3) { ChooseButton(9, true); }
                else if (direction == 4) { ChooseButton(11, true); }
                else if (direction == 10) { ChickThisSign(10); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 11)
            {
                if (direction == 1) { ChooseButton(7, true); }
                //------------------------------------------->>
                else if (direction == 2) { }
                else if (direction == 3) { ChooseButton(10, true); }
                else if (direction == 4) { ChooseButton(12, true); }
                else if (direction == 10) { ChickThisSign(11); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 12)
            {
                if (direction == 1) { ChooseButton(8, true); }
                //------------------------------------------->>
                else if (direction == 2) { }
                else if (direction == 3) { ChooseButton(11, true); }
                //------------------------------------------->>
                else if (direction == 4) { }
                else if (direction == 10) { ChickThisSign(12); }
                else if (direction == 11) { ExitChoice(); }
            }
            //------------------------------->>
            else if (globals.joystickno == 20)
            {
                // From exit, right or down returns to sign 1, and both confirm and back run
                // ClickExit.
                if (direction == 1) { }
                else if (direction == 2) { ChooseButton(1, true); }
                else if (direction == 3) { }
                else if (direction == 4) { ChooseButton(1, true); }
                else if (direction == 10) { ClickExit(); }
                else if (direction == 11) { ClickExit(); }
            }
            //------------------------------->>
        }
    }
    //------------------------------------------               
    void Update()
    {
        // All keyboard and joystick input pauses while a dialogue is open or while the menu is
        // animating or locked.
        if (globals.dialogue_open == 0)
        {
            if (movingnow == false)
            {
                // JOY AXIS
                // ------------>>
                float realtimesincestartup = Time.realtimeSinceStartup;
                // Only the axes are throttled; the key checks below run every frame, because
                // GetKeyDown is true only on the frame a key goes down.
                if (realtimesincestartup > waituntil)
                {
                    // Vertical is tested before horizontal, so a diagonal push moves up or down
                    // only, and the 0.1 threshold leaves a dead zone around the centre. Example: v
                    // = 0.5 with h = 0.8 gives direction 1, and the next step is possible 0.3 real
                    // seconds later whatever the frame rate or time scale.
                    float v = Input.GetAxis("Vertical");
                    float h = Input.GetAxis("Horizontal");
                    // ----->>> VERTICAL
                    if (v > 0.1F)
                    { myTouchJoystick(1); waituntil = realtimesincestartup + AXIS_FREEZE_DELAY; } // up is pressed
                    else if (v < -0.1F)
                    { myTouchJoystick(2); waituntil = realtimesincestartup + AXIS_FREEZE_DELAY; } // down is pressed
                    else if (h > 0.1F)
                    { myTouchJoystick(4); waituntil = realtimesincestartup + AXIS_FREEZE_DELAY; }  // right is pressed
                    else if (h < -0.1F)
                    { myTouchJoystick(3); waituntil = realtimesincestartup + AXIS_FREEZE_DELAY; } // left is pressed
                }
                // KEYBOARD ------------>>
                if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
                { myTouchJoystick(10); }
                else if (Input.GetKeyDown(KeyCode.Escape))
                { myTouchJoystick(11); }
                //------------->>
            }
        }
    }
}
