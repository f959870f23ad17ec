/*
 * Fills one result card from a player's birth date held in globals. It finds a sign number from
 * the birth day and month, then fills a biorhythm panel, a yearly score panel, a numerology
 * number, and four per-sign panels that each show one of twelve objects. Outside code calls
 * prepare_card, which loads this card's birth fields and name, then runs the panel steps.
 * FindZodiacSign runs first because the later steps read the shared my_sign and birth fields. Each
 * panel step hides its objects before showing the chosen one, so a card can be prepared again, and
 * ReturnBigText later joins the seven rendered texts.
 */
using System.Collections;
using UnityEngine;
using System;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// One instance per card, and which_card chooses which numbered globals fields it reads. Every
/// serialized reference below is dereferenced without a null check, so an unassigned one throws a
/// NullReferenceException in the method that uses it.
/// </summary>
public class outcome : MonoBehaviour
{
    // each card has this....
    public int which_card; // from 1, to 5
    /// <summary>
    /// Handed out unchanged by ReturnMainBox.
    /// </summary>
    public RectTransform LocalContent; // sc0_only_content_box

    /// <summary>
    /// Only its sizeDelta.y is read, by ReturnBoxHeight.
    /// </summary>
    public RectTransform box_size;
    /// <summary>
    /// Tinted in prepare_cardCo with the user colour one below the card number.
    /// </summary>
    public Image tabname_img;
    /// <summary>
    /// Its GameObject must also carry a TextMeshProUGUI, which Awake resizes and
    /// ReturnNameTagMultiplayer reads.
    /// </summary>
    public languageSet playername_txt;
    /// <summary>
    /// Card N uses color_user(N-1), so color_user0 belongs to card 1 and color_user4 to card 5.
    /// </summary>
    public Color color_user0;
    public Color color_user1;
    public Color color_user2;
    public Color color_user3;
    public Color color_user4;
    /// <summary>
    /// ReturnBigText puts these seven labels above the seven section texts, in order from label1
    /// for the biorithms text to label7 for the stone text.
    /// </summary>
    public TextMeshProUGUI label1;
    public TextMeshProUGUI label2;
    public TextMeshProUGUI label3;
    public TextMeshProUGUI label4;
    public TextMeshProUGUI label5;
    public TextMeshProUGUI label6;
    public TextMeshProUGUI label7;
    // finish with above

    //birthdate card
    private DateTime birthDate;
    /// <summary>
    /// Both dates are set by DoBiorithms. The dateToday helpers read todayDate, so before that
    /// first run they see the default DateTime, 1 January of year 1.
    /// </summary>
    private DateTime todayDate;
    /// <summary>
    /// Copied from this card's globals birth fields in prepare_cardCo; day and month stay 0 until
    /// then.
    /// </summary>
    private int my_birth_day;
    private int my_birth_month;
    /// <summary>
    /// The 1980 start value only survives if which_card is outside 1 to 5; otherwise prepare_cardCo
    /// overwrites it from globals.
    /// </summary>
    private int my_birth_year = 1980;

    //biorithms card
    public RectTransform bara1_up;
    public RectTransform bara1_down;
    public RectTransform bara2_up;
    public RectTransform bara2_down;
    public RectTransform bara3_up;
    public RectTransform bara3_down;
    /// <summary>
    /// Four arrow objects per cycle. DoBiorithms turns on one of them: a down arrow when today's
    /// value is zero or more and an up arrow when it is negative. It picks P when tomorrow's value
    /// is at least today's and K otherwise.
    /// </summary>
    public GameObject arrow1_upP;
    public GameObject arrow1_upK;
    public GameObject arrow1_downP;
    public GameObject arrow1_downK;
    public GameObject arrow2_upP;
    public GameObject arrow2_upK;
    public GameObject arrow2_downP;
    public GameObject arrow2_downK;
    public GameObject arrow3_upP;
    public GameObject arrow3_upK;
    public GameObject arrow3_downP;
    public GameObject arrow3_downK;
    /// <summary>
    /// Each section pairs a languageSet that is given a code string and SetText, with the
    /// TextMeshProUGUI that Awake resizes and ReturnBigText reads.
    /// </summary>
    public languageSet lng_text_biorithms;
    public TextMeshProUGUI ugui_text_biorithms;

    //yearly card
    public yearly_horoscope Cyearly_horoscope;
    /// <summary>
    /// Five bars moved up by percentage. The fifth holds the integer average of the other four and
    /// carries the face marker.
    /// </summary>
    public RectTransform bara_place1;
    public RectTransform bara_place2;
    public RectTransform bara_place3;
    public RectTransform bara_place4;
    public RectTransform bara_place5;
    /// <summary>
    /// Moved to bara_place5's world position, so the face follows the average bar.
    /// </summary>
    public RectTransform face_place5;
    public languageSet face_score5;
    /// <summary>
    /// Nine faces for the average score in bands of ten, from below 20 up to 100. DoYearlyHoroscope
    /// leaves at most one active.
    /// </summary>
    public GameObject faceE0;
    public GameObject faceE1;
    public GameObject faceE2;
    public GameObject faceE3;
    public GameObject faceE4;
    public GameObject faceE5;
    public GameObject faceE6;
    public GameObject faceE7;
    public GameObject faceE8;
    public languageSet lng_text_yearly;
    public TextMeshProUGUI ugui_text_yearly;
    /// <summary>
    /// Refilled on every preparation from Cyearly_horoscope; bara5_percent is derived from the
    /// other four.
    /// </summary>
    private int bara1_percent;
    private int bara2_percent;
    private int bara3_percent;
    private int bara4_percent;
    private int bara5_percent;
    /// <summary>
    /// Reused target positions. Only y is written, so x stays 0 on every bar.
    /// </summary>
    private Vector2 bara1_go_here_rect = new Vector2(0f, 0f);
    private Vector2 bara2_go_here_rect = new Vector2(0f, 0f);
    private Vector2 bara3_go_here_rect = new Vector2(0f, 0f);
    private Vector2 bara4_go_here_rect = new Vector2(0f, 0f);
    private Vector2 bara5_go_here_rect = new Vector2(0f, 0f);

    //numerology card
    public languageSet lng_text_numerology;
    public TextMeshProUGUI ugui_text_numerology;

    //planet card
    public GameObject planet1;
    public GameObject planet2;
    public GameObject planet3;
    public GameObject planet4;
    public GameObject planet5;
    public GameObject planet6;
    public GameObject planet7;
    public GameObject planet8;
    public GameObject planet9;
    public GameObject planet10;
    public GameObject planet11;
    public GameObject planet12;
    public languageSet lng_text_planet;
    public TextMeshProUGUI ugui_text_planet;

    //symbol card
    public GameObject symbol1;
    public GameObject symbol2;
    public GameObject symbol3;
    public GameObject symbol4;
    public GameObject symbol5;
    public GameObject symbol6;
    public GameObject symbol7;
    public GameObject symbol8;
    public GameObject symbol9;
    public GameObject symbol10;
    public GameObject symbol11;
    public GameObject symbol12;
    public languageSet lng_text_symbol;
    public TextMeshProUGUI ugui_text_symbol;

    //color card
    public GameObject color1;
    public GameObject color2;
    public GameObject color3;
    public GameObject color4;
    public GameObject color5;
    public GameObject color6;
    public GameObject color7;
    public GameObject color8;
    public GameObject color9;
    public GameObject color10;
    public GameObject color11;
    public GameObject color12;
    public languageSet lng_text_color;
    public TextMeshProUGUI ugui_text_color;

    //stone card
    public GameObject stone1;
    public GameObject stone2;
    public GameObject stone3;
    public GameObject stone4;
    public GameObject stone5;
    public GameObject stone6;
    public GameObject stone7;
    public GameObject stone8;
    public GameObject stone9;
    public GameObject stone10;
    public GameObject stone11;
    public GameObject stone12;
    public languageSet lng_text_stone;
    public TextMeshProUGUI ugui_text_stone;

    // finally 
    private int my_sign; //1-12    

    /// <summary>
    /// Runs when the object first becomes active. GL_GUISIZE 1 gives 36-point section text and a 42
    /// cap on the auto-sized name; 2 gives 40 and 50. Any other value leaves the sizes set on the
    /// prefab.
    /// </summary>
    void Awake()
    {
        if (globals.GL_GUISIZE == 1)
        {
            playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42;

            ugui_text_biorithms.fontSize = 36;
            ugui_text_yearly.fontSize = 36;
            ugui_text_numerology.fontSize = 36;
            ugui_text_planet.fontSize = 36;
            ugui_text_symbol.fontSize = 36;
            ugui_text_color.fontSize = 36;
            ugui_text_stone.fontSize = 36;
        } else if (globals.GL_GUISIZE == 2)
        {
            playername_txt.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50;

            ugui_text_biorithms.fontSize = 40;
            ugui_text_yearly.fontSize = 40;
            ugui_text_numerology.fontSize = 40;
            ugui_text_planet.fontSize = 40;
            ugui_text_symbol.fontSize = 40;
            ugui_text_color.fontSize = 40;
            ugui_text_stone.fontSize = 40;
        } //---globals.GL_GUISIZE

    } // void Awake()

    // Start is called before the first frame update
    void Start()
    {

    } //void Start()

    /// <summary>
    /// Returns todayDate's day of month by matching its two-digit "dd" text, so the result equals
    /// todayDate.Day for any date DoBiorithms sets. Before DoBiorithms has run, the default date
    /// gives 1.
    /// </summary>
    private int dateTodayDay()
    {
        int return_value = 0;
        string tempstring = todayDate.ToString("dd");

        if (tempstring == "00") { return_value = 1; }
        else if (tempstring == "01") { return_value = 1; }
        else if (tempstring == "02") { return_value = 2; }
        else if (tempstring == "03") { return_value = 3; }
        else if (tempstring == "04") { return_value = 4; }
        else if (tempstring == "05") { return_value = 5; }
        else if (tempstring == "06") { return_value = 6; }
        else if (tempstring == "07") { return_value = 7; }
        else if (tempstring == "08") { return_value = 8; }
        else if (tempstring == "09") { return_value = 9; }
        else if (tempstring == "10") { return_value = 10; }
        else if (tempstring == "11") { return_value = 11; }
        else if (tempstring == "12") { return_value = 12; }
        else if (tempstring == "13") { return_value = 13; }
        else if (tempstring == "14") { return_value = 14; }
        else if (tempstring == "15") { return_value = 15; }
        else if (tempstring == "16") { return_value = 16; }
        else if (tempstring == "17") { return_value = 17; }
        else if (tempstring == "18") { return_value = 18; }
        else if (tempstring == "19") { return_value = 19; }
        else if (tempstring == "20") { return_value = 20; }
        else if (tempstring == "21") { return_value = 21; }
        else if (tempstring == "22") { return_value = 22; }
        else if (tempstring == "23") { return_value = 23; }
        else if (tempstring == "24") { return_value = 24; }
        else if (tempstring == "25") { return_value = 25; }
        else if (tempstring == "26") { return_value = 26; }
        else if (tempstring == "27") { return_value = 27; }
        else if (tempstring == "28") { return_value = 28; }
        else if (tempstring == "29") { return_value = 29; }
        else if (tempstring == "30") { return_value = 30; }
        else if (tempstring == "31") { return_value = 31; };

        return return_value;
    }

    /// <summary>
    /// Same matching as dateTodayDay, on the "MM" text, giving 1 to 12. The default date before
    /// DoBiorithms runs gives 1.
    /// </summary>
    private int dateTodayMonth()
    {
        int return_value = 0;
        string tempstring = todayDate.ToString("MM");

        if (tempstring == "00") { return_value = 1; }
        else if (tempstring == "01") { return_value = 1; }
        else if (tempstring == "02") { return_value = 2; }
        else if (tempstring == "03") { return_value = 3; }
        else if (tempstring == "04") { return_value = 4; }
        else if (tempstring == "05") { return_value = 5; }
        else if (tempstring == "06") { return_value = 6; }
        else if (tempstring == "07") { return_value = 7; }
        else if (tempstring == "08") { return_value = 8; }
        else if (tempstring == "09") { return_value = 9; }
        else if (tempstring == "10") { return_value = 10; }
        else if (tempstring == "11") { return_value = 11; }
        else if (tempstring == "12") { return_value = 12; };

        return return_value;
    }

    /// <summary>
    /// Parses the four-digit year text. TryParse leaves 0 if parsing fails, and the default date,
    /// whose text is 0001, gives 1.
    /// </summary>
    private int dateTodayYear()
    {
        int return_value = 0;
        string tempstring = todayDate.ToString("yyyy");
        int.TryParse(tempstring, out return_value);

        return return_value;
    }

    /// <summary>
    /// Maps my_birth_month and my_birth_day to a sign number from 1 to 12 using fixed date ranges.
    /// Example: 23 July gives 5 and 22 July gives 4. Day 31 is accepted for every month, so 31
    /// February gives 12. A month outside 1 to 12 or a day outside 1 to 31 matches nothing and
    /// leaves my_sign at its earlier value, which is 0 on a fresh card.
    /// </summary>
    private void FindZodiacSign()
    {
        if (my_birth_month == 1)
        {
            if (my_birth_day >= 1 && my_birth_day <= 19)
            { my_sign = 10;}
            else if (my_birth_day >= 20 && my_birth_day <= 31)
            { my_sign = 11;}
        }
        else if (my_birth_month == 2)
        {
            if (my_birth_day >= 1 && my_birth_day <= 18)
            { my_sign = 11; }
            else if (my_birth_day >= 19 && my_birth_day <= 31)
            { my_sign = 12; }
        }
        else if (my_birth_month == 3)
        {
            // Sign 1 begins on 21 March; March days 1 to 20 still give sign 12.
            if (my_birth_day >= 1 && my_birth_day <= 20)
            { my_sign = 12; }
            else if (my_birth_day >= 21 && my_birth_day <= 31)
            { my_sign = 1; }
        }
        else if (my_birth_month == 4)
        {
            if (my_birth_day >= 1 && my_birth_day <= 19)
            { my_sign = 1; }
            else if (my_birth_day >= 20 && my_birth_day <= 31)
            { my_sign = 2; }
        }
        else if (my_birth_month == 5)
        {
            if (my_birth_day >= 1 && my_birth_day <= 20)
            { my_sign = 2; }
            else if (my_birth_day >= 21 && my_birth_day <= 31)
            { my_sign = 3; }
        }
        else if (my_birth_month == 6)
        {
            if (my_birth_day >= 1 && my_birth_day <= 20)
            { my_sign = 3; }
            else if (my_birth_day >= 21 && my_birth_day <= 31)
            { my_sign = 4; }
        }
        else if (my_birth_month == 7)
        {
            if (my_birth_day >= 1 && my_birth_day <= 22)
            { my_sign = 4; }
            else if (my_birth_day >= 23 && my_birth_day <= 31)
            { my_sign = 5; }
        }
        else if (my_birth_month == 8)
        {
            if (my_birth_day >= 1 && my_birth_day <= 22)
            { my_sign = 5; }
            else if (my_birth_day >= 23 && my_birth_day <= 31)
            { my_sign = 6; }
        }
        else if (my_birth_month == 9)
        {
            if (my_birth_day >= 1 && my_birth_day <= 22)
            { my_sign = 6; }
            else if (my_birth_day >= 23 && my_birth_day <= 31)
            { my_sign = 7; }
        }
        else if (my_birth_month == 10)
        {
            if (my_birth_day >= 1 && my_birth_day <= 22)
            { my_sign = 7; }
            else if (my_birth_day >= 23 && my_birth_day <= 31)
            { my_sign = 8; }
        }
        else if (my_birth_month == 11)
        {
            if (my_birth_day >= 1 && my_birth_day <= 21)
            { my_sign = 8; }
            else if (my_birth_day >= 22 && my_birth_day <= 31)
            { my_sign = 9; }
        }
        else if (my_birth_month == 12)
        {
            // Days 22 to 31 of December give 10, the same number as 1 to 19 January, so one sign
            // spans the new year.
            if (my_birth_day >= 1 && my_birth_day <= 21)
            { my_sign = 9; }
            else if (my_birth_day >= 22 && my_birth_day <= 31)
            { my_sign = 10; }
        }
    } //void FindZodiacSign()

    /// <summary>
    /// Builds a day/Mon/year text from three ints, such as 5, 3, 1990 giving "05/Mar/1990", with
    /// the month abbreviations fixed in code. A zero day or month becomes "01" or "Jan". A day
    /// above 31 or a month above 12 adds nothing, which leaves an empty part between the slashes.
    /// </summary>
    private string return_date_string(int day,int month,int year)
    {
        string final = string.Empty;
        
        //day//
        if (day == 0) { final += "01"; }
        else if (day == 1) { final += "01"; }
        else if (day == 2) { final += "02"; }
        else if (day == 3) { final += "03"; }
        else if (day == 4) { final += "04"; }
        else if (day == 5) { final += "05"; }
        else if (day == 6) { final += "06"; }
        else if (day == 7) { final += "07"; }
        else if (day == 8) { final += "08"; }
        else if (day == 9) { final += "09"; }
        else if (day == 10) { final += "10"; }
        else if (day == 11) { final += "11"; }
        else if (day == 12) { final += "12"; }
        else if (day == 13) { final += "13"; }
        else if (day == 14) { final += "14"; }
        else if (day == 15) { final += "15"; }
        else if (day == 16) { final += "16"; }
        else if (day == 17) { final += "17"; }
        else if (day == 18) { final += "18"; }
        else if (day == 19) { final += "19"; }
        else if (day == 20) { final += "20"; }
        else if (day == 21) { final += "21"; }
        else if (day == 22) { final += "22"; }
        else if (day == 23) { final += "23"; }
        else if (day == 24) { final += "24"; }
        else if (day == 25) { final += "25"; }
        else if (day == 26) { final += "26"; }
        else if (day == 27) { final += "27"; }
        else if (day == 28) { final += "28"; }
        else if (day == 29) { final += "29"; }
        else if (day == 30) { final += "30"; }
        else if (day == 31) { final += "31"; }

        final += "/";
        
        //month//
        if (month == 0) { final += "Jan"; }
        else if (month == 1) { final += "Jan"; }
        else if (month == 2) { final += "Feb"; }
        else if (month == 3) { final += "Mar"; }
        else if (month == 4) { final += "Apr"; }
        else if (month == 5) { final += "May"; }
        else if (month == 6) { final += "Jun"; }
        else if (month == 7) { final += "Jul"; }
        else if (month == 8) { final += "Aug"; }
        else if (month == 9) { final += "Sep"; }
        else if (month == 10) { final += "Oct"; }
        else if (month == 11) { final += "Nov"; }
        else if (month == 12) { final += "Dec"; }

        final += "/";
        
        // A year of 0 is printed as 1980 and logged; any other year, even a negative one, is
        // printed as it is.
        if (year == 0) { final += "1980"; Debug.Log("birthdate blank"); } else { final += year.ToString(); } //year

        return final;
    } //private string return_date_string(int day,int month,int year)

    /// <summary>
    /// Gives callers the card's content RectTransform.
    /// </summary>
    public RectTransform ReturnMainBox()
    {
        return LocalContent;
    }

    /// <summary>
    /// Reports box_size.sizeDelta.y, which equals the rect's height only when its vertical anchors
    /// are not stretched.
    /// </summary>
    public float ReturnBoxHeight()
    {
        return box_size.sizeDelta.y;
    }

    /// <summary>
    /// Starts prepare_cardCo by its string name, so renaming that method breaks this call, and the
    /// GameObject must be active. Unity runs a coroutine up to its first yield inside
    /// StartCoroutine, and prepare_cardCo only yields at its end, so the card is filled before this
    /// call returns.
    /// </summary>
    public void prepare_card()
    {
        StartCoroutine("prepare_cardCo");
    }

    /// <summary>
    /// Returns whatever text the name TextMeshProUGUI holds at call time, which before any
    /// preparation is the prefab's text.
    /// </summary>
    public string ReturnNameTagMultiplayer()
    {
        string return_string = string.Empty;
        return_string = playername_txt.gameObject.GetComponent<TextMeshProUGUI>().text;

        return return_string;
    } //public string ReturnNameTagMultiplayer()

    /// <summary>
    /// Card N reads the globals birth fields numbered N, the name field numbered N-1 and
    /// color_user(N-1). If the name is empty, it uses a fixed code ending in the card number. The
    /// panel order matters: FindZodiacSign first, because five later steps read my_sign, and
    /// ResetBiorithms before DoBiorithms, which only switches objects on. A which_card outside 1 to
    /// 5 keeps the earlier birth fields, tab colour and name.
    /// </summary>
    IEnumerator prepare_cardCo()
    {
        if (which_card == 1)
        {
            my_birth_day = globals.multiplayer1_birth_day;
            my_birth_month = globals.multiplayer1_birth_month;
            my_birth_year = globals.multiplayer1_birth_year;
            tabname_img.color = color_user0;
            // Only string.Empty takes the default branch. A null name goes to the else branch and
            // gives two marks with nothing between them.
            if (globals.multiplayer0_name == string.Empty)
            {
                playername_txt.code = "200|45\u203B 1";
                playername_txt.SetText();
            } else
            {
                playername_txt.code = "\u203B" + globals.multiplayer0_name + "\u203B";
                playername_txt.SetText();
            } //name or player default
        } else if (which_card == 2)
        {
            my_birth_day = globals.multiplayer2_birth_day;
            my_birth_month = globals.multiplayer2_birth_month;
            my_birth_year = globals.multiplayer2_birth_year;
            tabname_img.color = color_user1;
            if (globals.multiplayer1_name == string.Empty)
            {
                playername_txt.code = "200|45\u203B 2";
                playername_txt.SetText();
            }
            else
            {
                playername_txt.code = "\u203B" + globals.multiplayer1_name + "\u203B";
                playername_txt.SetText();
            } //name or player default
        } else if (which_card == 3)
        {
            my_birth_day = globals.multiplayer3_birth_day;
            my_birth_month = globals.multiplayer3_birth_month;
            my_birth_year = globals.multiplayer3_birth_year;
            tabname_img.color = color_user2;
            if (globals.multiplayer2_name == string.Empty)
            {
                playername_txt.code = "200|45\u203B 3";
                playername_txt.SetText();
            }
            else
            {
                playername_txt.code = "\u203B" + globals.multiplayer2_name + "\u203B";
                playername_txt.SetText();
            } //name or player default
        } else if (which_card == 4)
        {
            my_birth_day = globals.multiplayer4_birth_day;
            my_birth_month = globals.multiplayer4_birth_month;
            my_birth_year = globals.multiplayer4_birth_year;
            tabname_img.color = color_user3;
            if (globals.multiplayer3_name == string.Empty)
            {
                playername_txt.code = "200|45\u203B 4";
                playername_txt.SetText();
            }
            else
            {
                playername_txt.code = "\u203B" + globals.multiplayer3_name + "\u203B";
                playername_txt.SetText();
            } //name or player default
        } else if (which_card == 5)
        {
            my_birth_day = globals.multiplayer5_birth_day;
            my_birth_month = globals.multiplayer5_birth_month;
            my_birth_year = globals.multiplayer5_birth_year;
            tabname_img.color = color_user4;
            if (globals.multiplayer4_name == string.Empty)
            {
                playername_txt.code = "200|45\u203B 5";
                playername_txt.SetText();
            }
            else
            {
                playername_txt.code = "\u203B" + globals.multiplayer4_name + "\u203B";
                playername_txt.SetText();
            } //name or player default
        } //gia ID


        //zodiac sign//
        FindZodiacSign();
        // A DoBiorithms exception stops the coroutine here, so the yearly, numerology, planet,
        // symbol, colour and stone panels keep their earlier content.
        ResetBiorithms();
        DoBiorithms();
        DoYearlyHoroscope();
        DoNumerology();
        DoPlanet();
        DoSymbol();
        DoColor();
        DoStone();

        // This is the only yield and it comes after all the work, so the coroutine finishes within
        // its first step and just ends on the next frame.
        yield return null;
    } //IEnumerator prepare_cardCo() {

    /// <summary>
    /// Puts all six bars back to their rest positions and hides them along with all twelve arrows.
    /// Each DoBiorithms run then starts with nothing shown and turns on exactly one bar and one
    /// arrow per cycle.
    /// </summary>
    void ResetBiorithms()
    {
        bara1_up.anchoredPosition = new Vector2(0f, 0f);
        // Down bars rest at y 310, the same base DoBiorithms measures negative values from.
        bara1_down.anchoredPosition = new Vector2(0f, 310f);
        bara2_up.anchoredPosition = new Vector2(0f, 0f);
        bara2_down.anchoredPosition = new Vector2(0f, 310f);
        bara3_up.anchoredPosition = new Vector2(0f,0f);
        bara3_down.anchoredPosition = new Vector2(0f, 310f);
        bara1_up.gameObject.SetActive(false);
        bara1_down.gameObject.SetActive(false);
        bara2_up.gameObject.SetActive(false);
        bara2_down.gameObject.SetActive(false);
        bara3_up.gameObject.SetActive(false);
        bara3_down.gameObject.SetActive(false);

        arrow1_upP.SetActive(false);
        arrow1_upK.SetActive(false);
        arrow1_downP.SetActive(false);
        arrow1_downK.SetActive(false);
        //--
        arrow2_upP.SetActive(false);
        arrow2_upK.SetActive(false);
        arrow2_downP.SetActive(false);
        arrow2_downK.SetActive(false);
        //--
        arrow3_upP.SetActive(false);
        arrow3_upK.SetActive(false);
        arrow3_downP.SetActive(false);
        arrow3_downK.SetActive(false); //--
    }

    /// <summary>
    /// Counts whole days lived and evaluates three sine cycles of 23, 28 and 33 days, at that count
    /// and at 1, 3 and 4 days later. Today's three values set the bars and arrows. Their average
    /// picks a level code, and the averages for the later days pick a trend code. It also sets the
    /// birthDate and todayDate fields.
    /// </summary>
    void DoBiorithms()
    {
        // Shifts the evaluated day. With 0 the card uses now; 1 would move every value, and the
        // printed date, to tomorrow.
        int daydiff = 0; //0 = today etc

        int birthday_day = my_birth_day;
        int birthday_month = my_birth_month;
        int birthday_year = my_birth_year;
        // A day past the month's end, which the date finder allows (31 February), counts as the
        // month's last day. A day or month of 0 still throws here before any bar or text is set.
        birthDate = new DateTime(birthday_year, birthday_month, Math.Min(birthday_day, DateTime.DaysInMonth(birthday_year, birthday_month))); //dateOfBirth
        // Now includes the time of day while birthDate is at midnight, so the span below carries a
        // fraction.
        todayDate = System.DateTime.Now; //teleutaia fora pou trexei

        todayDate = todayDate.AddDays(daydiff);
        int today_day = dateTodayDay();
        int today_month = dateTodayMonth();
        int today_year = dateTodayYear();

        // totalYears holds days, not years. Born 1 January 2000 and now 11 January 2000 at 15:00
        // gives 10.625, and the cast truncates it to 10. A birth date after today gives a negative
        // count, which the sine formula still accepts.
        double totalYears = (todayDate - birthDate).TotalDays;
        int totalYears_int = (int)totalYears;

        // Each value is sin(2·pi·days/period) with a five-digit pi. For 10 days the 23-day cycle
        // gives sin(2·pi·10/23), about 0.398.
        float pi = 3.14159f;
        float p = Mathf.Sin((2 * pi) * totalYears_int / 23);
        float i = Mathf.Sin((2 * pi) * totalYears_int / 28);
        float o = Mathf.Sin((2 * pi) * totalYears_int / 33);
        // The +1 values feed both the arrows and the trend; the +3 and +4 values feed only the
        // trend.
        float p1 = Mathf.Sin((2 * pi) * (totalYears_int + 1) / 23);
        float i1 = Mathf.Sin((2 * pi) * (totalYears_int + 1) / 28);
        float o1 = Mathf.Sin((2 * pi) * (totalYears_int + 1) / 33);
        float p2 = Mathf.Sin((2 * pi) * (totalYears_int + 3) / 23);
        float i2 = Mathf.Sin((2 * pi) * (totalYears_int + 3) / 28);
        float o2 = Mathf.Sin((2 * pi) * (totalYears_int + 3) / 33);
        float p3 = Mathf.Sin((2 * pi) * (totalYears_int + 4) / 23);
        float i3 = Mathf.Sin((2 * pi) * (totalYears_int + 4) / 28);
        float o3 = Mathf.Sin((2 * pi) * (totalYears_int + 4) / 33);

        // The 45, 46, 48 and 49 groups hold the offsets 0, 1, 3 and 4 days. Each value is scaled
        // by 100 and cut toward zero, so 0.398 becomes 39 and -0.398 becomes -39, and the clamps
        // keep each within -100 to 100.
        int p45 = 0;
        int i45 = 0;
        int o45 = 0;
        int sum45 = 0;

        p45 = (int)(100f * p);
        if (p45 > 100) { p45 = 100; }
        if (p45 < -100) { p45 = -100; }

        i45 = (int)(100f * i);
        if (i45 > 100) { i45 = 100; }
        if (i45 < -100) { i45 = -100; }

        o45 = (int)(100f * o);
        if (o45 > 100) { o45 = 100; }
        if (o45 < -100) { o45 = -100; }

        // Integer division also truncates toward zero: 39 + 20 - 10 = 49 gives 16, and a total of
        // -7 gives -2. Because each part is clamped, the average stays within -100 to 100.
        sum45 = (p45 + i45 + o45) / 3;

        int p46 = 0;
        int i46 = 0;
        int o46 = 0;
        int sum46 = 0;

        p46 = (int)(100f * p1);
        if (p46 > 100) { p46 = 100; }
        if (p46 < -100) { p46 = -100; }

        i46 = (int)(100f * i1);
        if (i46 > 100) { i46 = 100; }
        if (i46 < -100) { i46 = -100; }

        o46 = (int)(100f * o1);
        if (o46 > 100) { o46 = 100; }
        if (o46 < -100) { o46 = -100; }

        sum46 = (p46 + i46 + o46) / 3;

        int p48 = 0;
        int i48 = 0;
        int o48 = 0;
        int sum48 = 0;

        p48 = (int)(100f * p2);
        if (p48 > 100) { p48 = 100; }
        if (p48 < -100) { p48 = -100; }

        i48 = (int)(100f * i2);
        if (i48 > 100) { i48 = 100; }
        if (i48 < -100) { i48 = -100; }

        o48 = (int)(100f * o2);
        if (o48 > 100) { o48 = 100; }
        if (o48 < -100) { o48 = -100; }

        sum48 = (p48 + i48 + o48) / 3;

        int p49 = 0;
        int i49 = 0;
        int o49 = 0;
        int sum49 = 0;

        p49 = (int)(100f * p3);
        if (p49 > 100) { p49 = 100; }
        if (p49 < -100) { p49 = -100; }

        i49 = (int)(100f * i3);
        if (i49 > 100) { i49 = 100; }
        if (i49 < -100) { i49 = -100; }

        o49 = (int)(100f * o3);
        if (o49 > 100) { o49 = 100; }
        if (o49 < -100) { o49 = -100; }

        sum49 = (p49 + i49 + o49) / 3;

        string final = string.Empty;
        final = "<size=46>\u203B";
        final += "200|24";
        final += "\u203B</size><br>";
        final += "\u203B200|29\u203B: ";
        string temp_final = final;
        // Dates print as day/month/year digits. "yyy" pads the year to at least three digits, so
        // 2024 prints as 2024.
        final = temp_final + todayDate.ToString("dd") + "/" + todayDate.ToString("MM") + "/" + todayDate.ToString("yyy") + "<br>";
        final += "\u203B200|47\u203B ";
        temp_final = final;
        final = temp_final + birthDate.ToString("dd") + "/" + birthDate.ToString("MM") + "/" + birthDate.ToString("yyy") + "<br>";
        final += "<br>";

        // The five level bands cover every integer from -100 to 100 with no gap, so exactly one
        // level code is added. The 16 from the example above falls in -24 to 24.
        final = final + "(" + sum45.ToString() + "%) \u203B205|1\u203B: ";

        if ((sum45 >= 50) && (sum45 <= 100))
        {
            final += "\u203B205|2\u203B";
        } else if ((sum45 >= 25) && (sum45 <= 49))
        {
            final += "\u203B205|3\u203B";
        } else if ((sum45 >= -24) && (sum45 <= 24))
        {
            final += "\u203B205|4\u203B";
            
        } else if ((sum45 >= -49) && (sum45 <= -25))
        {
            final += "\u203B205|5\u203B";
        } else if ((sum45 >= -100) && (sum45 <= -50))
        {
            final += "\u203B205|6\u203B";
        }

        final += " \u203B205|7\u203B: ";

        // The trend compares averages only. If tomorrow is at or above today, a day +4 strictly
        // above day +3 gives 205|11 and anything else gives 205|10. If tomorrow is below today, a
        // day +4 strictly below day +3 gives 205|9 and anything else gives 205|8.
        if (sum46 >= sum45)
        {
            if (sum49 > sum48)
            {
                final += "\u203B205|11\u203B";
            } else
            {
                final += "\u203B205|10\u203B";
            }
        } else 
        {
            if (sum49 < sum48)
            {
                final += "\u203B205|9\u203B";
            } else
            {
                final += "\u203B205|8\u203B";
            }
        } //if (sum46 >= sum45) else

        lng_text_biorithms.code = final;
        lng_text_biorithms.SetText();

        // The first cycle sets one bar and one arrow by the rule on the arrow fields, comparing
        // tomorrow's p46 with today's p45.
        if (p45 >= 0)
        {
            if (p46 >= p45)
            {
                arrow1_downP.SetActive(true);
            } else
            {
                arrow1_downK.SetActive(true);
            }

            // The bar offset is value × 3.1 on the 310-unit axis, with a floor of 5 so a zero
            // still shows: 39 gives 120.9 and 0 gives 5.
            float temp_bara1 = p45 * 310f / 100f;
            if (temp_bara1 < 5f) { temp_bara1 = 5f; }
            bara1_up.anchoredPosition = new Vector2(0f, temp_bara1);
            bara1_up.gameObject.SetActive(true);
        } else
        {
            if (p46 >= p45)
            {
                arrow1_upP.SetActive(true);
            } else
            {
                arrow1_upK.SetActive(true);
            }

            // Negative values are measured down from 310 with a magnitude of at least 5: -39 gives
            // 310 - 120.9 = 189.1, and -1 gives 305.
            float temp_bara1 = p45 * 310f / 100f;
            if (temp_bara1> -5f) { temp_bara1 = -5f; }
            bara1_down.anchoredPosition = new Vector2(0f, 310f + temp_bara1);
            bara1_down.gameObject.SetActive(true);
        }

        // Same bar and arrow rule as the first cycle, for the 28-day values.
        if (i45 >= 0)
        {
            if (i46 >= i45)
            {
                arrow2_downP.SetActive(true);
            } else
            {
                arrow2_downK.SetActive(true);
            }

            float temp_bara2 = i45 * 310f / 100f;
            if (temp_bara2 < 5f) { temp_bara2 = 5f; }
            bara2_up.anchoredPosition = new Vector2(0f, temp_bara2);
            bara2_up.gameObject.SetActive(true);
        }
        else
        {
            if (i46 >= i45)
            {
                arrow2_upP.SetActive(true);
            } else
            {
                arrow2_upK.SetActive(true);
            }

            float temp_bara2 = i45 * 310f / 100f;
            if (temp_bara2 > -5f) { temp_bara2 = -5f; }
            bara2_down.anchoredPosition = new Vector2(0f, 310f + temp_bara2);
            bara2_down.gameObject.SetActive(true);
        }

        // Same rule again, for the 33-day values.
        if (o45 >= 0)
        {
            if (o46 >= o45)
            {
                arrow3_downP.SetActive(true);
            } else
            {
                arrow3_downK.SetActive(true);
            }

            float temp_bara3 = o45 * 310f / 100f;
            if (temp_bara3 < 5f) { temp_bara3 = 5f; }
            bara3_up.anchoredPosition = new Vector2(0f, temp_bara3);
            bara3_up.gameObject.SetActive(true);
        }
        else
        {
            if (o46 >= o45)
            {
                arrow3_upP.SetActive(true);
            } else
            {
                arrow3_upK.SetActive(true);
            }

            float temp_bara3 = o45 * 310f / 100f;
            if (temp_bara3 > -5f) { temp_bara3 = -5f; }
            bara3_down.anchoredPosition = new Vector2(0f, 310f + temp_bara3);
            bara3_down.gameObject.SetActive(true);
        }
    } //End void DoBiorithms()

    /// <summary>
    /// Joins the seven labels and section texts into one string. Each label is wrapped in strong
    /// tags and followed by a br and its text. Sections are separated by two br tags, with no break
    /// after the stone section. It reads the TextMeshProUGUI text at call time, so it only reflects
    /// a preparation once those texts have been filled.
    /// </summary>
    public string ReturnBigText()
    {
        string return_this = string.Empty;

        return_this = return_this + "<strong>" + label1.text + "</strong><br>" + ugui_text_biorithms.text + "<br><br>";
        
        return_this = return_this + "<strong>" + label2.text + "</strong><br>" + ugui_text_yearly.text + "<br><br>";

        return_this = return_this + "<strong>" + label3.text + "</strong><br>" + ugui_text_numerology.text + "<br><br>";

        return_this = return_this + "<strong>" + label4.text + "</strong><br>" + ugui_text_planet.text + "<br><br>";

        return_this = return_this + "<strong>" + label5.text + "</strong><br>" + ugui_text_symbol.text + "<br><br>";

        return_this = return_this + "<strong>" + label6.text + "</strong><br>" + ugui_text_color.text + "<br><br>";

        return_this = return_this + "<strong>" + label7.text + "</strong><br>" + ugui_text_stone.text;

        return return_this;
    }

    void DoYearlyHoroscope()
    {
        // Hiding all nine faces first means at most one face is on after this run.
        faceE0.SetActive(false);
        faceE1.SetActive(false);
        faceE2.SetActive(false);
        faceE3.SetActive(false);
        faceE4.SetActive(false);
        faceE5.SetActive(false);
        faceE6.SetActive(false);
        faceE7.SetActive(false);
        faceE8.SetActive(false);

        bara_place1.anchoredPosition = new Vector2(0f, 0f);
        bara_place2.anchoredPosition = new Vector2(0f, 0f);
        bara_place3.anchoredPosition = new Vector2(0f, 0f);
        bara_place4.anchoredPosition = new Vector2(0f, 0f);
        bara_place5.anchoredPosition = new Vector2(0f, 0f);
        
        // my_sign is passed as it is, including 0 when FindZodiacSign matched nothing.
        Cyearly_horoscope.whichsign = my_sign;

        bara1_percent = Cyearly_horoscope.return_zodiac_pososto(1);
        bara2_percent = Cyearly_horoscope.return_zodiac_pososto(2);
        bara3_percent = Cyearly_horoscope.return_zodiac_pososto(3);
        bara4_percent = Cyearly_horoscope.return_zodiac_pososto(4);
        // Integer average: 40, 55, 62 and 70 give 227 / 4 = 56.
        bara5_percent = (bara1_percent + bara2_percent + bara3_percent + bara4_percent) / 4;

        //310 is the panel height
        bara1_go_here_rect.y = bara1_percent * 6.15f; //310/50
        bara2_go_here_rect.y = bara2_percent * 6.15f; //310/50
        bara3_go_here_rect.y = bara3_percent * 6.15f; //310/50
        bara4_go_here_rect.y = bara4_percent * 6.15f; //310/50
        bara5_go_here_rect.y = bara5_percent * 6.15f; //310/50

        // Each bar rises 6.15 units per percent, so 56 places the average bar at 344.4 and 0
        // leaves it at the base.
        bara_place1.anchoredPosition = bara1_go_here_rect;
        bara_place2.anchoredPosition = bara2_go_here_rect;
        bara_place3.anchoredPosition = bara3_go_here_rect;
        bara_place4.anchoredPosition = bara4_go_here_rect;
        bara_place5.anchoredPosition = bara5_go_here_rect;
        // This copies world position, after the anchored positions above are set, so the face
        // lands on the bar's new place rather than its old one.
        face_place5.position = bara_place5.position; //move it to place

        face_score5.gameObject.SetActive(true);
        face_score5.code = bara5_percent.ToString() + " \u203B201|4\u203B 100";
        face_score5.SetText();

        // Bands of ten: below 20, including negatives, shows faceE0, 56 shows faceE4, and 90 to
        // 100 shows faceE8. A value above 100 shows no face.
        if (bara5_percent < 20)
        {
            faceE0.SetActive(true);
        } else if ((bara5_percent >= 20) && (bara5_percent < 30))
        {
            faceE1.SetActive(true);
        } else if ((bara5_percent >= 30) && (bara5_percent < 40))
        {
            faceE2.SetActive(true);
        } else if ((bara5_percent >= 40) && (bara5_percent < 50))
        {
            faceE3.SetActive(true);
        } else if ((bara5_percent >= 50) && (bara5_percent < 60))
        {
            faceE4.SetActive(true);
        } else if ((bara5_percent >= 60) && (bara5_percent < 70))
        {
            faceE5.SetActive(true); }
        else if ((bara5_percent >= 70) && (bara5_percent < 80))
        {
            faceE6.SetActive(true);
        } else if ((bara5_percent >= 80) && (bara5_percent < 90))
        {
            faceE7.SetActive(true);
        } else if ((bara5_percent >= 90) && (bara5_percent <= 100))
        {
            faceE8.SetActive(true);
        }

        string temp_text = string.Empty;
        // The headline key is 6 + 3·((sign−1) mod 4) + (sign−1) div 4, so signs 1, 5 and 9 take 6,
        // 7 and 8, and sign 12 takes 17. A my_sign of 0 adds no key and leaves the two marks
        // empty.
        temp_text = "<size=46>\u203B";

        //up and down
        if (my_sign == 1) { temp_text += "201|6"; }
        else if (my_sign == 2) { temp_text += "201|9"; }
        else if (my_sign == 3) { temp_text += "201|12"; }
        else if (my_sign == 4) { temp_text += "201|15"; }
        else if (my_sign == 5) { temp_text += "201|7"; }
        else if (my_sign == 6) { temp_text += "201|10"; }
        else if (my_sign == 7) { temp_text += "201|13"; }
        else if (my_sign == 8) { temp_text += "201|16"; }
        else if (my_sign == 9) { temp_text += "201|8"; }
        else if (my_sign == 10) { temp_text += "201|11"; }
        else if (my_sign == 11) { temp_text += "201|14"; }
        else if (my_sign == 12) { temp_text += "201|17"; }

        //after up and down
        temp_text += "\u203B</size><br>";
        temp_text += "\u203B204|0\u203B: ";
        temp_text = temp_text + bara5_percent.ToString() + " \u203B201|4\u203B 100.";
        lng_text_yearly.code = temp_text;
        lng_text_yearly.SetText();
    }

    /// <summary>
    /// Reduces the birth month and birth day each to one digit, adds them and reduces again, then
    /// adds 2 and reduces a last time. The resulting number picks one of nine codes; the birth year
    /// is only printed. Example: 23 July gives month 7 and day 2+3 = 5, a sum of 12 reduced to 3,
    /// and 3 plus 2 gives 5.
    /// </summary>
    void DoNumerology()
    {
        int number_first_secondlast = 0;

        int day = my_birth_day;
        int month = my_birth_month;

        int number_firstholder = 0;
        int number_secondholder = 0;
        int numbersum = 0;

        //month
        if (month == 1) { number_firstholder = 1; }
        else if (month == 2) { number_firstholder = 2; }
        else if (month == 3) { number_firstholder = 3; }
        else if (month == 4) { number_firstholder = 4; }
        else if (month == 5) { number_firstholder = 5; }
        else if (month == 6) { number_firstholder = 6; }
        else if (month == 7) { number_firstholder = 7; }
        else if (month == 8) { number_firstholder = 8; }
        else if (month == 9) { number_firstholder = 9; }
        else if (month == 10) { number_firstholder = 1; }
        else if (month == 11) { number_firstholder = 2; }
        else if (month == 12) { number_firstholder = 3; }

        //day
        if (day == 1) { number_secondholder = 1; }
        else if (day == 2) { number_secondholder = 2; }
        else if (day == 3) { number_secondholder = 3; }
        else if (day == 4) { number_secondholder = 4; }
        else if (day == 5) { number_secondholder = 5; }
        else if (day == 6) { number_secondholder = 6; }
        else if (day == 7) { number_secondholder = 7; }
        else if (day == 8) { number_secondholder = 8; }
        else if (day == 9) { number_secondholder = 9; }
        else if (day == 10) { number_secondholder = 1; }
        else if (day == 11) { number_secondholder = 2; }
        else if (day == 12) { number_secondholder = 3; }
        else if (day == 13) { number_secondholder = 4; }
        else if (day == 14) { number_secondholder = 5; }
        else if (day == 15) { number_secondholder = 6; }
        else if (day == 16) { number_secondholder = 7; }
        else if (day == 17) { number_secondholder = 8; }
        else if (day == 18) { number_secondholder = 9; }
        else if (day == 19) { number_secondholder = 1; }
        else if (day == 20) { number_secondholder = 2; }
        else if (day == 21) { number_secondholder = 3; }
        else if (day == 22) { number_secondholder = 4; }
        else if (day == 23) { number_secondholder = 5; }
        else if (day == 24) { number_secondholder = 6; }
        else if (day == 25) { number_secondholder = 7; }
        else if (day == 26) { number_secondholder = 8; }
        else if (day == 27) { number_secondholder = 9; }
        else if (day == 28) { number_secondholder = 1; }
        else if (day == 29) { number_secondholder = 2; }
        else if (day == 30) { number_secondholder = 3; }
        else if (day == 31) { number_secondholder = 4; }

        // Every reduction here equals ((n−1) mod 9) + 1: month 12 gives 3, day 29 gives 2 and day
        // 31 gives 4. A month or day outside its range leaves its part at 0.
        numbersum = number_firstholder + number_secondholder;

        // Both parts are 0 to 9, so the sum is at most 18, and the longer table follows the same
        // rule. A sum of 0, when both month and day are out of range, passes through unchanged.
        if (numbersum == 10) { numbersum = 1; }
        else if (numbersum == 11) { numbersum = 2; }
        else if (numbersum == 12) { numbersum = 3; }
        else if (numbersum == 13) { numbersum = 4; }
        else if (numbersum == 14) { numbersum = 5; }
        else if (numbersum == 15) { numbersum = 6; }
        else if (numbersum == 16) { numbersum = 7; }
        else if (numbersum == 17) { numbersum = 8; }
        else if (numbersum == 18) { numbersum = 9; }
        else if (numbersum == 19) { numbersum = 1; }
        else if (numbersum == 20) { numbersum = 2; }
        else if (numbersum == 21) { numbersum = 3; }
        else if (numbersum == 22) { numbersum = 4; }
        else if (numbersum == 23) { numbersum = 5; }
        else if (numbersum == 24) { numbersum = 6; }
        else if (numbersum == 25) { numbersum = 7; }
        else if (numbersum == 26) { numbersum = 8; }
        else if (numbersum == 27) { numbersum = 9; }
        else if (numbersum == 28) { numbersum = 1; }
        else if (numbersum == 29) { numbersum = 2; }
        else if (numbersum == 30) { numbersum = 3; }
        else if (numbersum == 31) { numbersum = 4; }
        else if (numbersum == 32) { numbersum = 5; }
        else if (numbersum == 33) { numbersum = 6; }
        else if (numbersum == 34) { numbersum = 7; }
        else if (numbersum == 35) { numbersum = 8; }
        else if (numbersum == 36) { numbersum = 9; }
        else if (numbersum == 37) { numbersum = 1; }
        else if (numbersum == 38) { numbersum = 2; }
        else if (numbersum == 39) { numbersum = 3; }
        else if (numbersum == 40) { numbersum = 4; }
        else if (numbersum == 41) { numbersum = 5; }
        else if (numbersum == 42) { numbersum = 6; }
        else if (numbersum == 43) { numbersum = 7; }
        else if (numbersum == 44) { numbersum = 8; }
        else if (numbersum == 45) { numbersum = 9; }

        // Adding 2 gives 2 to 11, and only 10 and 11 need folding, to 1 and 2. So a sum of 0 ends
        // at 2, 7 at 9 and 8 at 1.
        number_first_secondlast = numbersum + 2;

        if (number_first_secondlast == 10) { number_first_secondlast = 1; }
        else if (number_first_secondlast == 11) { number_first_secondlast = 2; }
        else if (number_first_secondlast == 12) { number_first_secondlast = 3; }
        else if (number_first_secondlast == 13) { number_first_secondlast = 4; }
        else if (number_first_secondlast == 14) { number_first_secondlast = 5; }
        else if (number_first_secondlast == 15) { number_first_secondlast = 6; }
        else if (number_first_secondlast == 16) { number_first_secondlast = 7; }
        else if (number_first_secondlast == 17) { number_first_secondlast = 8; }
        else if (number_first_secondlast == 18) { number_first_secondlast = 9; }
        else if (number_first_secondlast == 19) { number_first_secondlast = 1; }

        string final = string.Empty;
        final = "<size=46>\u203B";
        final += "201|126";
        final += "\u203B: ";
        if (number_first_secondlast == 1) { final += "1"; }
        else if (number_first_secondlast == 2) { final += "2"; } else if (number_first_secondlast == 3) { final += "3"; }
        else if (number_first_secondlast == 4) { final += "4"; } else if (number_first_secondlast == 5) { final += "5"; }
        else if (number_first_secondlast == 6) { final += "6"; } else if (number_first_secondlast == 7) { final += "7"; }
        else if (number_first_secondlast == 8) { final += "8"; } else if (number_first_secondlast == 9) { final += "9"; }
        final += "</size><br>";
        final += "\u203B201|128\u203B ";
        // Formatted by return_date_string, so 23, 7, 1990 prints as 23/Jul/1990.
        final += return_date_string(my_birth_day, my_birth_month, my_birth_year);
        final += ".<br><br>";

        final = final + "\u203B15|91\u203B"; final += "<br>";
        // Final numbers 1 to 9 select codes 15|92 to 15|100 in order.
        if (number_first_secondlast == 1) { final += "\u203B15|92\u203B"; }
        else if (number_first_secondlast == 2) { final += "\u203B15|93\u203B"; } //numerology 2
        else if (number_first_secondlast == 3) { final += "\u203B15|94\u203B"; }
        else if (number_first_secondlast == 4) { final += "\u203B15|95\u203B"; }
        else if (number_first_secondlast == 5) { final += "\u203B15|96\u203B"; }
        else if (number_first_secondlast == 6) { final += "\u203B15|97\u203B"; }
        else if (number_first_secondlast == 7) { final += "\u203B15|98\u203B"; }
        else if (number_first_secondlast == 8) { final += "\u203B15|99\u203B"; }
        else if (number_first_secondlast == 9) { final += "\u203B15|100\u203B"; }

        lng_text_numerology.code = final;
        lng_text_numerology.SetText();
    } //End void DoNumerology()

    /// <summary>
    /// Hides all twelve planet objects, shows the one for my_sign, then builds a headline code and
    /// a body code from per-sign tables. A my_sign outside 1 to 12 shows no object and leaves both
    /// code spots empty between their marks.
    /// </summary>
    void DoPlanet()
    {
        string temp_text = string.Empty;

        planet1.SetActive(false);
        planet2.SetActive(false);
        planet3.SetActive(false);
        planet4.SetActive(false);
        planet5.SetActive(false);
        planet6.SetActive(false);
        planet7.SetActive(false);
        planet8.SetActive(false);
        planet9.SetActive(false);
        planet10.SetActive(false);
        planet11.SetActive(false);
        planet12.SetActive(false);

        // Hiding all twelve objects first stops an object from an earlier preparation staying
        // visible next to the new one.
        if (my_sign == 1) { planet1.SetActive(true); }
        else if (my_sign == 2) { planet2.SetActive(true); }
        else if (my_sign == 3) { planet3.SetActive(true); }
        else if (my_sign == 4) { planet4.SetActive(true); }
        else if (my_sign == 5) { planet5.SetActive(true); }
        else if (my_sign == 6) { planet6.SetActive(true); }
        else if (my_sign == 7) { planet7.SetActive(true); }
        else if (my_sign == 8) { planet8.SetActive(true); }
        else if (my_sign == 9) { planet9.SetActive(true); }
        else if (my_sign == 10) { planet10.SetActive(true); }
        else if (my_sign == 11) { planet11.SetActive(true); }
        else if (my_sign == 12) { planet12.SetActive(true); }

        // These headline keys follow no single formula. Signs 2 and 7 share 201|46, and signs 3
        // and 6 share 201|47.
        temp_text = "<size=46>\u203B";

        //up and down
        if (my_sign == 1) { temp_text += "201|43"; }
        else if (my_sign == 2) { temp_text += "201|46"; }
        else if (my_sign == 3) { temp_text += "201|47"; }
        else if (my_sign == 4) { temp_text += "201|50"; }
        else if (my_sign == 5) { temp_text += "201|44"; }
        else if (my_sign == 6) { temp_text += "201|47"; }
        else if (my_sign == 7) { temp_text += "201|46"; }
        else if (my_sign == 8) { temp_text += "201|51"; }
        else if (my_sign == 9) { temp_text += "201|45"; }
        else if (my_sign == 10) { temp_text += "201|48"; }
        else if (my_sign == 11) { temp_text += "201|49"; }
        else if (my_sign == 12) { temp_text += "201|52"; }

        //after up and down
        temp_text += "\u203B</size><br>\u203B";
        // Each body key is its headline number plus 18, so 201|43 pairs with 14|61, and the shared
        // headlines give shared bodies 14|64 and 14|65.
        if (my_sign == 1) { temp_text += "14|61"; }
        else if (my_sign == 2) { temp_text += "14|64"; }
        else if (my_sign == 3) { temp_text += "14|65"; }
        else if (my_sign == 4) { temp_text += "14|68"; }
        else if (my_sign == 5) { temp_text += "14|62"; }
        else if (my_sign == 6) { temp_text += "14|65"; }
        else if (my_sign == 7) { temp_text += "14|64"; }
        else if (my_sign == 8) { temp_text += "14|69"; }
        else if (my_sign == 9) { temp_text += "14|63"; }
        else if (my_sign == 10) { temp_text += "14|66"; }
        else if (my_sign == 11) { temp_text += "14|67"; }
        else if (my_sign == 12) { temp_text += "14|70"; }
        lng_text_planet.code = temp_text;
        lng_text_planet.SetText();
    }

    /// <summary>
    /// Same hide, show and two-code shape as DoPlanet, for the symbol objects and codes.
    /// </summary>
    void DoSymbol()
    {
        string temp_text = string.Empty;

        symbol1.SetActive(false);
        symbol2.SetActive(false);
        symbol3.SetActive(false);
        symbol4.SetActive(false);
        symbol5.SetActive(false);
        symbol6.SetActive(false);
        symbol7.SetActive(false);
        symbol8.SetActive(false);
        symbol9.SetActive(false);
        symbol10.SetActive(false);
        symbol11.SetActive(false);
        symbol12.SetActive(false);

        if (my_sign == 1) { symbol1.SetActive(true); }
        else if (my_sign == 2) { symbol2.SetActive(true); }
        else if (my_sign == 3) { symbol3.SetActive(true); }
        else if (my_sign == 4) { symbol4.SetActive(true); }
        else if (my_sign == 5) { symbol5.SetActive(true); }
        else if (my_sign == 6) { symbol6.SetActive(true); }
        else if (my_sign == 7) { symbol7.SetActive(true); }
        else if (my_sign == 8) { symbol8.SetActive(true); }
        else if (my_sign == 9) { symbol9.SetActive(true); }
        else if (my_sign == 10) { symbol10.SetActive(true); }
        else if (my_sign == 11) { symbol11.SetActive(true); }
        else if (my_sign == 12) { symbol12.SetActive(true); }

        // The headline key is 53 + 3·((sign−1) mod 4) + (sign−1) div 4, so sign 5 gives 54 and
        // sign 12 gives 64.
        temp_text = "<size=46>\u203B";

        //up and down
        if (my_sign == 1) { temp_text += "201|53"; }
        else if (my_sign == 2) { temp_text += "201|56"; }
        else if (my_sign == 3) { temp_text += "201|59"; }
        else if (my_sign == 4) { temp_text += "201|62"; }
        else if (my_sign == 5) { temp_text += "201|54"; }
        else if (my_sign == 6) { temp_text += "201|57"; }
        else if (my_sign == 7) { temp_text += "201|60"; }
        else if (my_sign == 8) { temp_text += "201|63"; }
        else if (my_sign == 9) { temp_text += "201|55"; }
        else if (my_sign == 10) { temp_text += "201|58"; }
        else if (my_sign == 11) { temp_text += "201|61"; }
        else if (my_sign == 12) { temp_text += "201|64"; }

        //after up and down
        temp_text += "\u203B</size><br>\u203B";
        // Each body key is its headline number plus 18, e.g. sign 1 pairs 201|53 with 14|71.
        if (my_sign == 1) { temp_text += "14|71"; }
        else if (my_sign == 2) { temp_text += "14|74"; }
        else if (my_sign == 3) { temp_text += "14|77"; }
        else if (my_sign == 4) { temp_text += "14|80"; }
        else if (my_sign == 5) { temp_text += "14|72"; }
        else if (my_sign == 6) { temp_text += "14|75"; }
        else if (my_sign == 7) { temp_text += "14|78"; }
        else if (my_sign == 8) { temp_text += "14|81"; }
        else if (my_sign == 9) { temp_text += "14|73"; }
        else if (my_sign == 10) { temp_text += "14|76"; }
        else if (my_sign == 11) { temp_text += "14|79"; }
        else if (my_sign == 12) { temp_text += "14|82"; }
        lng_text_symbol.code = temp_text;
        lng_text_symbol.SetText();
    }

    /// <summary>
    /// Same shape as DoSymbol, for the colour objects and codes.
    /// </summary>
    void DoColor()
    {
        string temp_text = string.Empty;

        color1.SetActive(false);
        color2.SetActive(false);
        color3.SetActive(false);
        color4.SetActive(false);
        color5.SetActive(false);
        color6.SetActive(false);
        color7.SetActive(false);
        color8.SetActive(false);
        color9.SetActive(false);
        color10.SetActive(false);
        color11.SetActive(false);
        color12.SetActive(false);

        if (my_sign == 1) { color1.SetActive(true); }
        else if (my_sign == 2) { color2.SetActive(true); }
        else if (my_sign == 3) { color3.SetActive(true); }
        else if (my_sign == 4) { color4.SetActive(true); }
        else if (my_sign == 5) { color5.SetActive(true); }
        else if (my_sign == 6) { color6.SetActive(true); }
        else if (my_sign == 7) { color7.SetActive(true); }
        else if (my_sign == 8) { color8.SetActive(true); }
        else if (my_sign == 9) { color9.SetActive(true); }
        else if (my_sign == 10) { color10.SetActive(true); }
        else if (my_sign == 11) { color11.SetActive(true); }
        else if (my_sign == 12) { color12.SetActive(true); }

        // The headline key is 65 + 3·((sign−1) mod 4) + (sign−1) div 4, and each body key is that
        // number plus 18: sign 4 gives 201|74 and 14|92.
        temp_text = "<size=46>\u203B";

        //up and down
        if (my_sign == 1) { temp_text += "201|65"; }
        else if (my_sign == 2) { temp_text += "201|68"; }
        else if (my_sign == 3) { temp_text += "201|71"; }
        else if (my_sign == 4) { temp_text += "201|74"; }
        else if (my_sign == 5) { temp_text += "201|66"; }
        else if (my_sign == 6) { temp_text += "201|69"; }
        else if (my_sign == 7) { temp_text += "201|72"; }
        else if (my_sign == 8) { temp_text += "201|75"; }
        else if (my_sign == 9) { temp_text += "201|67"; }
        else if (my_sign == 10) { temp_text += "201|70"; }
        else if (my_sign == 11) { temp_text += "201|73"; }
        else if (my_sign == 12) { temp_text += "201|76"; }

        //after up and down
        temp_text += "\u203B</size><br>\u203B";
        if (my_sign == 1) { temp_text += "14|83"; }
        else if (my_sign == 2) { temp_text += "14|86"; }
        else if (my_sign == 3) { temp_text += "14|89"; }
        else if (my_sign == 4) { temp_text += "14|92"; }
        else if (my_sign == 5) { temp_text += "14|84"; }
        else if (my_sign == 6) { temp_text += "14|87"; }
        else if (my_sign == 7) { temp_text += "14|90"; }
        else if (my_sign == 8) { temp_text += "14|93"; }
        else if (my_sign == 9) { temp_text += "14|85"; }
        else if (my_sign == 10) { temp_text += "14|88"; }
        else if (my_sign == 11) { temp_text += "14|91"; }
        else if (my_sign == 12) { temp_text += "14|94"; }
        lng_text_color.code = temp_text;
        lng_text_color.SetText();
    } //void

    /// <summary>
    /// Same shape again, for the stone objects and codes.
    /// </summary>
    void DoStone()
    {
        string temp_text = string.Empty;

        stone1.SetActive(false);
        stone2.SetActive(false);
        stone3.SetActive(false);
        stone4.SetActive(false);
        stone5.SetActive(false);
        stone6.SetActive(false);
        stone7.SetActive(false);
        stone8.SetActive(false);
        stone9.SetActive(false);
        stone10.SetActive(false);
        stone11.SetActive(false);
        stone12.SetActive(false);

        if (my_sign == 1) { stone1.SetActive(true); }
        else if (my_sign == 2) { stone2.SetActive(true); }
        else if (my_sign == 3) { stone3.SetActive(true); }
        else if (my_sign == 4) { stone4.SetActive(true); }
        else if (my_sign == 5) { stone5.SetActive(true); }
        else if (my_sign == 6) { stone6.SetActive(true); }
        else if (my_sign == 7) { stone7.SetActive(true); }
        else if (my_sign == 8) { stone8.SetActive(true); }
        else if (my_sign == 9) { stone9.SetActive(true); }
        else if (my_sign == 10) { stone10.SetActive(true); }
        else if (my_sign == 11) { stone11.SetActive(true); }
        else if (my_sign == 12) { stone12.SetActive(true); }

        // The headline key is 77 + 3·((sign−1) mod 4) + (sign−1) div 4, and each body key is that
        // number plus 18: sign 10 gives 201|82 and 14|100.
        temp_text = "<size=46>\u203B";

        //up and down
        if (my_sign == 1) { temp_text += "201|77"; }
        else if (my_sign == 2) { temp_text += "201|80"; }
        else if (my_sign == 3) { temp_text += "201|83"; }
        else if (my_sign == 4) { temp_text += "201|86"; }
        else if (my_sign == 5) { temp_text += "201|78"; }
        else if (my_sign == 6) { temp_text += "201|81"; }
        else if (my_sign == 7) { temp_text += "201|84"; }
        else if (my_sign == 8) { temp_text += "201|87"; }
        else if (my_sign == 9) { temp_text += "201|79"; }
        else if (my_sign == 10) { temp_text += "201|82"; }
        else if (my_sign == 11) { temp_text += "201|85"; }
        else if (my_sign == 12) { temp_text += "201|88"; }

        //after up and down
        temp_text += "\u203B</size><br>\u203B";
        if (my_sign == 1) { temp_text += "14|95"; }
        else if (my_sign == 2) { temp_text += "14|98"; }
        else if (my_sign == 3) { temp_text += "14|101"; }
        else if (my_sign == 4) { temp_text += "14|104"; }
        else if (my_sign == 5) { temp_text += "14|96"; }
        else if (my_sign == 6) { temp_text += "14|99"; }
        else if (my_sign == 7) { temp_text += "14|102"; }
        else if (my_sign == 8) { temp_text += "14|105"; }
        else if (my_sign == 9) { temp_text += "14|97"; }
        else if (my_sign == 10) { temp_text += "14|100"; }
        else if (my_sign == 11) { temp_text += "14|103"; }
        else if (my_sign == 12) { temp_text += "14|106"; }
        lng_text_stone.code = temp_text;
        lng_text_stone.SetText();
    } //void

    // Update is called once per frame
    void Update()
    {
    }
}
