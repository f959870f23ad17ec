/*
 * Maps integer keys to fixed English display strings for the app's screens. Five lookup methods
 * each cover one group: biorhythm readings, account and purchase messages, achievements, main-menu
 * labels, and shared labels such as zodiac data, months and numerology headings. Each method is a
 * self-contained switch that starts from the literal text "null", overwrites it when the key
 * matches a case, and returns it, so an unknown key yields that four-letter string rather than a
 * null reference. The class holds no fields, so the methods share no state and can be called in
 * any order.
 */
using UnityEngine;

public partial class language_english : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //LANGUAGES BELOW:


    public string LoadTextBiorithms(int no)
    {
        // Looks up biorhythm text by key, in blocks. Short headings sit at 0, 1, 7, 12, 26 and 43,
        // health-state sentences at 2 to 6 and trend sentences at 8 to 11. Message sentences
        // follow for the physical (13 to 25), emotional (27 to 42) and intellectual (44 to 57)
        // curves, with the unit word at 58. The "null" set here is a real string, so a caller
        // testing the result with == null will not detect a missing key.
        string temptext = "null";

        // Each case assigns one literal and breaks, so at most one assignment runs. Negative keys
        // and keys above 58 go to the default branch.
        switch (no)
        {
            // Keys 0 and 1 return the single words "Critical" and "Average", which are labels
            // rather than sentences; the full health-state sentences follow.
            case 0:
                temptext = "Critical";
                break;
            case 1:
                temptext = "Average";
                break;
            // Keys 2 to 6 run from best to worst in single steps: very good, good, moderate,
            // mediocre, bad. Worked example: a rank r from 0 (best) to 4 (worst) maps to key 2 +
            // r, so r = 3 gives key 5, "mediocre".
            case 2:
                temptext = "Your state of health is momentarily very good.";
                break;
            case 3:
                temptext = "Your state of health is momentarily good.";
                break;
            case 4:
                temptext = "Your state of health is momentarily moderate.";
                break;
            case 5:
                temptext = "Your state of health is momentarily mediocre.";
                break;
            case 6:
                temptext = "Your state of health is momentarily bad.";
                break;
            // Key 7 heads the trend group. Keys 8 to 11 form two pairs, worsening (8, 9) and
            // improving (10, 11), and the odd key of each pair is the faster change worded with
            // "promptly".
            case 7:
                temptext = "Tendency";
                break;
            case 8:
                temptext = "It's getting worse.";
                break;
            case 9:
                temptext = "It's getting worse promptly.";
                break;
            case 10:
                temptext = "It's getting better.";
                break;
            case 11:
                temptext = "It's getting better promptly.";
                break;
            // Key 12 heads the physical block, whose thirteen sentences occupy keys 13 to 25.
            // Inserting text in the middle would shift every later key and break callers that pass
            // fixed numbers, so new text fits best past the highest key.
            case 12:
                temptext = "Physical";
                break;
            case 13:
                temptext = "Your efficiency is high. Use it!";
                break;
            case 14:
                temptext = "Your fitness and motivation are increasing. You're not a couch potato anymore.";
                break;
            case 15:
                temptext = "Physically, you had a critical day yesterday. For anything strenuous, you'd better wait one more day.";
                break;
            case 16:
                temptext = "If you have planned big physical activities for today, you better defer them till the day after tomorrow. Just relax!";
                break;
            case 17:
                temptext = "You're still not exactly full of beans. Be patient, you will be soon!";
                break;
            case 18:
                temptext = "Slowly your vitality is increasing. Support it with some light exercise.";
                break;
            case 19:
                temptext = "You feel tired and drained. Avoid exerting yourself.";
                break;
            case 20:
                temptext = "You are in very good physical shape. Instead of wasting it, go for a jog or a walk.";
                break;
            case 21:
                temptext = "Give yourself a rest. It may be useful to save some energy for the next few days.";
                break;
            case 22:
                temptext = "Don't exert yourself today! Better to relax than over-strain.";
                break;
            case 23:
                temptext = "Today you feel beaten and you'd prefer to lie down all day. If you can arrange it, why not do it?";
                break;
            // Key 24 returns exactly the same sentence as key 17, but as a separate literal, so
            // editing the wording of one leaves the other unchanged.
            case 24:
                temptext = "You're still not exactly full of beans. Be patient, you will be soon!";
                break;
            case 25:
                temptext = "Your energy seems to be gone. You feel listless.";
                break;
            // Key 26 heads the emotional block, which holds sixteen sentences at keys 27 to 42.
            // Key 42 repeats the text of key 35 word for word, again as an independent literal.
            case 26:
                temptext = "Emotional";
                break;
            case 27:
                temptext = "You are on an emotional 'high' today. You have no problems with other people and are in great demand.";
                break;
            case 28:
                temptext = "You are even-tempered and in an emotional balance. Mix with the crowds; it's easy to meet people today.";
                break;
            case 29:
                temptext = "You feel well and are in a good mood. And it shall get even better!";
                break;
            case 30:
                temptext = "There are still some after-effects from the heavy day yesterday. Relax at home and postpone a date until tomorrow.";
                break;
            case 31:
                temptext = "Today your barometer of emotions is jumping from high to very low. Take it easy and have a cup of tea; tomorrow is another day.";
                break;
            case 32:
                temptext = "Now you can see the light at the end of the tunnel. The time for self-pity is over. There is just one more hurdle to pass.";
                break;
            case 33:
                temptext = "There will be light at the end of the tunnel! Still, sitting in your shell is not much fun.";
                break;
            case 34:
                temptext = "Back down, if you can. Avoid contacting people you have plans with, because you won't make the best impression.";
                break;
            case 35:
                temptext = "You want to hide away in the furthest corner. If you can arrange it, do it because you're going to have a bad day.";
                break;
            case 36:
                temptext = "You feel even-tempered and harmonious. Enjoy it as long as you can.";
                break;
            case 37:
                temptext = "You are unsure about your emotions. All good things come to an end.";
                break;
            case 38:
                temptext = "Inside you feel restlessness. You are not sure about your emotions and have doubts about yourself.";
                break;
            case 39:
                temptext = "Emotional breakdown? Not surprising. Your emotions are pulling you up and down.";
                break;
            case 40:
                temptext = "You feel unsettled and restless. Don't plan any affairs of the heart in the next few days.";
                break;
            case 41:
                temptext = "You're nervous or unsure, or feeling an inner emptiness - that's just the way it is right now.";
                break;
            case 42:
                temptext = "You want to hide away in the furthest corner. If you can arrange it, do it because you're going to have a bad day.";
                break;
            // Key 43 heads the intellectual block, whose fourteen sentences sit at keys 44 to 57.
            // The words "Physical", "Emotional" and "Intellectual" also exist as separate entries
            // in LoadTextMain (26 to 28), so renaming a curve means editing both methods.
            case 43:
                temptext = "Intellectual";
                break;
            case 44:
                temptext = "You are quick at repartee and see everything very clearly. You recognize mistakes at an early stage.";
                break;
            case 45:
                temptext = "Your intellect and decision-making skills are admirable. Brain-twisters are no problem for you.";
                break;
            case 46:
                // The ten-day span in key 46 is part of the fixed wording, not a computed value.
                temptext = "Now it's getting better with your intellectual skills. If you have to do some work which needs a lot of concentration, it's good to do it within the next ten days.";
                break;
            case 47:
                temptext = "Do you have an exam today? Oh my goodness! Hope you can repeat it. Your mind is a bit foggy.";
                break;
            case 48:
                temptext = "If you have to make important decisions, put them off for a few days if you can - you'll see much more clearly then.";
                break;
            case 49:
                temptext = "Even if you haven't accomplished much in the last few days, take it easy - you can make up for it in the better days to come.";
                break;
            case 50:
                temptext = "Making resolutions? Even if you could, you'd better do it later.";
                break;
            case 51:
                temptext = "You can finish demanding tasks without any great concentration efforts. You have many good ideas.";
                break;
            case 52:
                temptext = "Thinking logical? No problem! Just finish the pending tasks in time so you don't have to do them when things are worse..";
                break;
            case 53:
                temptext = "Let's hope you've finished all the difficult tasks - you could bungle them in a second today.";
                break;
            case 54:
                temptext = "You can't concentrate today. Your thinking is muddy.";
                break;
            case 55:
                temptext = "You are irresolute and don't know where to start. Just start - anywhere!";
                break;
            case 56:
                temptext = "The period of creativity is over. Your brain is in stand-by mode.";
                break;
            case 57:
                temptext = "You spend these days without any plan or aim. Also, your reactions leave much to be desired.";
                break;
            // Key 58 holds the bare word "days", with no number or surrounding space, so any count
            // shown beside it has to be joined and spaced by the caller.
            case 58:
                temptext = "days";
                break;
            // The default assignment repeats the initial value, so an unmatched key returns the
            // same string as if this branch were absent.
            default:
                temptext = "null";
                break;
        }
        // The method has no side effects, so repeated calls with the same key return the same
        // text.
        return temptext;
    }//!LoadText






    


    /// <summary>
    /// Looks up messages for input checks, connectivity, device hand-over prompts, licensing, trial
    /// and subscription screens, keyed 0 to 40 with no gaps. Several literals carry rich-text tags
    /// such as &lt;color=red&gt; and &lt;br&gt;. They show as colour and line breaks only if the
    /// text component displaying them interprets rich text; otherwise the tags appear as plain
    /// characters.
    /// </summary>
    public string  LoadTextNew(int no)
    {
        // As in the other lookups, "null" is the string returned for negative keys and for keys
        // above 40.
        string temptext = "null";

        switch (no)
        {
            // Keys 0 and 1 are short labels. Keys 2 to 4 form the email prompt and its two
            // validation messages: empty input (3) and an invalid address (4). Which of them is
            // shown is decided outside this method.
            case 0:
                temptext = "Overall";
                break;
            case 1:
                temptext = "Export conclusion";
                break;
            case 2:
                temptext = "Enter email";
                break;
            case 3:
                temptext = "Please input your email.";
                break;
            case 4:
                temptext = "Please input a valid email.";
                break;
            // Keys 5 and 6 separate a missing connection (5) from a server-side failure (6), so a
            // caller has to tell those two situations apart before picking a message.
            case 5:
                temptext = "It looks like you are not connected to the Internet.";
                break;
            case 6:
                temptext = "Our server is experiencing a problem right now. Please try again later.";
                break;
            case 7:
                temptext = "Please input name and birthday.";
                break;
            // Keys 8, 14 and 17 all state a minimum of 3 characters, for name, surname and general
            // text. The number is written into the wording, so a changed length rule in the
            // checking code also means editing these three strings.
            case 8:
                temptext = "Your name must be at least 3 characters long.";
                break;
            // Keys 9 to 13 and key 39 each end with "to:", leaving the player's name to be
            // appended by the caller; they differ only in the input device named. Key 9 contains
            // the registered-trademark sign, a non-ASCII character the file encoding must
            // preserve.
            case 9:
                temptext = "Please give the DUALSHOCK®4 wireless controller to:";
                break;
            case 10:
                temptext = "Please give the remote to:";
                break;
            case 11:
                temptext = "Please give the mouse to:";
                break;
            case 12:
                temptext = "Please give the phone to:";
                break;
            case 13:
                temptext = "Please give the tablet to:";
                break;
            case 14:
                temptext = "Your surname must be at least 3 characters long.";
                break;
            // Keys 15 and 16 are labels, and 16 ends in a colon so that a test name can follow it.
            case 15:
                temptext = "More fun tests";
                break;
            case 16:
                temptext = "Test:";
                break;
            case 17:
                temptext = "Your text must be at least 3 characters long.";
                break;
            case 18:
                temptext = "Subscribe to our newsletter.";
                break;
            // Keys 19, 28 and 29 open with the same red-tagged phrase and tell the user to press
            // 'ok' or 'x'. Those button names exist only in the text, so renaming the buttons
            // means editing each of these literals.
            case 19:
                temptext = "<color=red>We need internet access</color> to check if this is a legitimate download. This will only last a few seconds and will only happen once. Enable the internet and click 'ok' or click 'x' to exit. We are really sorry for this small inconvenience but it is necessary due to piracy.";
                break;
            case 20:
                temptext = "It looks as if you don't have a valid license to run this app! If you have already paid for it, then please contact us <color=red>(info@appmaker.example)</color> to fix this issue, if not, you can buy it now with PayPal.";
                break;
            // Keys 21 and 40 give two different trial lengths, 5 and 3 days, as separate literals.
            // The day count is fixed in the wording rather than filled in.
            case 21:
                temptext = "Free for 5 days.";
                break;
            
            // Keys 22 to 27 are short captions. Keys 26 and 27 already include their parentheses,
            // so a caller should not add brackets around them.
            case 22:
                temptext = "Keep Lite!";
                break;
            case 23:
                temptext = "Subscribe!";
                break;
            case 24:
                temptext = "Buy it!";
                break;
            case 25:
                temptext = "Multiplayer";
                break;
            case 26:
                temptext = "(Cancel anytime)";
                break;
            case 27:
                temptext = "(Keep forever)";
                break;
            case 28:
                temptext = "<color=red>We need internet access</color> to activate and show ads. Enable the internet and click 'ok' or click 'x' to exit. Internet is needed in the Lite version, upgrade to disable ads.";
                break;
            case 29:
                temptext = "<color=red>We need internet access</color> to check your subscription status. Enable the internet and click 'ok' or click 'x' to exit.";
                break;
            // Keys 30 to 32 refer to on-screen buttons by quoted names ('play button', 'reload
            // button', 'buy button'). As with 'ok' and 'x', those names live only in these
            // strings.
            case 30:
                temptext = "To continue using this app please click the 'play button' to watch an ad. This happens because this Lite version is offered for free.";
                break;
            case 31:
                temptext = "It looks like you are not connected to the Internet. Internet is needed for the ads. Please connect and click the 'reload button'.";
                break;
            case 32:
                temptext = "Or click the 'buy button' to see our pricing options.";
                break;
            // Keys 33 to 35 are red headings ending in <br>, and keys 36 to 38 are the numbered
            // step lists in the same order, so heading key h pairs with step key h + 3. Joining
            // the two puts the heading on its own line.
            case 33:
                temptext = "<color=red>Cancel Android Subscription:</color><br>";
                break;
            case 34:
                temptext = "<color=red>Cancel iOS Subscription:</color><br>";
                break;
            case 35:
                temptext = "<color=red>Cancel Mac Subscription:</color><br>";
                break;
            // The step lists separate items with <br> instead of newline characters, so they
            // depend on rich-text rendering to appear as separate lines.
            case 36:
                temptext = "1) Open the Google Play Store.<br>2) Tap 'Menu' and then 'Subscriptions'<br>3) Tap the subscription you want to cancel.<br>4) Tap 'Cancel subscription'.";
                break;
            case 37:
                temptext = "1) Launch the Settings app.<br>2) Tap iTunes & App Store.<br>3) Tap on your Apple ID.<br>4) Tap View Apple ID.<br>5) Enter your Apple ID password.<br>6) Tap Subscriptions.<br>7) Tap the Subscription you want to cancel. <br>8) Tap Cancel Subscription.";
                break;
            case 38:
                temptext = "1) Open iTunes on your Mac.<br>2) Go to the Store section of your Music library.<br>3) Click on the Accounts link in the right column.<br>4) Sign in, if necessary.<br>5) Scroll down to the Settings header and click Manage next to Subscriptions.<br>6) Find the subscription you wish to cancel and press Edit.<br>7) Press Cancel Subscription.";
                break;
            case 39:
                temptext = "Please give the wireless controller to:";
                break;
            case 40:
                temptext = "Free for 3 days.";
                break;
            

            // Keys above 40 and negative keys end here and return the fallback string.
            default:
                temptext = "null";
                break;
        }
        return temptext;
    }//!LoadText



    /// <summary>
    /// Looks up achievement text. Keys 0 to 21 alternate between a title at each even key and its
    /// description at the next odd key, so achievement n has its title at 2n and its description at
    /// 2n + 1. Worked example: n = 5 gives key 10, "Numerology Beginner", and key 11, "Read one
    /// numerology report." Key 22 is a standalone unlock banner.
    /// </summary>
    public string LoadTextAchiev(int no)
    {
        string temptext = "null";

        switch (no)
        {
            // Thresholds in the descriptions, such as the count of 5 in keys 17 and 21, are
            // written into the wording and not read from any value. A changed threshold therefore
            // has to be edited here as well.
            case 0:
                temptext = "Birthday Color";
                break;
            case 1:
                temptext = "Learn about your birthday color.";
                break;
            case 2:
                temptext = "Chinese Sign";
                break;
            case 3:
                temptext = "Learn about your Chinese sign.";
                break;
            case 4:
                temptext = "Tree Faller";
                break;
            case 5:
                temptext = "Learn from which tree you fell from.";
                break;

            case 6:
                temptext = "Zodiac Beginner";
                break;
            case 7:
                temptext = "Read one piece of zodiac info.";
                break;
            case 8:
                temptext = "Zodiac Master";
                break;
            case 9:
                temptext = "Read all the zodiac info about a sign.";
                break;


            case 10:
                temptext = "Numerology Beginner";
                break;
            case 11:
                temptext = "Read one numerology report.";
                break;
            case 12:
                temptext = "Numerology Master";
                break;
            case 13:
                temptext = "Read all numerology reports.";
                break;

            case 14:
                temptext = "Soul Mate Seeker";
                break;
            case 15:
                temptext = "Use the matchmaker tool and find your Zodiac compatibility.";
                break;
            case 16:
                temptext = "Mate Checker";
                break;
            case 17:
                temptext = "Use the matchmaker tool 5 times.";
                break;

            case 18:
                temptext = "Future Learner";
                break;
            case 19:
                temptext = "Read your yearly horoscope.";
                break;

            case 20:
                temptext = "Prediction Observer";
                break;
            case 21:
                temptext = "Check out the daily predictions 5 times.";
                break;

            case 22:
                temptext = "TROPHY UNLOCKED";
                break;

            // Keys above 22 and negative keys return the fallback string, like the other lookups.
            default:
                temptext = "null";
                break;
        }
        return temptext;
    }//!LoadText





    /// <summary>
    /// Looks up main-menu and setup text. Keys 0 to 34 and 43 to 47 are defined. Keys 35 to 42 have
    /// no case and, like any other unlisted key, return "null", so new entries could go into that
    /// gap without renumbering existing ones.
    /// </summary>
    public string LoadTextMain(int no)
    {
        string temptext = "null";

        switch (no)
        {
            // Keys 0 to 5 are short captions. Key 24 repeats the caption of key 0 with a lowercase
            // "p" as a separate literal, so the two can drift apart if only one is edited.
            case 0:
                temptext = "Daily Predictions";
                break;
            case 1:
                temptext = "Yearly Horoscope";
                break;
            case 2:
                temptext = "Matchmaker";
                break;
            case 3:
                temptext = "Numerology";
                break;
            case 4:
                temptext = "Zodiac Info";
                break;
            case 5:
                temptext = "More...";
                break;
            case 6:
                temptext = "no name";
                break;
            case 7:
                temptext = "Do you want to quit the app?";
                break;
            // Keys 8 and 9 are the two outcomes of a display-mode change, 8 for full screen and 9
            // for windowed. Both say the change takes effect only after the app is reloaded.
            case 8:
                temptext = "The next time you load this app, it will run in full screen. Close and reload to see it.";
                break;
            case 9:
                temptext = "The next time you load this app, it will run as a window. Close and reload to see it.";
                break;
            case 10:
                temptext = "Please input something in this field, it cannot be empty.";
                break;
            // Key 11 uses a typographic apostrophe rather than an ASCII one. The font in use needs
            // that glyph, and the file encoding must keep it.
            case 11:
                temptext = "What’s your zodiac sign?";
                break;
            // Keys 12 to 23 list the twelve signs in the usual zodiac order, so sign index i from
            // 0 (Aries) to 11 (Pisces) maps to key 12 + i; Leo, index 4, is key 16. This order
            // differs from the "About" block in LoadTextUniv, which groups the signs in threes.
            case 12:
                temptext = "Aries";
                break;
            case 13:
                temptext = "Taurus";
                break;
            case 14:
                temptext = "Gemini";
                break;
            case 15:
                temptext = "Cancer";
                break;
            case 16:
                temptext = "Leo";
                break;
            case 17:
                temptext = "Virgo";
                break;
            case 18:
                temptext = "Libra";
                break;
            case 19:
                temptext = "Scorpio";
                break;
            case 20:
                temptext = "Sagittarius";
                break;
            case 21:
                temptext = "Capricorn";
                break;
            case 22:
                temptext = "Aquarius";
                break;
            case 23:
                temptext = "Pisces";
                break;
            case 24:
                temptext = "Daily predictions";
                break;
            case 25:
                temptext = "Predict your physical, emotional and intellectual performance for today, tomorrow or the day after tomorrow. These predictions are based on biorhythm charts.";
                break;
            // Keys 26 to 28 repeat the curve headings of LoadTextBiorithms (12, 26, 43). Keys 29
            // to 31 name the three days a prediction can cover, matching the wording of key 25.
            case 26:
                temptext = "Physical";
                break;
            case 27:
                temptext = "Emotional";
                break;
            case 28:
                temptext = "Intellectual";
                break;
            case 29:
                temptext = "Today";
                break;
            case 30:
                temptext = "Tomorrow";
                break;
            case 31:
                temptext = "After Tomorrow";
                break;
            case 32:
                temptext = "Input your birth date to find your personal numbers. Predict your future, learn about your life paths, your talents and your challenges.";
                break;
            case 33:
                temptext = "Birth Information";
                break;
            case 34:
                temptext = "Input your birth date to find your Chinese sign, birth color and tree.";
                break;
            // Keys 43 to 46 give the singular and plural player words in uppercase (43, 44) and
            // title case (45, 46). Choosing singular or plural by count is left to the caller.
            case 43:
                temptext = "PLAYER";
                break;
            case 44:
                temptext = "PLAYERS";
                break;
            case 45:
                temptext = "Player";
                break;
            case 46:
                temptext = "Players";
                break;
            case 47:
                temptext = "Birthdate:";
                break;

            // Unlisted keys, including the unused range 35 to 42, end here and return "null".
            default:
                temptext = "null";
                break;
        }
        return temptext;
    }//!LoadText



    /// <summary>
    /// Looks up shared labels and reference data. Keys run without gaps from 0 to 136, then jump to
    /// 209 to 212, and every key from 137 to 208 returns the fallback string. Within the unbroken
    /// range the keys form fixed-size blocks, so a related value can be reached by adding an offset
    /// to a block's first key.
    /// </summary>
    public string LoadTextUniv(int no)
    {
        string temptext = "null";

        switch (no)
        {
            // Keys 0 to 5, and later "out of" at 24, are fragments meant to be joined with other
            // text. They carry no surrounding spaces, so spacing is up to the caller.
            case 0:
                temptext = "Save and exit?";
                break;
            case 1:
                temptext = "My zodiac sign is:";
                break;
            case 2:
                temptext = "My lover/friend is:";
                break;

            case 3:
                temptext = "Explanation";
                break;
            case 4:
                temptext = "of";
                break;
            case 5:
                temptext = "Outcome:";
                break;
            // Keys 6 to 17 hold the twelve "About" headings grouped in threes: Aries, Leo,
            // Sagittarius; Taurus, Virgo, Capricorn; Gemini, Libra, Aquarius; Cancer, Scorpio,
            // Pisces. The symbol block at 53 to 64 follows the same order, so key k here matches
            // key k + 47 there; for example 9, "About Taurus", lines up with 56, "Bull".
            case 6:
                temptext = "About Aries";
                break;
            case 7:
                temptext = "About Leo";
                break;
            case 8:
                temptext = "About Sagittarius";
                break;
            case 9:
                temptext = "About Taurus";
                break;
            case 10:
                temptext = "About Virgo";
                break;
            case 11:
                temptext = "About Capricorn";
                break;
            case 12:
                temptext = "About Gemini";
                break;
            case 13:
                temptext = "About Libra";
                break;
            case 14:
                temptext = "About Aquarius";
                break;
            case 15:
                temptext = "About Cancer";
                break;
            case 16:
                temptext = "About Scorpio";
                break;
            case 17:
                temptext = "About Pisces";
                break;
            // Keys 18 to 21 form the help text. Key 20 embeds a <br> after its heading, so like
            // the subscription steps it relies on rich-text rendering.
            case 18:
                temptext = "Help:";
                break;
            case 19:
                temptext = "Astrology is used to give advice on matchmaking by means of signs, horoscope, zodiac sign analysis and numerology.";
                break;
            case 20:
                temptext = "HOW TO USE IT:<br>Just click on the screen and choose the things you want to see. Click on the arrows to proceed or go back, or on the house icon to return to the main menu.";
                break;
            case 21:
                temptext = "In some cases, you need to input some text or numbers. An on-screen keyboard will appear, allowing you to input your text.";
                break;

            case 22:
                temptext = "About...";
                break;
            // Keys 23 to 29 label a compatibility result: a heading, the joining phrase "out of",
            // then five rated areas at keys 25 to 29.
            case 23:
                temptext = "Relationship";
                break;
            case 24:
                temptext = "out of";
                break;
            case 25:
                temptext = "Sex";
                break;
            case 26:
                temptext = "Love";
                break;
            case 27:
                temptext = "Life";
                break;
            case 28:
                temptext = "Money";
                break;
            case 29:
                temptext = "Health";
                break;
            case 30:
                temptext = "2019 Horoscope";
                break;
            case 31:
                temptext = "Zodiac";
                break;



            // Keys 32 to 41 name ten information sections for a sign, and key 42 is the option
            // that shows all of them at once.
            case 32:
                temptext = "General Information";
                break;
            case 33:
                temptext = "About Love";
                break;
            case 34:
                temptext = "About Health";
                break;
            case 35:
                temptext = "Likes / Dislikes";
                break;
            case 36:
                temptext = "Problems / Solutions";
                break;
            case 37:
                temptext = "Planet Ruling";
                break;
            case 38:
                temptext = "Your Symbol";
                break;
            case 39:
                temptext = "Your Color";
                break;
            case 40:
                temptext = "Your Star-stone";
                break;
            case 41:
                temptext = "Famous People";
                break;
            case 42:
                temptext = "Show Everything!";
                break;





            // Keys 43 to 52 hold ten ruling-body names. With ten entries instead of twelve, this
            // block cannot use the same offset as the twelve-entry sign blocks around it.
            case 43:
                temptext = "Mars";
                break;
            case 44:
                temptext = "The Sun";
                break;
            case 45:
                temptext = "Jupiter";
                break;
            case 46:
                temptext = "Venus";
                break;
            case 47:
                temptext = "Mercury";
                break;
            case 48:
                temptext = "Saturn";
                break;
            case 49:
                temptext = "Uranus";
                break;
            case 50:
                temptext = "The Moon";
                break;
            case 51:
                temptext = "Pluto";
                break;
            case 52:
                temptext = "Neptune";
                break;


            // Keys 53 to 64 are the sign symbols, aligned with the About block: 53 pairs with 6
            // and 64 with 17.
            case 53:
                temptext = "Ram";
                break;
            case 54:
                temptext = "Lion";
                break;
            case 55:
                temptext = "Bow and Arrow";
                break;
            case 56:
                temptext = "Bull";
                break;
            case 57:
                temptext = "Virgin";
                break;
            case 58:
                temptext = "Goat";
                break;
            case 59:
                temptext = "Twins";
                break;
            case 60:
                temptext = "Scales";
                break;
            case 61:
                temptext = "Water";
                break;
            case 62:
                temptext = "Crab";
                break;
            case 63:
                temptext = "Scorpion";
                break;
            case 64:
                temptext = "Fish";
                break;


            // Keys 65 to 76 list twelve colours and keys 77 to 88 twelve stones. Key 85 returns
            // "Turquoise", the same text as colour key 73, as an independent literal.
            case 65:
                temptext = "Red";
                break;
            case 66:
                temptext = "Gold";
                break;
            case 67:
                temptext = "Rich Purple";
                break;
            case 68:
                temptext = "Pink";
                break;
            case 69:
                temptext = "Green and Dark Brown";
                break;
            case 70:
                temptext = "Brown";
                break;
            case 71:
                temptext = "Yellow";
                break;
            case 72:
                temptext = "Blue and Pale Green";
                break;
            case 73:
                temptext = "Turquoise";
                break;
            case 74:
                temptext = "Silver";
                break;
            case 75:
                temptext = "Dark Red";
                break;
            case 76:
                temptext = "Sea-green";
                break;

            case 77:
                temptext = "Diamond";
                break;
            case 78:
                temptext = "Red Ruby";
                break;
            case 79:
                temptext = "Topaz";
                break;
            case 80:
                temptext = "Emerald";
                break;
            case 81:
                temptext = "Sardonyx";
                break;
            case 82:
                temptext = "Black Onyx";
                break;
            case 83:
                temptext = "Moss Agate";
                break;
            case 84:
                temptext = "Sapphire";
                break;
            case 85:
                temptext = "Turquoise";
                break;
            case 86:
                temptext = "Pearl";
                break;
            case 87:
                temptext = "Opal";
                break;
            case 88:
                temptext = "Moonstone";
                break;




            // Keys 89 to 100 are the month names in uppercase, so month number m from 1 to 12 is
            // key 88 + m; March, m = 3, gives key 91.
            case 89:
                temptext = "JANUARY";
                break;
            case 90:
                temptext = "FEBRUARY";
                break;
            case 91:
                temptext = "MARCH";
                break;

            case 92:
                temptext = "APRIL";
                break;
            case 93:
                temptext = "MAY";
                break;
            case 94:
                temptext = "JUNE";
                break;

            case 95:
                temptext = "JULY";
                break;
            case 96:
                temptext = "AUGUST";
                break;
            case 97:
                temptext = "SEPTEMBER";
                break;

            case 98:
                temptext = "OCTOBER";
                break;
            case 99:
                temptext = "NOVEMBER";
                break;
            case 100:
                temptext = "DECEMBER";
                break;

            // Keys 101 to 107 build the birth-date entry form: a prompt, three field labels and
            // three range hints. The ranges in 105 to 107 are text only and are not enforced here,
            // and the day hint does not change with the month.
            case 101:
                temptext = "Please input your birth date:";
                break;
            case 102:
                temptext = "Day";
                break;
            case 103:
                temptext = "Month";
                break;
            case 104:
                temptext = "Year";
                break;
            case 105:
                temptext = "Enter from 1 to 31";
                break;
            case 106:
                temptext = "Enter from 1 to 12";
                break;
            case 107:
                temptext = "Enter from 1910 to 2019";
                break;


            // Keys 108 to 113 are the six numerology report titles. Keys 114 to 127 are the
            // lead-ins for each result, with one ordinal per challenge (115 to 118), pinnacle (119
            // to 122) and period (123 to 125). They end without a trailing space or value, so the
            // caller must supply both.
            case 108:
                temptext = "Life Path Number";
                break;
            case 109:
                temptext = "Birth Day Number";
                break;
            case 110:
                temptext = "Challenge Numbers";
                break;
            case 111:
                temptext = "Pinnacle Cycles";
                break;
            case 112:
                temptext = "Period Cycles";
                break;
            case 113:
                temptext = "Personal Year Cycle";
                break;



            case 114:
                temptext = "Your Life Path is";
                break;
            case 115:
                temptext = "1st Challenge is";
                break;
            case 116:
                temptext = "2nd Challenge is";
                break;
            case 117:
                temptext = "3rd Challenge is";
                break;
            case 118:
                temptext = "4th Challenge is";
                break;
            case 119:
                temptext = "1st Pinnacle is";
                break;
            case 120:
                temptext = "2nd Pinnacle is";
                break;
            case 121:
                temptext = "3rd Pinnacle is";
                break;
            case 122:
                temptext = "4th Pinnacle is";
                break;
            case 123:
                temptext = "1st Period is";
                break;
            case 124:
                temptext = "2nd Period is";
                break;
            case 125:
                temptext = "3rd Period is";
                break;
            case 126:
                temptext = "Your Personal Year is";
                break;
            case 127:
                temptext = "Your Birth Day Number is";
                break;



            // Keys 128 to 136 serve the birth-information screen. Keys 134 to 136 repeat "Day",
            // "Month" and "Year" from keys 102 to 104 as separate literals, so the two forms can
            // be relabelled independently.
            case 128:
                temptext = "Birthday:";
                break;
            case 129:
                temptext = "Input your birth date:";
                break;
            case 130:
                temptext = "Your Tree";
                break;
            case 131:
                temptext = "Birth Color";
                break;
            case 132:
                temptext = "Chinese Sign";
                break;
            case 133:
                temptext = "Details:";
                break;
            case 134:
                temptext = "Day";
                break;
            case 135:
                temptext = "Month";
                break;
            case 136:
                temptext = "Year";
                break;




            // Keys 209 to 212 are profile field labels, each ending in a colon, and they are set
            // well apart from the previous block.
            case 209:
                temptext = "Name:";
                break;
            case 210:
                temptext = "Surname:";
                break;
            case 211:
                temptext = "Birth date:";
                break;
            case 212:
                temptext = "Gender:";
                break;


            // Any unlisted key, including the whole 137 to 208 range, reaches this branch and
            // returns "null".
            default:
                temptext = "null";
                break;
        }
        // Returns the selected label with no side effects, so it behaves the same as the other
        // four lookups.
        return temptext;
    }//!LoadText
}
