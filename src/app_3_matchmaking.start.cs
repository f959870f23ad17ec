/*
 * Prepares a matchmaking card for the selected user. Awake forces single-player mode, places the
 * cursor, sets up input visuals, particle detail and GUI scale, then calls prepare_matchmaking0.
 * That method starts a coroutine which tints the name tab, fills in the player name and shows card
 * page 0 with only the next button active. Start hands two animator triggers to WaitAndDo with
 * 0.75 and 0.2 and starts the transition in. movingnow is set in Awake and prepare_matchmaking0
 * and cleared only in MatchmakingJustStarted. Helper methods read the selected user's stored birth
 * date, substitute defaults for zeros and format it as text.
 */
using System.Collections;
using MirzaBeig.ParticleSystems.Demos;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections.Generic;

public partial class app_3_matchmaking : MonoBehaviour
{
    void Awake()
    {
        // prepare_matchmaking0Co only fills the card when players is 1, so setting it here ensures
        // that branch runs.
        globals.players = 1;//they will never control the unselected second player within the editor.
        // Cleared only by MatchmakingJustStarted, so it stays true from here until that method is
        // called.
        movingnow = true;
        
        
        globals.fromtest = 2;
        // The fake cursor starts centred horizontally; on a 1920-pixel-wide screen x becomes 960.
        fake_mouse_position.x = Screen.width / 2f;
        fake_mouse_position.y = 540;   //fake cursor position.
        
        // The z of 10 is applied here and again in MousePositionOut and SetCursorPosition, so
        // every cursor placement uses the same depth.
        cursor_position = mouse_out_spot.position; //move the mouse sideways when hitting any buttons.
        cursor_position.z = 10;
        
        // Value 0 shows the cursor without following, 1 shows it with following, and 2 hides both;
        // any other value leaves both objects as they are in the scene.
        if ( globals.GL_INPUT == 0 )//mouse
        {
            mouse1.SetActive(true);
            mousefollow1.enabled = false;
        }
        else if ( globals.GL_INPUT == 1 )//joystick
        {
            mouse1.SetActive(true);
            mousefollow1.enabled = true;
        }
        else if ( globals.GL_INPUT == 2 )//touch
        {
            mouse1.SetActive(false);
            mousefollow1.enabled = false;
        }
        
        //particle effects
        if ( globals.GL_DETAILS == 2 ||  globals.GL_DETAILS == 3 )//high
        {
            effects_high.SetActive(true);
            effects_low.SetActive(false);
        }
        else if ( globals.GL_DETAILS == 1 )//medium
        {
            effects_high.SetActive(false);
            effects_low.SetActive(true);
        }
        else if ( globals.GL_DETAILS == 0 )//low
        {
            effects_high.SetActive(false);
            effects_low.SetActive(true);
        }
        
        // Sizes 1 and 2 scale the buttons to 40% or 50% and line them up to the left of next; any
        // other value keeps the scene layout. The exit-up button is scaled but not moved.
        if ( globals.GL_GUISIZE == 1 )
        {
            rct_button_next.localScale = new Vector3(0.4f, 0.4f, 1f);
            rct_button_previous.localScale = new Vector3(0.4f, 0.4f, 1f);
            rct_button_exit.localScale = new Vector3(0.4f, 0.4f, 1f);
            rct_button_exitUp.localScale = new Vector3(0.4f, 0.4f, 1f);
            card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f, 0.4f, 1f);
            rct_button_next.anchoredPosition = new Vector3(-125, -135, 0);
            rct_button_previous.anchoredPosition = new Vector3(-230, -135, 0);
            rct_button_exit.anchoredPosition = new Vector3(-336, -135, 0);
            card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-574, -135, 0);
            playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42;
            txt_big_text.fontSize = 35;
            txt_big_text2.fontSize = 35;
        }
        else if ( globals.GL_GUISIZE == 2 )
        {
            rct_button_next.localScale = new Vector3(0.5f, 0.5f, 1f);
            rct_button_previous.localScale = new Vector3(0.5f, 0.5f, 1f);
            rct_button_exit.localScale = new Vector3(0.5f, 0.5f, 1f);
            rct_button_exitUp.localScale = new Vector3(0.5f, 0.5f, 1f);
            card_email.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 1f);
            rct_button_next.anchoredPosition = new Vector3(-125, -135, 0);
            // At this scale the buttons sit about 127 to 128 units apart: -125, -253, -380.
            rct_button_previous.anchoredPosition = new Vector3(-253, -135, 0);
            rct_button_exit.anchoredPosition = new Vector3(-380, -135, 0);
            card_email.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-672, -135, 0);
            playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50;
            txt_big_text.fontSize = 38;
            txt_big_text2.fontSize = 38;
        }
        
        // Runs at the end of Awake, so page, movingnow and the card contents are set before Start
        // triggers any animation.
        prepare_matchmaking0();

    }

    private void Start()
    {
        // The transition starts in the same frame, while the card triggers wait on WaitAndDo.
        StartCoroutine(WaitAndDo(0.75f, AlittleLater));
        
        Ctransitions.StartTransitionIn();
    }

    void AlittleLater()
    {
        // matchmaking_in is handed to WaitAndDo with 0.2 only after card_up has been set, which
        // keeps the two triggers in order.
        card_animator.SetTrigger("card_up");
        
        StartCoroutine(WaitAndDo(0.2f, AlittleLater2));
    }

    void AlittleLater2()
    {
        card_animator.SetTrigger("matchmaking_in");
    }

    public void CardJustStarted()
    {
    }
    
    /// <summary>
    /// Sets boxesin to 1, preselects button 11 only for mouse input, and only then clears
    /// movingnow.
    /// </summary>
    public void MatchmakingJustStarted()
    {
        boxesin = 1;
        if ( globals.GL_INPUT == 0 )//mouse
        {
            SelectButton(11, true);
        }
        movingnow = false;//let the user inabout
    }

    /// <summary>
    /// Has no effect for joystick or touch input, so the cursor keeps its last position there.
    /// </summary>
    public void MousePositionOut()
    {
        if ( globals.GL_INPUT == 0 )//mouse
        {
            cursor_position = mouse_out_spot.position;
            cursor_position.z = 10;
        }
    }
    
    public void SetCursorPosition(Vector3 theposition)
    {
        if ( globals.GL_INPUT == 0 )//mouse
        {
            cursor_position = theposition;
            cursor_position.z = 10;
        }
    }

    /// <summary>
    /// A stored day of 0 counts as unset and becomes 1. For example, a stored 0 returns 1 and a
    /// stored 15 returns 15.
    /// </summary>
    int return_birth_day()
    {
        int day = 0;
        day = globals.user_birthDay[globals.user_selected];
        
        if ( day == 0 )
        {
            day = 1;
        }
        
        return day;
    }

    /// <summary>
    /// A stored month of 0 becomes 1, which return_date_string shows as "Jan".
    /// </summary>
    int return_birth_month()
    {
        int month = 0;
        month = globals.user_birthMonth[globals.user_selected];
        
        if ( month == 0 )
        {
            month = 1;
        }
        
        return month;
    }

    /// <summary>
    /// A stored year of 0 becomes 1980, the same default that return_date_string uses.
    /// </summary>
    int return_birth_year()
    {
        int year = 0;
        year = globals.user_birthYear[globals.user_selected];
        
        if ( year == 0 )
        {
            year = 1980;
        }
        
        return year;
    }

    /// <summary>
    /// Builds "DD/Mon/YYYY"; for example (7, 3, 1995) gives "07/Mar/1995". Day 0 gives "01" and
    /// month 0 gives "Jan". A day outside 0 to 31 or a month outside 0 to 12 adds nothing, so (40,
    /// 3, 1995) gives "/Mar/1995".
    /// </summary>
    string return_date_string(int day, int month, int year)
    {
        
        string birthDateAsString = string.Empty;

        if (day == 0)
        {
            birthDateAsString += "01";
        }
        else if ( day == 1 )
        {
            birthDateAsString += "01";
        }
        else if ( day == 2 )
        {
            birthDateAsString += "02";
        }
        else if ( day == 3 )
        {
            birthDateAsString += "03";
        }
        else if ( day == 4 )
        {
            birthDateAsString += "04";
        }
        else if ( day == 5 )
        {
            birthDateAsString += "05";
        }
        else if ( day == 6 )
        {
            birthDateAsString += "06";
        }
        else if ( day == 7 )
        {
            birthDateAsString += "07";
        }
        else if ( day == 8 )
        {
            birthDateAsString += "08";
        }
        else if ( day == 9 )
        {
            birthDateAsString += "09";
        }
        else if ( day == 10 )
        {
            birthDateAsString += "10";
        }
        else if ( day == 11 )
        {
            birthDateAsString += "11";
        }
        else if ( day == 12 )
        {
            birthDateAsString += "12";
        }
        else if ( day == 13 )
        {
            birthDateAsString += "13";
        }
        else if ( day == 14 )
        {
            birthDateAsString += "14";
        }
        else if ( day == 15 )
        {
            birthDateAsString += "15";
        }
        else if ( day == 16 )
        {
            birthDateAsString += "16";
        }
        else if ( day == 17 )
        {
            birthDateAsString += "17";
        }
        else if ( day == 18 )
        {
            birthDateAsString += "18";
        }
        else if ( day == 19 )
        {
            birthDateAsString += "19";
        }
        else if ( day == 20 )
        {
            birthDateAsString += "20";
        }
        else if ( day == 21 )
        {
            birthDateAsString += "21";
        }
        else if ( day == 22 )
        {
            birthDateAsString += "22";
        }
        else if ( day == 23 )
        {
            birthDateAsString += "23";
        }
        else if ( day == 24 )
        {
            birthDateAsString += "24";
        }
        else if ( day == 25 )
        {
            birthDateAsString += "25";
        }
        else if ( day == 26 )
        {
            birthDateAsString += "26";
        }
        else if ( day == 27 )
        {
            birthDateAsString += "27";
        }
        else if ( day == 28 )
        {
            birthDateAsString += "28";
        }
        else if ( day == 29 )
        {
            birthDateAsString += "29";
        }
        else if ( day == 30 )
        {
            birthDateAsString += "30";
        }
        else if ( day == 31 )
        {
            birthDateAsString += "31";
        }
        // The separator is appended even when no day text was matched.
        birthDateAsString += "/";
        
        
        if (month == 0)
        {
            birthDateAsString += "Jan";
        }
        else if ( month == 1 )
        {
            birthDateAsString += "Jan";
        }
        else if ( month == 2 )
        {
            birthDateAsString += "Feb";
        }
        else if ( month == 3 )
        {
            birthDateAsString += "Mar";
        }
        else if ( month == 4 )
        {
            birthDateAsString += "Apr";
        }
        else if ( month == 5 )
        {
            birthDateAsString += "May";
        }
        else if ( month == 6 )
        {
            birthDateAsString += "Jun";
        }
        else if ( month == 7 )
        {
            birthDateAsString += "Jul";
        }
        else if ( month == 8 )
        {
            birthDateAsString += "Aug";
        }
        else if ( month == 9 )
        {
            birthDateAsString += "Sep";
        }
        else if ( month == 10 )
        {
            birthDateAsString += "Oct";
        }
        else if ( month == 11 )
        {
            birthDateAsString += "Nov";
        }
        else if ( month == 12 )
        {
            birthDateAsString += "Dec";
        }
        birthDateAsString += "/";
        
        
        // Year 0 falls back to 1980 and logs a message. Any other value, including a negative one,
        // is written as its plain integer text.
        if (year == 0)
        {
            birthDateAsString += "1980";
            Debug.Log("birthdate blank");
        }
        else
        {
            birthDateAsString += year.ToString();
        }
        
        return birthDateAsString;
    }
    
    /// <summary>
    /// page and movingnow are set synchronously before the coroutine starts. Starting the coroutine
    /// by its string name lets StopCoroutine with the same name stop it.
    /// </summary>
    public void prepare_matchmaking0()
    {
        cursonintheback = true;
        page = 1;
        movingnow = true;
        
        StartCoroutine("prepare_matchmaking0Co");
        
    }
    
    /// <summary>
    /// The whole body runs at once when the coroutine starts, because its only yield comes at the
    /// end; the final yield just finishes the coroutine on the next frame.
    /// </summary>
    IEnumerator prepare_matchmaking0Co()
    {
        // With any other player count nothing on the card is changed.
        if ( globals.players == 1 )
        {
            // Only indices 0 to 4 have a colour; any other index leaves the tab colour unchanged.
            if ( globals.user_selected == 0 )
            {
                tabname_img.color = user0;
            }
            else if ( globals.user_selected == 1 )
            {
                tabname_img.color = user1;
            }
            else if ( globals.user_selected == 2 )
            {
                tabname_img.color = user2;
            }
            else if ( globals.user_selected == 3 )
            {
                tabname_img.color = user3;
            }
            else if ( globals.user_selected == 4 )
            {
                tabname_img.color = user4;
            }
            
            // A missing name, or the literal "no name", shows the text for code "200|6" instead.
            // Real names are wrapped in ※ marks before SetText.
            if ( globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name" )
            {
                playername_txt.code = 200+"|"+6;
                playername_txt.SetText();
                Debug.Log("player name blank");
            }
            else
            {
                playername_txt.code = "※"+globals.user_name[globals.user_selected]+"※";
                playername_txt.SetText();
            }
            
            
            // Only page 0 is shown; pages 1 and 5 are hidden.
            card_page0.SetActive(true);
            card_page1.SetActive(false);
            card_page5.SetActive(false);

            canvas_gears.gameObject.SetActive(false);
            canvas_angel.gameObject.SetActive(true);

            // On this page the exit-up button replaces the exit button, and the email card is
            // hidden.
            img_button_exit.gameObject.SetActive(false);
            img_button_exitUp.gameObject.SetActive(true);
            card_email.SetActive(false);

            img_button_next.gameObject.SetActive(true);
            img_button_previous.gameObject.SetActive(false);
            // next is visible but flagged off and tinted with the inactive colour, and previous is
            // hidden because this is the first page.
            nextOn = false;
            
            img_button_next.color = but_deactive_normal;
        
            card_email.SetActive(false);
        }
        
        
        
        yield return null;
    }

}
