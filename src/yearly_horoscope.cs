/*
 * Looks up a fixed percentage for the zodiac sign stored in whichsign on one of four pages.
 * return_zodiac_pososto picks a table by page (1 to 4) and then a value by whichsign (1 to 12).
 * Every value is a literal in the code, with no calculation. Any page or sign outside those ranges
 * returns 0, and whichsign must be set on the component before the method is called.
 */
using UnityEngine;

public class yearly_horoscope : MonoBehaviour
{

    /// <summary>
    /// Sign index read by return_zodiac_pososto, where only 1 through 12 match a table entry.
    /// </summary>
    public int whichsign;

    /// <summary>
    /// Returns the table value for whichsign on the given page. For example, page 3 with whichsign
    /// 1 gives 95, and page 4 with whichsign 3 gives 42. Every table value lies between 42 and 98.
    /// </summary>
    public int return_zodiac_pososto(int page)
    {
        // Stays 0 when page or whichsign is out of range. No table holds 0, so 0 always means no
        // match.
        int tobereturned=0;

        if (page==1)
        {
            if (whichsign==1)
                tobereturned = 75;
            else if (whichsign==2)
                tobereturned = 93;
            else if (whichsign==3)
                tobereturned = 75;
            else if (whichsign==4)
                tobereturned = 68;
            else if (whichsign==5)
                tobereturned = 83;
            else if (whichsign==6)
                tobereturned = 91;
            else if (whichsign==7)
                tobereturned = 77;
            else if (whichsign == 8)
                tobereturned = 98;
            else if (whichsign == 9)
                tobereturned = 78;
            else if (whichsign == 10)
                tobereturned = 83;
            else if (whichsign == 11)
                tobereturned = 92;
            else if (whichsign == 12)
                tobereturned = 92;
        }
        else if (page==2)
        {
            if (whichsign==1)
                tobereturned = 81;
            else if (whichsign==2)
                tobereturned = 82;
            else if (whichsign==3)
                tobereturned = 58;
            else if (whichsign==4)
                tobereturned = 82;
            else if (whichsign==5)
                tobereturned = 79;
            else if (whichsign==6)
                tobereturned = 79;
            else if (whichsign==7)
                tobereturned = 78;
            else if (whichsign == 8)
                tobereturned = 83;
            else if (whichsign == 9)
                tobereturned = 72;
            else if (whichsign == 10)
                tobereturned = 78;
            else if (whichsign == 11)
                tobereturned = 72;
            else if (whichsign == 12)
                tobereturned = 65;
        }
        else if (page==3)
        {
            if (whichsign==1)
                tobereturned = 95;
            else if (whichsign==2)
                tobereturned = 68;
            else if (whichsign==3)
                tobereturned = 62;
            else if (whichsign==4)
                tobereturned = 57;
            else if (whichsign==5)
                tobereturned = 93;
            else if (whichsign==6)
                tobereturned = 92;
            else if (whichsign==7)
                tobereturned = 84;
            else if (whichsign == 8)
                tobereturned = 64;
            else if (whichsign == 9)
                tobereturned = 90;
            else if (whichsign == 10)
                tobereturned = 69;
            else if (whichsign == 11)
                tobereturned = 83;
            else if (whichsign == 12)
                tobereturned = 72;
        }
        else if (page==4)
        {
            if (whichsign==1)
                tobereturned = 69;
            else if (whichsign==2)
                tobereturned = 85;
            else if (whichsign==3)
                tobereturned = 42;
            else if (whichsign==4)
                tobereturned = 64;
            else if (whichsign==5)
                tobereturned = 71;
            else if (whichsign==6)
                tobereturned = 73;
            else if (whichsign==7)
                tobereturned = 67;
            else if (whichsign == 8)
                tobereturned = 97;
            else if (whichsign == 9)
                tobereturned = 74;
            else if (whichsign == 10)
                tobereturned = 57;
            else if (whichsign == 11)
                tobereturned = 87;
            else if (whichsign == 12)
                tobereturned = 63;
        }

        // Each page branch sets at most one value, so the result depends only on the page and
        // whichsign pair.
        return tobereturned;

    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
