using UnityEngine;

/// <summary>
/// Holds all of the app's English text in one lookup. Every string is picked by a section number
/// and an entry number, and nothing is cached or stored between calls.
/// </summary>
public partial class language_english : MonoBehaviour
{
    /// <summary>
    /// num selects the section and no selects the entry inside it. Sections 1 to 15 and 121 to 123
    /// exist. An unknown section, or an entry number that no case matches, gives back the literal
    /// text "null" rather than a null reference, so callers must compare against that string.
    /// </summary>
    public string LoadTextSay(int num, int no)
    {
        // This default is what gets returned when no case in the chosen section matches no. That
        // includes negative numbers and numbers past the last case.
        string temp1 = "null";
        // Sections 1 to 12 cover the reader's own sign, in the order Aries, Leo, Sagittarius,
        // Taurus, Virgo, Capricorn, Gemini, Libra, Aquarius, Cancer, Scorpio and Pisces. Each
        // section has 48 entries in four blocks of 12. Entries 0 to 11 are the overview, 12 to 23
        // are sex, 24 to 35 are living together and 36 to 47 are the short verdict. Inside every
        // block the lover's sign follows the same order, so entry = block * 12 + lover index. For
        // example, the living-together text for a Leo lover is 24 + 1 = 25.
        if (num == 1) // TEXT 1_A
        {
            // C# does not let one case run on into the next, so every case in these switches has
            // to end in break, and one without it will not build. Two cases with the same number
            // in one switch will not build either, so a new text needs a number that is still free
            // in its section.
            switch (no)
            {
                // Only entries 0 to 11 of sections 1 to 12 join a heading line to the body with
                // "<br>" + "<br>". There is no space on either side of the pair, so cutting a text
                // at its first "<br><br>" gives the heading and the body apart. Entries 12 to 47
                // contain no "<br>" at all.
                case 0: temp1 = "I am Aries. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship will be full of energy! Aries needs to feel very important all the time and also has strong opinions, which may cause some conflicts. But in spite of it all, there will be plenty of fun and strong passion."; break;
                // Joining string literals with + makes one constant expression in C#, so splitting
                // a text over three lines costs nothing when the method runs.
                case 1: temp1 = "I am Aries. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship will be full of sensations and light. There will be interesting conversations, ideas and many things to do. Your Leo can make you happy and even make you laugh on a rough day."; break;
                // Sagittarius is lover index 2, so its four texts in this section are at 2, 14, 26
                // and 38.
                case 2: temp1 = "I am Aries. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This relationship will be full of adventure. Your Sagittarius likes all the crazy things you like: trekking, safaris, bungee jumping, etc. Boredom will have no part in this relationship."; break;
                // Taurus is lover index 3, which puts its sex text at 12 + 3 = 15 and its verdict
                // at 36 + 3 = 39.
                case 3: temp1 = "I am Aries. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This relationship is quite stable. Your lover likes safety, hates risks and does things very slowly. On the other hand, you prefer speed and excitement, which may cause conflicts."; break;
                case 4: temp1 = "I am Aries. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This relationship may be a little difficult, but it could work. Your Virgo lovers know exactly what to do each day and they need to do it perfectly. They are tough judges but they are also fair and you can count on them. They won't let you down."; break;
                // Capricorn is lover index 5, so the living-together text for it is 24 + 5 = 29.
                case 5: temp1 = "I am Aries. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This relationship is very strange but it can work. Your Capricorn lover is very different from you. S/he likes rules, structures and safety but you like freedom and risks. His/her number one priority is work and if you are ok with it, this may work."; break;
                case 6: temp1 = "I am Aries. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This relationship is exciting! Your twin lover is very charming, exciting and active. You will communicate nicely, debate avidly and do something new every day."; break;
                // Libra is lover index 7, so its verdict sits at 36 + 7 = 43.
                case 7: temp1 = "I am Aries. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This will be a very gentle relationship. Your Libra lover will probably complete you, but there is a chance that s/he may compete with you. His/her logical mind will analyze problems and negotiate solutions."; break;
                case 8: temp1 = "I am Aries. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "This relationship will be a huge adventure. Your Aquarius lover is sexy because s/he is mysterious, thoughtful and innovative, but be careful, as these advantages might end up being disadvantages. You might be a rebel, but you've met your match."; break;
                // Cancer is lover index 9. Its sex text at 21 names no sign, so the only thing
                // tying that text to Cancer is its number.
                case 9: temp1 = "I am Aries. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "Your relationship will have strong roots. Your Cancer lover needs commitment, stability and family, while you point outward towards the whole world. You want to take risks and s/he must accept this."; break;
                case 10: temp1 = "I am Aries. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship will be passionate. Your Scorpio loves action, noise and winning, like you, and this may cause some conflicts between you. This could work if you work at it."; break;
                // Pisces is the last lover index, 11, so in every block it holds the final entry:
                // 11, 23, 35 and 47.
                case 11: temp1 = "I am Aries. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This relationship will be full of tenderness. Your Pisces loves strength, which is something you can provide easily. S/he likes to help others, which is great, but then s/he is often taken advantage of by other people."; break;
                // Entry 12 starts the sex block, so this entry concerns an Aries lover, index 0.
                // Entries in this block and the ones after it have no heading line.
                case 12: temp1 = "An Aries sex pair will be hot! Your sex life will be on fire, which is something you both need. There will be some conflict, but making up for it afterwards will be passionate. Sometimes, you have to slow down a little and enjoy leisure!"; break;
                // 13 - 12 = 1 gives the Leo lover. This text names Leo, so it works as a quick
                // check that the sex block and the lover index line up.
                case 13: temp1 = "Having a Leo lover will be terrific. There will be a lot of passion and love energy! Be careful because your lover needs to be the first on your list. S/he wants to feel as such and will not settle for anything less."; break;
                case 14: temp1 = "Since you both like exercise and sports, sex will be great for you. Having great stamina, you won't get tired easily and sex will go on and on like a marathon. There will be a lot of seduction going on between the two of you and your lover will be very hot."; break;
                case 15: temp1 = "Making love with your Taurus lover is very sensual. Your lover can create the perfect atmosphere to seduce you with food and music. S/he is very tender and caring. You can slow down and enjoy his/her rhythm."; break;
                case 16: temp1 = "Your Virgo lover is ideal for you. S/he lets you take charge in bed and also tells you gently what s/he needs during sex. If you can communicate, then you've found the best sex partner. Now and then, play some games to keep the temperature high!"; break;
                case 17: temp1 = "Your Capricorn lover is great for you. S/he needs to be seduced even if you've known him/her for years! Work is very important for your lover, so try to get his/her mind away from that and then you will see another person who is deeply sensuous and tender."; break;
                case 18: temp1 = "Your Gemini lover mirrors your behavior in bed. If you are hot and passionate, then s/he will be the same. If you can slow down and enjoy your time with your lover, things will be great!"; break;
                case 19: temp1 = "A Libra lover is all about the mood. You will have to slow down to create the appropriate mood for your lover. Then you will see a beautiful, warm and sensual side in bed. Be careful because Libras need beauty, so you better wear something nice before you meet them."; break;
                case 20: temp1 = "Your Aquarius lover is very hot. S/he is impulsive and surprising in bed. If you can get closer to him/her, which is difficult, then you may be surprised to find that sex will always be exciting!"; break;
                // This text names no sign. Since 21 - 12 = 9, it belongs to the Cancer lover.
                // Nothing checks a text against its number, so moving it to another case would
                // quietly attach it to a different sign.
                case 21: temp1 = "Your lover likes romance and tenderness in bed, but you prefer passion. You better try to be a little more sentimental from time to time, that will help a lot; e.g. buy some flowers or write a love letter."; break;
                case 22: temp1 = "Your Scorpio lover is full of passion and energy. All your sexual fantasies will come true since your lover is a master at sex techniques. There is only one thing you need to do, i.e. try to understand your partner since this is something s/he needs."; break;
                case 23: temp1 = "Making love with a Pisces lover feels like fireworks! Since they are romantic and believe in fairy tales, they can be the best partners, but at the same time, can be taken aback easily by reality. If you love your Pisces, the sex will be heavenly."; break;
                // Entry 24 starts the living-together block, again beginning with an Aries lover.
                case 24: temp1 = "Living with an Aries is thrilling. Neither of you are practical so you will have to try something in this direction. You both like risks and are often good in business, so it’s not a bad idea to start a new business together."; break;
                case 25: temp1 = "A Leo can be stubborn at times, so try to be more flexible than him/her. You both like to be the boss and take charge, a trait that will help if you have a business partnership. You will make lots of money together but there will always be tension between you."; break;
                case 26: temp1 = "Life with a Sagittarius will be good. S/he is flexible and will let you take charge, which is something you love to do. You can communicate nicely with your partner and everything it will run smoothly. There is only one problem, your partner's inability to commit."; break;
                case 27: temp1 = "Life with a Taurus is easy. S/he works hard and provides, is practical and loving. Perfect, right? Not really, soon you will understand that your Taurus likes habits and comfort. S/he will stay at home all the time and since you love adventure, boredom may inevitably creep in."; break;
                case 28: temp1 = "Your partner loves organization and details while you like to do things fast and conveniently. Together you can be stronger, you can do all the things you dream of and your Virgo will fully support you. It's irritating that your Virgo has a way of always being right!"; break;
                // 29 - 24 = 5 gives the Capricorn lover. The text names no sign, so its number is
                // the only link to Capricorn.
                case 29: temp1 = "Your partner knows how to build solid structures. S/he prefers to minimize risks and take small, steady steps. You are endlessly enthusiastic while your lover is a realist, so it seems you balance each other out. If you can make this work, you can accomplish many things together."; break;
                // 30 - 24 = 6 gives the Gemini lover. This text names no sign either.
                case 30: temp1 = "Your partner lives in the moment, just like you, and you both hate planning and organizing. Your life will be exciting but it won't last unless one of you starts doing the planning and being more practical."; break;
                case 31: temp1 = "Your Libra loves marriage. S/he prefers to work as a team, whereas you prefer to do things your way. A Libra will compromise and you will have to learn to do the same. Try to be less dictatorial and things will work out just fine."; break;
                case 32: temp1 = "Living with your Aquarius is adventurous. You blend nicely together. Your partner is far less flexible than you but also likes being independent in the relationship, something that goes well with your spirit. If you can give your lover enough space and freedom, your life can work out beautifully together."; break;
                case 33: temp1 = "Your life at home will be great with your Cancer. S/he likes coziness and comfort, whereas you like frenetic risk taking and living. S/he will often complain that you work all the time but if you try to compromise, little things will work out nicely."; break;
                case 34: temp1 = "Your Scorpio partner will give you 100% fidelity and loyalty. Prefect, right? Not exactly, because s/he will demand the same thing from you. There is no compromise in this. If you can become someone's one and only, then it's ok... but if you cannot..."; break;
                case 35: temp1 = "Living with a Pisces is not hard. S/he will help you with your problems and will enjoy parties and dinners with you. S/he can be fragile from time to time and will need your support and tenderness."; break;
                // Entry 36 starts the short-verdict block, one sentence or two per lover sign.
                case 36: temp1 = "This is a perfect pairing. This might be your soul mate!"; break;
                // Most verdict texts name no sign. 37 - 36 = 1 gives the Leo lover.
                case 37: temp1 = "Your partner understands your needs and you can do the same. This is a good pairing."; break;
                case 38: temp1 = "A pairing with your Sagittarius is exciting! Passion and optimism will be yours at all times."; break;
                case 39: temp1 = "This pairing can be perfect if you decide to keep your best character."; break;
                case 40: temp1 = "Your Virgo is different from you but if the relationship is already working, you might have begun something beautiful and deep."; break;
                case 41: temp1 = "This relationship can only flourish if you both compromise. Then, you will have it all!"; break;
                // 42 - 36 = 6 gives the Gemini lover, and the text does not say so itself.
                case 42: temp1 = "This is a rare pairing. Your life seems like a fairytale. Love your partner!"; break;
                case 43: temp1 = "This pairing is sexy and hot. There is a lot of passion and chemistry involved."; break;
                case 44: temp1 = "This pairing is fresh and exotic. Your partner may seem a little unpredictable but this was a trait that drew you to him/her in the first place."; break;
                case 45: temp1 = "If you are willing to work hard for this relationship, it will be worth your while. You will find a great deal of romance and love in your partner."; break;
                case 46: temp1 = "There are many issues that need to be fixed. If you can fix them, this relationship will make it all worthwhile."; break;
                // Entry 47 is 3 * 12 + 11, the verdict for a Pisces lover. It is the highest entry
                // in any of sections 1 to 12, so asking for 48 in any of them gives back "null".
                case 47: temp1 = "If you take care of your fish, s/he will reward you with pure, unconditional love. If not, s/he will vanish!"; break;
            }
            // Each section returns from inside its own if-block, so later sections are never
            // tested once one matches.
            return temp1; // TEXT 1_A
        }
        // Reader index r, in the order listed above section 1, is section r + 1. Leo is reader
        // index 1, so it is section 2.
        if (num == 2) // TEXT 1_B
        {
            // A pairing seen from the other side is a separate string in another section. Leo
            // reading about an Aries lover is entry 0 here, while Aries reading about a Leo lover
            // is entry 1 of section 1, so editing one leaves the other unchanged.
            switch (no)
            {
                // This section has the same 48-entry layout, with Leo as the reader's sign. The
                // lover order is the same as in section 1.
                case 0: temp1 = "I am Leo. My lover is Aries." +
                        "<br>" + "<br>" +
                        "You have found the perfect match. Everything seems right, from energy and spirit to fun-loving, passion and making noise. Since your lover is Aries, an increased temper is possible. Fights are something you and your partner love to have, maybe because you also love making up for it afterwards."; break;
                // This is the Leo reader with a Leo lover. Same-sign pairs sit where the lover
                // index equals the reader index, so in this section they are at 1, 13, 25 and 37.
                case 1: temp1 = "I am Leo. My lover is Leo." +
                        "<br>" + "<br>" +
                        "Two lions together? It won't be easy, but it's not impossible either. In order to work things out with each other, you have to give a small piece of your power and respect and receive an equal amount in return. Both of you have big ideas of yourselves and that's not bad at all. You are elegant, warm and generous and you really like to give a great impression."; break;
                case 2: temp1 = "I am Leo. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "There is not much to say here, it's love at first sight. This is it! It's so good you won't even believe it. Your partner is bright, adventurous and fun to have around. The world looks like a better place and this is everything you ever wanted."; break;
                case 3: temp1 = "I am Leo. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "Lion and Bull – this will be difficult! This relationship requires extra strength and work. You are similar in many ways, but you are also different in other ways. A Bull needs tenderness and less attention, while a Taurus needs love and admiration. Always keep in mind that this relationship needs a lot of effort and maybe your reward in the end will leave you both a little dissatisfied."; break;
                case 4: temp1 = "I am Leo. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "It's like black and white. Virgo prefers to work and Leo prefers to play. A Virgo will get the 'job' done and nothing will get in the way, not even theater tickets and fancy restaurants. This is a mission impossible relationship, but you can surely try!"; break;
                case 5: temp1 = "I am Leo. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "Can Leo and Capricorn find happiness? Why not? Give it your all and you may succeed! You have things in common like knowing successful people in the arts and big business, and you always have something to do almost every day. Although Capricorn may be away most of the time, the lifestyle and salary that s/he provides is something that can fill the loneliness."; break;
                case 6: temp1 = "I am Leo. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This is a good match! S/he will make you see things brighter and will fill your life with colors and music that you have never seen or heard. Still, there is a small catch. A Gemini loves to make new friends and spend a lot of time with them. Be careful, this doesn't mean that your Gemini is looking for a new mate."; break;
                case 7: temp1 = "I am Leo. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship is lively, full of conversation and new people. You will discuss things till you get bored. In-depth analysis will become an everyday experience for you. Other than that, your relationship will be hot and bright."; break;
                case 8: temp1 = "I am Leo. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "Your partner is mysterious and sexy. Your relationship will be full of heat and passion. Your mate is independent and imaginative, a real rebellious spirit, 100% the opposite of you! But you never know, this may work out well."; break;
                case 9: temp1 = "I am Leo. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "Your Cancer mate is sensitive and caring. It may seem like you are opposite of him/her, but you can get along just fine. S/he knows things you wish you had known and can read your body language easily."; break;
                case 10: temp1 = "I am Leo. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship will be full of passion and emotions. You will probably fight all the time in serious conflicts. It seems that you and your partner deliberately start conflicts for the sweet lovemaking to follow."; break;
                case 11: temp1 = "I am Leo. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This relationship is unusual and odd but it usually works. Your mate is sensual and romantic and since you love to be in love, this can work. Your partner will give you energy and sensual love, even fulfill your fantasies."; break;
                // The sex block starts here, and from this point the texts have no heading line.
                // This entry is 12 + 0, the Aries lover, and the text names Aries.
                case 12: temp1 = "Having an Aries lover means tenderness and ferocity at the same time. Your pride is high and your lover needs to win, so inevitably one of you has to be more flexible. You better not speak about your past lovers. It won't help because a Ram wants to conquer you and not find out that you were already conquered by another person."; break;
                case 13: temp1 = "You’re a lucky one. You found the perfect lover! Passion and tenderness combined, bringing you to ecstasy! Hold on to your lover, you are lucky to have him/her."; break;
                case 14: temp1 = "You are a very good match in bed. Your sex will be playful, soft, tender, passionate and exciting. If you are careful and give space and freedom to your lover, s/he will appreciate it and bring your relationship to a deeper level."; break;
                case 15: temp1 = "Your Taurus lover is compatible with you. Sex is a ritual, slow and passionate. Your lover's feelings and senses rule him/her, making your lovemaking sexy and exciting. If s/he were a little more emotional and romantic, things would be perfect."; break;
                case 16: temp1 = "A Virgo is always concerned with unfinished things to do. If you can relax him/her, you will discover a passionate lover needing your touch and love. Show your lover that s/he can feel safe with you and s/he'll love you deeply."; break;
                case 17: temp1 = "Having a Capricorn lover takes work. You must learn to relax him/her so as to forget about his/her work. Only then can you slowly discover his/her hidden passions and lust, which are dying to come out! S/he also needs to be admired by you."; break;
                case 18: temp1 = "Your Gemini lover is great! S/he has a good sense of humor and will never fail to turn you on. S/he has magical hands and a lustful mind. The only setback is that s/he talks a lot. Apart from that, your strong personality can steer your lover to a direction you desire and s/he will do the rest."; break;
                case 19: temp1 = "Your relationship with your Libra is deep and strong. Sex is not the only thing keeping you together. Besides, your lovemaking is seductive and lasting. Libras needs beauty, so you better comb your hair before you go to bed."; break;
                case 20: temp1 = "Your Aquarius lover is thrilling. S/he always surprises you and you can never know what s/he will do next as s/he is completely unpredictable. Your lover will give you feelings and moments you will never forget!"; break;
                case 21: temp1 = "Your Cancer is a wonderful lover! S/he is spiritual, loving and full of chemistry. S/he likes to spend tons of energy and time on you without waiting for you to do the same. You can feel safe and secure with your lover."; break;
                case 22: temp1 = "Your lover has a strong personality, just like you. You both have huge passion reserves which can light up your sex life, but be careful as conflicts can be explosive and dangerous."; break;
                case 23: temp1 = "Having a Pisces for a lover is magic. S/he can give and receive love in ways you could not even dream of. His/her thrilling imagination and spiritual depth is endless, but you may find yourself frightened to try swiming that deep!"; break;
                // 24 = 2 * 12 + 0, the first living-together text, for an Aries lover.
                case 24: temp1 = "An Aries does not think like you. You believe you deserve a good life but an Aries thinks s/he has to struggle until s/he gets what s/he wants. Living with an Aries can help you set aside your ego and be more realistic."; break;
                case 25: temp1 = "Living with a Lion is not easy for you are a Lion yourself. Your huge ego may cause problems so you will have to learn to compromise a bit more. You both have creative ideas and if you work together, you can be endlessly creative in any job."; break;
                case 26: temp1 = "A Sagittarius mate is not what you’ve always dream of! His/her criticism does not go well with your huge ego because you need praise. Your mate can be more flexible than you and problems can be fixed if you both want it."; break;
                case 27: temp1 = "Living with your Taurus is all about lifestyle. You both like expensive restaurants, gadgets, gifts and other luxuries. The only difference is that Taurus is hard working while you just believe that money will fall off trees."; break;
                case 28: temp1 = "Your Virgo mate is critical, which is not the best trait when you are full of your own ego. S/he will see everything, all your flaws. If you can handle this in a creative way and treat your partner well, then s/he will be there for you."; break;
                case 29: temp1 = "Living with your Capricorn will be fun! His/her sense of humor is amazing. You've got a great sense of humor too and, thus, you will enjoy time with your mate. Also, your partner is really good at his/her job and that will bring money for the lifestyle you always wanted."; break;
                case 30: temp1 = "Living with a Gemini is easy because s/he is very flexible and communicative. There will be a lot of analysis of everything, which is not necessarily bad. Be careful though, it's important to hear your partner out and respond to his/her worries."; break;
                case 31: temp1 = "Since your Libra lover is also your friend, life with him/her can be amazing. You can keep this partner for life if you can communicate deeply. If so, you can talk about anything, from politics to gossip."; break;
                case 32: temp1 = "Your Aquarius partner needs different things than you. S/he needs a friend first and a lover second. You need the opposite. Your partner needs freedom and space, whereas you only need to create and enjoy. Living together will be hard but not impossible."; break;
                case 33: temp1 = "Your Cancer is ideal for a simple life. S/he is perfect for home and family and will never let you down. You can help by being a little more responsible and your life and happiness will have strong roots."; break;
                case 34: temp1 = "When a Scorpio loves, s/he loves with his/her whole heart! This kind of love is often frightening and can be too much for some people. If you can bear with it, then your life will be bright with your Scorpio."; break;
                case 35: temp1 = "Your Pisces partner is a pleaser. S/he will do anything to please you, something which can be both fantastic and boring. S/he will hear your problems and even make them his/hers. You are lucky that you've found a partner with such an unconditional giving-capacity."; break;
                // 36 = 3 * 12 + 0, the Aries verdict. Its text names no sign, so its place in the
                // switch is what makes it the Aries verdict.
                case 36: temp1 = "This pairing seems perfect! You are both very compatible. Go for it, you won't regret it Leo."; break;
                case 37: temp1 = "A pair of Lions? Why not. You can do amazing things together if you are a little flexible."; break;
                case 38: temp1 = "If you can set your differences aside, life with your Sagittarius can be glorious and fun. It will be worth the effort."; break;
                case 39: temp1 = "This relationship needs work. You expect different things from life but you can still create something beautiful. Be more articulate about your feelings, for starters."; break;
                case 40: temp1 = "A pairing with your Virgo is good for you. S/he will add reason and realism to your life. You better keep this lover."; break;
                case 41: temp1 = "This relationship is unusual. Nevertheless, it can work. Your lover can give strength to your life if your pride can allow him/her."; break;
                case 42: temp1 = "This pairing is awesome. Be careful, you must allow your partner to be free in this relationship or else you will lose him/her."; break;
                case 43: temp1 = "This is a compatible relationship. You are both control freaks but you can work things out. Libra's charm usually helps with this."; break;
                case 44: temp1 = "This relationship is a little difficult but you can work it out. You must love your mate a lot and things will get better."; break;
                case 45: temp1 = "A pairing with your Cancer is great. You may seem different but you are not. Hold on to this relationship."; break;
                case 46: temp1 = "If you stop competing with each other, this relationship can become the most powerful and deepest of unions! You should make it work."; break;
                // The verdict for a Pisces lover, 36 + 11, and the last entry of the Leo section.
                case 47: temp1 = "Your Pisces is one of a kind. You must take care of your lover and s/he will be there for you for years without end."; break;
            }
            return temp1; // TEXT 1_B
        }
        // Sagittarius is reader index 2, so it is section 2 + 1 = 3. Its same-sign texts are at 2,
        // 14, 26 and 38.
        if (num == 3) // TEXT 1_C
        {
            switch (no)
            {
                // In block 0 the heading names the section's reader first and the lover for the
                // entry number second, so here that is Sagittarius and Aries.
                case 0: temp1 = "I am Sagittarius. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship can be great! You need almost the same things out of life and you know how to take care of each other. Adventure can be there in your everyday life and your lover can help you with new business ideas."; break;
                case 1: temp1 = "I am Sagittarius. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship is a perfect 10! You both like an adventurous life and your chemistry is way up there. Socially, you both meet a lot of people, you from the arts and your partner from education. Joy and fun will be there all the time."; break;
                case 2: temp1 = "I am Sagittarius. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "Two of a kind? Why not. This relationship will be full of intelligence and knowledge. You will travel on many educational trips and will have common interests. There may be many verbal fights and plenty of enthusiasm."; break;
                case 3: temp1 = "I am Sagittarius. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This may be a somewhat difficult relationship. Your Taurus loves family and stability and this may seem boring to you. If you love your mate, then you can make this relationship work."; break;
                case 4: temp1 = "I am Sagittarius. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "You have finally met your match! Your Virgo is energetic, diplomatic and sharp like you. The only setback is that Virgos like working whereas you like playing. But if you don't mind, then this union will be fantastic."; break;
                case 5: temp1 = "I am Sagittarius. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "You are opposites, but this relationship can work. Your partner will have a life plan that looks more like a business plan. S/he will admire your energetic mind and you will both meet powerful people. Try and bring fun into your Capricorn's life."; break;
                case 6: temp1 = "I am Sagittarius. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "Both of you use your brain a lot. This relationship can lead to amazing new things, like new discoveries and new horizons. Don't think about it, you should treasure your Gemini!"; break;
                case 7: temp1 = "I am Sagittarius. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship will be very good for you. Usually, your Libra likes to spend his/her time out with friends and spend extra time to look good. So, if all that is ok with you, then this union can be fantastic."; break;
                case 8: temp1 = "I am Sagittarius. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "You better treasure your Aquarius because this partner is perfect for you. It's as if you are meant to be together and your chemistry is perfect. Your partner wants to be with you all the time. What more do you want?"; break;
                case 9: temp1 = "I am Sagittarius. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This seems to be a difficult relationship but it's not impossible. Your lover is usually moody and emotional and you are energetic and funny. You are more flexible, so you must try to make this relationship work."; break;
                case 10: temp1 = "I am Sagittarius. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship can work. Your lover is full of passion and sexuality and you will have very interesting conversations together. Your partner will love to be there in your life and meet people you know."; break;
                // This is the last entry with a heading line. Entry 12 after it starts the sex
                // block, which has no heading.
                case 11: temp1 = "I am Sagittarius. My lover is Pisces" +
                        "<br>" + "<br>" +
                        "This relationship won't be easy. You are both very flexible and this will help you to work things out. Your lover is fully romantic and you will have to get used to it in order for this relationship to work."; break;
                // 12 + 0 gives the Aries lover in the sex block. The text names no sign.
                case 12: temp1 = "You are a hot couple! Sex is wonderful with your lover. Since you both get bored easily, one of you will have to be more imaginative in bed now and then."; break;
                case 13: temp1 = "Your lover is perfect for you. S/he is passionate, creative, imaginative and adventurous! S/he will extend your lovemaking outdoors and maybe add costumes, too! You won't get bored with your Leo, that's for sure."; break;
                case 14: temp1 = "Since you and your lover like to stay in shape by doing all kinds of sports, you would have the perfect bodies. You both see sex as a sport and that's why it's wild and lusty. Your lover likes outdoor lovemaking and you don't have any problem with that."; break;
                case 15: temp1 = "Your Taurus lover is sensuous, full of eroticism and passion. You, on the other hand, will bring fun to your lovemaking, something your lover will deeply appreciate."; break;
                case 16: temp1 = "Having a Virgo lover is great. S/he is always loyal and lusty for love. All you have to do is get your lover into the appropriate mood with some sweet-talking or tender and relaxing foreplay."; break;
                case 17: temp1 = "Your lover is a workaholic, everybody knows that. You need to relax him/her in order to move to a lovemaking mood. Try some alcohol, humor or even seduction and you will soon discover that s/he will be ready to follow."; break;
                case 18: temp1 = "This is a wonderful pair in bed. You are both creative, playful and have a good sense of humor. Your sex life will be spicy and spontaneous. Hold on to your lover..."; break;
                case 19: temp1 = "Your Libra lover needs beauty. This means that in bed, you will have to be gentle. Wear the right clothes, wear perfume or even seduce him/her. Your lover is also embarrassed about his/her body, so why don't you mention how beautiful s/he is?"; break;
                case 20: temp1 = "Your Aquarius lover does not care much about what society thinks. This means that there are no social taboos and no rules for sex either! This sexual pair can be hot and unique and can last for years!"; break;
                case 21: temp1 = "You can count on your Cancer lover. You will experience feelings that you have never felt before, but be careful, as your lover needs love and commitment. Take care of your lover and you will never regret it."; break;
                case 22: temp1 = "Your Scorpio lover is great at sex but you will have to pay the price. Your lover is very possessive and jealous. S/he wants you forever and ever! If you are fine with this, then go for it."; break;
                case 23: temp1 = "Making love to a Pisces is all about deep feelings. Your lover expresses his/her love through sex and you must not take this lightly if you want to keep him/her. Why not go along with his/her mood?"; break;
                // 24 + 0 gives the Aries lover in the living-together block.
                case 24: temp1 = "Both of you need to feel free. Commitment scares you both, that's why you need time to think it through and try to make this work. If you find a solution, life can be thrilling with your partner."; break;
                case 25: temp1 = "Your life partner is not flexible like you. You will have to use your brain and negotiate to persuade him/her. Remember, if you praise him/her a little, you can get away with just about anything you like. Too much honesty can get you into trouble."; break;
                case 26: temp1 = "Your life will be full of interesting discussions. Your lover uses their head more than their heart, like you do. The problem is that you might need something different than the things you already know, some emotions or pure passions that might be missing."; break;
                case 27: temp1 = "Your lover likes stability and security. Be careful because too much of those may bring boredom! Other than that, you can entrust your finances to your mate. S/he is perfect for that and can be trusted."; break;
                case 28: temp1 = "Living with a Virgo won't be easy. S/he works too much and needs everything to be extra tidy. Can you forget about casualness? If you can, give it a try."; break;
                case 29: temp1 = "Are you ready to live with a workaholic? Your partner has plans and goals and works really hard to achieve them. S/he will not be able to travel much or even have extended holidays."; break;
                case 30: temp1 = "You will have a good life with your Gemini. Even though s/he likes different things, you are nevertheless compatible. S/he likes to do journalistic work whereas you like to handle more profound issues and see the 'big picture'."; break;
                case 31: temp1 = "Living with your Libra is nice. Your lover may stay at home but is very entertaining. S/he always enjoys cultural activities. The only setback is that Libras like to get married while you prefer freedom."; break;
                case 32: temp1 = "Your Aquarius partner is like you. S/he cares about how to make the world a better place. You are both communicative, social and rational. Your life together will be bright."; break;
                case 33: temp1 = "Your Cancer is an excellent partner. S/he listens to what you have to say carefully and loves unconditionally. Don't be brutally honest with your lover, as s/he will remember anything you've said forever."; break;
                case 34: temp1 = "Life with your Scorpio does not seem to match up with yours. There will be plenty of fights and then absolute silence. Your lover cannot follow your energetic happy life and this will cause conflicts."; break;
                case 35: temp1 = "Living with your Pisces will be harmonic. Your lover will appreciate your deep thinking and spiritual side since s/he is also like that. S/he will also give you the space and freedom you need inside the relationship."; break;
                // The verdict block starts at 36. This text says "Your Aries", which confirms that
                // 36 + 0 is the Aries lover.
                case 36: temp1 = "Excellent pairing, you are very lucky! Your Aries usually knows what you need and delivers."; break;
                case 37: temp1 = "This relationship is perfect! You hit the jackpot. Hold your lover tight, it's all you ever dreamed of."; break;
                case 38: temp1 = "You should definitely go for this relationship. There are plenty of reasons to do so."; break;
                case 39: temp1 = "This will not be an easy relationship. You will need time and effort to make it work, but it will be worth your while."; break;
                case 40: temp1 = "You might be completely different to your lover but you can work things out since you are both flexible. Give it a try."; break;
                case 41: temp1 = "Do you want to make this relationship work? If the answer is 'yes' then go for it!"; break;
                case 42: temp1 = "This pairing seems natural. You are both talkative and brainy and have much in common. Stop thinking from time to time and start feeling."; break;
                case 43: temp1 = "This relationship will bring happiness and fun to both of you. Go for it, you will not regret it."; break;
                case 44: temp1 = "Will this relationship work? Yes, it will be perfect if you try, but be a little more practical."; break;
                case 45: temp1 = "This union will be difficult but not impossible. If you love each other, then this relationship can work."; break;
                case 46: temp1 = "This union is not perfect, but who cares! Your mate will love and cherish you 100% and the sex will be unforgettable."; break;
                // 36 + 11, the Pisces verdict, is the last entry of section 3. Entry 48 gives back
                // "null".
                case 47: temp1 = "This is not a classical pairing but it can work. The only thing that is needed is love."; break;
            }
            return temp1; // TEXT 1_C
        }
        // Taurus is reader index 3, so it is section 4. Its same-sign texts are at 3, 15, 27 and
        // 39.
        if (num == 4) // TEXT 1_D
        {
            switch (no)
            {
                case 0: temp1 = "I am Taurus. My lover is Aries." +
                        "<br>" + "<br>" +
                        "You are different from your partner but this is not necessarily bad. You like safety and security and your mate is full of energy and enthusiasm. S/he likes to test his/her strength and willpower all the time and doesn't take advice very well."; break;
                case 1: temp1 = "I am Taurus. My lover is Leo." +
                        "<br>" + "<br>" +
                        "The good news is that you have much in common with your partner. You both like dining out, meeting people and decorating your home. The bad news is that you need security in your relationship, whereas your Leo needs attention. S/he needs your compliments to feed his/her ego."; break;
                case 2: temp1 = "I am Taurus. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This won't be an easy relationship. You are a pure realist, whereas your lover is filled with optimism and hope. Can this work? It's up to you, as it will take love and effort."; break;
                // The Taurus reader with a Taurus lover, where the lover index equals the reader
                // index, 3.
                case 3: temp1 = "I am Taurus. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "Can you mate with a Taurus? Sure you can. S/he will always be there for you and you can trust him/her with your life. You both like to take things slowly. This relationship will feel natural to you."; break;
                case 4: temp1 = "I am Taurus. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "You are so similar that your Virgo seems perfect for you. You both need a stable life with work, money and time to spend it. Your Virgo takes responsibility very seriously and is afraid of letting people down. This is a perfect match."; break;
                case 5: temp1 = "I am Taurus. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This relationship will work beautifully. Your Capricorn mate will always inspire you with his/her hard work, persistence and stamina. You will understand each other and agree on most occasions."; break;
                case 6: temp1 = "I am Taurus. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "Your Gemini lover does not want the same things you want. S/he adores communication and might do that as a job, but you, on the other hand, prefer low risks and security. S/he is also bright and adaptable, which means that you can accomplish anything with him/her."; break;
                case 7: temp1 = "I am Taurus. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship will be full of discussions. Your lover likes to talk about everything and sees that as entertainment, whereas you don't see the point of discussing everything as your mind is rational."; break;
                case 8: temp1 = "I am Taurus. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "Your partner is mysterious, sexy and full of charm. S/he is deep, cool, intellectual and analytical. Don't be alarmed if s/he prefers to master a skill in his/her free time than be with you, this is typical. This relationship goes well, but the goal will be to make it last."; break;
                case 9: temp1 = "I am Taurus. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This is it, you have found your true love. You both need the same things. You are both sensual, stable and loving. Your life will be exactly like the one you have dreamed of. Go for it, this is a sure success."; break;
                case 10: temp1 = "I am Taurus. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "You have found a lover that is far more emotional than you! This relationship can work, your feet are on the ground and you both have strong wills. The only setback is that you have some extreme differences, but this can be fixed over time."; break;
                case 11: temp1 = "I am Taurus. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This relationship will be deep and mature. Your Pisces lover is perfect for you for numerous reasons. S/he will bring culture to your life while you can bring fine taste to his/hers."; break;
                // 12 + 0, the Aries lover in the sex block. No sign is named in the text.
                case 12: temp1 = "Your lover is extra hot in bed. S/he needs passion and quick senses, whereas you love slow and sensual steps. Your lover may be a little dissatisfied by that but be confident, for you are full of eroticism and sensuality that your lover will not be able to resist."; break;
                case 13: temp1 = "Sex with your Lion will always be passionate. You are both lustful and slow in bed, a trait that will give you endless pleasure and joy. Your lover is also very generous, something you will always appreciate."; break;
                case 14: temp1 = "Sex is not only physical for your lover. S/he is way too romantic and spiritual to be rational. You are lucky, as your lover will be everything you ever dreamed of in bed. Try to be a little more romantic and things will be heavenly."; break;
                case 15: temp1 = "You both need a lot of free time to express your love. You are both erotic and sensual, which brings a wonderful chemistry but you both need beauty in your everyday life. Beauty can be from a nice home decoration to some fancy underwear."; break;
                case 16: temp1 = "Your Virgo lover may seem a little reserved at first, but do not despair. If you are patient, s/he will fulfill all your fantasies and desires as s/he is a great communicator which is always a good quality in bed."; break;
                case 17: temp1 = "Can you make your lover feel relaxed? If 'yes', then you can avail yourself of his/her hidden passions and enjoy your lovemaking. You can seduce him/her easily with your sensuality and perfect touch, making him/her feel desired and sexy."; break;
                case 18: temp1 = "Your Gemini lover is not as sensual and romantic as you are. S/he sees sex only as something physical and does not feel comfortable with having an everlasting marriage or relationship. S/he needs plenty of time until s/he eventually realizes his/her need for commitment."; break;
                case 19: temp1 = "Having sex with your Libra lover is like poetry. His/her expression is emphasized and can be sweet as honey in bed. Your partner also loves marriage and fidelity just as you do."; break;
                case 20: temp1 = "Lovemaking with your Aquarius lover will always be exciting and adventurous. You are far more romantic than your lover and this is something that may cause conflict. You love to declare your commitment and fidelity, whereas an Aquarius rejects the idea of belonging to anyone."; break;
                case 21: temp1 = "Making love with your Cancer will be deep and emotional. There will be plenty of passion and seduction from your side, and romance and caring from your lover's side. If you can be a little more romantic, sex can be perfect and will stay like that."; break;
                case 22: temp1 = "Your Scorpio lover is far more spiritual than you are. S/he feels very deeply and that can be a little scary at times. If you can see things more romantically, then you can let go of your worries and enjoy a very good lovemaking partner."; break;
                case 23: temp1 = "Sex with your Pisces lover will simply take your breath away! Your lover has the ability to change the way you see the world through his/her spiritual and sensitive feelings. His/her affection will feel so real that your soul will smile."; break;
                // 24 + 0, the Aries lover in the living-together block. The text names Aries.
                case 24: temp1 = "Your Aries likes to do things all the time. S/he likes to be the leader, take control and win. You are passive and resistant, which may make your Aries mad and cause a lot of misunderstanding. Try to be less stubborn if you want to keep your Ram."; break;
                case 25: temp1 = "Living with your Leo will not be harmonious. You will fight a lot for various reasons. Try not to kill your partner's sensibility with your natural practicality. You will regret this later."; break;
                case 26: temp1 = "Your Sagittarius is very honest. You may think that this is a good thing, right? Wrong. S/he is too honest. S/he will say anything without giving it a second thought, even things that are better left unsaid. You don't do such things and may therefore have trouble getting used to it."; break;
                case 27: temp1 = "You and your partner do not like to take risks. This is generally good, but sometimes people need a little change as they get tired of the same old things. In crisis, you and your partner may need time to think, but this is not always possible. Try being a little more spontaneous."; break;
                case 28: temp1 = "Living with a Virgo has many rewards. S/he is very clever and organized. Crisises will be handled calmly and logically and the communication between you two will be awesome. Your lover is flexible and adaptable, what more do you want?"; break;
                case 29: temp1 = "Your Capricorn can be funny when s/he is relaxed and in the right mood. It would help if you were a little more funny yourself. You ought to make him/her understand that this happiness will continue, as your lover always tends to think the worst."; break;
                case 30: temp1 = "Living with a Gemini will not be easy for a Bull. They don't value material things and they seem difficult to keep up with. You, on the other hand, like to possess pretty, expensive things and think things through before you act."; break;
                case 31: temp1 = "You like to have a few good friends and stay close to your cozy home, whereas your lover likes to have millions of friends and always be out and surrounded with people. You better compromise and put everybody in your place."; break;
                case 32: temp1 = "Your lover is sensitive but s/he will never show it that easily. S/he often likes a little distance because s/he is afraid that s/he will lose it. This is very serious stuff for an Aquarius, but you do not have the ability to understand it."; break;
                case 33: temp1 = "A life with lots of money means a lot for you and your Cancer. If you had money, you yourself would spend it on clothes and luxuries, while your partner would possibly invest it somewhere safe and conventional."; break;
                case 34: temp1 = "Living with your Scorpio will be full of emotions and obsessions. You can provide steady and safe ground where your lover can stay calm without fear. This is the primary attraction your lover has to you."; break;
                case 35: temp1 = "Living with your Pisces will be special, like a dream. Your partner is heavily spiritual so you better not try to put your practical mind in front of him/her because you will ruin everything. Play along, be more romantic and you will not regret it."; break;
                // 36 + 0, the Aries verdict for a Taurus reader.
                case 36: temp1 = "Cherish your Aries, for s/he can bring excitement and risk to your life, something that you truly need. You can make this union last."; break;
                case 37: temp1 = "With your Leo around, you will never get bored. S/he may often seem dramatic but it's fun!"; break;
                case 38: temp1 = "This union won't be easy. Your lover can give you adventure and experiences while you will give him/her safety and a more solid foundation. It needs work but it can be done."; break;
                case 39: temp1 = "At last, you found a lover that fully understands you. Try to be a little more spontaneous because you might get bored."; break;
                case 40: temp1 = "This union is fantastic. You can even communicate with your eyes. It seems that you've found your true love."; break;
                case 41: temp1 = "This union is natural. Both of you like marriage and think similarly. This is the one for you."; break;
                case 42: temp1 = "This union won't be easy. It needs a lot of work. If you can do it, then you will have a partner for life."; break;
                case 43: temp1 = "This relationship is tough. It has many problems, one of which is your inflexibility. At the end of the day, it comes down to how much you want to make it work."; break;
                case 44: temp1 = "Generally, your mate is a pure rebel. If you respect such a trait, then s/he is perfect for you."; break;
                case 45: temp1 = "An excellent pairing! Together, you feel warm and relaxed, like being at home."; break;
                case 46: temp1 = "This pairing can be either perfect or impossible! Be more flexible and go for it, the rewards are too good to miss."; break;
                // 36 + 11 is the Pisces verdict and the last entry of section 4.
                case 47: temp1 = "Take care of your Fish. S/he will love you with all his/her heart and make you endlessly happy."; break;
            }
            return temp1; // TEXT 1_D
        }
        // Virgo is reader index 4, so it is section 5. Its same-sign texts are at 4, 16, 28 and
        // 40.
        if (num == 5) // TEXT 1_E
        {
            switch (no)
            {
                case 0: temp1 = "I am Virgo. My lover is Aries." +
                        "<br>" + "<br>" +
                        "You are exact opposites. This is good, as it means that you have what the other one lacks. You are used to helping others in need and not expecting expressions of gratitude, whereas your lover usually wants a show of appreciation."; break;
                case 1: temp1 = "I am Virgo. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship is very difficult. Your lover likes to dictate and you cannot say 'no.' You must make your lover understand that you are not in the relationship to serve his/her needs. With plenty of work, this relationship can work."; break;
                case 2: temp1 = "I am Virgo. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "You are both very independent, you must take things slowly so commitment will come naturally. You are already flexible and with a little patience, you can build a successful relationship. Don't forget that it may take effort from both of you."; break;
                case 3: temp1 = "I am Virgo. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This relationship is magical! Your Taurus lover knows what you need and provides it. You can do the same. You both live with your feet on the ground and use logic as your guide. Be aware, your Taurus has a really hot temper and if your Bull sees red, then you won't like the outcome."; break;
                // The Virgo reader with a Virgo lover, index 4.
                case 4: temp1 = "I am Virgo. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "Can two Virgos coexist in a relationship? Sure, why not! You are both bright, analytical and logical. You better start a new business together as well, since you are both workaholics and it will surely work."; break;
                case 5: temp1 = "I am Virgo. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This relationship will be superb! A Capricorn lover is perfect for you because you think similarly in many ways. You both work very hard and try to become better and better every day. You usually like to criticize everything except yourself."; break;
                case 6: temp1 = "I am Virgo. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This is a possible relationship, but it might need a lot of work. You both use your brain a lot and often forget to use your emotions. Nevertheless, your lover is much more flexible and adaptable than you."; break;
                case 7: temp1 = "I am Virgo. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship will add fun to your life. You two are very different. You like to work and your lover likes to play. If you want to change your life and make it more adventurous and fun, go for it."; break;
                case 8: temp1 = "I am Virgo. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "Your lover's personality is not similar to yours. You are both intellectual but that's it, all the rest are different. One thing is for sure, your discussions will be full of vigor and liveliness."; break;
                case 9: temp1 = "I am Virgo. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This relationship will be natural. Together, you will be able to flourish. You will create work, ideas and services that may change the world. There might be conflicts with your lover, but that can easily be fixed since you have strong communication skills."; break;
                case 10: temp1 = "I am Virgo. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship might be mystical! Your lover is highly spiritual and can teach you many things about feelings and emotions. Don't try to understand your Scorpio. You won't, as s/he is so deep and complicated that the process may take you a lifetime."; break;
                case 11: temp1 = "I am Virgo. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This relationship is all about balance. Your Pisces lover will give you everything you still miss and you can do the same for him/her. You are a realist, but your lover is imaginative and full of compassion. Swim along with your Fish and you will discover new, exciting worlds."; break;
                // 12 + 0, the Aries lover in the sex block. The text does not name the sign.
                case 12: temp1 = "You are very compatible with your lover in bed. S/he is full of fire, desire and passion. S/he will stimulate your emotions daily in a lustful way and you will love it. Go for it, you will get lots of pleasure in return."; break;
                case 13: temp1 = "Your lover may seem shy at first but s/he is not. Leos have a huge ego and need to be admired all the time. They are full of enthusiasm and do not take criticism very well. Please keep any negative comments about his/her lovemaking techniques to yourself because you will cut down his/her winds."; break;
                case 14: temp1 = "In bed, you are reserved at first, whereas your lover is enthusiastic and passionate. S/he may be a little puzzled at first but once you are sure of his/her love and can let go, then s/he will be astonished by your lovemaking prowess. Hold on to your lover."; break;
                case 15: temp1 = "I believe that you are the perfect sex pair! Your Taurus lover moves slowly and sensually like you do. The lovemaking will be exactly what you have dreamed of and the love between you two will be strong."; break;
                case 16: temp1 = "A Virgo sex pair can be really hot! You might be reserved at first but after you let go, things will change rapidly. You will feel secure since Virgos are ethical and this will create more passion for your lovemaking."; break;
                case 17: temp1 = "Both of you are reserved and cautious. It might take some time until you both decide to hop into bed. Your lover trusts you deeply and you find that liberating because you can express your deepest feelings to him/her. If you build your intimacy slowly, this will make your pairing very sensual."; break;
                case 18: temp1 = "Your Gemini lover can make you overcome your natural shyness in bed. S/he is really passionate and responsive. The setback is that you need commitment, whereas your lover will not allow you to come closer, as s/he treasures his/her independence."; break;
                case 19: temp1 = "Sex with your Libra will be playful and romantic. Libras can instantly relax and seduce you. Your lover's passion level is really high and if you are open and accepting, the lovemaking will become better and better over time. This is a very good love pair."; break;
                case 20: temp1 = "Being rational and realistic, you sometimes hesitate because you think that nothing can live up to your imagination, but you might be wrong. Your lover is super analytical, just like you, and that is why it may take a long time before you both let go and enjoy. Just be a little more spontaneous."; break;
                case 21: temp1 = "Your Cancer lover is tender and a little spiritual. S/he can easily live up to your expectation and fill your life with love and pleasure. Neither of you sees sex as something casual and this can add depth to your relationship."; break;
                case 22: temp1 = "Your lover's spiritual depth is infinite. This means that s/he will give completely in a way that may scare you. You are a rational person and it might be hard for you at first, but if you decide to go for it, you will soon swim in deep oceans of eroticism and passion."; break;
                case 23: temp1 = "This erotic union will be perfect! Your lover can read your mind and do the things you need before you even say it. The lovemaking will be fantastic. You will reach new levels of pleasure. What more do you need to hear?"; break;
                // 24 + 0, the Aries lover for a Virgo reader. The text names Aries.
                case 24: temp1 = "Your Aries lover needs to feel sexy and desired. S/he needs to have excitement and adventure in his/her life. You must give continual reassurance or else s/he might look for other opportunities. If you can do that, life will be thrilling."; break;
                case 25: temp1 = "Everybody knows that, as a Virgo, you like to criticize because you see flaws easily but you better be careful with your Leo. S/he only sees the big picture, the flaws you see are not understood by him/her. Also, you better not battle with his/her ego, there is no winning there."; break;
                case 26: temp1 = "You are very different from your lover. S/he worries about everything, whereas you fight for everything! Your lover needs excitement and passion in his/her life, whereas you need stability and rationality. Will it work? Yes, if you believe in it."; break;
                case 27: temp1 = "You will have a good life with your Taurus. You will dine a lot and appreciate the small joys in life. S/he is a realist like you and won't spend money for nothing, but still has a great taste for luxury, unlike you. You will be able to feel his/her love without words and this will make you shine."; break;
                case 28: temp1 = "Life with your Virgo will be very communicative. You can talk about everything with your lover. S/he is realistic and practical like you, so you better do something crazy from time to time to charge your batteries."; break;
                case 29: temp1 = "You are one of the most responsible signs and it makes you crazy if others are not. Hopefully, you can count on your lover, since s/he is rational, practical and hard working. Life will be full of work and responsibilities, an environment you can both dwell in easily."; break;
                case 30: temp1 = "You are hard on yourself most of the time and this can create some stress, whereas your Gemini lover does not worry very much. You are analytical and sharp but need time to work things through, whereas your lover can respond with lightening speed."; break;
                case 31: temp1 = "Your Libra lover will always want to explore new things and will never be bored. This will add some adventure to your everyday life, something that you need. Communication will also be very interesting since both of you can't stop talking."; break;
                case 32: temp1 = "You have the gift to create order out of chaos and your lover has the gift to create chaos out of order. This will be an interesting blend. In order for it to work, it will need work and long discussions."; break;
                case 33: temp1 = "Your Cancer lover is much more emotional than you are, but is as reliable as s/he is emotional. You can see his/her soul by just looking at his/her face. It's as simple as that. S/he cannot hide his/her moods. unlike you, who can do it easily. You two can unite beautifully together."; break;
                case 34: temp1 = "Your lover is highly possessive, whereas you prefer your individuality and freedom. This won't be a problem since you like to commit and will soon appreciate your lover's loyalty and generosity. You will also appreciate your mate's ability to plan the future in detail."; break;
                case 35: temp1 = "This is a beautiful union. You are both open-minded and flexible and thus, can accomplish many things together. You are different, but as long as you don't limit your Fish's space to maneuver and be a little more spontaneous, life will be full of colors."; break;
                // 36 + 0, the Aries verdict for a Virgo reader.
                case 36: temp1 = "Your Aries lover is outgoing and exciting. If you can follow, your union will be the best thing for both of you."; break;
                case 37: temp1 = "Add some optimism to your life. Your lover is all about optimism,  not your pure realism."; break;
                case 38: temp1 = "You are different from each other but this is not impossible. If you are less critical and let him/her influence you a bit, things can work out just great."; break;
                // 36 + 3 = 39, the Taurus verdict. The text names Taurus, which matches.
                case 39: temp1 = "This union is ideal! Your Taurus lover is perfect for you, so you better hold on tight to your lover."; break;
                case 40: temp1 = "This is very simple: this relationship will work only if you don't worry too much and don't work too much."; break;
                case 41: temp1 = "This relationship is without any risk. You are meant for each other. You will get married and live happily ever after."; break;
                case 42: temp1 = "You are very compatible. It is also the only setback! Try to add some romance and passion into your life and it will work just great."; break;
                case 43: temp1 = "This is not your classical pairing, but if you love each other, this can work out beautifully."; break;
                case 44: temp1 = "This union may seem impossible at first, but if you need it to work, it will work! You have the power to sort out your own life."; break;
                case 45: temp1 = "Your Cancer is invaluable. Hold on to him/her. Don't be frightened with his/her possessiveness."; break;
                case 46: temp1 = "Your Scorpio is made for you. S/he only needs your trust and then you have everything you desire: fidelity, stability and love."; break;
                case 47: temp1 = "This relationship can be wonderful or terrible, nothing in between. Your love will determine the outcome."; break;
            }
            return temp1; // TEXT 1_E
        }
        // Capricorn is reader index 5, so it is section 6. Its same-sign texts are at 5, 17, 29
        // and 41.
        if (num == 6) // TEXT 1_F
        {
            switch (no)
            {
                case 0: temp1 = "I am Capricorn. My lover is Aries." +
                        "<br>" + "<br>" +
                        "You are both so different and that will make things difficult, though not impossible. You prefer to work at big companies, be secure and do as you are told, whereas your lover likes to work for himself/herself and take risks. You both have the same attitude in life."; break;
                case 1: temp1 = "I am Capricorn. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship is not your typical union and things might be hard. Your Leo lover is enthusiastic and lively, whereas you are usually hard working and serious. There are also things that unite you and if you try hard you can make this relationship work."; break;
                case 2: temp1 = "I am Capricorn. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "You are so different, almost opposites. Your lover is always optimistic and full of hope, whereas you are usually very realistic. This will cause conflicts to both of you but it's up to you to make it work."; break;
                case 3: temp1 = "I am Capricorn. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This relationship will be perfect! Your Taurus lover is your soul mate! You lucky one, you've found pleasure, satisfaction, fidelity and commitment. Your lover will give you everything you desire and more. Hold on to him/her, you both can raise a beautiful family."; break;
                case 4: temp1 = "I am Capricorn. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This relationship is a perfect match. Your Virgo lover is a workaholic like you so s/he won't complain about your crazy working hours. Both of you need security and resent risks. Both of you can take responsibilities very seriously, think rationally and analytically."; break;
                // The Capricorn reader with a Capricorn lover, index 5.
                case 5: temp1 = "I am Capricorn. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "Found a Capricorn lover? Good for you. Both of you like similar things. You are ambitious, workaholics and practical. This relationship will surely work, but there will be some problems. There won't be any free time for yourselves since you both work a lot. You may even have to schedule sex!"; break;
                case 6: temp1 = "I am Capricorn. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This relationship is not a classic match. Your lover needs excitement all the time and may find you boring eventually. S/he can loosen you up easily and this is exactly what you need because you can get very serious at times."; break;
                case 7: temp1 = "I am Capricorn. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship will be difficult. Your Libra lover is energetic and likes to go out more than you do, whereas you are a workaholic. You share the same interests and that is the main reason this union can work if you work at it."; break;
                case 8: temp1 = "I am Capricorn. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "You are exact opposites. In your case, this won't work like a magnet. Your lover is a rebel and you are a traditionalist. Get ready for huge fights and conflicts. Can this relationship work? Sure, if you work at it and if you love your Aquarius."; break;
                case 9: temp1 = "I am Capricorn. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This relationship can either work perfectly or fail miserably. There is no other way; the outcome is up to you. If you work hard on this union and love your Cancer a lot, things can end up happily."; break;
                case 10: temp1 = "I am Capricorn. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship will be sensational! You are practical and stable, whereas your lover is emotional and passionate. This union works naturally and brings forth happiness and fidelity. Hold on to your lover, they’re all you need."; break;
                case 11: temp1 = "I am Capricorn. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This relationship can be great! Your Pisces lover is emotional and dreamy, whereas you are hard working, stable and a realist. If you relax and become a little more romantic, things can work out well for you two. Otherwise problems will come."; break;
                // 12 + 0, the Aries lover in the sex block for a Capricorn reader.
                case 12: temp1 = "Sex with your lover can be great if you try to sync up with him/her. Your Aries lover is full of energy and passion and likes to do things quickly. You must teach him/her to relax and enjoy your time in bed."; break;
                case 13: temp1 = "Your Leo lover is great! S/he takes sex to the next level with chocolates, lingerie and champagne. If you make your Leo feel loved, your lovemaking will be like fire, for sure. Leos need to have sex all the time."; break;
                case 14: temp1 = "Your Sagittarius lover will surely have a great body and that will set you on fire in bed. The only thing is that you are very different in every other way, you like actions and s/he likes words."; break;
                case 15: temp1 = "This is a great sexual pair. You are both slow in bed and this can be very erotic. You have good chemistry and compatible ideas. You can remain physically attracted even after many years."; break;
                case 16: temp1 = "Your Virgo lover is a workaholic like you, but also knows when to stop and relax, and have sensual sex. S/he is very sexy and knows what to do to get or give sexual satisfaction."; break;
                case 17: temp1 = "You are both sexy but there is no ignition because you won't stop thinking about work! Forget about work and grab your partner tight. S/he can give you endless erotic pleasure."; break;
                case 18: temp1 = "You have found a very inventive love partner. S/he is really talented in bed and this might stress you out, as s/he will expect creativity in bed. You can do this though, surprise your Gemini from time to time and all will be well."; break;
                case 19: temp1 = "Your Libra lover is intellectual. This doesn't mean s/he'll be a total disaster in bed. Try and turn your lover on, then you will see that your lovemaking can be hot and pleasurable. Libras always like to look good, try that, as it will help a lot."; break;
                case 20: temp1 = "Your Aquarius lover can be awesome in bed. S/he is mysterious and sexy, but also takes sex lightly, for fun. This may turn you off because you need tradition and security. Let it go. It does not mean that your lover does not love you."; break;
                case 21: temp1 = "Your Cancer lover is very sensitive and erotic in bed. S/he will make you feel like a king/queen but there is a catch: s/he needs complete attention from you. That is why s/he may find you too cool, but you can fix this if you try."; break;
                case 22: temp1 = "Your Scorpio is full of passion. S/he is really hot and willing to satisfy all your desires. S/he knows what s/he needs and will go for it. Don't worry about him/her straying, there is no such possibility."; break;
                case 23: temp1 = "Your lover uses sex to express his/her love for you. Having sex with a Pisces is the ultimate sensual and spiritual experience, but can only work if you really care for your lover. Then you will discover feelings you didn't even know existed."; break;
                // 24 + 0, the Aries living-together text. It names no sign.
                case 24: temp1 = "Living with your lover will not be easy as this is not a classical pairing. You both work long hours and often forget about romance. But if you love your partner, you can make this work."; break;
                case 25: temp1 = "Life with your Leo can be fun. You might be a little reserved, but your mate likes to be out and have fun all the time. S/he also likes expensive clothes and things that you can provide, but you will have to bring in reason and logic from time to time."; break;
                case 26: temp1 = "Living with your Sagittarius can be hard. S/he can be irritating, honest and his/her exercise and diet obsessions do not fit your lifestyle. But you can work things out easily if you both want it."; break;
                case 27: temp1 = "You have many things in common with your Taurus. For instance, you both like expensive material things and dining out in fine restaurants. Your lover will be thrilled with your lifestyle, and that will give you the security you need to feel."; break;
                case 28: temp1 = "Life with your Virgo lover will be productive and successful. Your lover can help you schedule your life and ensure that you will make your dreams come true. Your Virgo likes commitment and fidelity, so you will also have the security that you need."; break;
                case 29: temp1 = "Life can be great for two Capricorns. Business success is a given for you both. You will raise a big family, but be careful not to get lost in your responsibilities. You both need romance more than you know it."; break;
                case 30: temp1 = "Life with your Gemini lover will never be boring. S/he likes to learn new things all the time and will never complain about your long working hours. Try being a little more exciting or else your adventurous lover may lose his/her interest in you."; break;
                case 31: temp1 = "Your Libra partner will need you all the time. This can be frustrating from time to time, but it happens because s/he feels complete only through partnership. S/he may complain about your working hours, but will be more understanding since s/he loves the lifestyle you provide."; break;
                case 32: temp1 = "You can be the boss of a huge company, whereas your Aquarius lover can be the leader of an activist group. You are both different, but you have the blood of a leader. If you manage to make this union work, life will be exciting and thrilling every day."; break;
                case 33: temp1 = "This can be a beautiful match. Your lover likes home and family and you are a workaholic. Things can work if s/he does not have a problem with your long, endless working hours which does not happen so often."; break;
                case 34: temp1 = "Life with your Scorpio lover can be great, but stressful too. Your lover will easily give you affection, security and fidelity which are traits that you personally desire. The problem is that your lover sometimes feels depressed for no reason, which is something you must get used to."; break;
                case 35: temp1 = "You are a realist and a materialist, whereas your lover's dream is to relieve the suffering of others. So, will this work? Yes, if you try to be more romantic and understanding. Try to enter your lover's world and you may even like it in there."; break;
                // 36 + 0, the Aries verdict for a Capricorn reader.
                case 36: temp1 = "This union can work, but will be tough. Your lover is enthusiastic but not very realistic and you are the boss!"; break;
                case 37: temp1 = "This relationship may irritate you from time to time since your Leo is stubborn, but you can both make it work."; break;
                case 38: temp1 = "This relationship will be difficult, but not impossible. If you love your mate, you can make this work."; break;
                case 39: temp1 = "This relationship is wonderful, strong and compatible. You have found a match for life!"; break;
                case 40: temp1 = "This is it! You have found your mate for life. Everything will be perfect, go for it."; break;
                case 41: temp1 = "This union will be erotic, lustful and stylish. Problems will be there but they can be fixed easily."; break;
                case 42: temp1 = "This union seems impossible. Can you make it work? Yes, but is it worth it?"; break;
                case 43: temp1 = "This match is not ideal, but not impossible either. Go slowly and you will know if you can make this work after some time."; break;
                case 44: temp1 = "This relationship won't be easy. It can work only if you both need it to work. It's up to you."; break;
                case 45: temp1 = "This union is ideal. Your lover gives you exactly what you need and you can do the same for him/her."; break;
                case 46: temp1 = "This relationship is a winner! Success is guaranteed if you work for it."; break;
                case 47: temp1 = "This pairing seems excellent! Your lover is exactly what you need. Hold on to him/her."; break;
            }
            return temp1; // TEXT 1_F	
        }
        // Gemini is reader index 6, so it is section 7. Its same-sign texts are at 6, 18, 30 and
        // 42.
        if (num == 7) // TEXT 1_G
        {
            switch (no)
            {
                case 0: temp1 = "I am Gemini. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship will be full of excitement! Your Aries lover will blend beautifully with you and together, you can discover new places and experience new feelings. Get ready for an adventurous life."; break;
                case 1: temp1 = "I am Gemini. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship can work beautifully. You like to be free and your lover likes an expensive lifestyle. There will be flame and romance around you two, which can only become stronger and stronger!"; break;
                case 2: temp1 = "I am Gemini. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "Your Sagittarius loves to seduce you. S/he is intellectual and bright, traits that are attractive to you. Together, you will travel a lot and meet new exciting people. Routines will have no place in your life as it will be full of fun."; break;
                case 3: temp1 = "I am Gemini. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "You are exact opposites, but fear not, this is a good thing in your case. You are spontaneous and full of intellect and activities, whereas your lover is the earthy, hard working type."; break;
                case 4: temp1 = "I am Gemini. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This relationship is very compatible. Your lover is hard working, analytical and rational and you value these traits. Both of you have a million things to do every day, so you will have to try to find time for each other."; break;
                case 5: temp1 = "I am Gemini. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This relationship can work wonderfully. Your lover is a workaholic who seeks authority. This is not very strange for you, although you care more about being around and up-to-date. You could be a great news reporter."; break;
                // The Gemini reader with a Gemini lover, index 6.
                case 6: temp1 = "I am Gemini. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "Two Geminis together? Why not! The sure thing is that work will be very productive, but life can be very fast and stressful. You are both flexible and can make this relationship work but remember to stop and relax with your partner from time to time."; break;
                case 7: temp1 = "I am Gemini. My lover is Libra." +
                        "<br>" + "<br>" +
                        "Your lover is intellectual, cultured and optimistic just like you. This relationship will be heavenly. Your communication will be lively and interesting and you will probably be out all the time during which you will be amazed to find that your lover knows everybody."; break;
                case 8: temp1 = "I am Gemini. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "This relationship is perfect in every way. Your lover is intellectual and social, just like you. S/he is a true rebel which you respect in every way. Your union can bring endless excitement and joy in your lives."; break;
                case 9: temp1 = "I am Gemini. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "You have many differences with your lover, but do not despair. If you give this relationship a chance, you will discover that you can blend beautifully together. Your lover can easily give you affection and coziness."; break;
                case 10: temp1 = "I am Gemini. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship may not be classical, but it can surely work! You will find your Scorpio mysterious and sexy and this will be a huge attraction for you. Nevertheless, you should not expect him/her to be as talkative as you are, as it will never happen."; break;
                case 11: temp1 = "I am Gemini. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "You are so different and the relationship could be difficult but not impossible. Your lover needs deep emotional commitments, whereas you do not not. I doubt whether you could ever satisfy a Pisces' spiritual soul, but you can surely try."; break;
                // 12 + 0, the Aries lover in the sex block. The text names Aries.
                case 12: temp1 = "Sex with your Aries will be powerful and playful. Both of you like to try new things all the time and have fun. Your lovemaking will be passionate and lustful since your lover knows what you need and delivers."; break;
                case 13: temp1 = "Your Leo lover is romantic. S/he will send you flowers and gifts forever. S/he is extra confident and this will excite you in bed. Sex will be full of passion and desire, leaving you with a sense of complete fulfillment."; break;
                case 14: temp1 = "You will never have to worry about boredom with the lover you have found. S/he likes variety and excitement, just like you. You will find yourself making love in strange new places and this will make you even more passionate."; break;
                case 15: temp1 = "Your Taurus lover is everything you had hoped for. S/he is slow, erotic and sensual. In short, s/he is the perfect lover. But there is a catch, though. S/he needs absolute fidelity from his/her lover. Can you handle that?"; break;
                case 16: temp1 = "Your Virgo lover likes to talk during sex as much as you do. S/he is sensual, slow and erotic, something that can really turn you on. You better not disappoint your Virgo with a love affair because you will surely lose him/her."; break;
                case 17: temp1 = "Your Capricorn lover is deep and sensual in bed, unlike you, who is more superficial. If you manage to relax your lover and make him/her forget daily responsibilities, you will have a passionate and sexy partner in bed that can satisfy you all day long."; break;
                case 18: temp1 = "Your Gemini lover is exactly like you! S/he is verbal and skilled in bed. Sex will be awesome and passionate and will last for years. Your chemistry is great and the attraction you have for each other will persist until you get old."; break;
                case 19: temp1 = "Your Libra is very elegant and stylish. You will find your lover so beautiful that you won't be able to resist him/her. Your lover will instinctively know what you need in bed and s/he will deliver. Your union will seem natural and right."; break;
                case 20: temp1 = "Your deepest fear is that you may get bored with your lover. You won't have any such fear with your Aquarius lover. S/he likes experimenting so much that s/he will make you permanently excited. You will never know what s/he will do next and that is exactly what you need."; break;
                case 21: temp1 = "Your Cancer lover needs deep spiritual and emotional unions in bed. You cannot provide that at first but you can sort this out in time. You are the boss in bed but you will have to let your lover lead sometimes to give spice to your lovemaking, something your lover will do happily."; break;
                case 22: temp1 = "Your love knows no limits. His/her obsession and fidelity are somewhat strange to you and this could well be intoxicating. You have found a real sex bomb partner. His/her emotions reach depths that you cannot even imagine."; break;
                case 23: temp1 = "Your Pisces lover takes love very seriously. S/he wants each experience to be remembered as unique. You see things more physically and that is why you will have to relax and be more romantic, then your lover will lead you to emotions you have never felt before."; break;
                // 24 + 0, the Aries living-together text for a Gemini reader.
                case 24: temp1 = "Living with your Aries will be thrilling. S/he must be the hero! You, on the other hand, love to talk about your adventures. Things can go well if you remember to give time to your emotions, too. Spend time together doing nothing and the emotions will work automatically."; break;
                case 25: temp1 = "You both like to go out and socialize. Your lover needs to be admired by everyone and that is why s/he will always buy elegant and expensive clothes/things. Nevertheless, you are more modest and you won’t usually agree with your lover's extravagance."; break;
                case 26: temp1 = "Your communication is your greatest advantage. Sometimes your lover will become irritating with your excessive honesty but you will have to get used to this. You will have many friends and people you know."; break;
                case 27: temp1 = "Life together with your Taurus seems impossible, right? You are flexible and open while s/he is closed and stubborn. This relationship can work if you stop disagreeing all the time and if you lower your life's tempo a little so your lover can catch up."; break;
                case 28: temp1 = "Your Virgo is going to organize your life. If you want this, then all will be well. If not, you will have to work hard for this relationship. Try not to worry about everything so much and try to relax your partner, too, because s/he worries even more than you do."; break;
                case 29: temp1 = "Your lover is different. S/he is a workaholic and traditionalist, whereas you like to have fun and live one day at a time. You are so opposite that you will attract each other a lot. If you manage to work out your problems, this union can make you both feel complete."; break;
                case 30: temp1 = "Two Geminis can have a healthy relationship with each other. You both like to talk about everything and that will help a lot. Your conversations will be lively and interesting, but you will have to work towards recognizing the depths of your emotions if you want your relationship to last."; break;
                case 31: temp1 = "Your Libra likes commitment, fidelity and marriage. S/he is surprising and cozy. You, on the other hand, do not think like that and you better say that from the beginning. Try not to get bored with this relationship because you have a very bad habit of cheating."; break;
                case 32: temp1 = "You are very compatible with your Aquarius lover. You value his/her rebellious character and that may attract you for life. You, on the other hand, flirt frequently and that will attract your lover forever, too. It seems that this union is meant to be."; break;
                case 33: temp1 = "Your flexibility and optimistic point of view will help you endure your lover's obsession with family and tradition. On the other hand, your lover must get used to the idea that you need to go out and have fun with your friends often."; break;
                case 34: temp1 = "Your Scorpio lover is very secretive and closed, unlike you, who is open and optimistic. You can help him/her since you are amazing with words, flexible, adaptable and can slowly draw him/her out. S/he will love you for it."; break;
                case 35: temp1 = "Living with your Pisces will be spiritual. Your lover needs time alone for meditation and since you are a person who has millions of things to do, that will help a lot. Try to enter your lover's world and you two will live happily ever after."; break;
                // 36 + 0, the Aries verdict. The text names no sign.
                case 36: temp1 = "Your lover is a dynamite! This union works beautifully and you know it! What are you waiting for?"; break;
                case 37: temp1 = "This relationship is all about emotions and senses. The pairing is good and you should go for it."; break;
                case 38: temp1 = "You are such opposites, but opposites who are actually perfect for each other. Hold on to your mate. S/he can make you happy."; break;
                case 39: temp1 = "This relationship is difficult but not impossible. If you need it to work, then it will surely work."; break;
                // 36 + 4 = 40, the Virgo verdict. The text names Virgo, which matches.
                case 40: temp1 = "Your Virgo lover may seem difficult, but s/he can give you safety and reason in your irrational life."; break;
                case 41: temp1 = "Your Capricorn is a workaholic. If you understand that and accept the disadvantages, then you can relax and live the rich life style s/he will provide."; break;
                case 42: temp1 = "You have found your soul mate! If you feel this relationship is working, then go for it, lucky one."; break;
                case 43: temp1 = "This relationship is almost perfect. Your mate is giving you all that you desire, hold on to him/her."; break;
                case 44: temp1 = "This union is heavenly. Together, you can explore the world. Excitement and fun will be there all day long."; break;
                case 45: temp1 = "This relationship has great potential. You may seem different, but I can assure you – this union can work beautifully."; break;
                case 46: temp1 = "Your lover is jealous and possessive. If you can live with that, then this relationship can blend beautifully."; break;
                case 47: temp1 = "Your Fish will love you unconditionally and deeply, as long as you love him/her back."; break;
            }
            return temp1; // TEXT 1_G
        }
        // Libra is reader index 7, so it is section 8. Its same-sign texts are at 7, 19, 31 and
        // 43.
        if (num == 8) // TEXT 1_H
        {
            switch (no)
            {
                case 0: temp1 = "I am Libra. My lover is Aries." +
                        "<br>" + "<br>" +
                        "You need a partner in your life while your lover needs to take initiative and is full of ideas. Together, you can live active lives full of energy and things to do. Your relationship can work if you love each other."; break;
                case 1: temp1 = "I am Libra. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This is a classic union. This relationship can easily work and has the potential to last a lifetime. Don't think about it much and go for it, your happiness awaits you."; break;
                case 2: temp1 = "I am Libra. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This relationship can work beautifully. Your lover is intellectual and likes to travel a lot, whereas you like to meet new people and experience new things. Together, you can widen your horizons and have fun at the same time."; break;
                case 3: temp1 = "I am Libra. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "You are both diplomatic and flexible. You both enjoy cultural events and elegant things. Your relationship can be very compatible and long-lasting. You spend a lot on your appearance, but your lover won't mind as s/he appreciates your beauty."; break;
                case 4: temp1 = "I am Libra. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This relationship will be tough, but not impossible. Your lover is organized and seems flawless, traits that may initially attract you. There will be many conflicts, but all can be worked out if you really want it."; break;
                case 5: temp1 = "I am Libra. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "You like to impress everyone with your looks and usually spend a lot of money on them. You also like an elegant lifestyle and appreciate materialism. Your lover consents to all that and can financially provide everything."; break;
                case 6: temp1 = "I am Libra. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This relationship is all about brains! You and your lover understand each other's deepest needs. Don't listen to your friends telling you that there is no emotion between you two, that's not true since you have your own way of connecting."; break;
                // The Libra reader with a Libra lover, index 7.
                case 7: temp1 = "I am Libra. My lover is Libra." +
                        "<br>" + "<br>" +
                        "Do you want a relationship with someone who is just like you? If yes, then you have found a perfect match. Be careful, since you will never find what you are missing in life as you are identical. Try being a little less bossy and things will be better."; break;
                case 8: temp1 = "I am Libra. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "This is a perfect union. The Aquarius lover is perfect for you. You are both strong communicators and will inspire each other. The only setback is that your lover will need a lot of time before s/he decides to commit but other than that everything will be brilliant. Go for it!"; break;
                case 9: temp1 = "I am Libra. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This relationship is difficult. It needs a lot of work because you are so different. You like to be out all the time, whereas your lover likes to stay home. You like to meet new people and go to new places, whereas your lover thinks it's a waste of time."; break;
                case 10: temp1 = "I am Libra. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship is not classic but it can work. Your lover is mysterious and sexy, traits that usually attract you. Be careful and don't reveal all your secrets to your lover, as s/he likes challenges and needs to get to know you slowly to be interested."; break;
                case 11: temp1 = "I am Libra. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This relationship is strange. It may seem that you are not compatible at all, but I think this union can work wonderfully. If you give time and space to your Pisces lover, s/he can amaze you with his/her creativity and sensitivity. S/he will always follow you happily on a trip."; break;
                // 12 + 0, the Aries lover in the sex block for a Libra reader.
                case 12: temp1 = "Your lover is passionate and lustful. S/he will turn you on easily and intensely. Make sure you remain unpredictable to keep your Aries interested. S/he likes to chase you and win you over. You need commitment and marriage, whereas s/he does not, so be patient and allow him/her to feel that, too. Do not push your lover or your will lose him/her."; break;
                case 13: temp1 = "Your lover's self-confidence will impress you in bed. S/he is enthusiastic, passionate and very sexy. Seduction is his/her art and lovemaking can be playful and full of pleasure. Your Leo lover will make you crazy for more."; break;
                case 14: temp1 = "Your Sagittarius lover is exciting. S/he likes to experiment with sex as much as you do. You are a little more reserved than him/her but this won't be a problem. Sex can be great and will stay like that for years."; break;
                case 15: temp1 = "Your Taurus lover is sensual, gentle, slow but stimulating in bed. You love listening to him/her, something that always turns you on. Having sex with your lover will always be a pleasurable and breathtaking experience."; break;
                case 16: temp1 = "Your Virgo lover is a little reserved, but once you find what turns him/her on, you will discover that s/he is hot like lava. You both communicate nicely, but you are not very emotional. Relax and be more romantic, you need emotions to fire up your sex life."; break;
                case 17: temp1 = "Your lover is very hardworking. S/he takes his/her responsibilities very seriously and will not let himself/herself relax and be in a mood for love. That's your job! If you can seduce and relax him/her, you will have the passionate sex you desire."; break;
                case 18: temp1 = "Your Gemini lover is very good at verbal foreplay, just like you. S/he always turns you on and with communication as your strength, you can reach new heights of pleasure and passion together."; break;
                case 19: temp1 = "Why are you both so reserved? Let go of your passion and emotions. Be more intimate with your lover and you will see the chemistry levels increase and reach red hot levels. It's all up to you to find great sex."; break;
                case 20: temp1 = "Your Aquarius lover can be both your friend and your lover, which is something you need. S/he is experimental in bed and can suggest things that will shock you. This does not mean that you won't follow, you will try anything at once."; break;
                case 21: temp1 = "Your Cancer is very talented in bed. Sex will be romantic and wonderful, but s/he can get possessive and jealous over time. This will be very tiring for you, who needs rationality and for him/her, who needs more compassion."; break;
                case 22: temp1 = "Your lover is very good in bed. Sex is very important for him/her and s/he needs lots of it. This will make your lovemaking memorable, intense and passionate. Both of you like commitment and fidelity, so marriage seems inevitable."; break;
                case 23: temp1 = "Your lover has extremely deep feelings. Sex with him/her is spiritual and romantic, almost heavenly. Hold on to your lover and you will gain endless pleasure from him/her."; break;
                // 24 + 0, the Aries living-together text. It names Aries.
                case 24: temp1 = "Living with an Aries is always exciting, since s/he is full of courage, strength and the ability to take risks. You, on the other hand, are analytical and intellectual and these traits can push your mate to be a little more careful. Together, you can do great things."; break;
                case 25: temp1 = "Your life with your mate will be elegant, along with a rich lifestyle. You both like to dress up and go out to expensive restaurants or cultural events. Also, you both like to talk with different people and have fun."; break;
                case 26: temp1 = "You like commitment and marriage, whereas your lover will not decide on this very easily. This is because all Sagittarius are afraid that they may lose their autonomy. If they are sure that they won't lose it, commitment will come. Be careful because your lover is super honest and that usually hurts a lot."; break;
                case 27: temp1 = "Your Taurus is not flexible. S/he is obstinate. So if you want to change his/her decision, you better start talking to him/her before s/he makes up his/her mind. If you understand this behavior, it will stop irritating you."; break;
                case 28: temp1 = "You are so similar that life can be happy and real. You both like reality and practicality, but the main difference is that you like to be productive, whereas your lover simply likes to play. Try to be a little more flexible with your Virgo. S/he may even learn to relax a little."; break;
                case 29: temp1 = "Your lover is a provider. S/he will never let you down, since s/he takes responsibilities very seriously. The only problem is that s/he can be very serious at times, but you can make him/her relax with your super communication skills."; break;
                case 30: temp1 = "Your life will be exciting and adventurous. You will travel a lot and see many strange new places since you both like to experience new things. One thing is certain, you will never get bored of your Gemini!"; break;
                case 31: temp1 = "Both of you are intellectual and bright, but there is one element missing in the equation – deep emotions. Try searching your emotions and things will light up in your life. Don't be afraid to get hurt. It's worth it."; break;
                case 32: temp1 = "Living with your Aquarius is all about practicality. You are sophisticated and expensive! You like expensive restaurants and cultural events, whereas s/he prefers to spend his/her money on a crazy gadgets or donating to a good cause."; break;
                case 33: temp1 = "Your Cancer lover is full of sentimentality and deep feelings. This is great at the start, but may be tiring later when s/he will change moods very quickly and without a reason. You will have to be very patient to make this relationship work."; break;
                case 34: temp1 = "Your Scorpio lover offers you a life full of love and commitment, but there is a catch – his/her moods can change from time to time without any reason and this can be very frustrating for you. You like to analyze and talk about things, whereas your lover sometimes prefers to be alone."; break;
                case 35: temp1 = "Your Pisces lover is romantic and spiritual. Your conversations will be lively and meaningful, but be careful since your lover needs to feel things from you and not only listen to them. Try being more romantic, this will help you to understand your lover's needs."; break;
                // 36 + 0, the Aries verdict for a Libra reader.
                case 36: temp1 = "This union is very solid. It can last for years and it can make both of you very happy."; break;
                case 37: temp1 = "This relationship is perfect. Go for it and you will discover all the things you feel have been missing in your life."; break;
                case 38: temp1 = "This union can work beautifully for you. Your Sagittarius lover may well be the right one for you."; break;
                case 39: temp1 = "For this relationship to work, you will have to love your Taurus with all your heart, then s/he will give you a secure life plus lots of great sex."; break;
                case 40: temp1 = "This relationship can light up if you love your Virgo. Go slowly and see if it's right for you."; break;
                case 41: temp1 = "Your Capricorn can provide a warm home and a real family. S/he is responsible, but works long hours."; break;
                case 42: temp1 = "This is a great couple. All can be a perfect '10' if you try a little bit. Hold on to your lover."; break;
                case 43: temp1 = "This union works naturally since you think similarly. You both like commitment and it will probably come."; break;
                case 44: temp1 = "This union is outstanding! You may have some differences, but those can be worked out if you both try. Give this relationship a chance."; break;
                // 36 + 9 = 45, the Cancer verdict. The text names Cancer, which matches.
                case 45: temp1 = "This relationship is difficult but not impossible. If you love your Cancer, forget about astrology and go for it. You set your own destiny."; break;
                case 46: temp1 = "This relationship can be the best or the worst, there is no in-between. It is up to you which one it will be."; break;
                case 47: temp1 = "This is a great match. Hold on to your Pisces, as s/he can make you happy. Give this relationship a try."; break;
            }
            return temp1; // TEXT 1_H
        }
        // Aquarius is reader index 8, so it is section 9. Its same-sign texts are at 8, 20, 32 and
        // 44.
        if (num == 9) // TEXT 1_I
        {
            switch (no)
            {
                case 0: temp1 = "I am Aquarius. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship will be pure fire! Your lover always comes up with new enthusiastic ideas, something you appreciate a lot. You share a rebelious spirit and your lover respects you for it."; break;
                case 1: temp1 = "I am Aquarius. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship will either work ideally or won't work at all, and there is no other way. You appreciate your Leo's cultural and luxurious style and s/he admires your intellectual mind. The only problem is that you are both stubborn and inflexible."; break;
                case 2: temp1 = "I am Aquarius. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This relationship is ideal. You are both very optimistic and concerned about everything. You can talk about anything, from social issues to technology and religion. The only difference is that you are rigid, whereas your lover is more flexible."; break;
                case 3: temp1 = "I am Aquarius. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This relationship will be full of conflicts and fights. You are both rigid and stubborn and this will be the main reason you will fight all the time. Find a way to compromise or forget about this union."; break;
                case 4: temp1 = "I am Aquarius. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This is a tough, but not an impossible relationship. You like to create chaos, whereas your lover likes to create order out of chaos. You will have strong disagreements about everything and your lover needs commitment, whereas you need individuality. It seems bad but it can work if you both try hard."; break;
                case 5: temp1 = "I am Aquarius. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This relationship is not classic, but it can work. You are opposites. Your lover likes everything about the past: antiques, history, etc. You, on the other hand, like the future: news, the internet, computers, etc. To make this work, you need a lot of love and compromise from both sides."; break;
                case 6: temp1 = "I am Aquarius. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This union cannot get any better! Your lover is intellectual, social and adventurous like you. Get ready for lively conversations, adventurous travels and endless activities. Your life with your Gemini can be exciting and fun!"; break;
                case 7: temp1 = "I am Aquarius. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship is very compatible. Your souls are similar. You both like social activities and everything that demands getting out of the house. Be careful because your Libra needs to be accepted by society, whereas you may do everything in your power to achieve the opposite."; break;
                // The Aquarius reader with an Aquarius lover, index 8.
                case 8: temp1 = "I am Aquarius. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "Two Aquarius together? Can this work? Yes, it can. Maybe you were attracted because you see traits of yourself in your lover. This union will have perfectly useful conversations and a lot of respect and individuality. The only setback is that both of you are forever stubborn and this may cause fights and conflicts. You can overcome these fights because tolerance is in your skin."; break;
                case 9: temp1 = "I am Aquarius. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This union can be tough. Your lover likes security, commitment and wants to stay at home, whereas you are rational, social and want to be out all the time. Your views are subversive, whereas your lover's views are traditional. What do you have in common, then? Maybe your love for one another."; break;
                case 10: temp1 = "I am Aquarius. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship will be difficult but not impossible. You need space and freedom, whereas your lover is possessive and jealous. Your lover will be loyal and so deeply committed that you will feel s/he has lost the sense of self. You need a lot of work to make this happen."; break;
                case 11: temp1 = "I am Aquarius. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "You are both so different, but this may be the exact reason you are attracted to your Pisces. S/he is spiritual, erotic and full of compassion, traits that you understand, but you have a different way of expressing them."; break;
                // 12 + 0, the Aries lover in the sex block. The text names Aries.
                case 12: temp1 = "Your Aries lover is hot, very hot in bed. You are both not possessive, passionate, spontaneous and open-minded. You both like to experiment and try different things. Sex with your lover will be a dream come true for both of you."; break;
                case 13: temp1 = "Your Leo lover is a seducer! S/he is the master of love. That includes champagne, sexy underwear and a lot of other sexy things. You like all that, but be careful since your lover needs your enthusiastic participation, without which problems may arise."; break;
                case 14: temp1 = "Your Sagittarius is perfect for you in bed. The sex is great and you two have wonderful chemistry together. The only setback is that your lover is super honest. S/he will tell you things that are usually hard to swallow, not only by you, but by everybody. You need to get used to that in order for this relationship to work."; break;
                case 15: temp1 = "Your Taurus lover is great in bed. S/he is sensuous and is completely driven by sex. Although you enjoy sex, you don't value it as much as your lover. Also, your lover is possessive and demanding commitment, whereas you need your space. It will be hard to explain why you are worrying about marrying him/her."; break;
                case 16: temp1 = "At first, you may think that your Virgo is reserved or even shy, but after a while, you will understand that your lover just needs to trust you before s/he lets go and drives you crazy with his/her passion in bed. Be careful because this union lacks passion and romance, so you must work in this direction to make it work."; break;
                case 17: temp1 = "Having sex with your Capricorn lover is sensual and tactile. You learn easily and this won't be a problem for you. The problem will be that your lover may seek pure animal passion, which is something alien for an intellectual and analytical mind like yours. Maybe try a little romance?"; break;
                case 18: temp1 = "Your Gemini lover is playful in bed. S/he likes to talk dirty and this will turn you on. Your lover is liberal, but you better stick to a traditional relationship or else one of you may get hurt. Being more romantic will help this relationship a lot."; break;
                case 19: temp1 = "The sex is awesome with your Libra lover. S/he adores beauty. His/her elegant and cultural style will always turn you on. The only problem is that your lover seeks commitment and marriage, whereas you need your space and freedom."; break;
                case 20: temp1 = "The sex is great in this relationship since you are not only lovers, but also good friends. This can be a problem as well, since your passion could die quickly. Try experimenting in bed and you will keep your lover hooked."; break;
                case 21: temp1 = "Your Cancer lover needs a lot of attention, which is something you give with difficulty. Having sex with him/her can be great and passionate because they are so committed and giving. Nevertheless, you need to try not to neglect your lover or else you will lose him/her."; break;
                case 22: temp1 = "Sex with your Scorpio is always perfect but there are so many problems attached to it. S/he is possessive and often jealous, whereas you like to go out and meet friends. S/he has huge expectations of you, whereas you focus your energy on solving greater issues like the pollution of the planet."; break;
                case 23: temp1 = "Your Pisces lover sees sex as something spiritual and incredibly deep, whereas you see sex as something physical. Your lover needs attention and deep emotions that you cannot provide. Try being a little romantic and things might improve."; break;
                // 24 + 0, the Aries living-together text for an Aquarius reader.
                case 24: temp1 = "Your Aries lover is honest and communicative, just like you. This will help your relationship endure over time. Living with your lover will be adventurous and fun, since you both appreciate having new experiences."; break;
                case 25: temp1 = "Your Leo's ego is huge. S/he needs admiration from others all the time, whereas you have never needed that. This can make him/her a little snobbish, a trait you despise. Try talking to your lover honestly, this may deepen your relationship."; break;
                case 26: temp1 = "Your Sagittarius appreciates freedom and space just like you. Neither of you like commitment and will need plenty of time until you decide to go for it. Try being a little more passionate and romantic with your lover, it could spice up your life."; break;
                case 27: temp1 = "Living with your Taurus may be tough. S/he is practical and reliable, whereas you are rebellious and chaotic. You may find him/her boring after a while. You like to analyze things, whereas you partner likes to follow tradition without any question. A tough one but not impossible."; break;
                case 28: temp1 = "This union can be very fertile and productive. Your lover is flexible, practical and responsible, whereas you are a visionary and a leader. Together, you can do great things. You can change the world. All you have to do is love your Virgo."; break;
                case 29: temp1 = "This union is difficult, but not impossible. Your lover is a workaholic and serves the establishment gladly, whereas you are a rebel and want to remove the establishment. Still, your lover will be excited by your ideas and approach to life."; break;
                case 30: temp1 = "Living with your lover will be great. You communicate beautifully and you are both bright and fast thinkers. Others may even have trouble keeping up with you! You both have a huge social background and many friends."; break;
                case 31: temp1 = "Your Libra lover is emotional and romantic. Living with him/her will be stimulating and fun. You will travel a lot and get into thought-provoking philosophical conversations. Your relationship may not seem very deep to the outside world, but you have a special bond that unites the two of you."; break;
                case 32: temp1 = "Life with your Aquarius will be thrilling. You may volunteer, be an activist or find another way to change the world with your partner. You are both rebels and will probably want to create chaos out of order in order to recreate everything in a better and fairer manner than before."; break;
                case 33: temp1 = "Your Cancer lover is very sentimental. S/he can provide you with a stable and cozy environment to raise a family if you need it. Try spending more hours at home, your partner needs your continuous attention."; break;
                case 34: temp1 = "Living with your Scorpio can be very productive since s/he has very accurate instincts and gives solid advice about finances. A marriage will be different because s/he is possessive and needs fidelity and commitment. If you can provide that to him/her, then go for it."; break;
                case 35: temp1 = "This pairing is tough for you. Your Pisces needs attention and continuous care. You cannot fool your Pisces, as it seems like s/he is psychic. If you love your Fish, s/he will do anything for you. If not, s/he will suddenly swim away."; break;
                // 36 + 0, the Aries verdict. It names Aries.
                case 36: temp1 = "This union will give you fun and excitement. Your Aries is highly compatible with you."; break;
                case 37: temp1 = "This pairing will be adventurous. Together you can do anything. Just dream of it and you can make it happen!"; break;
                case 38: temp1 = "This union is deep and intellectual. You have many things in common, so go for it!"; break;
                case 39: temp1 = "This union is difficult, but if it's working for you then you've found the perfect balance. Keep it up."; break;
                case 40: temp1 = "This relationship is tough. There are many difficulties, but if you feel it can work, go for it with confidence!"; break;
                case 41: temp1 = "This is a tough but not impossible paring. Use your communication skills and make this relationship work. You can do it."; break;
                case 42: temp1 = "This relationship works beautifully. There is much fun, trust and respect that can make this union long-lasting."; break;
                case 43: temp1 = "This union is compatible. Your lives will be busy and rich. If the love is strong, things cannot go wrong."; break;
                case 44: temp1 = "This is a perfect union. At last, you've found your soul mate. All you have to do now is hold on to him/her."; break;
                case 45: temp1 = "You are both sensible, but different. It's not an easy union, but it can work nicely if you want it to work."; break;
                case 46: temp1 = "This relationship needs hard work. If you and your partner are willing to invest in it, you will not regret it."; break;
                // 36 + 11 = 47, the Pisces verdict and the last entry of section 9.
                case 47: temp1 = "This relationship can either work extremely well, or fail miserably. It's up to you. If you are kind and loving to your Pisces, it can work."; break;
            }
            return temp1; // TEXT 1_I
        }
        // Cancer is reader index 9, so it is section 10. Its same-sign texts are at 9, 21, 33 and
        // 45.
        if (num == 10) // TEXT 1_J
        {
            switch (no)
            {
                case 0: temp1 = "I am Cancer. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship will be tricky. You are sensitive, warm and hurt easily by criticism, whereas your lover is full of aggression, life and noise. S/he may destroy your feelings in a conflict in order to win it. Can you live with that?"; break;
                case 1: temp1 = "I am Cancer. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship is not very compatible but can work nicely. Your lover is full of energy and optimism, but is also full of pride and ego. S/he will do everything in his/her power to be noticed and admired by other people."; break;
                case 2: temp1 = "I am Cancer. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This relationship is going to be difficult but not impossible. Your lover is intellectual, social and cultured, whereas you like the simple things in life: home, family, security."; break;
                case 3: temp1 = "I am Cancer. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This pairing is going to be wonderful. Your lover is stable, erotic and loyal, traits that you value and admire. Together, you can have a strong family life and a big stable family."; break;
                case 4: temp1 = "I am Cancer. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This pairing can be useful. Your Virgo lover is communicative, rational and analytical. Together you can have the stable and secure relationship you always wanted. Go for it, you won't regret it."; break;
                case 5: temp1 = "I am Cancer. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This relationship is fully compatible. Your lover is a good provider, ambitious and reliable. You value these qualities since you can have someone stable, practical and secure to raise a family with. You both are money savers, too."; break;
                case 6: temp1 = "I am Cancer. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This is a lovely match! Your Gemini lover is full of energy and passion. S/he is perfect when socializing and has many friends. Together, you will travel and experience new things but the big question is: can this union last?"; break;
                case 7: temp1 = "I am Cancer. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This relationship is not very compatible but it can work. Your Libra lover is sophisticated, elegant, charming and irresistible. Soon, you will find yourself deeply in love with him/her. Try to follow him/her more and things can work."; break;
                case 8: temp1 = "I am Cancer. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "This relationship is going to be tough. You are so much different from your lover. S/he is a rebel, likes freedom and individuality, whereas you like stability, tradition and marriage. S/he can easily break your heart with his/her rationality."; break;
                // The Cancer reader with a Cancer lover, index 9.
                case 9: temp1 = "I am Cancer. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "Two Cancers together? Yep, this union can work beautifully. You are both sensitive and you both like the same things: warmth, stability and family. You both look for attention and you will get it. Your life together will be everything you ever hoped for!"; break;
                case 10: temp1 = "I am Cancer. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship will work perfectly. Your Scorpio lover can give you the stability, affection and fidelity you desire. You, on the other hand, can give him/her the love and fidelity s/he needs. This union is the one for you, go for it."; break;
                case 11: temp1 = "I am Cancer. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This is an excellent union. Your lover is spiritual and deeply intuitive. S/he will know what you think without even saying it. S/he will provide the love and affection you seek unconditionally, and you can give the warmth and sensuality s/he needs."; break;
                // 12 + 0, the Aries lover in the sex block for a Cancer reader.
                case 12: temp1 = "Your lover is hot, sexy and passionate in bed. Sex will be great, but you will be troubled because you need a deep emotional bond, whereas you lover sees sex as exciting and adventurous. An Aries lover needs time to commit and s/he doesn't want to be told anything. Can you give space and freedom to him/her?"; break;
                case 13: temp1 = "You Leo is a master in bed. S/he can easily seduce you with his/her gifts and passion. You admire your lover for his/her style and elegance and that is exactly what your lover needs to fill his/her ego tank: admiration."; break;
                case 14: temp1 = "Your Sagittarius lover will probably have a wonderful athletic body and be ultra sexy and hot in bed. Sex will be exciting and fun. The only problem is that you need a deep emotional bond which your lover cannot provide. To achieve this, you need a lot of work and time."; break;
                case 15: temp1 = "Your Taurus lover is hot, lusty and sensual in bed. Sex is amazing since s/he is a master at lovemaking. Your lover needs a deep emotional union and s/he will get it from you. Both of you like fidelity and stability and that will make your union last."; break;
                case 16: temp1 = "Your Virgo lover may seem a little reserved at first but don't despair, all you need to do is make him/her trust you and you will unleash the ultimate passion and affection in bed. Together, your chemistry blends beautifully and that will show in bed."; break;
                case 17: temp1 = "Your lovemaking will be perfect. You need emotional depth, stability, fidelity and security – traits that your lover possesses. S/he is a passionate partner. The only thing that will trouble you is his/her working hours since s/he is a workaholic. Go for it, this lover is great for you."; break;
                case 18: temp1 = "Having sex with a Gemini is fun and memorable, but you don't need that, you need a lover to reach into your emotional depths. Your mate is emotionally superficial and analytical, resists commitment and prefers freedom. You, on the other hand, are completely the opposite. You need stability, security and marriage."; break;
                case 19: temp1 = "At first, your sex will be thrilling. Later, you will need commitment and may become possessive and jealous. This will frighten your lover, who is a free spirit and does not like being caged. Can you relax and give space and freedom to your lover?"; break;
                case 20: temp1 = "Having sex with your Aquarius lover will be dazzling. S/he can produce enormous heat and electricity and will also experiment a lot. It's a shame that you two can only have the sex, as you are incompatible in all other areas that matter."; break;
                case 21: temp1 = "How is sex with another Cancer? Great! You are both tender, affectionate and caring. Your lovemaking is emotional and sensual. You will discover deep feelings that you have never felt before. This lover is your soul mate."; break;
                case 22: temp1 = "Having sex with your Scorpio lover is like participating in a marathon. S/he can make love all day long. S/he wants the same things you want, like stability, security, fidelity and affection. You can raise a nice family together and the sex will only get better."; break;
                case 23: temp1 = "You are deeply emotional and you will be able to make your Pisces lover feel complete and fulfilled. This will fire up your lover and s/he will give you everything in bed: power, passion, spirituality and total satisfaction. This union is heavenly."; break;
                // 24 + 0, the Aries living-together text. It names no sign.
                case 24: temp1 = "You life together will be difficult. Your lover is direct and straightforward, whereas you are diplomatic and subtle. Your lover's honesty can hurt you easily. There will be plenty of conflicts that will require a lot of compromise and love."; break;
                case 25: temp1 = "Your Leo spends money irrationally. S/he likes to buy expensive clothes and dine in first class restaurants, even if s/he cannot afford it. You, on the other hand, are a saver and have a practical mind. This can raise many conflicts and you will have to try your best to convince your lover to be a little more rational."; break;
                case 26: temp1 = "Living with your Sagittarius will be full of discussions and philosophy. You will love to listen to him/her. Be careful, since your lover can become tactless and arrogant at times, which may hurt your feelings. S/he is not emotional and sensitive like you."; break;
                case 27: temp1 = "Your Taurus can give you the security and family you seek. Living with him/her will not be adventurous and exotic, but it will be stable and cozy, exactly as you prefer it. This union is compatible and can last a lifetime."; break;
                case 28: temp1 = "Living with your Virgo lover will be perfect for you. You both share the same needs for security and stability. S/he is analytical, organized and rational, whereas you are emotional, sensitive and giving. Together, you can raise a beautiful family and find happiness."; break;
                case 29: temp1 = "Your lover has found the perfect match for life. S/he is a workaholic and you like to stay at home nurturing the children. This situation can become extreme, but you will tolerate it. Eventually, you will have to talk with your lover and settle this."; break;
                case 30: temp1 = "Your Gemini is using his brain, whereas you are using your heart. You need a deep emotional union, which your lover cannot provide. The good thing is that your lover is also very flexible and this can help both of you, since s/he may compromise on certain things to help this union work."; break;
                case 31: temp1 = "Living with your Libra can be irritating. S/he always likes to go out for parties or to restaurants, even if you have children. You, on the other hand, do not like leaving your children with baby sitters or even spending money on unnecessary expenses."; break;
                case 32: temp1 = "You and your Aquarius lover are so different! S/he is analytical, practical and intellectual, whereas you are emotional and sensitive. S/he wants freedom, chaos, independence and space, whereas you want closeness, family, warmth and tradition."; break;
                case 33: temp1 = "A life with your Cancer will feel natural and warm. You share exactly the same needs and qualities and that can make you extra compatible. The only problem is that since you are both moody at times, you must work to make this relationship fun and happy."; break;
                case 34: temp1 = "Your Scorpio lover will give you a life full of emotions and love. You are both very intuitive and, thus, you may communicate without even speaking. You both understand each other nicely, but be careful not to let your lover completely control this relationship."; break;
                case 35: temp1 = "Your life with your Pisces can be very spiritual and emotional. Your lover likes your stability and family orientation and that will make him/her open up and show you the affection you deeply desire. This union can work beautifully if you try to be a little more flexible."; break;
                // 36 + 0, the Aries verdict. It names Aries.
                case 36: temp1 = "This is a tough union but not impossible. If you love your Aries and work hard at this relationship, you won't regret it."; break;
                case 37: temp1 = "This relationship can give you joy and happiness if you manage to locate and fix your problems."; break;
                case 38: temp1 = "This is a tricky pairing. If you love your mate, keep trying until you succeed. It's up to you."; break;
                case 39: temp1 = "This is a lovely union. This relationship will be stable and secure. Hold on to your lover."; break;
                case 40: temp1 = "This relationship will be full of happiness, fun and affection. Go for it, it's a definitive yes!"; break;
                case 41: temp1 = "This is not a classic pairing, but it can become very interesting. Go for it, and you will experience new things."; break;
                case 42: temp1 = "You are very different, but if you know your differences and work together, you can fill each other's gaps and feel complete."; break;
                // 36 + 7 = 43, the Libra verdict. The text names Libra, which matches.
                case 43: temp1 = "This is not an easy pairing, but nothing is impossible. If you love your Libra, you can make this relationship work."; break;
                case 44: temp1 = "This pairing seems impossible, but nothing is. Spend time together and see if you can blend with your lover."; break;
                case 45: temp1 = "You have found your soul mate. Hold on to your lover tight and enjoy your life with him/her."; break;
                case 46: temp1 = "This union is not perfect, but who cares? It gives you both happiness and love. Go for it!"; break;
                case 47: temp1 = "What an amazing pairing. You and your Pisces have a very strong bond holding you together."; break;
            }
            return temp1; // TEXT 1_J
        }
        // Scorpio is reader index 10, so it is section 11. Its same-sign texts are at 10, 22, 34
        // and 46.
        if (num == 11) // TEXT 1_K
        {
            switch (no)
            {
                case 0: temp1 = "I am Scorpio. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship will be full of conflicts since you are both stubborn. You need commitment and fidelity, whereas your lover likes excitement, freedom and heat. Apart from that, you blend beautifully if you decide to start a business together."; break;
                case 1: temp1 = "I am Scorpio. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This relationship may seem impossible at first, but it can surely work. You are so different, but love can unite you so strongly that this union can last a lifetime. There will be conflicts and strong arguments, but after that, honey will always flow."; break;
                case 2: temp1 = "I am Scorpio. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This relationship is a hard mix since you are opposites. This can be good since opposites usually attract. You are a realist and rational, whereas your lover is always optimistic and impressionable. If you feel this union is working, give it all you've got and it will succeed."; break;
                case 3: temp1 = "I am Scorpio. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This union is a perfect match! You like the same things and you are both able to love deeply and emotionally. Together, you will prefer to stay in your cozy home and enjoy a movie or cook dinner, after which, you will surely make love!"; break;
                case 4: temp1 = "I am Scorpio. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "This relationship will work perfectly. Your Virgo lover is patient, analytical and practical. S/he will give you the control you desire and the calmness you seek in life. S/he will not spend your money irrationally since s/he is a rational guru."; break;
                case 5: temp1 = "I am Scorpio. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This pairing is going to be perfect! Your lover is ambitious and a workaholic, obsessed about his/her career. You can relate to obsession since you are full of it and will enthusiastically support your lover any way you can. You both like security, fidelity and stability, so there won't be any conflicts there."; break;
                case 6: temp1 = "I am Scorpio. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This pairing seems incompatible but it works magically. Your lover can bring excitement, adventure and fun in your life if you let him/her. Try to show your partner that if you sometimes need time alone with yourself, it doesn't mean that you reject him/her."; break;
                case 7: temp1 = "I am Scorpio. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This union is difficult. You are a loner, ruled by emotions and feelings, whereas your lover is intellectual, social and analytical. In order to make this work, you will have to be flexible and let him/her go out all the time to socialize."; break;
                case 8: temp1 = "I am Scorpio. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "This pairing may seem like a dream at first but is very difficult to maintain. You are possessive and jealous, whereas your lover likes loose relationships. Your lover will irritate you by analyzing everything, including his/her emotions and feelings."; break;
                case 9: temp1 = "I am Scorpio. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This is the best possible match you could choose! You are both sensitive and deeply emotional. You both like stability, fidelity and security in your relationship. You will probably be the leader and your lover will not mind your possessiveness and obsessions."; break;
                // The Scorpio reader with a Scorpio lover, index 10.
                case 10: temp1 = "I am Scorpio. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This relationship will be hot like a volcano! I wonder if you'll still be able to get out of bed. You will have everything you desire: deep emotions, stability, fidelity and possessiveness. Hold on to your lover, you've found the perfect match!"; break;
                case 11: temp1 = "I am Scorpio. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "What a wonderful union! Your Pisces lover is deeply spiritual and instinctual, just like you. Your lover needs to satisfy his/her soul with emotions, which you can easily provide. Then s/he will reward you with unconditional love, security and fidelity, traits you value the most."; break;
                // 12 + 0, the Aries lover in the sex block. The text names Aries.
                case 12: temp1 = "Your bed will be on fire at first. You are both sexy and lustful and this will generate passion and excitement. After some time, things may cool a little since you need control, whereas your Aries needs adventure and experimentation."; break;
                case 13: temp1 = "This will definitely be great since you both have strong personalities. Be careful, since fighting and conflicts can be disastrous and frightening. Try to be more flexible and forgiving if you can, this will help, since you are both stubborn."; break;
                case 14: temp1 = "Making love to your Sagittarius lover will not be what you had wished for. S/he likes to unite physically, whereas you prefer deeper and more emotional bonding. You may need to commit and get married, whereas you lover will delay it as much as possible because s/he prefers freedom and individuality."; break;
                case 15: temp1 = "Sex will be amazing with your Taurus lover! S/he is patient and seductive, and will never rush you into lovemaking. This anticipation will always turn you on. You found the perfect match in bed, all your needs and fantasies will be fulfilled."; break;
                case 16: temp1 = "Your Virgo lover may seem a little reserved at first, but s/he is definitely not! After a while, you will discover that your lover is wild and hot just like you. So don't hesitate, show your lust and sensuality to your lover and get ready to be rewarded with the same."; break;
                case 17: temp1 = "Your lover works all the time. Try seducing him/her and turn his/her attention away from work. Sex can be very erotic and passionate, exactly how you like it. You both have wonderful chemistry and this will bring deep satisfaction and contentment. All your erotic fantasies can come true with this lover."; break;
                case 18: temp1 = "Your Gemini lover always makes you smile, as s/he is funny, enthusiastic and likes variety in bed ,unlike you. Don't worry about this because you are a guru in bed and you can satisfy anyone easily. It's completely up to you to have a perfect sex life."; break;
                case 19: temp1 = "This union is very compatible. The sex will be powerful and erotic. Your Libra is always elegant and beautiful and that will always turn you on. Try seducing your lover, s/he will find it very erotic and intoxicating."; break;
                case 20: temp1 = "You need to see fireworks in bed but your Aquarius lover does not think like that about sex. For him/her, lovemaking is exciting and fun, just like other activities. On the other hand, for you, sex is the only true emotional bonding between two lovers."; break;
                case 21: temp1 = "Having sex with your Cancer will be outstanding. You lover understands your deep desires and fears. S/he also likes fidelity and security and is willing to commit and build a nice family together. This is the life you've always dreamed of."; break;
                case 22: temp1 = "This lover is your soul mate. You communicate on another level without even speaking. You are both deeply emotional and sensual, traits that will make your lovemaking explode with joy and satisfaction. Hold on to your lover tight."; break;
                case 23: temp1 = "This union is made in heaven. You are both spiritual and deeply emotional. If you love your Pisces truly, s/he will flourish and return that love back to you even stronger. If you do not love your Fish, s/he will understand it and swim away quietly."; break;
                // 24 + 0, the Aries living-together text for a Scorpio reader.
                case 24: temp1 = "Living with your Aries lover will be exciting and adventurous. You share the same strength, but you are also much more practical than him/her. Let your Aries loose and s/he will appreciate it, whereas if you are possessive, you may lose him/her."; break;
                case 25: temp1 = "Your Leo lover will love you very much. S/he does everything on a grand scale. The problem will be that you both want to be the boss and there can't be two bosses in a relationship. Try to be a little more flexible and compromising, that will help your relationship a lot."; break;
                case 26: temp1 = "Your lover likes to talk about everything, analyze it and analyze the outcome of his/her initial analysis. This will make you mad. S/he will also find amusement in reading a book whereas you may prefer to watch a murder mystery film. Get ready for conflicts!"; break;
                case 27: temp1 = "Your life will probably be routine since neither of you like changes. You are both possessive and that will cause conflicts of jealousy. The good thing is that you both understand each other and can solve most of your problems easily."; break;
                case 28: temp1 = "Your lover likes to talk and analyze things thoroughly, something you may find boring and tiring. Apart from that, you will adore your lover's organization and rationality. Both of you are hard working, productive and money savers."; break;
                case 29: temp1 = "Living with your Capricorn lover will be natural and secure. Your lover needs the same things you need like family, home and security. Your two most common complaints will be his/her long hours at the office and his/her inability to reach deep into the depth of your soul."; break;
                case 30: temp1 = "Your Gemini lover will give you an exciting life full of fun. Together, you can triumph in investments and in bed. You are highly incompatible but can, strangely, work things out easily. Go for it, your lover will take you out of your shell."; break;
                case 31: temp1 = "Both you and your Libra like to take control of the relationship. This will cause conflicts between you two, which your lover will gladly talk about, whereas you probably won't. You think expressions are much more reliable than words, but your lover does not think like that."; break;
                case 32: temp1 = "How is life with your Aquarius? If you get along well, then you've seen a miracle. How did you do it? You like possessiveness, tradition, fidelity and security, whereas s/he likes independence, rebellion, chaos, individuality and intellectual pursuits. You both have strong opinions and you are both quite stubborn."; break;
                case 33: temp1 = "This pairing is very compatible. You need to remember that every Scorpio wants to find his/her true love within a lifetime. This is your obsession. So be extremely careful before you get married because if your choice is wrong, the results can be extremely disastrous."; break;
                case 34: temp1 = "This union can be wonderful and crazy at the same time. You are so compatible, but you also share the same obsessions like possessiveness and jealousy. You can easily hire a detective to monitor your partner carefully just to be sure. Try relaxing and this will work smoothly."; break;
                case 35: temp1 = "Cherish your Fish or you will lose it. Try being less secretive and more romantic and things can work out very well for both of you. All that your Pisces lover needs is love and affection, why don't you give them to him/her?"; break;
                // 36 + 0, the Aries verdict. It names no sign.
                case 36: temp1 = "This relationship will be really difficult to make work, but nothing is impossible. If you really love your mate, you can do this."; break;
                // 36 + 1 = 37, the Leo verdict. The text names Leo, which matches.
                case 37: temp1 = "Your Leo can give you happiness and strong emotions, all you need to do is be a bit more compromising."; break;
                case 38: temp1 = "This union seems impossible, but is not. You better get to know one another very well before you make future plans. If it still works out, then go for it."; break;
                case 39: temp1 = "This pairing is a strong one. You or your lover will never stray. Sex will be great and this union can last for years."; break;
                case 40: temp1 = "Your lover is not as extreme and obsessed as you are, but this is a good thing since you can learn from him/her."; break;
                case 41: temp1 = "You are so compatible together! Your union will be wonderful in every way, so go for it without any second thought."; break;
                case 42: temp1 = "This match will give you things you always wanted, such as fun and excitement in life. S/he can make you truly happy."; break;
                case 43: temp1 = "Your blending can work nicely when you are warm, but when you are cold, your Libra might seek another shoulder to cry on."; break;
                case 44: temp1 = "This relationship is going to be hard and demanding, but if you love your Aquarius, then it can surely work nicely."; break;
                case 45: temp1 = "You will have a cozy and warm home with your Cancer. Your life will be great together, and you can have a wonderful family."; break;
                case 46: temp1 = "What are you waiting for? This might be your twin soul, go for it with everything at your disposal."; break;
                case 47: temp1 = "Your union is made in heaven. Your emotional depth and spirituality will constantly surprise you."; break;
            }
            return temp1; // TEXT 1_K
        }
        // Pisces is reader index 11, the last, so it is section 12. Its same-sign texts are at 11,
        // 23, 35 and 47.
        if (num == 12) // TEXT 1_L
        {
            switch (no)
            {
                case 0: temp1 = "I am Pisces. My lover is Aries." +
                        "<br>" + "<br>" +
                        "This relationship can be full of excitement and passion. Your Aries lover likes to be the leader and this is ok with you. Your lover inspires you and also gets inspired by your sensitivity and alternative view of the world."; break;
                case 1: temp1 = "I am Pisces. My lover is Leo." +
                        "<br>" + "<br>" +
                        "This can be a highly dynamic match. You are both really creative and that makes you a powerful team. You are sensitive and gentle, whereas your lover is strong and full of confidence. Together, you can do amazing things through creative projects."; break;
                case 2: temp1 = "I am Pisces. My lover is Sagittarius." +
                        "<br>" + "<br>" +
                        "This relationship can be tough since your lover is ultra honest and may hurt your feelings. You, on the other hand, are gentle and diplomatic, which are traits your lover does not have. At the end of the day, the only thing that will matter is how much you love your partner and how much you are willing to persevere for him/her."; break;
                case 3: temp1 = "I am Pisces. My lover is Taurus." +
                        "<br>" + "<br>" +
                        "This is a very nice match. Your Taurus lover is practical, deeply erotic and caring. S/he will love your attention and affection and will gladly return it to you. You are very lucky to have found your Taurus, so hold on to him/her."; break;
                case 4: temp1 = "I am Pisces. My lover is Virgo." +
                        "<br>" + "<br>" +
                        "Your relationship can be either great or disastrous. Your lover will try to analyze and organize your life, something you never asked for or even want. On the other hand, s/he will adore your creativity, whereas you will adore his/her verbal ability and practicality. It's up to you to make it work."; break;
                case 5: temp1 = "I am Pisces. My lover is Capricorn." +
                        "<br>" + "<br>" +
                        "This is a lovely union. You are the visionary and your lover is a wonderful doer. Together, you can create everything you desire. Your lover will help you with financial advice and all will go as planned. There will be conflicts but those can be resolved with a little flexibility."; break;
                case 6: temp1 = "I am Pisces. My lover is Gemini." +
                        "<br>" + "<br>" +
                        "This relationship is not a classic but also not impossible. Your lover likes to socialize and be out all the time, whereas you prefer to be alone and meditate. If you can become a little more social, you can make this union work."; break;
                case 7: temp1 = "I am Pisces. My lover is Libra." +
                        "<br>" + "<br>" +
                        "This union might not be ideal, but it can work perfectly if you try. Your lover is elegant, intellectual and sophisticated, whereas you are a visionary and sensitive. If you get along, together you can appreciate arts, culture and exotic trips."; break;
                case 8: temp1 = "I am Pisces. My lover is Aquarius." +
                        "<br>" + "<br>" +
                        "At first, you will be attracted to your mysterious and distant lover, but later, this will become a problem. S/he is stubborn and since you are the flexible one, you will have to give more in this relationship. Both of you will respect each other."; break;
                case 9: temp1 = "I am Pisces. My lover is Cancer." +
                        "<br>" + "<br>" +
                        "This relationship is pure perfection. You are both deeply emotional and spiritual. Your lover needs security and a stable relationship, something you can gladly provide. On the other hand, you will inspire your lover with your creativity and romance and s/he will adore you for it."; break;
                case 10: temp1 = "I am Pisces. My lover is Scorpio." +
                        "<br>" + "<br>" +
                        "This lover can be your true soul mate! S/he is highly intuitive and spiritual, just like you. His/her feelings are as deep and strong as you need them to be. At times, your lover can become possessive, which is something you will have to sort out."; break;
                // The Pisces reader with a Pisces lover, index 11.
                case 11: temp1 = "I am Pisces. My lover is Pisces." +
                        "<br>" + "<br>" +
                        "This is a highly spiritual union. You are both very sensitive and giving, which can make this relationship full of sensuality and emotions. Together, you can join your creativity, imagination and vision to create arts that can influence the world."; break;
                // 12 + 0, the Aries lover in the sex block for a Pisces reader.
                case 12: temp1 = "Your Aries is very hot in bed. His/her lovemaking is exciting and adventurous, but s/he also sees sex physically, whereas you see it as the absolute expression of love. Your Aries lover needs to experiment in bed or else s/he will get bored easily, but this won't be a problem for you since you have a vivid imagination."; break;
                case 13: temp1 = "This sexual union comes from very good chemistry. You are submissive and your lover likes leadership and is ultra confident. You are both romantic and sensual, which will take your lovemaking to new and higher levels. Hold on to your lover, as s/he can give you all that you desire in bed."; break;
                case 14: temp1 = "Making love to your Sagittarius is always fun and playful, but is never as deep and emotional as you want it. Another problem is that your lover can be excessively honest to a degree that will hurt your feelings. Don't let his/her comments break your heart."; break;
                case 15: temp1 = "Your partner loves you deeply and this is what you need. Sex is always great with your Taurus since s/he is loving, tender and deeply emotional. You put emphasis on spirituality, whereas your lover puts emphasis on touch. S/he can be a little possessive, but who cares since you may even like it."; break;
                case 16: temp1 = "Having sex with your Virgo is all about mood, since s/he is a workaholic. You can easily change your lover’s mood with your charm and once you accomplish it, you will see huge passion and eroticism coming out of him/her. His/her communication skills will also make the lovemaking better."; break;
                case 17: temp1 = "Your Capricorn lover is great in bed. S/he might work long hours but if you can change his/her mood and turn him/her on, sex can become slow, lustful and full of eroticism. Your lover will also adore your creative and imaginative style in bed. Your chemistry is alive and strong."; break;
                case 18: temp1 = "Making love to your Gemini will always be creative and memorable. Your lover needs to hear you in verbal foreplay and you are really good at that. You can also help your lover get in touch with his/her deeper feelings instead of staying on the surface. S/he will always respect you for that."; break;
                case 19: temp1 = "Your Libra lover is really sexy. S/he is elegant and beautiful in every way and that will always turn you on. Sex can be ultra hot in a physical way, which is always nice but you prefer lovemaking to triumph in a spiritual way."; break;
                case 20: temp1 = "Having sex with your Aquarius will always be inventive, experimental and original. Your lover will thrill you in bed but will soon question your compatibility in all other areas. S/he is a free spirit, a rebel and a fighter. S/he needs space and freedom and you need self-esteem to put up with it."; break;
                case 21: temp1 = "At last, you've found a perfect match in bed. You both know exactly what your partner needs in bed and you deliver gladly. Your lovemaking can be called art because you will reach new levels of fulfillment and pleasure. Hold on to your lover, it's all you need."; break;
                case 22: temp1 = "Having sex with a Scorpio is always a memorable experience. S/he can be so loving and deeply emotional that the experience can be thrilling. There is a catch though; your lover is very possessive and often jealous. S/he will expect total fidelity."; break;
                case 23: temp1 = "You have found a sexual partner who can be as spiritual as you in bed. Sex will be like joining your hearts. Together, you can reach deeper feelings and emotions. This union can work like a charm, go for it."; break;
                // 24 + 0, the Aries living-together text. It names Aries.
                case 24: temp1 = "Living with your Aries will not be easy. You seem incompatible but you can make it work if you try. Your lover is very reckless and impetuous and you, on the other hand, are living in your own dream world, a world the realistic Aries does not understand. You should try to be more compromising and flexible with your lover and things will get better."; break;
                case 25: temp1 = "Your Leo may irritate you since s/he is very stubborn and sometimes snobby. You often give unconditional love and your lover might take advantage of you as s/he needs to be adored and admired to fill his/her ego. Nevertheless, your lover can be generous and loyal."; break;
                case 26: temp1 = "Your optimistic Sagittarius will thrill you with his/her philosophical discussions. S/he also likes to travel and explore the world, something that always inspires you. Be careful because your lover's criticism can break your heart easily since s/he is brutally honest."; break;
                case 27: temp1 = "Your lover likes material things whereas you don't really care. S/he puts a lot of emphasis on expensive possessions and first class life style, whereas you prefer to be creative and give away via philanthropy. Nevertheless, it can work since you are very flexible and adaptable."; break;
                case 28: temp1 = "Your Virgo lover is so analytical and bright that s/he sees flaws everywhere. Be careful, since s/he can hurt you with his/her criticism. On the other hand, you are a gentle soul who sees beauty everywhere. Your lover can help you open your eyes, since people usually take advantage of you."; break;
                case 29: temp1 = "Your Capricorn likes a life in wealth and style. You don't understand your lover's obsession with material things and his/her ambition for promotion at work. This is a strange union between two people that can lead either to an interesting future or nothing."; break;
                case 30: temp1 = "Living with your Gemini can work since you are both flexible and adaptable. Your lover is highly intellectual and needs to analyze and understand everything, whereas you are deeply spiritual and rely on your intuition. One can help the other in situations that need either intuition or facts."; break;
                case 31: temp1 = "Both of you need time for yourselves. Your lover needs time alone to meditate, whereas you need time to go out and be social. Also, your Libra lover values elegance and style, whereas you resent materialism. Nevertheless, you must be flexible and respect your lover's life in order for this union work."; break;
                case 32: temp1 = "Living with your Aquarius lover will be full of intellectual pursuits and explorations. Your lover is very rational and analytical and will never understand your deeply emotional and spiritual nature. Also, you are the flexible one and it's up to you to make this union work. Is it worth it? You know better."; break;
                case 33: temp1 = "Your Cancer is very compatible with you but s/he is not easy. S/he can become moody at times and this will frustrate you a lot since you won't understand why. You will have to try to open up your lover and make him/her talk. This will always help, but it won't be easy."; break;
                case 34: temp1 = "Your Scorpio can give you the life you've always wanted. S/he is loyal, caring and emotionally deep. S/he understands your need for solitude but can be possessive at times. Your lover can make you feel complete and this will make you adore him/her."; break;
                case 35: temp1 = "Life with your Fish will be heavenly. You understand each other perfectly and live your lives with spirituality and emotions. All would be perfect if you were a little more practical and rational. Neither of you care about money or realism and that may make you float around randomly. On the other hand, all artists are like that."; break;
                // 36 + 0, the Aries verdict for a Pisces reader.
                case 36: temp1 = "This pairing will be tough, but if you manage to get along with your Aries, life could be thrilling and exciting."; break;
                case 37: temp1 = "This union can work only if you learn to treat each other as equals in this relationship. If not, you will end up losing your individuality."; break;
                case 38: temp1 = "This is a difficult match. Your lover will not commit easily, as s/he values freedom. There will also be other conflicts that require a great deal of effort."; break;
                case 39: temp1 = "You can truly trust your Taurus. S/he will always be loyal and reliable. Invest in that and you won't be sorry."; break;
                case 40: temp1 = "This relationship could either flourish or die quickly. There is no middle ground. Give it some months and you will know."; break;
                case 41: temp1 = "This union is very strong and promising. You are compatible and happiness is a sure thing for you both."; break;
                case 42: temp1 = "Your lover can make your life exciting and full of creativity. Why don't you try to make this work?"; break;
                case 43: temp1 = "This relationship can be ideal if only your Libra can become more romantic and sensual."; break;
                case 44: temp1 = "Your Aquarius lover can easily impress you with his/her knowledge and intellect, but will never understand your soul."; break;
                case 45: temp1 = "This union is poetic. Do not hesitate, you can have it all. Just love your mate with all your heart."; break;
                case 46: temp1 = "Your Scorpio lover is ideal for you. This pairing could be very promising in matters of feelings and emotions."; break;
                // This is both the same-sign verdict and the final entry of the last reader
                // section, 36 + 11 = 47.
                case 47: temp1 = "At last, you have found your soul mate! You can live happily ever after in your bubble as long as you are a little more practical and pay the bills."; break;
            }
            // This is the end of the per-reader sections. Sections 13 and 14 take a sign index
            // inside their own blocks instead of one section per sign.
            return temp1; // TEXT 1_L
        }

        // Section 13 holds the yearly forecasts, in four blocks of 12. Entries 0 to 11 are life,
        // 12 to 23 love, 24 to 35 money and 36 to 47 health. Each heading word is joined to its
        // body with two "<br>" tags.
        if (num == 13)
        {
            // Inside each block here the signs follow the usual zodiac order: Aries, Taurus,
            // Gemini, Cancer, Leo, Virgo, Libra, Scorpio, Sagittarius, Capricorn, Aquarius and
            // Pisces. That is not the order used in sections 1 to 12 and 14. For example,
            // Capricorn's life text is entry 9 here, while Capricorn is index 5 in those sections.
            // Only Aries, at 0, and Pisces, at 11, have the same index in both orders.
            switch (no)
            {
                // The body text is tied to one particular year, so the forecasts in this section
                // go stale once that year has passed.
                case 0: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Last year was a difficult one. It was a year of taking on burdens and responsibilities, of restructuring your home, family and domestic scene and of getting your emotional life in order. Your overall energy was not up to its usually high standard and you had to face reality with your physical energy. Even a dynamic Aries has limits! You couldn’t be everywhere, do everything and be your usual ‘super-person’ self. You had to set priorities and focus on what was really important to you. This trend is continuing in 2019. Like much of last year, 2019 is about overcoming obstacles, problem solving, learning patience (a very difficult lesson for you, who want everything yesterday) and arriving at goals through evolutionary processes rather than all at once."; break;
                case 1: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Last year was basically a happy year. You prospered, had fun and had many lucky and happy experiences. This trend is continuing in 2019 and you deserve all of this. You went through much over the last years and now it’s time for some balancing of accounts. So, this is still very much a year for travelling, partying and leisure activities. Many of you will be able to marry your leisure activities with your job or moneymaking pursuits. Your most important areas of interest this year are intellectual interests and communication, career, friendships, group activities, science and astrology, sex, personal transformation and reformation, the deeper things of life, helping others prosper, debt and repayment of debt, children, fun, leisure activities, creativity and love affairs until September 25th, and health and work after September 25th."; break;
                case 2: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Many of you felt stuck in a rut, blocked and unable to make the changes you desired, but now, and for many more years, you’re going to have more change than you ever craved. This is a case of ‘be careful of what you wish for, as you’re likely to get it’. Be prepared for many abrupt changes in your career, your image and in your goals. If you learn to change your friends and get comfortable with it, you’ll handle all of this well. The main challenge in the year ahead is balancing the home, the love life and the career. Everyone has this challenge to some degree, but in your case, it is very dramatic. Your most important areas of interest this year are finance, home and family, love affairs, fun, creativity and leisure activities until September 25th and after September 25th, love and romance, travel, higher education, religion and philosophy and career."; break;
                case 3: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Like last year, this is a year for ‘doing the right thing’ regardless of how you feel. Moods, sentiment and emotions take a back seat to duty, but if you handle things right and don’t shirk the challenges, you will emerge a stronger, healthier and wealthier person. You will have grown spiritually and in character. Like last year, this is a year for managing your energy and activities better. For being more serious and for being a long range, strategic thinker when it comes to yourself and your goals. 2019 is very much an educational year for pursuing intellectual interests and developing your mind, intellect and overall knowledge. After September 25th, there will be a great focus on the home, family and emotional issues, always a big interest for you, but now even more so. A new period of psychological growth and expansion is happening for you."; break;
                case 4: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "After going through the past years, 2019 is a breeze. Health and overall vitality are good. Last year was a strong financial year and this trend continues for most of the year ahead. This is a year of prosperity. Love and social activities have been important for many years now and this trend also continues in 2019. The new year will both stabilise your love life and add spirituality. Last year, there was a need to get this area of life in good order. Intuition and spiritual teachings need verification from experience. There needs to be a scientific and practical slant to these things. Spiritual phenomena must be made tangible and useful in your everyday life. This trend is continuing this year, including love affairs, joy and creativity. It will for years to come. Your personal creativity is being revamped and reformed, becoming deepened. Your sense of what the joy of life is, an important subject for you, is also being transformed."; break;
                case 5: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Health is much improved over last year but still needs watching. Your love and social life began to become more interesting last year and you were feeling the first stirrings of change. Last year was a year of prosperity and the good life. It was a year of sensual pleasure and delight, of high optimism and of expansion of your horizons. This trend continues in the year ahead. Self-esteem and self-confidence were wonderful last year and will be wonderful in the year ahead too. Friendships were tested last year and this trend is continuing in the year ahead. There is a need to weed out the true from the false friends, to separate the sheep from the goats. The main headline now is change, both sudden and precipitous. This is a year (and for many years to come) of learning to flow with and adapt to change."; break;
                case 6: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "For the past few years, life has been pretty much a party, but now it’s down to business. Career and ambitions are important. Very demanding. Very exacting. Only hard work and real achievement bring success. Along with this is the need to somehow balance family demands with your career. The party will resume after September 25th, but you will have to balance the good life with a demanding career. Last year, many of you were trying to make your work more enjoyable. Your most important areas of interest in the year ahead are spirituality, the body, image, personal appearance and personal pleasure until September 25th, and after September 25th, it will be communication and intellectual interests, children, love affairs and creativity, health, work and career."; break;
                case 7: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Things have been getting better and better compared to the past years, step by step, little by little. As low as you sank, that is how high you will rise in 2019. As bad as you felt then, that is how good you will feel now. The wheels of the universe are turning in your favour. Much of the emotional volatility of the past seven years is calming down. You will be focusing more on your personal creativity and getting on with the real business of life, joy. You are entering an extremely creative period in your life. This will be so even for those who are not professional artists. Taking up a creative hobby is not a bad idea. Your most important areas of interest are finance, home and family, children, creativity, personal pleasure and love affairs, religion, philosophy, higher education, friendships, organisations and group activities until September 25th, followed by spirituality after September 25th."; break;
                case 8: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "For many years now, you’ve been undergoing a deep process of personal transformation. You’ve been giving birth to the ideal you, the person you want to be. Transformation is not a pretty process, it is not colour coordinated or neat, but the end result is beautiful. There are many dangers, crises and upheavals involved with this and you’ve been experiencing them all. Understand that these pains and crises are nothing more than ‘labour pains’, the pains of a new birth. This process is still very much in effect this year and you are learning, first hand, through direct experience, what it means to be ‘born again’. Love and social activities have been difficult in the past two years or so, but since mid-2018, there has been marked improvement. You should still feel this improvement in the year ahead."; break;
                // This life text names Capricorn, which confirms 0 * 12 + 9 with Capricorn at
                // index 9 in this section's order.
                case 9: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "Last year, health and work were important priorities but this year, attention is shifting to the social sphere. Wedding bells are ringing for many a Capricorn these days. Finance is always important to Capricorns but for many years now, it has been even more important, almost a consuming passion. This trend is abating somewhat now. It’s not as intense as it was last year. Religion, philosophy, higher education and foreign travel were important (and happy) interests last year and this trend will continue in the year ahead, but after September 25th, there will be a renewed interest in career and social status. Career will start going great during that period. The major headline this year, though, is the new prominence of intellectual interests in your scheme of things. This is a year for study, taking courses in subjects that interest you, teaching, marketing and sales. A year for developing your mind."; break;
                case 10: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "For many years now you’ve led a nomadic existence. You’ve flitted from place to place and from clime to clime. No one could keep track of you. Your address changed many times. There was a great need for personal freedom, for breaking out of all personal limitations. But now some of this is out of your system and you seem ready to settle down. Your life is becoming more stable. You’ve learned the lessons of freedom and now you’re more about moneymaking, acquiring wealth. True freedom, after all, means having the wherewithal to be free. Wealth has been important for many years now and is becoming even more important this year and for many years to come. You are well on your way to attainment. Last year, children and creativity were very important to you, but now you are in a work year, a more serious period. But have no fear, after September 25th, you will have plenty of opportunities to enjoy life and the ability to do so properly."; break;
                case 11: temp1 = "LIFE:" +
                         "<br>" +
                         "<br>" +
                         "This year you are entering a period of revolutionary and wild change. Life is going to be very exciting now, but also very hectic. The past is over with. Old, established patterns and routines are over with. You are breaking with all tradition and going off into the wild blue yonder to experiment on your own. Spirituality, always important, becomes even more so. If you have been in a repressive environment these past few years, the break out is going to be spectacular. Perhaps you will rebel. There is a new sense of personal freedom happening, just don’t overdo it. Keep it all constructive. Your paths of greatest fulfilment in the year ahead are communication and intellectual interests, love and romance, sex, death and rebirth, debt and repayment of debt, past lives, reincarnation, life after death after September 25th and home and family from May 17th to August 7th."; break;
                // The love block starts at entry 12.
                case 12: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "This is shaping up to be a banner love and social year. A current relationship, or your current love life in general, is getting re-evaluated. In many cases, a current love, perhaps even a marriage will dissolve. It will not be able to stand up to the scrutiny of your review. Some relationships will survive, some will not. Those who are not in a relationship will be reviewing their needs and desires when it comes to love and getting clear about what they really want. This will clear the decks for Jupiter’s beautiful transit through your 7th House of Love and Marriage beginning September 25th. Singles will meet significant others and marriage is likely. Those who are married will have more romance in their relationship, will attract new friends, will attend more weddings and parties and will probably travel more as a couple."; break;
                case 13: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "Love and romance are not big priorities in the year ahead. Friendships seem much more important than serious committed relationships. The empty 7th House shows that you have much leeway in shaping this area as you see fit, but the problem is lack of interest. Usually, this shows a status-quo situation. Singles tend to remain single and people tend to remain married. Your social life in general is more stable than it has been in past years. There is a slow and steady expansion of your social circle. The relationships that you get involved in are much deeper than usual. Though wedding bells are not ringing for singles, there is still much love opportunity happening most of the year. This opportunity is ‘fun and games’, though probably highly erotic but not serious, long-lasting, committed-type love. A year for love affairs."; break;
                case 14: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "As mentioned earlier, your love and social life have been undergoing deep and transformative changes for many years now. This process will continue for many more years. In order to transform something, you first have to delve into it deeply, way beneath the surface of things. You need to explore your attitudes, fears and desires when it comes to love. You need to go through the history of your love life, going back to childhood and even further, into past lives. You are beginning to see that it was always you who created your love situation whether it was happy or painful and once you know this, you will see how you can recreate a new love and social situation that is more in line with what you really want and need. Your past pains are merely doorways to deeper knowledge and understanding. They were signals of mistakes made, which can now be corrected."; break;
                case 15: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "Love blooms in 2019. For singles, there are marriage opportunities. You are not likely to rush into anything. You will let love grow and develop naturally. You know that marriage is a serious thing and you want to be sure everything is right before you enter into it. When the Love Planet is in your own Sign and House, it shows that love is pursuing you. There is nothing special you need to do except show up. In fact, it is practically impossible to avoid love this year. Your lover or spouse is going way out of his or her way to please you. He or she seems totally devoted to your interests and needs. He or she is on your side 100 per cent. You are especially aware of the duties and responsibilities involved with love this year. Love is not mere sensuous emotion and flowery sentiment. It is a sense of duty to the beloved and vice versa."; break;
                case 16: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "The love aspects began changing last year, sometimes moving forward into the future and sometimes moving backwards to the past. This year, the decision is made. You are launching out into the new. Love attitudes and needs are also changing dramatically. For many years, you craved mere excitement and change. Your love life was a giant soap opera with new episodes weekly. In truth, you liked it that way. Now, you may start to see more stability here. Love is definitely becoming more spiritual. First off, you are looking for a more spiritual connection with your lover. Second, you are seeing romance as part of your spiritual path. Love is not just about a good time but is a way through which you and your lover are going to transform yourselves and re-invent yourselves into the people that you want to be. You are attracting lovers or partners who have these same interests."; break;
                case 17: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "Love and social relationships become important this year and for many years to come. This is a most exciting area, but also very unstable. Both marriages and divorces could happen now. The whole social circle is being shaken up. Old patterns are breaking up and new ones are forming. If you have been in a social rut, now you’re breaking out of it and in a very dramatic way. In many cases, we see an almost total break with tradition and with the past. You’re going your own way. You seem to completely disregard all that you have ever been taught about love and relationships, whether this teaching came from your parents, teachers or society. You are going to find out for yourself. You are going to learn about love through trial and error and while you will make a few mistakes, as they are inevitable, you will also experience many successes, many highs and many breakthroughs in love."; break;
                // 12 + 6 = 18 is the Libra love text. The text names Libras, which matches index 6
                // in the zodiac order and not index 7 from sections 1 to 12.
                case 18: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "Libras are always interested in love and romance, but this year less so than usual. You have more freedom and latitude in this department. You have the opportunity to shape this area as you see fit. Usually, the status quo prevails. Married people tend to stay married and singles tend to stay single. I read this as contentment with things as they are. Everything is OK, so there is no need to make any major changes. On September 25th, you will have a more romantic period for the world in general, but for you, I read this as more romance within your current relationship. Romantic opportunities will come in a variety of ways this year. The needs and attitudes in love will shift periodically."; break;
                case 19: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "You have great freedom to shape this area as you wish. The Cosmos doesn’t push you one way or the other. Usually, this shows a status-quo type of year. Singles will tend to remain single and married people will tend to remain married. If you are married, work on bringing more romance into the marriage. Singles should still seek serious relationships and improve their social skills. The main social activity this year is in the realm of friendships. This looks happy and exciting. Your social circle will expand. New and significant friends are coming into your life. You benefit both socially and materially from joining organizations and clubs. Your new friends bring both joy and financial opportunity. You are learning that wealth is not just money in the bank and a fat stock portfolio. The wealth of friendships is also wealth."; break;
                case 20: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "Your love life has improved a lot over the past few years. Though you have more social freedom, you lack the interest. The urge, the fire in the belly, for marriage or a serious relationship is absent. In many cases, this absence is coming from the ‘state of fulfilment’. You have what you want and you don’t have any more desire. When you eat that huge slab of chocolate cake, your desire has been fulfilled and is ‘no more’. So, from a romantic perspective, it is a status-quo year where married people will tend to stay married and singles will tend to stay single. Friendships are much more interesting and important than romance this year, especially after September 25th. You are reaching out to make new friends. You are the aggressor. You are taking the bull by the horns and developing your friendships and you will have success."; break;
                // 12 + 9 = 21 is the Capricorn love text, and it refers to Caps.
                case 21: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "This is a strong social year. 2019 has a very positive love message. Wedding bells or serious relationships can easily happen now. You are taking the initiative, both in love and with friends. You are going out there looking for Mr. or Ms. Right. If you like someone, they are sure to know about it. You are not sitting around at home waiting for the phone to ring. Many of you are taking the initiative by organizing social outings or perhaps hosting parties. You enjoy bringing people together these days. Your overall social popularity is increasing this year, too. This is because you are going way out of your way to please others and doing your best to cultivate their good graces. The danger with this position, especially for the younger Caps, is the loss of one’s centre, one’s core ethics and beliefs. Sometimes, the desire for social acceptance will make people go against what they really believe inside. They would rather be ‘popular’ than right and can be led into regrettable behaviour."; break;
                // 12 + 10 = 22 is the Aquarius love text, and it names Aquarians.
                case 22: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "Most of you are satisfied with the love life that you have and have no need to make drastic changes or give this area undue attention. The tendency will be to the status quo. Married people will stay married and singles will stay single. Those involved in serious relationships will continue in these relationships. This year is more of a money and career year than a love year. Of course, you will have a social life, but it’s less of a priority these days. Those of you born late in the Sign (from approximately February 5th to February 19th) still have wonderful social and love aspects and could still marry or enter into a significant relationship. New and significant friends are still coming into the picture. Friendship is more important this year than love and romance. Now, Aquarians are always into friendships, but even more so this year."; break;
                // 12 + 11 = 23 is the Pisces love text, the last entry of the love block.
                case 23: temp1 = "LOVE:" +
                         "<br>" +
                         "<br>" +
                         "2019 is showing great social expansion, a happy (and profitable) social life and marriage or marriage opportunities in the year ahead. Marriage or a serious relationship is definitely there for you, but the question is whether it is advisable. It is hard to manage a serious relationship if you are never in one place for too long and don’t know where you’ll be from month to month or week to week. It is also difficult to manage a serious relationship when you are constantly changing your image and self -definition and upgrading to new and better models of you. The partner might have fallen in love with one version, but then finds that he or she is very soon dealing with a whole other version! In many cases, this will indicate serial love affairs and serious ones. In other cases, there could be one relationship but with many ups and downs. Those involved romantically with a Pisces should expect much change, but also much excitement."; break;

                // The money block starts at entry 24. The heading spelled here is the one shown on
                // screen for all 12 money entries.
                case 24: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "Money is not a big issue this year. Your finances are where you want them to be and you have no need to focus on this area too much. You are lucky on the work front and land dream-type jobs. Employers are expanding their workforce. All of this denotes prosperity. Professional investors should look at health care, pharmaceuticals and vitamin companies for profit opportunities. Job seekers should also look at these fields for job opportunities. On the career front, this is a year for setting up the foundations for future success. It is a year for career planning rather than career achievement. One begins to resemble the other. The main challenge this year is to pursue a career from a place of emotional comfort. It’s not just about getting to the top, but also enjoying the ride there and this takes some planning."; break;
                case 25: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "There is a lot of freedom to shape your financial life as you see fit. In spite of this (perhaps because of this), I see prosperity this year. Increases in earnings, travel and travel opportunities, pay rises, promotions and more recognition for your work. You seem loose and carefree when it comes to money. The anxiety and strain, which tend to prevent earnings, are removed. Mercury, your Financial Planet, is a fast-moving planet that will move through all the Signs and Houses of your Horoscope in the year ahead. These are times when your financial judgement can be confused or not up to par. Your financial confidence is not what it should be, either. Your career is going to involve more creativity. You want the freedom to advance in ‘intuitive and free’ ways."; break;
                case 26: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "You are going to have to get your financial life in order. You need to impose some discipline on spending and expenses before you can reap the rewards of the prosperity coming after September 25th. The Cosmos is very efficient. It doesn’t want to pour its water into a leaky container. It’s asking you to plug up the leaks so that when the water comes, you’ll be able to hold it. This is the story for the first nine months of the year ahead. That was, the seeming unpleasantness of belt-tightening, budgeting, getting control over spending, financial reorganisation and the like will have a positive outcome, which you will see later on. Debt seems like a problem this year. This will be especially burdensome to those who have borrowed frivolously or for trivial reasons. It’s time to pay the piper and learn from past mistakes. Paying off debt will also build character."; break;
                case 27: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "You have a lot of leeway in the areas of career and power. The Cosmos doesn’t push you one way or the other. You can shape these areas as you wish. The only problem here is that, although you have more freedom, you lack the interest. Career and finances will tend towards the status quo. Earnings and financial opportunities will come in a variety of ways and means in the year ahead. Your financial needs will also vary from month to month. The financial trends in the year ahead are short-term ones and will be covered more fully in the monthly forecasts. Job seekers should look close to home this year. Neighbours and siblings can provide some good job leads or actually arrange for a job. Jobs in the health field look most promising in the year ahead. After September 25th, the job situation will change again."; break;
                case 28: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "There is great interest in this area of life and this, in and of itself, leads to prosperity. The prosperity that began last year continues. One couldn’t ask for better financial aspects. Your sign shows not only financial prosperity, but also an increase in value of one’s existing assets. It also shows ‘happy money’. Money that is earned happily and joyfully and that brings happiness. We all know the old saying that ‘money doesn’t buy happiness’ and there is much truth there, but for you, this money is happy. You are enjoying your existing wealth more, spending freely (though hopefully not too freely) and enjoying yourself. Speculations are favourable (though you should only do this under intuition). Money comes to you as you pursue leisure activities or through your personal creativity. What can be more fun than that? Professional artists or performers should have a banner year. Athletes will do well, too."; break;
                case 29: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "Finances are important to you. The interest is there and the aspects are wonderful. Another year of prosperity. This year, you see the dramatic connection between self-esteem and earning power. Because you are becoming more, you have larger and better ideas for yourself. You will inevitably earn more. You command more in the marketplace. This is a year for living the good life, for enjoying good food, good restaurants, good wine and all the finer things in life and for travelling more. Luxury personal accessories and clothing, and perhaps even a whole new wardrobe is coming your way. You dress for success. You wear the image of wealth and others see you that way. Property seems like a source of profits. Perhaps a financial partnership with a family member is happening. Family members are supportive financially and provide opportunity. You are spending more on the home and investing more in it."; break;
                case 30: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "2019 is going to be a prosperous year. It could be that your lack of interest, your neutrality to finance and your relaxed attitude about it is actually helping prosperity to happen. For a few years, there was a lot of stress on your finances but this situation changed last year. Financial goals are attained with ease. Money is earned through communication (one of your important strong points). I see this in so many ways. Communication is where the profits lie for you. This can manifest in a host of ways, through teaching, marketing, sales, writing, lecturing, PR and advertising activities and the like. Also, you have special insight, a special feeling for telecommunications, advertising and media industries as an investor. Professional investors should certainly study these industries more."; break;
                case 31: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "You are taking a personal interest in finance, taking personal charge, not delegating these things to others. Also, you see correctly that you yourself are the best investment. You invest in yourself, in making yourself a better, more useful, more productive person and you command more in the marketplace. Personal appearance and overall demeanour play an unusually important role in earnings. With this kind of aspect, there’s a strong connection between self-esteem and confidence and earnings. Now, this is true for most people, but for you, it is especially so. When self-esteem is high, earnings are high. When self-esteem falls, earnings tend to fall. The reverse is also true. When earnings fall, self-esteem is affected even if it was through no fault of your own. There is a need now to decouple these two issues in your mind. You are much, much more than your bank balance."; break;
                // 24 + 8 = 32 is the Sagittarius money text, and it names Sagittarians. In
                // sections 1 to 12 Sagittarius is index 2, not 8.
                case 32: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "Career, your professional and social status is much more important than mere money. This is the kind of year where you will choose prestige and status over money. A high-status job with low pay is preferable to a low-status job with high pay. You are personally very ambitious now. Many of you will reach your personal pinnacles of career success this year. There will be honours, recognition and promotion at your job. There will be better relations with elders, bosses and authority figures. Those of you who have issues with the government should try to resolve them now, as you can expect best-case scenarios. Most Sagittarians have larger than life career aspirations, but even these will get expanded in the year ahead. What will it be next? Branch offices globally? On the space shuttle? On other planets and in other galaxies? You feel there are no limits to the heights you can attain."; break;
                case 33: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "There will be some important changes this year. Professional investors will have opportunities in oil, pharmaceuticals, shipping and water utilities. Others must know that people in these kinds of industries can be involved in their financial life or help them to prosper in some way, either as employers or as customers and clients. Your virtue is that you look at things as they are and work from there, but intuition will not be looking at things as they are, but at things as they will be in the future. This could be disconcerting for many of you, but over the next seven years or so, you will learn the power of financial intuition. One second of it is worth years of hard labour, plotting and calculating, etc. Those of you who have issues with the government should wait until after September 25th to deal with them."; break;
                case 34: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "For many years you have been involved with your image, your self-concept and personal fulfilment, but now you are taking personal charge of your finances. Your financial destiny is in your own hands and you are not delegating these issues to others. As in past years, you are investing in yourself, a wise move, as this tends to be the best investment long term. You are investing in making yourself a better person through studies in self-improvement, personality development and the like, and through upgrading and updating your image. You spend lavishly on yourself. You dress expensively. You pamper yourself. You wear expensive jewellery and accessories. You are up to date on all the latest fashion trends. In short, you don the image of wealth and success and as you adopt this image, others see you as wealthy and the wealth vibration increases in your aura. Whether or not you are actually rich, you will dress and accessorise as if you are."; break;
                // 24 + 11 = 35, the Pisces money text, closes the money block.
                case 35: temp1 = "ΜΟΝΕΥ:" +
                         "<br>" +
                         "<br>" +
                         "Financial issues are not high on your agenda in 2019. The Cosmos is not pushing you one way or the other and there is more freedom here. Earnings will tend to be status quo. Those who are prospering will continue to prosper. Those who have been struggling will probably continue in that way. In the year ahead, there will be times when earnings come more easily or with greater difficulty, but these will come from the current transits and not because of any tendency in the overall year. Career is unusually important in the year ahead and this seems unrelated to earnings. Career in this context means your status, prestige, professional and social position in society. This area, though volatile, seems important. This year, you would choose a lower-paying but more prestigious job over a higher-paying but low-prestige job. Many of you will advance your careers through social means, by cultivating and knowing the right people, perhaps by hosting parties and get-togethers, and in many cases, through marriage and or a business alliance with someone prestigious."; break;

                // The health block starts at entry 36 and runs to 47, which is the last entry of
                // the section.
                case 36: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Your overall energy is not as plentiful as you are used to, so you have to use what you have more efficiently. This will be even more true after September 25th, when Jupiter moves into a stressful alignment. Much of the advice from last year applies now. Focus on priorities and essentials. There will be fewer activities but more important ones will lead you to your heart’s desire and not tire you out. Listen to your body. Rest when you’re tired. Try to alternate activities rather than doing one thing for hours on end. Work mentally for a few hours and then switch to physical activities and then to the emotional level. This alternation allows the different centres to recharge. You need to be careful about depression. You are in a period where you know that you can’t express everything that you feel, as it might not be safe or it could be hurtful to others."; break;
                case 37: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "With almost all the long-term planets either bringing out good aspects for you or leaving you alone, your health is excellent this year. You are interested in health for its own sake and not because you are under the weather. Health means much more to you than just the ‘absence of disease’. It means a healthy social and love life. It means looking good as well as feeling good. There is a strong connection between love, vanity and health. When your love life is good, health tends to be good. When your health is good, your love life tends to be good. When your health is good, you look good. It all translates almost immediately into your physical appearance."; break;
                // 36 + 2 = 38 is the Gemini health text. Its birth-range remark matches Gemini,
                // which is index 2 in this order but 6 in sections 1 to 12.
                case 38: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health is more delicate this year. You tend to ignore health and not give it the attention it deserves. This would be a mistake, especially for those of you born early in the Sign (May 23rd to June 2nd). Basically, you need to watch your overall energy and rest more when you feel tired, use your energy to greatest effect and don’t waste it on trivia things or frivolities. It is nice to have many interests. It makes life exciting, but you should choose the most important ones and focus on those. Your career is unusually active this year and overwork is a health danger. Delegate responsibility where possible and organise your time more effectively. Remember, if you are below par physically or mentally tired, your work is likely to be below par as well. Take a break! Rest, stretch and yawn. Then come back and do your work."; break;
                case 39: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health is more delicate this year. You are on top of things, giving health issues the importance they deserve. This is a good sign. You won’t let things get out of hand and grow into big problems. A mere Saturn transit by itself (which is what’s happening for you this year) is not enough to cause disease, but it does tend to lower overall vitality and if you get over-tired or ignore your body, you will become more susceptible. This is a year for watching your physical energy, for recognising your physical limits and staying within them and for managing your time and energy in a more efficient way. Simple common sense will prevent many problems. Rest when you’re tired. Delegate responsibility wherever possible. Don’t try to burn the candle at both ends."; break;
                case 40: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "As mentioned earlier, almost all of the long-term planets are either leaving you alone or in harmonious aspect to you, so health is good. Health is much better than last year. Those who have had health problems recently should hear good news on that front. You have little interest in health issues because you have no need to be interested. You feel fine. Health problems, should they appear, are likely to begin in the spine, knees, teeth and skeletal alignment. Keeping them fit is powerful preventive medicine. The stomach and the breasts need more attention in the year ahead. Keep in mind that there is nothing wrong with them but keeping them fit is a powerful for prevention. Diet and dietary issues are more important than usual, but just as important as what you eat is how you eat. Meals should be eaten in a relaxed, calm and prayerful way."; break;
                // 36 + 5 = 41 is the Virgo health text, and it names Virgos.
                case 41: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Virgos are always interested in health. Health is much improved over last year, but still needs watching. Rest and relax more. Prioritise. Focus on the things that are important to you and let lesser things go. Delegate or outsource projects whenever possible. High energy is the main defence against all sorts of disease. Keeping your feet healthy is important for overall health, but now, the importance of the feet gets magnified as your Health Planet, Uranus, now moves into Pisces, which rules the feet. Now more than ever, try to wear shoes that fit comfortably. Avoid shoes that throw you off balance or that distort the contours of your body. Keep your feet warm in the winter. Regular foot massages and foot baths will have a positive overall impact on both energy and health."; break;
                case 42: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health is basically good this year, but not as robust as it has been in the past few years. You need to be conscious of your physical limits this year. This is not a year for burning the candle at both ends, though you will be sorely tempted. The urge nowadays is to work hard and play hard, but you will have to set limits on both. Health will be an important priority in your life for many years to come. Orthodox medicine, orthodox techniques or therapies are not for you. You like the new, the untried and the revolutionary. You like experimenting with the latest pills, herbal supplements, miracle foods, organic juices, yoga postures, etc."; break;
                case 43: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "The message is clear in 2019. Health is fabulous. Vitality is high. You don’t need to pay too much attention to health matters or make any important changes. You more or less take good health for granted. Sure, there will be periods in the year where this is less easy than other periods, but these will be short-term trends caused by the short-term planets. When they pass, health will revert to its usual high standard. Health will be improved over last year. There is always a need to take better care of the sexual organs. Health problems, should they arise, would tend to begin there. Keeping these organs fit is good preventative medicine. Sexual activity should be balanced. Neither too much, nor too little."; break;
                case 44: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health needs to be watched and can’t be taken for granted. Energy levels will tend to be volatile. Sometimes you will have the energy of 10 people and other times almost zero. The main danger is overwork, not recognising your physical limits, pushing your body beyond what it is designed to handle. Moods can be ultra-high and then become ultra-low. Too much of this can impact on your physical health. There is a detoxing, a refining and a deep cleansing of the body going on. This is not sickness but a flushing out of old and effete matter. Understand this and cooperate with it. Health is going to improve dramatically after September 25th, but until then, be sure to rest and relax more, delegate responsibility and tasks where possible and try to work smarter, not harder."; break;
                case 45: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health is very reasonable this year. Later in the year, though (after September 25th), you might want to pace yourself more. The main danger now is your demanding social and career duties. Both of these urges are very strong and your fire in the belly for both social and career success could cause you to overextend yourself against your better judgement. The mind needs exercise as much as the body needs it. It needs good nutrition just as much as the body does. Reading the great books, especially the inspired literature of all cultures, is very important. You want your mind fed with the best ideas, the highest wisdom and truths that humanity can offer."; break;
                case 46: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health was good last year and should be good again this year. In 2019, there will be an interest in keeping fit with preventive types of medicine, diet and exercise. You are undertaking health regimes (and disciplined ones) not because of sickness, but for prevention, just for the sake of staying fit. More attention needs to be paid to your spine, knees, teeth and skeletal alignment than usual. There is nothing wrong with these, but problems, if they happen, are likely to begin there. Regular visits to a chiropractor or osteopath would be advisable. The health of a parent or parent figure seems vastly improved over last year. Likewise for the health of children. Children and grandchildren benefit from spiritually oriented therapies, which in many cases shows why you’re more interested in these things in the year ahead."; break;
                // 36 + 11 = 47, the Pisces health text, is the highest entry in section 13. Entry
                // 48 gives back "null".
                case 47: temp1 = "HEALTH:" +
                         "<br>" +
                         "<br>" +
                         "Health needs more attention in the year ahead. Health and vitality will improve after September 25th, but still needs watching. So in the year ahead, try to rest and relax more. Maximize energy by focusing on priorities, delegating or outsourcing where possible and working to a rhythm. All Pisces need to pay attention to their feet. Shoes should be comfortable and not throw you off-balance. Foot massage and foot baths are excellent preventive therapies. The heart always needs special care, too. As most of you already know, there are many natural and drugless ways to do this. Keep an eye on ankles, sexual organs, the liver and the thighs. It won’t hurt to give these organs and parts of the body more therapeutic attention."; break;
            }
            // The trailing tags on these return lines run in the alphabetical sequence 1_A to 1_R
            // in the same order as the sections. That makes a section quick to find by its tag.
            return temp1; // TEXT 1_M
        }

        // Section 14 holds per-sign reference text, and each block of 12 uses the same sign order
        // as sections 1 to 12. Entries 0 to 11 are traits, 12 to 23 are love, 24 to 35 are health
        // and 36 to 47 are likes and dislikes. Entries 48 to 60 are problems and solutions, 61 to
        // 70 are planets, 71 to 82 are symbols, 83 to 94 are colours and 95 to 106 are stones.
        if (num == 14)
        {
            // Every per-sign block here uses the order of sections 1 to 12, not the zodiac order
            // of section 13. A sign index taken from section 13's layout therefore lands on a
            // different sign here, except for 0 and 11. For one sign index i the entries are 12 +
            // i for love, 24 + i for health, 36 + i for likes, 49 + i for problems, 71 + i for
            // symbols, 83 + i for colours and 95 + i for stones.
            switch (no)
            {
                // Each trait entry shows the sign's animal name and date range, then its
                // advantages and disadvantages, then a summary, with a blank line between the
                // parts. The "<br>" sits at the start of the following piece, so each part begins
                // on a new line.
                case 0: temp1 = "The Ram: March 21 to April 20." +
                        "<br>" +
                        "<br>Advantages: Energetic, Courageous, Confident, Enthusiastic, Strong." +
                        "<br>" +
                        "<br>Disadvantages: Impulsive, Stubborn, Impatient, Risky." +
                        "<br>" +
                        "<br>Aries is the first sign on the zodiac and represents new beginnings. That is why the ram is energetic, enthusiastic and a lover of freedom."; break;
                // The Lion is sign index 1, so its love text is 13, its symbol is 72, its colour
                // is 84 and its stone is 96.
                case 1: temp1 = "The Lion: July 23 to August 22." +
                        "<br>" +
                        "<br>Advantages: Faithful, Enthusiastic, Creative, Open-minded, Loving. " +
                        "<br>" +
                        "<br>Disadvantages: Dogmatic, Bossy, Intolerant." +
                        "<br>" +
                        "<br>Leo is the most extroverted and dominant sign in the zodiac. S/he is full of ambition, dominance and ego. On the other hand, s/he is willful, courageous, independent and confident."; break;
                case 2: temp1 = "The Archer: November 23 to December 21." +
                        "<br>" +
                        "<br>Advantages: Honest, Intellectual, Straightforward, Optimistic." +
                        "<br>" +
                        "<br>Disadvantages: Irresponsible, Tactless, Careless." +
                        "<br>" +
                        "<br>A Sagittarius is usually full of energy, ready for adventure and super honest. S/he is always optimistic and ambitious."; break;
                case 3: temp1 = "The Bull: April 21 to May 21." +
                        "<br>" +
                        "<br>Advantages: Reliable, Loving, Determined, Patient." +
                        "<br>" +
                        "<br>Disadvantages: Inflexible, Possessive, Greedy." +
                        "<br>" +
                        "<br>A Taurus is usually obstinate. This gives him/her strength and will but also makes him/her inflexible and stubborn. S/he is stable, peace-loving and loyal."; break;
                case 4: temp1 = "The Virgin: August 23 to September 23." +
                        "<br>" +
                        "<br>Advantages: Shy, Reliable, Intelligent, Analytical." +
                        "<br>" +
                        "<br>Disadvantages: Overcritical, Perfectionist, Conservative." +
                        "<br>" +
                        "<br>A Virgo is the only female in the zodiac. It shows high intelligence, creativity and the desire for perfection."; break;
                // The Goat is index 5, which is Capricorn in sections 1 to 12. Its colour is 83 +
                // 5 = 88, which names Capricorn, and its stone is 95 + 5 = 100.
                case 5: temp1 = "The Goat: December 22 to January 20." +
                        "<br>" +
                        "<br>Advantages: Ambitious, Patient, Practical, Hard working, Humorous." +
                        "<br>" +
                        "<br>Disadvantages: Pessimist, Loner, Excessive Ambition." +
                        "<br>" +
                        "<br>The Capricorn is the most serious and reliable sign in the zodiac. S/he is confident, hard working, practical and persistent. This lets him/her take all the promotions at work."; break;
                case 6: temp1 = "The Twins: May 22 to June 21." +
                        "<br>" +
                        "<br>Advantages: Communicative, Adaptable, Lively, Intellectual." +
                        "<br>" +
                        "<br>Disadvantages: Inconsistent, Tense, Superficial." +
                        "<br>" +
                        "<br>A Gemini is a complex sign. It can be full of virtuousness and sinfulness at the same time. S/he wants to have fun, like a small child."; break;
                case 7: temp1 = "The Scales: September 24 to October 23." +
                        "<br>" +
                        "<br>Advantages: Sociable, Diplomatic, Peaceful, Romantic." +
                        "<br>" +
                        "<br>Disadvantages: Self-Indulgent, Flirtatious, Easily Influenced." +
                        "<br>" +
                        "<br>A Libra seems to be the most desirable sign in the zodiac. S/he will dress up for any occasion and look astonishing at all hours."; break;
                case 8: temp1 = "The Water Carrier: January 21 to February 19." +
                        "<br>" +
                        "<br>Advantages: Humanitarian, Rebel, Intellectual, Inventive, Loyal, Independent." +
                        "<br>" +
                        "<br>Disadvantages: Unpredictable, Unemotional, Stubborn." +
                        "<br>" +
                        "<br>There can be two types of Aquarius. The first is sensitive and the second is lively. Both have rebellion and chaos in their genes."; break;
                case 9: temp1 = "The Crab: June 22 to July 22." +
                        "<br>" +
                        "<br>Advantages: Imaginative, Emotional, Protective, Intuitive." +
                        "<br>" +
                        "<br>Disadvantages: Touchy, Moody, Unforgiving, Possessive." +
                        "<br>" +
                        "<br>A Cancer can vary from being shy and reserved to being among the most brilliant in human history."; break;
                // The Scorpion is index 10, so its symbol is 81, its colour is 93 and its stone is
                // 105.
                case 10: temp1 = "The Scorpion: October 24 to November 22." +
                        "<br>" +
                        "<br>Advantages: Emotional, Passionate, Magnetic, Intuitive, Strong." +
                        "<br>" +
                        "<br>Disadvantages: Possessive, Jealous, Obsessive, Moody." +
                        "<br>" +
                        "<br>Scorpio is the post powerful sign in the zodiac. At the same time, s/he is the most obsessed and possessive one."; break;
                // The Fishes are index 11, the last trait entry. Index 11 in the other blocks
                // gives 23, 35, 47, 60, 82, 94 and 106, and 106 is the highest entry in the
                // section.
                case 11: temp1 = "The Fishes: February 20 to March 20." +
                        "<br>" +
                        "<br>Advantages: Kind, Selfless, Imaginative, Compassionate." +
                        "<br>" +
                        "<br>Disadvantages: Easily Led, Secretive, Escapist." +
                        "<br>" +
                        "<br>A Pisces is always patient and gentle. S/he is sensitive and likes to help people who suffer."; break;
                // The love block starts here at 12. It follows the same sign order, so 12 is Aries
                // and 23 is Pisces.
                case 12: temp1 = "Aries can be trusted, they are enthusiastic and reliable. They are passionate and lustful in bed. On the other hand, they can be stubborn and can easily be unfaithful if they get bored. They move so fast that they are usually irrational."; break;
                // 12 + 1 = 13 is the Leo love text, and it names Leos.
                case 13: temp1 = "Leos can be trusted, they are genuine, open and loving. They are usually very passionate and emotional in bed. On the other hand, they are too ambitious and self-loving. They need the admiration of others all the time to fill their huge ego."; break;
                case 14: temp1 = "Sagittarians are sincere in love. They are always honest and optimistic. In lovemaking, they are creative and imaginative. On the other hand, they can easily hurt your feelings with their brutal honesty. They can be really restless and may never find peace and balance inside."; break;
                case 15: temp1 = "Bulls are always faithful and emotional. They are good tempered and loving. In bed, they usually connect in a deep and emotional way that is always memorable. On the other hand, if you provoke them, they usually explode and lose control. They can also be stubborn and inflexible."; break;
                case 16: temp1 = "Virgos are usually highly practical and 100% reliable. They can organize your life and lead a stable relationship. In bed, they can be a little reserved at first until they trust you. Later, they can learn to perform miracles, since they like to talk about everything. The bad thing about them is that they can be overcritical."; break;
                case 17: temp1 = "Capricorns can be trusted, they can create a stable and secure family. They like to be the providers and they do this very successfully. In bed, they need to be in the right mood and then they can be hot and lustful. On the other hand, they are usually working late hours because they are really ambitious."; break;
                case 18: temp1 = "Geminians can be deeply involved emotionally in a relationship. They can be adventurous, social and energetic all the time! Lovemaking for them is playful and fun. On the other hand, they cannot be deep emotionally, as they are superficial and don't take anything seriously, even love."; break;
                case 19: temp1 = "Libras are understanding and compromising in a relationship. They are highly romantic and sentimental. In lovemaking, they can be very sensual since they use their mind in full. On the other hand, they cannot commit easily. They are irresponsible and not faithful."; break;
                case 20: temp1 = "Aquarians are mysterious and sexy. They are reliable and inventive in a relationship. You will never get bored with an Aquarius around. They are experimental and adventurous in bed. On the other hand, they can be unemotional and unpredictable. They do not like to commit to any kind of institution, including marriage."; break;
                case 21: temp1 = "Cancerians are made for home and family. They are stable, secure and loving. They are highly emotional and rely on intuition, something that makes them very strong in bed. On the other hand, they are not very social and they usually like to stay at home. They can also sometimes be possessive and moody."; break;
                case 22: temp1 = "Scorpios are the best lovers. They are passionate and emotional. They can get inside your skin. This is the most sensual and energetic sign. They like marriage and absolute fidelity. On the other hand, they can be possessive, jealous and obsessive. They are also inflexible and moody."; break;
                case 23: temp1 = "Pisces are sexually spiritual. They feel sex is the ultimate connection of souls. They will connect only if they feel loved, especially when they give unconditional love to their partner. On the other hand, they don't see sex as something physical and they need affection all the time."; break;
                // The health block starts here at 24. It follows the same sign order, so 24 is
                // Aries and 35 is Pisces.
                case 24: temp1 = "Arians are usually prone to depression and headaches since they use their brain all the time. They may also have problems with their stomach and nervous system. Overall, their speed and rashness may cause injuries and accidents."; break;
                // 24 + 1 = 25 is the Leo health text, and it names Leos.
                case 25: temp1 = "Leos usually complain about diseases of the heart, lungs, blood, ribs, upper back, wrist and sides. They are also prone to problems with their eyes. Apart from that, they are very strong, intellectual and philosophical."; break;
                case 26: temp1 = "Sagittarians usually suffer from rheumatism, sciatica, poor hair, skin and nails. Their sporting habits may cause accidents and injuries. Finally, it is written that they are prone to accidents involving heat and fire."; break;
                case 27: temp1 = "Taureans govern the neck and throat. This makes them prone to throat infections and maybe asthma. They may also be prone to liver, kidney and genital diseases. Finally, Taureans may be lazy and that usually makes them overweight."; break;
                case 28: temp1 = "Virgos are usually prone to cold, cough, pneumonia and nervous diseases. Their anxiety can cause them stomach and bowel problems. Finally, they usually like exotic cuisine, which is usually not compatible with their delicate stomach."; break;
                case 29: temp1 = "Capricorns usually suffer from leg and knee problems, since their sign governs the bones and knees. They can suffer from skin diseases, anemia, rheumatism and deafness. Finally, due to self suppression, they usually suffer from digestive problems."; break;
                case 30: temp1 = "Geminis are prone to accidents that have to do with the upper part of the body. They are also prone to bronchitis, catarrh and nervous disorders. Since they usually risk a lot, they are prone to harming themselves or others in the process."; break;
                case 31: temp1 = "Libras usually suffer from back, lumbago, bladder, kidneys and stone problems. They must take care of their diet and, most importantly, their drinking habits. Finally, they are really sensitive and understanding of other people's needs."; break;
                case 32: temp1 = "Aquarians are prone to leg and ankles problems, like cramps. They can also suffer from diarrhea, dropsy, back and wind. They also have many nervous system complaints. They need to avoid alcohol and have a good diet."; break;
                case 33: temp1 = "Crabs are prone to problematic digestion, chest and elbow problems. Women can suffer from reproductive organ disorders. Finally, both sexes complain about pleurisy, piles, dropsy and varicose veins. They should be careful with what they eat, since their stomach needs attention."; break;
                case 34: temp1 = "Scorpions are prone to kidneys, liver, stone and genital diseases. They can also suffer from ulcers, piles and boils. It is said that they govern the pelvis, reproductive and urinary systems of their body."; break;
                case 35: temp1 = "Pisces govern the liver, feet and lymphatics of their body. They usually suffer from ulcers, skin diseases, anemia and eyelid problems. Finally, they may experience gout, inflammation and foot problems as well."; break;
                // The likes and dislikes block runs from 36 to 47, Aries first. Each entry is a
                // pair of headed lists.
                case 36: temp1 = "LIKES:" +
                      "<br>Action, Wining, Challenges, Adventure, Speed." +
                      "<br>" +
                      "<br>DISLIKES:" +
                      "<br>Doing nothing, Failing, Being Wrong, Tyranny, Other People's Advice."; break;
                // 36 + 1 = 37 is the Leo slot of the likes and dislikes block. Likes entries name
                // no sign, so only the position ties them to one.
                case 37: temp1 = "LIKES:" +
                        "<br>Admiration, High Class, Being the Boss, Children, Drama." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Being Small, To Get Bored, To Have No Ambition, Being Stingy, Mean Spiritedness."; break;
                case 38: temp1 = "LIKES:" +
                        "<br>New Experiences, Traveling, Freedom, Laws, Everyday Joy." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Slow Action, Everyday Routine, Being Constrained, To Commit, Bothered With Details."; break;
                case 39: temp1 = "LIKES:" +
                        "<br>Stability, Security, Natural Things, Fidelity, Comfort and Pleasure." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Disruption, Surprises, Irritating People, Being Rushed, Staying Home."; break;
                case 40: temp1 = "LIKES:" +
                        "<br>Being Healthy, Analysis, Preparing, Hygiene, Wholesomeness." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Unpredictability, Anything Sordid, Imperfect Work, Laziness, Being Uncertain."; break;
                case 41: temp1 = "LIKES:" +
                        "<br>Reliability, Being Professional, Stability, Good Foundations, Purpose." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Wild Schemes, Day Dreaming, Purposeless Jobs, Being Made Fun Of, Being a Fool."; break;
                case 42: temp1 = "LIKES:" +
                        "<br>Communicating, Being Imaginative, Living with Variety, Many Things to Do, Reading." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Feeling Caged, Being Inside, Commitment, Mental Inaction, Being Alone."; break;
                case 43: temp1 = "LIKES:" +
                        "<br>Lifestyle, Sharing, Having Fun, Being Gentle." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Violence, Injustice, Rudeness, Fashion Victims."; break;
                case 44: temp1 = "LIKES:" +
                       "<br>Fighting for Causes, Dreaming of the Future, Analyzing the Past, Good Company, Having Fun." +
                       "<br>" +
                       "<br>DISLIKES:" +
                       "<br>Big Words, Being Alone, Anything Ordinary, Doing the Same Things, Not Being Imaginative."; break;
                case 45: temp1 = "LIKES:" +
                        "<br>Stability, Romance, Children, Home and Country, Security." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Uncertainty, Failure, Opposition, Commands, Any Advice."; break;
                case 46: temp1 = "LIKES:" +
                        "<br>Truth, Deep Emotions, Being Involved, Find Deep Meanings, Being Persuasive." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>Flattery, Shallow Words, Infidelity, Shallow Emotions, Lies."; break;
                case 47: temp1 = "LIKES:" +
                        "<br>Dreaming, Mystery, Adventure, Spirituality, Being Special." +
                        "<br>" +
                        "<br>DISLIKES:" +
                        "<br>The Ordinary, Criticism, Realism, Rationality, Shallow feelings."; break;
                // Entry 48 is the title line for the problems list. Entries 49 to 60 each open
                // with two "<br>" tags so that they stack under this title when joined.
                case 48: temp1 = "Problems and solutions based on astrology characteristics:"; break;
                // The leading empty string is there only to start the concatenation. The text that
                // actually appears begins with the line breaks.
                case 49: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Conflicts and arguments in partnerships." +
                        "<br>SOLUTION: Try to listen more and speak less. Create ideas and inspire the other." +
                        "<br>" +
                        "<br>PROBLEM: You cannot be decisive." +
                        "<br>SOLUTION: Search yourself and fix buried personal issues." +
                        "<br>" +
                        "<br>PROBLEM: People complain that you do not understand them." +
                        "<br>SOLUTION: Try putting yourself in other people's shoes."; break;
                // Problem entries carry no sign name, so 49 + i points at sign i only by position.
                // This one is 49 + 1, the Leo slot.
                case 50: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Getting upset when things go unexpectedly?" +
                        "<br>SOLUTION: Don't expect something so much, try to do your best and then see what happens." +
                        "<br>" +
                        "<br>PROBLEM: You need people's attention and admiration all the time." +
                        "<br>SOLUTION: Try to find your inner peace and balance. You don't need other people to admire you, admire yourself more and take it easy."; break;
                case 51: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: People often do not take you seriously." +
                        "<br>SOLUTION: Do not exaggerate, speak measuredly and show you are trustworthy." +
                        "<br>" +
                        "<br>PROBLEM: Your life seems static and boring." +
                        "<br>SOLUTION: Focus your mind on positive thoughts, you have a great life and many things to appreciate. Take small steps and you will get there."; break;
                case 52: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: You feel that people are using you." +
                        "<br>SOLUTION: Try choosing your friends more carefully." +
                        "<br>" +
                        "<br>PROBLEM: You lose interest in life and feel depressed." +
                        "<br>SOLUTION: Try to balance your life with spirituality and physical things. Find the things important to you and do them."; break;
                case 53: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Unable to keep friends for a long period of time." +
                        "<br>SOLUTION: Try to be less critical of others. Sometimes people do not like to be reminded what they do wrong." +
                        "<br>" +
                        "<br>PROBLEM: Your life is not as you would like it to be." +
                        "<br>SOLUTION: Search yourself and see what makes you happy in life. Then try to take this path and happiness will follow."; break;
                case 54: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Are people taking advantage of you?" +
                        "<br>SOLUTION: Try to think of yourself more than usual, then examine each favor people ask of you." +
                        "<br>" +
                        "<br>PROBLEM: Do you feel very tired all the time?" +
                        "<br>SOLUTION: Try not to take many jobs at the same time. You better schedule them and try to take some time off to relax."; break;
                case 55: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: People tell me that I am superficial." +
                        "<br>SOLUTION: Try being more responsible. If you make a promise, try to fulfill it." +
                        "<br>" +
                        "<br>PROBLEM: You cannot stay faithful for a long time." +
                        "<br>SOLUTION: Don't commit until you are ready to do this faithfully."; break;
                case 56: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: You don't really like yourself." +
                        "<br>SOLUTION: Try to discover things that you like in yourself and gradually learn to like yourself." +
                        "<br>" +
                        "<br>PROBLEM: Do you feel that you are nothing?" +
                        "<br>SOLUTION: Try to be more simple and ordinary. Then you will discover the positive aspects of your character and you will gain self-worth."; break;
                case 57: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Love does not come to you." +
                        "<br>SOLUTION: Try to let go and open up. You won't love yourself in the process, don't worry." +
                        "<br>" +
                        "<br>PROBLEM: You always miss promotions at work." +
                        "<br>SOLUTION: Don't be a loner, use your time inventively and impress your team at work."; break;
                case 58: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: You may feel jealous if a family member has more success than you." +
                        "<br>SOLUTION: Try to enjoy people's happiness as if it was yours. This will give joy to you and the people around you." +
                        "<br>" +
                        "<br>PROBLEM: You cannot take orders from anyone." +
                        "<br>SOLUTION: Ask other people and see what it takes to be successful in a job. Finally, it will be your choice if you want to follow this path."; break;
                // 49 + 10 = 59, the Scorpio slot. Entry 60 after it holds the last problems text.
                case 59: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Do you feel disgusted with yourself?" +
                        "<br>SOLUTION: Nobody is perfect. People have weaknesses. It's ok to have a weakness." +
                        "<br>" +
                        "<br>PROBLEM: Do you often break up from a relationship?" +
                        "<br>SOLUTION: Try not to be so hard on others. Try to be more flexible and not as possessive. Your jealousy won't help, either."; break;
                // Entry 60 holds three problem and solution pairs where the others hold two, so
                // callers should not assume a fixed length.
                case 60: temp1 = "" +
                        "<br>" +
                        "<br>PROBLEM: Do people take advantage of you?" +
                        "<br>SOLUTION: Try to have more confidence and be a little more realistic. Not everyone deserves your trust." +
                        "<br>" +
                        "<br>PROBLEM: Do you usually spend your money very quickly?" +
                        "<br>SOLUTION: Make budgets, you are not rich, remember that. You cannot buy anything you like." +
                        "<br>" +
                        "<br>PROBLEM: Do you often feel despair?" +
                        "<br>SOLUTION: You have a lot of creativity. Try to inspire people around you and you will feel wanted and needed."; break;

                // Entries 61 to 70 describe ten bodies, one fewer than twelve, because some signs
                // share a planet in the order used here. Only ten cases exist, so no per-sign
                // index maps directly onto this range.
                case 61: temp1 = "Mars is the planet of war. This means that it shows masculinity, strength, sexuality and aggression. It gives courage to face others and yourself."; break;
                // A planet entry cannot be found as 61 plus a sign index, because the block holds
                // only ten entries. Adding 11 for Pisces would give 72, which is a symbol text.
                case 62: temp1 = "The Sun represents your ego and your energy in life. That means it gives physical energy, masculinity, optimism and happiness. On the downside, it exhibits a huge ego and arrogance."; break;
                case 63: temp1 = "Jupiter is the largest planet in the solar system. It emphasizes freedom, experiences, justice and philosophy. On the downside, it exhibits over-optimism and carelessness."; break;
                case 64: temp1 = "Venus is the planet of love and beauty. It gives generosity, friendliness and social graces. On the downside, it gives possessiveness and carelessness."; break;
                case 65: temp1 = "Mercury is the messenger of the gods. It gives people the desire to acquire information, plus humane and loving abilities. On the downside, it makes people critical, petty and self-centered."; break;
                case 66: temp1 = "Saturn is the planet of fate. It values tradition, patience, experience and reliability. On the downside it makes people cold, rigid, indifferent and miserly."; break;
                case 67: temp1 = "Uranus' influence focuses on discovery and development of new technologies. It makes people inventive, humanitarian and rebellious. On the downside, it makes people erratic, eccentric and perverse."; break;
                case 68: temp1 = "The moon often gives intuition and high sensitivity. It gives patience, romance and sociability. On the downside, it makes people moody, jealous and attached to the past."; break;
                case 69: temp1 = "Pluto is linked with spiritual changes. It gives high intuition, spirituality and the ability to know the truth. On the downside, it makes people distracted, power-abusers, fanatics and obsessed."; break;
                case 70: temp1 = "Neptune is the sea god Poseidon. It's all about mystery and unknown forces. It gives idealism and the need to serve others unconditionally. On the downside, it gives martyrdom, dishonesty and indecisiveness."; break;
                // Entries 71 to 82 are the symbols, in the same sign order as the other blocks, so
                // 71 is the ram and 82 is the fish.
                case 71: temp1 = "Your symbol is the noble ram! The ram symbolizes leadership and aggression. Rams are also always leaders and pioneers. The life motto of a ram is 'head-on'."; break;
                // 71 + 1 = 72, the Leo symbol. The text names the Lion, which confirms the offset.
                case 72: temp1 = "Your symbol is the king of the beasts, the Lion. The lions symbolize kingship and courage. Lions are usually strong and noble leaders, hard to miss."; break;
                case 73: temp1 = "Your ancient symbol is not the modern bow and arrow. It's a half-man, half-horse archer – the Centaur. It symbolizes the animal nature and desire of humans. Centaurs are wise, adventurous and brave."; break;
                case 74: temp1 = "Your symbol is a strong bull! The bull symbolizes power and control. A bull is calm and happy at one moment and furious and mad the next. A bull can also be a self-indulgent beast!"; break;
                case 75: temp1 = "Your symbol is the shy virgin. Another symbol is a woman carrying a sheaf of wisdom which represents the end of summer when people harvest the wheat."; break;
                case 76: temp1 = "Your symbol is the loner goat! The goat lives alone in the mountains and is thus regarded as an introverted animal. It symbolizes the need to slowly advance by climbing up and being successful."; break;
                case 77: temp1 = "Your symbol is the twins. It symbolizes duality and interaction. Twins are associated with exchange of ideas, trade and communication."; break;
                case 78: temp1 = "Your symbol is the scales. It symbolizes equality, harmony, balance and justice. The scales are also the only symbol in the zodiac which is a thing and not an animal or person."; break;
                case 79: temp1 = "Your symbol is the water-bearer. It symbolizes giving eternal life and spiritual food to the world. The water the bearer brings washes away the past and leaves room for a new start."; break;
                case 80: temp1 = "Your symbol is the crab. The crab walks sideways and has a hard shell protecting it from enemies. These abilities symbolize the need for a person to protect himself and walk through life in an indirect way."; break;
                case 81: temp1 = "Your symbol is a dangerous Scorpio. A scorpion is usually cunning and vengeful. It catches the victim with its huge claws and then disables it with its tail."; break;
                // 71 + 11 = 82, the Pisces symbol and the last of the symbol block.
                case 82: temp1 = "Your symbol is the fish. Usually, we see two fish swimming in opposite directions. This symbolizes the difficulty in making solid decisions."; break;

                // Entries 83 to 94 are the colours, 83 being Aries.
                case 83: temp1 = "The color of Aries is red. It is the color of love, energy and blood."; break;
                // 83 + 1 = 84, the Leo colour. The text names Leo.
                case 84: temp1 = "The color of Leo is gold. It shows warmth, optimism and positive vibes."; break;
                case 85: temp1 = "The color of Sagittarius is rich purple. It shows cool confidence and spiritual wisdom."; break;
                case 86: temp1 = "The color of Taurus is pink. It's less active and aggressive than red. It shows desire for unconditional love."; break;
                case 87: temp1 = "The colors for Virgo are green and dark brown. Virgos have earthy colors that show self-confidence and calm nerves."; break;
                case 88: temp1 = "The color of Capricorn is brown and most dark colors. It shows enclosing and shutting off."; break;
                case 89: temp1 = "The color of Gemini is mercury yellow. It shows intellect and inspirational thoughts."; break;
                case 90: temp1 = "The color of Libra is blue and pale green. It shows femininity, balance and fertility."; break;
                case 91: temp1 = "The color of Aquarius is turquoise to blue. It shows desire for peace and order."; break;
                case 92: temp1 = "The color of Cancer is all the shining colors of the moon silver. It shows a bridge between black and white."; break;
                case 93: temp1 = "The color of Scorpio is dark red to maroon. It shows a warmth and a mystery."; break;
                // 83 + 11 = 94, the Pisces colour and the last of the colour block.
                case 94: temp1 = "The color of Pisces is soft sea-green. It shows self-respect and spirituality."; break;

                // Entries 95 to 106 are the stones. Entry 106 is the last entry in section 14, and
                // anything past it gives back "null".
                case 95: temp1 = "Your star-stone is the diamond. The diamond is a most precious and strong stone. It has positive, spiritual and physical influences and is considered the greatest stones."; break;
                case 96: temp1 = "Your star-stone is the red ruby. The ruby can improve disputes, controversies and success. It is known as a stone of nobility and has the ability to discourage violence."; break;
                case 97: temp1 = "Your star-stone is the topaz. The topaz has many different colors inside. It helps bring out control in life and leadership abilities. It also amplifies sexual energy."; break;
                case 98: temp1 = "Your star-stone is the emerald. Emeralds were used as burnt offerings, as poison antidotes, a cure for fever, epilepsy, dysentery and leprosy."; break;
                // This stone text names Virgo, which confirms 95 + 4 with Virgo at index 4 in the
                // order of sections 1 to 12.
                case 99: temp1 = "Your star-stone is the sardonyx. The sardonyx comes in many different colors. The one suitable for a Virgo is the reddish brown variety. It is in the quartz family."; break;
                case 100: temp1 = "Your star-stone is the black onyx. The beautiful onyx is a powerful protective stone. It can be helpful in relieving stress and for emotional stability."; break;
                case 101: temp1 = "Your star-stone is the moss agate. It helps to make your intuition greater and also relieves depression. It helps to balance emotional energy and let go of anger and bitterness."; break;
                case 102: temp1 = "Your star-stone is the sapphire. The precious sapphire gives good luck and is considered a major healing stone. It is useful for nervous heart troubles and the lack of appetite."; break;
                case 103: temp1 = "The beautiful turquoise is your star-stone. The turquoise keeps one in unconditional love or connected to family, home and roots. It also helps with indigestion."; break;
                case 104: temp1 = "Your star-stone is the beautiful, translucent, pearl. The pearl gives a calming influence and keeps the mind focused and steady. It controls mental anxiety and mood swings."; break;
                case 105: temp1 = "Your star-stone is the opal. The opal is a stone of protection, faithfulness and loyalty. It can amplify creativity and sensible vision."; break;
                case 106: temp1 = "Your star-stone is the precious moonstone. It is said to have spiritual qualities, including the ability to smooth and calm emotions. It can be used to enhance intuition as well."; break;
            }
            return temp1; // TEXT 1_N
        }

        // Section 15 holds the numerology text. Entry 0 is the life-path title and entries 1 to 11
        // are the eleven life-path readings. Entry 12 is the birthday title and entries 13 to 40
        // are the birthday readings. Entries 41 to 44 introduce the four challenges and 45 to 53
        // are the challenge readings. Entries 54 to 90 hold the pinnacle and period cycles, and
        // entries 91 to 100 are the yearly text.
        if (num == 15)
        {
            // Title entries end in a colon and sit at 0, 12, 54, 57, 59, 61, 73, 75, 77 and 91.
            // Entries 41 to 44 each start with a colon-ended title line. Every title has a number
            // of its own, so passing a reading number that is off by one can return a title
            // instead of "null".
            switch (no)
            {
                // Entry 0 is this title, so a life-path value of 0 gives back the title text
                // rather than "null".
                case 0: temp1 = "The 'life path number' shows the path you are traveling in your life, its difficulties and challenges:"; break;

                // Life-path reading n is stored at entry n, for n from 1 to 11, so the number
                // computed elsewhere can be passed in directly.
                case 1: temp1 = "You are independent and strong. You are a leader. You can only be the boss of others and yourself. You are a provider and a protector. You always achieve your goal. You are original and creative with plenty of courage and patience."; break;
                // Life-path 2 is entry 2. Readings start at 1 because entry 0 is already the
                // title.
                case 2: temp1 = "You are a peacemaker. You are diplomatic, adaptable and tactful. You are cooperative and understanding. You are very sensitive and a little shy. Sometimes this won't let you show your talents. You are a talent in creating harmony among social groups."; break;
                case 3: temp1 = "You are extremely creative and expressive. You could be an actor, musician or a writer. You always knew that you could be a great artist but your talent can only be developed through commitment and hard work. It's your choice how to use your talent: develop it or waste it!"; break;
                case 4: temp1 = "You are realistic, practical and down to earth. You are controlled, organized and systematic. You are rational, reliable, loyal and honest. You have great potential to succeed only if you try to overcome limitations and take a few more risks."; break;
                case 5: temp1 = "You are a free spirit. You like adventure, variety and travels. You don't like to commit to anything and you are easily bored. You make new friends very easily but you cannot connect deeply emotionally. You are impulsive, without discipline but haveexceptional communication skills."; break;
                case 6: temp1 = "You feel the urge to help others. Your have a lot of compassion. You are a healer and a helper. You get pleasure out of helping others physically. You are balanced and well equipped to support others in need. Just try to understand the difference between helping and interfering."; break;
                case 7: temp1 = "You are a bright and smart investigator. You can observe, analyze and evaluate situations very quickly and with amazing accuracy. This helps you become complete and perfect in your work. You are peaceful and full of affection. On the other hand, you are reserved, insecure and not very sociable."; break;
                case 8: temp1 = "You were born to succeed in businesses. You are a good leader and have a talent for managing financial matters. You are a visionary and usually inspire other people easily to join your quest. Try to be more guiding and encouraging to others. On the other hand, you are reckless and poor with emotions and romance."; break;
                case 9: temp1 = "You are a humanitarian. You are deeply concerned about this world. You are a philanthropist and a utopian. Trying to make this world a better place gives you satisfaction and thus you spend all your money and efforts on it. You are rarely prejudiced and you have the ability to see the big picture in this world."; break;
                case 10: temp1 = "You are deeply energetic and intuitive. You could illuminate and inspire the entire world if you really tried it. You have the ability to be psychic and accept ideas, thoughts and insights without even thinking about them. You could be an inventor or a prophet."; break;
                // Life-path 11 is the last reading in this block. A value of 12 would land on the
                // birthday title at entry 12, not on "null".
                case 11: temp1 = "You were born under the most successful life path number. You have the power to inspire and unite people into one great vision. Only by inspiring people and marshaling them will you have the means to realize your goals. You are a true visionary with your feet on the ground, a true master builder."; break;
                // The birthday readings start at entry 13. That puts day d at entry 12 + d, so day
                // 1 is entry 13 and day 28 is entry 40.
                case 12: temp1 = "The day of birth usually shows your special talents:"; break;
                // Day 1 maps to 12 + 1 = 13. The offset of 12 keeps the birthday block clear of
                // its title at entry 12.
                case 13: temp1 = "You are a leader. You are ambitious, independent, creative and strong willed. You could be a pioneer, gambler, initiator or manager of big businesses."; break;
                case 14: temp1 = "You are sensitive, diplomatic and intuitive. Your talent is your diplomatic skills and personal relations. You know what other people think and you can reach an agreement with them easily."; break;
                case 15: temp1 = "You are very creative, a true artist. You are imaginative, witty, enthusiastic and inspiring. You could do well in writing, performing or visual arts."; break;
                case 16: temp1 = "You are practical, disciplined, responsible and hard working. You are also stable, loyal and ethical. You could do well in all kinds of jobs since you take your duties very seriously."; break;
                case 17: temp1 = "You are a free spirit. You like adventure, change and excitement. You are highly communicative and social. You are talented in public relations, sales, promotions and writing."; break;
                case 18: temp1 = "You are a good negotiator. You can easily settle disputes since you are a seeker of balance. You are also artistic and deeply appreciate arts and beauty."; break;
                case 19: temp1 = "Your mind is highly developed. You are spiritually and philosophically oriented. You are intellectual, analytical and rational. You have a deep intuition and you are good in investigations."; break;
                case 20: temp1 = "You are good in businesses. You can be a great manager since you are a true visionary. You are good at organizing large groups of people and guiding them towards your vision."; break;
                case 21: temp1 = "You are creative, idealistic and compassionate. You could be a great artist. You need to find a place in life where you can help others since this is your true talent."; break;
                case 22: temp1 = "You are ambitious and independent. You could be a great leader. You can be very analytical and sharp. You can organize people to work efficiently and that could make you a great manager."; break;
                case 23: temp1 = "You have deep intuition. You are sensitive, emotional and inspiring. You have the talents to be a visionary for a better world."; break;
                case 24: temp1 = "You are highly imaginative and artistic. You take everything you commit to very seriously and perform excellently. You could be really good at acting, sales or other performing arts."; break;
                case 25: temp1 = "You value tradition, family and community. You are practical and determined. You are organized, artistic and hard working."; break;
                case 26: temp1 = "You are adventurous, exotic and full of excitement. You like to travel since you get bored easily. You could be a writer or an editor. You are communicative and sociable."; break;
                case 27: temp1 = "You are artistic. You are really good at painting, sculpture and other visual arts. You like to commit and to get married."; break;
                case 28: temp1 = "You are deeply spiritual and philosophical. Your goal is to understand everything you do not see. You are analytical and intellectual."; break;
                case 29: temp1 = "You are ambitious, original, daring and creative when it comes to businesses. You are a great organizer and an excellent manager. You could become a dictator!"; break;
                case 30: temp1 = "You are a natural leader. You are talented in areas like art, law, religion and politics. You are creative and have a great understanding of people."; break;
                case 31: temp1 = "You are independent and determined. You need self-efficiency desperately. Try to realize that independence should be balanced with the rest of your life."; break;
                case 32: temp1 = "You are sensitive, emotional and impressionable. You have the talent to sense other people's feelings, even the hidden ones."; break;
                case 33: temp1 = "You are really social and very creative. You have a huge imagination and great communication skills. You could be a writer, editor or artist."; break;
                case 34: temp1 = "You could be a great leader, organizer and business-manager. You could be very powerful but often fear that your dreams are too big to come true."; break;
                case 35: temp1 = "You are adventurous and risky. You are adaptable and charming. You are really good at promoting yourself. You could be an excellent salesperson, writer or editor."; break;
                case 36: temp1 = "You have a talent for maintaining the balance in relationships. You are emotional and sensible. You could be good as a marriage counsellor."; break;
                case 37: temp1 = "You are logical, rational, intellectual and full of intuition. You could be great at teaching philosophy, psychology and sciences."; break;
                case 38: temp1 = "You have great talents for business and money issues. You can handle large projects on your own since you are ambitious, practical and efficient."; break;
                case 39: temp1 = "You are idealistic, independent and talented when it comes to leadership through cooperative effort. You are rational and analytical. You are great at starting projects."; break;
                // Day 28 maps to 12 + 28 = 40, the last birthday reading. Day 29 would map to 41,
                // which is the first challenge heading, so this block only covers days 1 to 28.
                case 40: temp1 = "Your talent is intuition. You are sharp with good insights. Your intuitions are central to your everyday behavior."; break;

                // Entries 41 to 44 name challenges one to four and give the age range of each.
                // Their readings follow from entry 45.
                case 41: temp1 = "About your First Challenge:" +
                       "<br>" +
                       "<br>The first challenge usually lasts from your birth until the age of 30 to 35."; break;
                // Challenge heading k, for k from 1 to 4, sits at 40 + k, so the second challenge
                // heading is 42.
                case 42: temp1 = "About your Second Challenge:" +
                        "<br>" +
                        "<br>The second challenge usually lasts from age 30/35 to age 55/60."; break;
                case 43: temp1 = "About your Third Challenge:" +
                        "<br>" +
                        "<br>The third challenge is always felt, throughout your entire life."; break;
                // 40 + 4 = 44 is the last challenge heading. The readings start at the next entry,
                // 45.
                case 44: temp1 = "About your Fourth Challenge:" +
                        "<br>" +
                        "<br>The fourth challenge, which is the final one, starts at age 60/65."; break;

                // The nine challenge readings run from 45 to 53. Entry 45 is the "no serious
                // obstacles" text, so challenge value v is entry 45 + v for v from 0 to 8.
                case 45: temp1 = "You won't have serious obstacles in your way. You will have only minor challenges in your path. Try to stay faithful to your high ideals. Search within yourself and discover yourself."; break;
                // Challenge value 1 maps to 45 + 1 = 46.
                case 46: temp1 = "Your main challenge will be independence. You will have to choose either standing up for what you think is right or just giving in to other people's demands. Learn to trust your power and judgment."; break;
                case 47: temp1 = "You are too sensitive and you fear gossip about you. This results in suppressing your individuality. Try to gain self-confidence. Try to stop experiencing unnecessary fear and believe in yourself and your abilities."; break;
                case 48: temp1 = "You are the worst critic of yourself. You doubt yourself all the time, suppressing your creativity and individuality. Your criticism is so strong that you’d rather not look deep inside yourself because you fear the consequences. You often feel alone."; break;
                case 49: temp1 = "You are impractical and disorganized. You often fantasize about projects that will never succeed. Your vision usually becomes chaotic and as a result, you do not know what to do next. Try to be efficient, practical and organized. Try to add these abilities to your everyday life."; break;
                case 50: temp1 = "Your need for freedom dominates you. Your desire for excitement can overshadow all your other priorities in life. Try to limit your overindulgence, your need for sex, food, alcohol and drugs. Be tolerant and commit to relationships."; break;
                case 51: temp1 = "You are not satisfied with anything you do or others do for you. This is because your ideals are distorted and unrealistically high. Try to appreciate the beauty in your life and the good things you have received."; break;
                case 52: temp1 = "You are doubtful and skeptical of anything to do with spiritual matters. You also repress anything that does not fit into your rational thinking. Try to open up and let your inner child out, you need this."; break;
                // Value 8 maps to 45 + 8 = 53, the last challenge reading. Value 9 would reach 54,
                // which is the first pinnacle heading and not "null".
                case 53: temp1 = "Your great desire for money and power is dominating your entire life. You only have this on your mind and forget your other spiritual and human needs. Try to balance that need with the other parts of your life."; break;
                // These heading strings end in "from:" and entry 55 holds the single word "age".
                // The caller appears to build each sentence by joining these pieces with the
                // computed ages.
                case 54: temp1 = "Your 1st Pinnacle Cycle runs from:"; break;
                // This single word has no spaces around it, so any space between a heading, this
                // word and an age has to come from wherever the pieces are joined.
                case 55: temp1 = "age"; break;
                // The note for the first pinnacle is two entries after its heading, 54 to 56,
                // because "age" sits in between. The second and third notes follow their headings
                // directly, 57 to 58 and 59 to 60, and the fourth heading at 61 has no note. The
                // headings are therefore 3, 2 and 2 apart and cannot be found with one stride.
                case 56: temp1 = "Pinnacles are four long periods of time on our life paths. The change from one pinnacle to another is always rough and difficult, especially the change from the first to the second pinnacle."; break;
                case 57: temp1 = "Your 2nd Pinnacle Cycle runs from:"; break;
                case 58: temp1 = "Pinnacle cycles can be repeated. The change from one pinnacle to the next is always rough and difficult."; break;
                case 59: temp1 = "Your 3rd Pinnacle Cycle runs from:"; break;
                case 60: temp1 = "Pinnacle cycles can be repeated."; break;
                // This is the fourth pinnacle heading. Entry 62, which follows it, is already a
                // reading.
                case 61: temp1 = "Your 4th Pinnacle Cycle runs from:"; break;

                // The pinnacle readings run from 62 to 72, one reading for each life-path style
                // value from 1 to 11, so value v is entry 61 + v.
                case 62: temp1 = "This period of time requires courage and initiative. You must gather willpower and strength. Get support from friends and family and never feel sorry for yourself. Stay focused on your goals, regardless of the difficulties. Try your best; only good things can come from this."; break;
                // Pinnacle value 2 maps to 61 + 2 = 63.
                case 63: temp1 = "In this period of time, you will be full of insight, intuitiveness and sensitivity. You will have to be patient and gentle. Aggressive and direct behavior can harm you. You are a good diplomat, peacemaker and adviser. Use your abilities to harmonize people in need."; break;
                case 64: temp1 = "In this period of time, you will be highly inspired and creative. Try to make the most of this period by writing, singing, dancing or getting into theater. Also, in this period, you are super social, attracting admirers and friends all the time. Your luck is at high levels, too."; break;
                case 65: temp1 = "This will be a period full of hard work and rewards for you. You are organized, managerial and hard working. You have the opportunity to build a foundation that will last in this period. Try to relax and spend time with the people you love since they may feel neglected."; break;
                case 66: temp1 = "This will be a period of time when you will travel a lot and meet lots of interesting people. You will learn a lot and you will come to an understanding of the world. Experience will be your teacher. Try to be reliable and try to commit to a relationship during this period to avoid overindulgence."; break;
                case 67: temp1 = "This period of your life will be all about your family, community and friends. You will have lots of responsibilities and duties. You will feel love, warmth and closeness. Try to bring harmony and understanding to personal conflicts."; break;
                case 68: temp1 = "You must search yourself in this period of time. Have some time alone and search your soul. This is the time to develop your spirituality and intuition. After this period, you will be an engaged person spiritually and intellectually."; break;
                case 69: temp1 = "In this period of time, you will have a natural talent in finances and businesses. It will be a time for your material growth. Your power, vision and judgment will be enhanced. In this period, others will have faith in you, joining you in your visions."; break;
                case 70: temp1 = "This is a great period of time to do something that is larger than yourself. An example is activism. It would feel great to know that you are helping others in need or supporting a greater cause. It is also a period in which you will face a major challenge which will demand your full attention."; break;
                case 71: temp1 = "In this period, you are feeling high intuition and very sensitive. Your mind is wide open to feelings and emotions. It is also open to inspiration and insight. Try to keep your feet on the ground and balance your life in this period."; break;
                // Value 11 maps to 61 + 11 = 72, the last pinnacle reading. Value 12 would reach
                // 73, the first period heading.
                case 72: temp1 = "In this period of time, you will face a huge challenge. You need all your powers to overcome this one. This challenge will be both physical and spiritual. The physical side will be obvious but the spiritual one is hidden. Try using this challenge to create something great for the world."; break;
                // The three period headings sit at 73, 75 and 77. The explanation for each follows
                // at the entry just after it.
                case 73: temp1 = "Your 1st Period Cycle runs from:"; break;
                // Period heading k, for k from 1 to 3, sits at 71 + 2k, so the headings are at 73,
                // 75 and 77. The note for each is at 72 + 2k.
                case 74: temp1 = "There are three periods in our lives. In the first period or the opening period, we try to find our true nature."; break;
                case 75: temp1 = "Your 2nd Period Cycle runs from:"; break;
                case 76: temp1 = "The second cycle or the middle period of our lives brings about our individual and creative talents."; break;
                case 77: temp1 = "Your 3rd Period Cycle runs from:"; break;
                // This is the note for the third period. Entry 79 after it is the first period
                // reading.
                case 78: temp1 = "The third cycle or the final one brings spiritual growth."; break;

                // The period readings sit at 79 and then from 81 to 90. No case 80 is present, so
                // asking for entry 80 gives back "null".
                case 79: temp1 = "This is a period of great intensity. You need courage and flexibility. You will also need independence and strength. This cycle marks a time of progress since all these abilities will become a part of your personality."; break;

                // Entries 81 to 90 carry the same themes as pinnacle readings 63 to 72, at an
                // offset of 18. Entry 79 carries the same theme as pinnacle reading 62, at an
                // offset of 17.
                case 81: temp1 = "In this period, you will experience slow and patient development. You are a peacemaker and a skillful diplomat. Artistic talents will come to fruition if you work with others. Always practice patience and flexibility, and steady progress will be yours."; break;
                case 82: temp1 = "In this period, your writing, acting and dancing abilities will reach an entirely new height. You will be sociable, charming and attractive like never before. Try to be disciplined and focus during this period so that you won't waste your energy."; break;
                case 83: temp1 = "This period will be full of hard work and rewards. You will be concerned with practical and everyday things. Don't neglect your spirituality and others close to you in this period. You need discipline and self-motivation."; break;
                case 84: temp1 = "In this period, you will travel a lot. You will change houses, jobs and lives. In this period, you won't have many responsibilities. Your communication skills will become greater and you will meet many exciting people. You will be inspired by many new ideas and opportunities."; break;
                case 85: temp1 = "This is a period of responsibility. Duty and family will be your priorities. You will have harmony, love and appreciation. Your artistic talents will grow and it will be a good time to start a new business. You must be flexible, cooperative and compromising during this period."; break;
                case 86: temp1 = "This is a time for inner search. You must think deeply and study hard. Try to become an expert in an area you prefer, like technology, philosophy, science or metaphysics. Your intuition is high and your mind is sharp. This period is all about self-development. Gain wisdom and intelligence."; break;
                case 87: temp1 = "This period will be full of financial and career rewards. Your abilities as a manager, organizer and financial planner have already grown. All you need now is hard work and commitment. You will have power, but you should learn to use it wisely."; break;
                case 88: temp1 = "This is a period of humanitarian quests. You will only gain happiness through social service and higher ideals. You will be very concerned for the well-being of others. You will develop acceptance, spirituality, tolerance and universal love."; break;
                case 89: temp1 = "This is a period for spiritual growth. You can even be illuminated. In this period, you should forget about material goals and concentrate on acquiring wisdom and higher ideals. Try to develop your self-expression so that you can influence people and contribute to the advancement of others."; break;
                // Entry 90 matches pinnacle reading 72. It is the last period reading, and entry
                // 91 is the year title.
                case 90: temp1 = "This is a great period for you to teach or establish an institution. Your organizing and building abilities have reached a peak. Set a great goal and commit fully to the work you want to do. You really have the chance to contribute to the well-being of people."; break;

                // Entry 91 is the year title. Entries 92 to 100 are the yearly readings for life
                // paths 1 to 9, so path p is entry 91 + p.
                case 91: temp1 = "About the year 2019:"; break;
                // Life path 1 maps to 91 + 1 = 92.
                case 92: temp1 = "This year is going to bring many opportunities for the people with Life Path Number 1. According to Numerology Predictions 2019, many good opportunities and moments in job, business, education, economic, family, marital and love life will present themselves. First of all, professionals who are working might get a promotion this year, and their salaries are also likely to increase. Business entrepreneurs will try to expand their business this year and will succeed as well. People working in the government sector may also attain huge profits. Regarding financial matters, this year is going to be great for people with Life Path Number 1. Due to the increase in income, they will become economically strong, along with gaining financial benefits. Your self confidence will also increase, but you might become a bit egotistical by nature. So, try not to be arrogant and intoxicated by success. Otherwise, you’ll attain success at the cost of losing your relationships."; break;
                case 93: temp1 = "2019 will be an average year for people under this number. One has to work hard in their area of profession, business and education in order to gain better outcomes. Working people and businessmen have to go off track and present something out of the box in order to attain a promotion and rise. It will be expected of you in the workplace, and delivering better results will make you a better at receiving rises or promotions. Remember that this year, you’ll have to work extremely hard in order to get good results in studies. For love and marital life, this year will prove to be good for you. Love and affection will increase with your spouse or lover. However, respect your partner’s feelings. If things are already tense between you two, and have been for a long time, resolve those issues and go for an outing with your loved one. This will improve and strengthen your relationship."; break;
                case 94: temp1 = "2019 is going to be very great for people with Life Path Number 3. Growth in job, business, education, family and marital life will be there. But remember, due to immense success, ego may dominate you. So, do not boast of your success at any point. If you are preparing for administrative services, management and medical exams, there is every possibility of you clearing it with flying colours and achieving success. However, you will have to continue concentrating fully on studying. There are high chances of promotion, rises and wealth gain for natives who are employed or have a business. If you work in the government sector, you’ll attain special honour from the department. Marital and love life will be sweet and harmonious. Just make sure to keep your spouse or loved one happy."; break;
                case 95: temp1 = "2019 indicates that people related to Life Path Number 4 may have to face many challenges this year. Be cautious with every step in the field of career, education, health, love and marital life. There will be some major changes in your job and business which you haven't ever thought of. Although challenging, 2019 will be filled with small tokens of happiness and opportunities. Some bitter experiences this year will teach you and prepare for the future. Stress may be triggered due to some misunderstandings in family and marital life, so stay patient in such situations. It would be better to avoid disputes with your spouse or fiancée."; break;
                case 96: temp1 = "2019 is going to be highly profitable for natives with Life Path Number 5. The most special fact is that you’ll attract and impress everyone with your voice and personality. This year, there will be several golden opportunities in the field of job, business and education. Your wait for a new job or promotion is likely to be over this year. Business entrepreneurs are likely to gain huge economic benefits in a deal. Your family and marital life will be good this year. In a marital relationship, connection with spouse will grow stronger. At the same time, you will spend more time with your loved ones in the family. You may also go for a trip with your spouse. During this period, there will be a fresh vibe to your relationship."; break;
                case 97: temp1 = "2019 is going to bring many challenges for natives under this number. However, despite all the struggles, you will be able to change the circumstances with your hard work and efforts. With regards to job and business, you will need to move forward patiently. Do not take hasty decisions when trying to fulfil economic targets or gain benefits. Your personality may become the biggest reason for your growth this year, as people will be attracted to you because of your behaviour and conduct. For this reason, you will be able to get in touch with influential people of the society and gain benefits with their help. This year is also giving you a good sign for your love life. During this period, closeness with your lover will increase and you will spend good moments with each other."; break;
                case 98: temp1 = "This new year is going to be brilliant for number 7. During 2019, you’ll make progress in every field by moving forward in the right direction. However, you may have to face challenges in job and business. Hence, you need to be patient and wise while dealing with your career, although these troubles aren’t going to last forever. Natives with number 7 will incline towards religion, philosophy and spiritual subjects throughout 2019. At the same time, you will be socially active doing philanthropic work. There may be some ups and downs in family life this year, so stay patient when dealing with family matters. Maintain a warm relationship with your family and avoid unnecessary disputes, as it would be better for you. Otherwise, family disputes may have a major impact on your area of work."; break;
                case 99: temp1 = "2019 is going to be normal for number 8 natives. There might be a change in job and business. You may go abroad for job purposes or get transferred. Try to maintain a balance in both personal and professional life during this period. Do not let your work overpower your personal life in any way. Avoid getting so involved in professional work that you give minimal time to your family. These actions may create disputes between you and your family. If you are preparing for examinations related to technical services, medical and engineering, you will have to work hard to achieve success. Overall, you will move forward and make progress despite all the difficulties. This year, you might face some health troubles, so take good care. Don’t let excessive work and stress overpower you."; break;
                // Life path 9 maps to 91 + 9 = 100, the last entry of section 15. Paths 10 and 11
                // have life-path readings at entries 10 and 11, but here they would map to 101 and
                // 102, which have no case and give back "null".
                case 100: temp1 = "2019 will be highly progressive for natives of number 9. Unexpected success in job and business will make you extremely happy. This year, you’ll fulfil your dreams with your hard work, and you will come forward to help others as well. You will be ready to help colleagues in the office and friends outside. The most special thing is that you’ll plan and take steps accordingly and achieve every goal. With your intelligence and understanding, you will get a promotion and economic benefits in both job and business. Business entrepreneurs may gain big financial benefits this year. For your health, this year will be favourable. In this period, you will be healthy and fit due to your balanced lifestyle."; break;
            }
            return temp1; // TEXT 1_O
        }

        // Section 121 holds the tree profiles. Entry 0 is the title, and after that each tree
        // takes an odd entry for its heading followed by the next even entry for its description.
        // Tree k, counting from 1, has its heading at 2k - 1 and its text at 2k, so Apple is 1 and
        // 2 and Weeping Willow is 41 and 42.
        if (num == 121)
        {
            switch (no)
            {
                // The title sits at 0 so that tree k can use 2k - 1 and 2k without any gap.
                case 0: temp1 = "What Tree Did You Fall From?"; break;

                // Each heading ends in a colon, with the tree's keyword in parentheses. Tree 1 is
                // Apple, so its heading is 2 * 1 - 1 = 1 and its text is 2.
                case 1: temp1 = "APPLE TREE (Love):"; break;
                case 2: temp1 = "Of slight build, lots of charm, appeal, attraction, pleasant aura, flirtatious, adventurous, sensitive, always in love, wants to love and be loved, faithful and tender partner, very generous, scientific talents, lives for today, a carefree philosopher with imagination."; break;
                case 3: temp1 = "ASH TREE (Ambition):"; break;
                case 4: temp1 = "Uncommonly attractive, vivacious, impulsive, demanding, does not care about criticism, ambitious, intelligent, talented, likes to play with fate, can be egotistic, very reliable and trustworthy, faithful and prudent lover, sometimes the brain rule over the heart, but takes partnership very seriously."; break;
                case 5: temp1 = "BEECH TREE (Creative):"; break;
                case 6: temp1 = "Has good taste, concerned about its looks, materialistic, good organization of life and career, economical, good leader, takes no unnecessary risks, reasonable, splendid lifetime companion, keen on keeping fit (diets, sports, etc.)"; break;
                case 7: temp1 = "BIRCH TREE (Inspiration):"; break;
                case 8: temp1 = "Vivacious, attractive, elegant, friendly, pretentious, modest, does not like anything in excess, abhors the vulgar, loves life in nature, not very passionate, full of imagination, little ambition, creates a calm and content atmosphere."; break;
                case 9: temp1 = "CEDAR TREE (Confidence):"; break;
                case 10: temp1 = "Of rare beauty, knows how to adapt, likes luxury, of good health, not shy in the least, tends to look down on others, self-confident, determined, impatient, likes to impress others, many talents, industrious, healthy optimism, waiting for the one true love, able to make quick decisions."; break;
                case 11: temp1 = "CHESTNUT TREE (Honesty):"; break;
                case 12: temp1 = "Of unusual beauty, does not want to impress, well-developed sense of justice, vivacious, interested, a born diplomat, irritates easily and sensitive in company often due to a lack of self-confidence, acts sometimes as if superior, feels misunderstood, loves only once, has difficulties finding a partner."; break;
                case 13: temp1 = "CYPRESS TREE (Faithfulness):"; break;
                case 14: temp1 = "Strong, muscular, adaptable, takes what life has to give, content, optimistic, craves money and acknowledgment, hates loneliness, passionate lover who cannot be satisfied, faithful, quick-tempered, unruly, pedantic and careless."; break;
                case 15: temp1 = "ELM TREE (Noble-Minded):"; break;
                case 16: temp1 = "Pleasant shape, tasteful clothes, loudest demands, tends not to forgive mistakes, cheerful, likes to lead but not to obey, honest and faithful partner, likes making decisions for others, noble-minded, generous, good sense of humor, practical."; break;
                case 17: temp1 = "FIG TREE (Sensibility):"; break;
                case 18: temp1 = "Very strong, a bit self-willed, independent, does not allow contradiction or arguments, loves life, family, children and animals, a bit of a social butterfly, good sense of humor, likes idleness and laziness, of practical talent and intelligence."; break;
                case 19: temp1 = "FIR TREE (Mysterious):"; break;
                case 20: temp1 = "Extraordinary taste, dignity, sophisticated, loves anything beautiful, moody, stubborn, tends towards egoism but cares for those close to them, rather modest, very ambitious, talented, industrious, uncontested lover, many friends, many foes, very reliable."; break;
                case 21: temp1 = "HAZELNUT TREE (Extraordinary):"; break;
                case 22: temp1 = "Charming, undemanding, very understanding, knows how to make an impression, active fighter for social causes, popular, moody, and capricious lover, honest, and tolerant partner, acute sense of judgment."; break;
                case 23: temp1 = "HORNBEAM TREE (Good Taste):"; break;
                case 24: temp1 = "Of cool beauty, cares for its looks and condition, good taste, is not egoistical, makes life as comfortable as possible, leads a reasonable and disciplined life, looks for kindness and acknowledgment in an emotional partner, dreams of unusual lovers, is seldom happy with its feelings, mistrusts most people, very conscientious."; break;
                case 25: temp1 = "LIME TREE (Doubt):"; break;
                case 26: temp1 = "Accepts what life dishes out in a composed way, hates fighting, stress, and labor, dislikes laziness and idleness, soft and relenting, makes sacrifices for friends, many talents but not tenacious enough to make them blossom, often wailing and complaining, very jealous but loyal."; break;
                case 27: temp1 = "MAPLE TREE (Independent):"; break;
                case 28: temp1 = "No ordinary person, full of imagination and originality, shy and reserved, ambitious, proud, self-confident, hungers for new experiences, sometimes nervous, has many complexities, good memory, learns easily, complicated love life, wants to impress."; break;
                // Oak is tree 15, so its heading is 2 * 15 - 1 = 29 and its text is 30.
                case 29: temp1 = "OAK TREE (Brave):"; break;
                case 30: temp1 = "Robust nature, courageous, strong, unrelenting, independent, sensible, does not like change, keeps its feet on the ground, person of action."; break;
                case 31: temp1 = "OLIVE TREE (Wisdom):"; break;
                case 32: temp1 = "Loves sun, warmth and kind feelings, reasonable, balanced, avoids aggression and violence, tolerant, cheerful, calm, well-developed sense of justice, sensitive, empathetic, free of jealousy, loves to read and the company of sophisticated people."; break;
                case 33: temp1 = "PINE TREE (Particular):"; break;
                case 34: temp1 = "Loves agreeable company, very robust, knows how to make life comfortable, very active, natural, good companion, but seldomly friendly, falls easily in love but its passion burns out quickly, gives up easily, everything disappoints until it finds its ideal, trustworthy, practical."; break;
                case 35: temp1 = "POPLAR TREE (Uncertainty):"; break;
                case 36: temp1 = "Looks very decorative, not very self-confident, only courageous if necessary, needs goodwill and pleasant surroundings, very choosy, often lonely, great animosity, artistic nature, good organizer, tends to lean toward philosophy, reliable in any situation, takes partnership seriously."; break;
                case 37: temp1 = "ROWAN TREE (Sensitivity):"; break;
                case 38: temp1 = "Full of charm, cheerful, gifted without egoism, likes to draw attention, loves life, motion, unrest, and even complications, is both dependent and independent, good taste, artistic, passionate, emotional, good company, does not forgive."; break;
                case 39: temp1 = "WALNUT TREE (Passion):"; break;
                case 40: temp1 = "Unrelenting, strange and full of contrasts, often egotistical, aggressive, noble, broad horizon, unexpected reactions, spontaneous, unlimited ambition, no flexibility, difficult and uncommon partner, not always liked but often admired, ingenious strategist, very jealous and passionate, no compromise."; break;
                case 41: temp1 = "WEEPING WILLOW (Melancholy):"; break;
                // The trees run in alphabetical order, so putting a new tree in its place means
                // moving every later case up by two. Weeping Willow is tree 21, and entry 43 gives
                // back "null".
                case 42: temp1 = "Beautiful but full of melancholy, attractive, very empathetic, loves anything beautiful and tasteful, loves to travel, dreamer, restless, capricious, honest, can be influenced but is not easy to live with, demanding, good intuition, suffers in love but finds sometimes an anchoring partner."; break;
            }
            return temp1; // TEXT 1_P
        }

        // Section 122 holds the birthday colours in the same layout as the trees. Entry 0 is the
        // title, colour headings sit on odd entries and descriptions on the even entry after each.
        if (num == 122)
        {
            switch (no)
            {
                // Colour k has its heading at 2k - 1 and its text at 2k, in the same way as the
                // trees.
                case 0: temp1 = "Your birthday color:"; break;

                case 1: temp1 = "RED:"; break;
                case 2: temp1 = "Cute and lovable type, you are picky but always in love ...and like to be loved. Fresh and cheerful, but can be 'moody' at times. Capable with people, nice, soft, and they can love you for the way you are. Likes people that are easy to talk to and can make you feel comfortable."; break;
                case 3: temp1 = "CREAM:"; break;
                case 4: temp1 = "Competitive and sportive. Doesn’t like losing and is always cheerful! You are trustworthy, and very out-going. You choose love carefully, and don't fall in love easily. But once you find the right one, you don't let go till the end of time."; break;
                case 5: temp1 = "TEAL:"; break;
                case 6: temp1 = "You are mostly interested in your looks. And you have high standards in picking love. You think up and create solutions with precision, and hardly make stupid mistakes. You like to lead, and it is easy for you to make new friends."; break;
                case 7: temp1 = "GREY:"; break;
                case 8: temp1 = "You are attractive and active. You never hide your feelings, and you express everything that's inside. But you can be selfish at times. You want to be noticed, and don't like to be treated unfairly. You can brighten up people's day. You know what to say at the right time, and you have a good sense of humor."; break;
                case 9: temp1 = "GREEN:"; break;
                case 10: temp1 = "You get along well with new people. You are not really a shy person, but sometimes you can hurt people's feelings with your words... You like to be loved and noticed by your lover, but most of the time you are single, waiting for the right person."; break;
                case 11: temp1 = "GOLD:"; break;
                case 12: temp1 = "You know what's right and what's wrong. You are cheerful and out-going. It's hard for you to find the one you want, but once you find the right person, you won't be able to fall in love again for a long time."; break;
                case 13: temp1 = "PINK:"; break;
                case 14: temp1 = "You are always trying your best in everything, and like to help and care for other people. But you are not easily satisfied. You have negative thoughts, and you look for romantic love like in a fairytale."; break;
                case 15: temp1 = "YELLOW:"; break;
                case 16: temp1 = "You are sweet and innocent. Trusted by many people, and have strong leadership in relationships. You make good decisions and make the right choice at the right time and are always dreaming of a romantic relationship."; break;
                case 17: temp1 = "MAROON:"; break;
                case 18: temp1 = "You are intelligent, and know what's right. You like to make things go your way, which can sometimes cause trouble or forgetting about other people's feelings. But you are patient when it comes to love... Once you get a hold of the right person, it's hard for you to find a better one."; break;
                case 19: temp1 = "ORANGE:"; break;
                case 20: temp1 = "You are responsible for your own actions, and you know how to treat people. You always have goals to reach, and are competitive. When it comes to friendship, you find it hard to trust someone, but once you find the right friend, you trust him/her forever."; break;
                case 21: temp1 = "PURPLE:"; break;
                case 22: temp1 = "You are mysterious, never selfish and get interested in things very easily. Your day can be sad or happy depending on your mood. You are popular among friends, but you can act stupidly at times and forget things easily. You go for the person who's trustworthy."; break;
                case 23: temp1 = "LIME:"; break;
                case 24: temp1 = "You are calm, but easily stressed out. You get jealous easily and complain about little things. You can't stick to one thing, but you have a capable personality for everyone to trust you and like you."; break;
                case 25: temp1 = "SILVER:"; break;
                case 26: temp1 = "You are imaginative and shy, but you like trying new things. You like to challenge yourself. You learn things easily, and like playing 'hard to get.' Your love life is normally difficult and confusing."; break;
                case 27: temp1 = "WHITE:"; break;
                case 28: temp1 = "You dream and have goals in your life. You get jealous easily and you don't react to things easily. You are different and sometimes thought highly of by others."; break;
                case 29: temp1 = "OLIVE:"; break;
                case 30: temp1 = "You are warm and light-hearted. You seem to flow well with friends and family. You don't like violence and know what's right. You are kind and cheerful, but don't envy other people easily."; break;
                case 31: temp1 = "BROWN:"; break;
                case 32: temp1 = "You are active and sportive. It's hard for other people to become close to you, but you fall in love easily. But once you realize that you can't get something, you give up and let go easily as well."; break;
                case 33: temp1 = "BLUE:"; break;
                case 34: temp1 = "You have a low self-esteem, and are very picky. You are artistic and like to fall in love, but you let your love pass by, by loving with your mind, not with your heart."; break;
                case 35: temp1 = "NAVY:"; break;
                case 36: temp1 = "You are attractive, and love your life. You have a strong feeling towards everything but very easily distracted. Once you get angry at someone, it's hard for you to forgive."; break;
                case 37: temp1 = "AQUA:"; break;
                case 38: temp1 = "Your feelings change suddenly and easily. You are always lonely, and like traveling. You are truthful, but listen to and believe other people too easily. It's hard for you to find love, and you get lost in love easily. Sometimes, you get hurt by love."; break;
                // BLACK is colour 20, so its heading is 2 * 20 - 1 = 39 and its text is 40.
                case 39: temp1 = "BLACK:"; break;
                case 40: temp1 = "You are challenging, and have the 'guts.' But you don't like changes in your life. And once you make a decision, you keep it that way for a long time. Your love life is also challenging and different."; break;
                // ORANGE appears twice, at 19 and 20 and again at 41 and 42, with nearly the same
                // text. The two pairs are separate entries, so a caller can reach either one by
                // its own number.
                case 41: temp1 = "ORANGE:"; break;
                // This text differs from entry 20 in a comma and in "that person" where entry 20
                // has "him/her". An edit to one orange text does not carry over to the other.
                case 42: temp1 = "You are responsible for your own actions, and you know how to treat people. You always have goals to reach and are competitive. When it comes to friendship, you find it hard to trust someone, but once you find the right friend, you trust that person forever."; break;
            }
            return temp1; // TEXT 1_Q
        }
        // Section 123 holds the Chinese signs in the same layout, with the title at 0 and headings
        // at the odd entries. The Rat comes last, at 23 and 24, rather than first.
        if (num == 123)
        {
            switch (no)
            {
                // The title sits at 0, so animal k has its heading at 2k - 1 and its text at 2k.
                case 0: temp1 = "Your Chinese Sign:"; break;

                case 1: temp1 = "THE OX:"; break;
                case 2: temp1 = "The Ox of Chinese Astrology is no bull in a china shop. Steadfast and solid, this powerful sign is a born leader, quite dependable and possesses an innate ability to achieve great things."; break;
                case 3: temp1 = "THE TIGER:"; break;
                case 4: temp1 = "Tigers may not be the king of the jungle, but these striped cats are no softies! Magnetic and self-possessed, Tigers are born leaders."; break;
                case 5: temp1 = "THE RABBIT:"; break;
                case 6: temp1 = "Timid and attractive, the Rabbits of the Chinese Zodiac tend to act more like bunnies, whether they like it or not! This sign is extremely popular and has a wide circle of family and friends."; break;
                // The Dragon is animal 4, with its heading at 7 and its text at 8.
                case 7: temp1 = "THE DRAGON:"; break;
                case 8: temp1 = "The Dragon is one of the most powerful and lucky signs of the Chinese Zodiac. Its warm the heart makes the Dragon's brash, fiery energy far more palatable. This is a giving, intelligent and tenacious sign that knows exactly what it wants and is determined to get it."; break;
                case 9: temp1 = "THE SNAKE:"; break;
                case 10: temp1 = "Diplomatic and popular, the Snake has the sensual art of seduction. This sign is an interesting mix of gregariousness, paired with introversion and intuitive reasoning paired with savvy business skills."; break;
                case 11: temp1 = "THE HORSE:"; break;
                case 12: temp1 = "Thank goodness for open spaces because the Horse needs plenty of room to roam! Energetic, good with money and very fond of travel, Horses are the nomads of the Chinese Zodiac, roaming from one place or project to the next. All of this sign's incessant activity and searching may be to satisfy a deep-rooted desire to fit in."; break;
                case 13: temp1 = "THE GOAT:"; break;
                case 14: temp1 = "Daydreaming all afternoon sounds heavenly to the Goat. This creative, esoteric sign needs plenty of time alone in which to feed its muse. Goats are generally most comfortable in their own minds (which other, more linear-thinking signs, may have trouble deciphering)."; break;
                case 15: temp1 = "THE MONKEY:"; break;
                case 16: temp1 = "The spunky Monkey is the original party animal! Charming and energetic, Monkeys crave fun, activity and stimulation. They truly know how to have a good time and can often be seen swinging from one group of friends to another, attracting a motley crew in the process."; break;
                case 17: temp1 = "THE ROOSTER:"; break;
                case 18: temp1 = "The Rooster is the strutting peacock of the Chinese Zodiac! These quick thinkers are practical and resourceful, preferring to stick to what is tried and true rather than taking messy, unnecessary risks. Roosters are keenly observant. It's hard to slip anything past a Rooster, since they seem to have eyes on the backs of their heads!"; break;
                case 19: temp1 = "THE DOG:"; break;
                case 20: temp1 = "In the West, the Dog is a man's best friend, but in Chinese Astrology, this sign is a little more unpredictable than that. Dogs are loyal, faithful and honest and always stick to their firm codes of ethics. However, this sign has trouble trusting others."; break;
                case 21: temp1 = "THE PIG:"; break;
                case 22: temp1 = "Contrary to its rather negative reputation in the west, the Pig of Chinese Astrology may be the most generous and honorable Sign of the Zodiac. Pigs are nice to a fault and possess impeccable manners and taste. They have so much perfectionist in them that others may be inclined to perceive them as snobs, but this is a misconception."; break;
                case 23: temp1 = "THE RAT:"; break;
                // Entry 24 is the last of this section, so entry 25 gives back "null".
                case 24: temp1 = "Though the western Rat is reviled as little more than a bottom-dwelling disease carrier, this animal is viewed much differently in the east. The eastern Rat is revered for its quick wits and its ability to accrue and hold on to items of value. Rats are considered a symbol of good luck and wealth in both China and Japan."; break;
            }
            // This is the last section test, and it is the only one with an else. Every path
            // through the method therefore ends in a return. A section added after this block
            // needs its own return, and the else has to stay after the final test, or the method
            // will not build.
            return temp1; // TEXT 1_R
        }
        else
        {
            // Any section number other than those handled above ends here, so an unsupported num
            // gives back the same "null" text as a missing entry.
            return "null";
        }
    }
}
