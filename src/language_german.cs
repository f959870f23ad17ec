using UnityEngine;

public partial class language_german : MonoBehaviour
{
    // Use this for initialization

   void Start () {
	
}

// Update is called once per frame
void Update () {
	
}



/// <summary>
/// Maps a biorhythm text key to its German string. Keys 0 to 58 are defined; any other key,
/// including negative ones, returns the literal four-character string "null", not a null reference.
/// Callers must compare against that text to detect a missing entry.
/// </summary>
public string LoadTextBiorithms (int no)
{

		// Always overwritten: every case, including default, assigns answer before the return.
		string answer = "null";

		switch (no) {

		// Keys 0 and 1 are the two level labels. The health sentences follow, ordered from best at
		// 2 to worst at 6.
		case 0: //Critical	
			answer = "Kritisch";
			break;

		case 1: //Average
			answer = "Durchschnitt";
			break;

		//red part

		case 2: //Your health is pretty good at the moment.
			answer = "Ihr Gesundheitszustand ist momentan sehr gut.";
			break;

		case 3: //Your health is looking good at the moment.
			answer = "Ihr Gesundheitszustand ist momentan gut.";
			break;

		case 4: //Your health is average at the moment.
			answer = "Ihr Gesundheitszustand ist momentan durchschnittlich.";
			break;

		case 5: //Your health is looking a bit weakish at the moment.
			answer = "Ihr Gesundheitszustand ist momentan weniger gut.";
			break;

		case 6: //Your health is pretty bad at the moment.
			answer = "Ihr Gesundheitszustand ist momentan schlecht.";
			break;

		//blue part

		case 7: //Trend
			answer = "Tendenz";
			break;

		case 8: //is getting worse
			answer = "Es wird schlimmer.";
			break;

		case 9: //is getting worse very soon
			answer = "Es wird unmittelbar schlimmer.";
			break;

		case 10: //is looking better
			answer = "Es wird besser.";
			break;

		case 11: //is looking better very soon
			answer = "Es wird unmittelbar besser.";
			break;


		//likely strings

		//physical


		case 12: //Physical
			answer = "Körperlich";
			break;

		case 13: //Your efficiency is big. Take advantage of the good mood.
			answer = "Ihre Effizienz ist hoch. Nutzen Sie die Gelegenheit!";
			break;

		case 14: //Your fitness and motivation is growing up. Try to move and get in contact with people.
			answer = "Ihre Fitness und Motivation steigen. Sie sind kein Stubenhocker mehr.";
			break;

		case 15: //Yesterday physically you had a critical day, Better wait one more day before doing something strenuous.
			answer = "Körperlich hatten Sie gestern einen kritischen Tag. Warten Sie lieber einen weiteren Tag bevor Sie etwas anstrengendes tun.";
			break;

		case 16: //I there is something big on your mind, you should better postpone it to tomorrow. Take it easy.
			answer = "Wenn Sie große körperliche Aktivitäten für heute geplant haben schieben Sie sie besser auf morgen auf. Entspannen Sie sich!";
			break;

		case 17: //Your physical health is pretty low at the moment but don’t give up, it is getting better very soon.
			answer = "Sie sind noch nicht ganz wieder auf dem Dampfer. Geduld, bald wird es besser!";
			break;

		case 18: //Your fitness is getting better slowly. Support this with easy sport.
			answer = "Ihre Fitness nimmt langsam zu. Unterstützen Sie dies mit leichtem Sport.";
			break;

		case 19: //You feel tired & exhausted. Avoid strain.
			answer = "Sie fühlen sich müde und erschöpft. Vermeiden Sie Anstrengungen.";
			break;

		case 20: //You are physically in a good state. Don’t waste it but move and get up and walk, jog.
			answer = "Sie sind in einem guten körperlichen Zustand. Statt dies zu verschwenden, gehen Sie lieber raus und joggen Sie oder gehen Sie spazieren.";
			break;

		case 21: //Yesterday was physically a critical day. It is recommended to keep relaxing and save some energy for the days to come.
			answer = "Ruhen Sie sich aus. Vielleicht ist es besser ein wenig Energie für die kommenden Tage zu sparen.";
			break;

		case 22: //Don’t strain yourself, leisure makes for pleasure.
			answer = "Überanstrengen Sie sich heute nicht! Entspannen Sie sich lieber anstatt sich zu überanstrengen.";
			break;

		case 23: //Today you feel lazy and you would like to lay down all day long. This might fit into your plans, so why not.
			answer = "Heute fühlen Sie sich matt und würden am liebsten den ganzen Tag herumliegen. Wenn das in Ihre Pläne passt, warum nicht?";
			break;

		case 24: //Your physical health is pretty low at the moment but don’t give up, it is getting better very soon.
			answer = "Sie sind noch nicht ganz wieder auf dem Dampfer. Geduld, bald wird es besser!";
			break;

		case 25: //Your battery seems to be empty. You are low in energy today.
			answer = "Ihre Energie scheint aufgebraucht. Sie fühlen sich erschöpft.";
			break;

		//	emotions
//***********************************************

		//emotional

		case 26: //Emotional
			answer = "Emotional";
			break;

		case 27: //You have an emotional high today. You have no problems with other people and are very popular today.
			answer = "Heute haben Sie ein emotionales „High“. Sie haben keine Probleme mit anderen Menschen und sind sehr gefragt.";
			break;

		case 28: //You are poised and emotionally balanced. Go out where people are; today it will be easy to win new friends.
			answer = "Sie sind ausgeglichen und emotional in der Balance. Gehen Sie unter Menschen; heute wird es leicht sein neue Bekanntschaften zu schließen.";
			break;

		case 29: //You feel comfortble and in a good mood. And it would be even better.
			answer = "Sie fühlen sich wohl und sind guter Stimmung. Und es wird noch besser!";
			break;

		case 30: //There are some remaining side effects from the stressfull day yesterday. Take it easy at home and postpone appointments for tomorrow.
			answer = "Vom anstrengenden Tag gestern sind immer noch ein paar Nebenwirkungen da. Entspannen Sie sich zu Hause und schieben Sie Termine auf morgen.";
			break;

		case 31: //Today your emotional barometer turned from high to very low. Take it easy and drink a tea, tomorrow is another day.
			answer = "Heute ist Ihr emotionales Barometer von hoch auf sehr niedrig gesprungen. Entspannen Sie sich und trinken Sie Tee; morgen ist auch noch ein Tag.";
			break;

		case 32: //Today you recognize some light at the end of the tunnel. Time to stop thinking of self-pity. Only one hurdle to go.
			answer = "Heute sehen Sie das Licht am Ende des Tunnels. Die Zeit für Selbstmitleid ist vorbei. Sie müssen nur noch eine Hürde überwinden.";
			break;

		case 33: //There is a light at the end of the tunnel! It would be a pity if you bury yourself now.
			answer = "Es gibt Licht am Ende des Tunnels! Sich nur zu vergraben macht keinen Spaß.";
			break;

		case 34: //If you feel down, take it easy and stop initiating meetings and parties. You would make a bad impression today anyway.
			answer = "Nehmen Sie sich zurück wenn Sie können. Vermeiden Sie Kontakt mit Menschen, heute würden Sie sowieso keinen guten Eindruck machen.";
			break;

		case 35: //Don’t you feel like creeping in a corner with no one to talk to? If it doesn’t suits your life, just develop your behavior this way. Today you really won’t be good company.
			answer = "Sie würden sich am liebsten verkriechen. Wenn Sie das arrangieren können, tun Sie es ruhig, da heute ein schlechter Tag wird.";
			break;

		case 36: //You feel balanced and for the first time: Happy. Enjoy while it lasts.
			answer = "Sie fühlen sich ausgeglichen und glücklich. Genießen Sie es solange Sie können.";
			break;

		case 37: //You are not sure of your feelings and all good things must come to an end.
			answer = "Sie sind sich unsicher über Ihre Gefühle. Alles Gute endet irgendwann.";
			break;

		case 38: //You feel restless. You are not certain of your feelings and doubt yourself.
			answer = "Sie fühlen sich ruhelos. Sie sind sich Ihrer Gefühle nicht sicher und zweifeln an sich.";
			break;

		case 39: //Nervous breakdown? No the kid. Your emotions throw you left and right.
			answer = "Gefühlszusammenbruch? Keine Überraschung. Ihre Emotionen reißen Sie auf und ab.";
			break;

		case 40: //You are torn in today and are not sure of yourself. Don't arrange important meetings in the next days.
			answer = "Sie fühlen sich ruhelos. Planen Sie keinen Herzensangelegenheiten in den nächsten paar Tagen.";
			break;

		case 41: //You might be uncertain or nervous, feel an interior emptiness – this is just like that right now.
			answer = "Sie sind nervös oder sich unsicher, oder fühlen eine innere Leere – so ist das momentan einfach.";
			break;

		case 42: //You would like to retire from everybody. If it fits into your plans and if you can arrange this, go ahead with it.
			answer = "Sie möchten sich gerne verkriechen. Tun Sie das wenn Sie es arrangieren können, da heute ein schlechter Tag wird.";
			break;



// intellect
//****************************************************
		//Intellect

		case 43: //Mental
			answer = "Geistig";
			break;

		case 44: //You pay attention and see very clearly. You see the mistakes already in the start-up phase.
			answer = "Sie sind aufmerksam und sehen alles sehr deutlich. Sie erkennen Fehler schon in ihrer Anfangsphase.";
			break;

		case 45: //Your intellect and decision abilities are awesome. Riddles are easy, wear them your crown.
			answer = "Ihr Intellekt und Ihre Entscheidungsfähigkeiten sind bewundernswert. Rätsel sind heute kein Problem für Sie.";
			break;

		case 46: //Your fitness is growing up. If you need to do some work that requires a high concentration, you should better handle it in the next ten days.
			answer = "Es geht bergauf. Wenn Sie Arbeit erledigen müssen die starke Konzentration erfordert sollten Sie diese in den nächsten zehn Tagen angehen.";
			break;

		case 47: //Today you have a test! Oh no! Can you repeat the test? Your mind is pretty clogged at the moment.
			answer = "Haben Sie heute eine Prüfung! Oh nein! Hoffentlich können Sie sie wiederholen. Ihr Geist ist ein wenig vernebelt.";
			break;

		case 48: //If you are thinking about changing your life or if you have to make important decisions, you should better postpone them a couple of days, you will see much clearer.
			answer = "Falls Sie wichtige Entscheidungen treffen müssen sollten Sie diese lieber ein paar Tage aufschieben – Sie werden viel klarer sehen.";
			break;

		case 49: //Even if you couldn’t manage a lot in the last couple of days, don’t panic – you will make it in the coming couple of days.
			answer = "Selbst wenn Sie in den letzten paar Tagen nicht viel erreicht haben, gehen Sie es langsam an – Sie können es in den nächsten paar Tagen aufholen.";
			break;

		case 50: //Do you want to plan ahead? Better not do it today, tomorrow will be better for this.
			answer = "Nehmen Sie sich etwas vor? Tun Sie das besser später.";
			break;

			//nuetral

		case 51: //You can do tasks without big efforts. You have a lot of good ideas.
			answer = "Sie können Aufgaben ohne große Anstrengungen erledigen. Sie haben viele gute Ideen.";
			break;

		case 52: //Do you think logically? No problem! Do your tasks in time so you don’t have to come back to them when things get worse.
			answer = "Denken Sie logisch? Kein Problem! Erledigen Sie einfach Ihre Aufgaben rechtzeitig, sodass Sie sie nicht noch angehen müssen wenn die Dinge schlechter werden.";
			break;

		case 53: //Tasks that are hard to solve? Hopefully you did those in the past couple of days because today you can do it all with ease.
			answer = "Hoffentlich haben Sie alles Schwierige erledigt – heute können Sie alles mit Leichtigkeit angehen.";
			break;

		case 54: //Today you can't concentrate. Your mind is clogged.
			answer = "Heute können Sie sich nicht konzentrieren. Ihr Geist ist vernebelt.";
			break;

		case 55: //You are confused and don’t know where to start. Don’t be lazy and just start roaming.
			answer = "Sie sind durcheinander und wissen nicht wo Sie anfangen sollen. Legen Sie einfach irgendwo los!";
			break;

		case 56: //Your brain is out of stand-by mode and creativity phase is over.
			answer = "Die Kreativitätsphase ist vorbei. Ihr Gehirn ist im Standby.";
			break;

		case 57: //You kind of spend today without real purpose. Your reactions are not the old ones.
			answer = "Sie verbringen diese Tage ohne Plan oder Ziel. Ihre Reaktionen sind auch nicht mehr das was sie mal waren.";
			break;


		// Days
		case 58: //Days
			answer = "Tage";
			break;

		// Reached for any key outside 0 to 58. It gives the same "null" text as the initial value.
		default:
			answer = "null";
			break;
		}
		return answer;

	}


/// <summary>
/// Maps a key for general UI, network, licensing and subscription text to German. Keys 0 to 40 are
/// defined, and any other key returns the string "null". Several entries mix the formal "Sie" and
/// the informal "du".
/// </summary>
public string LoadTextNew (int no)
{

		string answer = "null";

		switch (no) {

		case 0: //Overall
			answer = "Insgesamt";
			break;

		case 1: //Export Result
			answer = "Ergebnis exportieren";
			break;

		case 2: //Enter your email
			answer = "Email eingeben";
			break;

		case 3: //Please enter your email.
			answer = "Bitte gib deine Email ein.";
			break;

		case 4: //Please enter a valid email.
			answer = "Bitte gib eine gültige Email ein.";
			break;

		case 5: //Seems like you are not connected to the internet.
			answer = "Es sieht so aus, als wenn Sie nicht mit dem Internet verbunden sind.";
			break;

		case 6: //Our server is experiencing a problem. Please try again later...
			answer = "Unser Server erfährt gerade ein Problem. Bitte versuchen Sie es später noch einmal...";
			break;

		case 7: //Please enter  first name and birthday.
			answer = "Bitte geben Sie Name und Geburtstag ein.";
			break;

		case 8: //Your first name must be at least 3 letters.
			answer = "Ihr Name muss mindestens 3 Zeichen lang sein.";
			break;

		// Keys 9 to 13 and 39 end with a colon and name no action. The caller is expected to
		// append or place further text after them.
		case 9: //Please enter DUALSHOCK®4 Wireless
			answer = "Bitte gib den DUALSHOCK®4 Wireless-Controller:";
			break;

		case 10: //Please enter the remote control:
			answer = "Bitte gib die Fernbedienung:";
			break;

		case 11: //Please enter mouse:
			answer = "Bitte gib die Maus:";
			break;

		case 12: //Please enter phone:
			answer = "Bitte gib das Telefon:";
			break;

		case 13: //Please enter tablet:
			answer = "Bitte gib das Tablet:";
			break;

		case 14: //Your last name must be at least 3 letters.
			answer = "Ihr Nachname muss mindestens 3 Zeichen lang sein.";
			break;

		case 15: //More funny tests
			answer = "Weitere lustige Tests";
			break;

		case 16: //Test:
			answer = "Test:";
			break;

		case 17: //Your text must be at least 3 letters.
			answer = "Dein Text muss mindestens 3 Zeichen lang sein.";
			break;

		case 18: //Subscribe to our Newsletter.
			answer = "Abonniere unseren Newsletter.";
			break;

		case 19: //We need Internet access to check if this is a legitimate download. It takes just a few seconds and will happen only once! Activate your internet connection and click update or click x to close. We are sorry for any inconvenience but it is required due to piracy.
			// The <color=red> tag is Unity rich text markup. The opening and closing tags must
			// stay paired, or the markup shows as literal text. The quoted button names must match
			// the buttons shown.
			answer = "<color=red>Wir brauchen Internetanschluss</color>, um zu prüfen, ob dies ein legitimes Download ist. Dies dauert nur ein paar Sekunden und wird nur einmal vorkommen. Aktivieren Sie das Internet und klicken Sie auf 'OK' oder klicken Sie auf 'x', um zu beenden. Es tut uns wirklich leid für diese kleine Unannehmlichkeit, aber es ist aufgrund von Piraterie notwendig.";
			break;

		case 20: //It looks like you don't have a valid license for this application. If you have already paid please contact us to resolve this issue. If not, you can purchase now with paypal.
			// Rich text markup is embedded here too; keep its tags balanced when editing the
			// wording.
			answer = "Es sieht so aus, als ob Sie nicht über eine gültige Lizenz für diese Anwendung verfügen. Wenn Sie bereits bezahlt haben, dann kontaktieren Sie uns bitte auf <color=red>(info@vendor.example)</color> um dieses Problem zu lösen, falls nicht, können Sie jetzt mit PayPal bezahlen.";
			break;

		case 21: //5 days free trial
			// Key 21 names a five-day trial and key 40 a three-day trial. Which one appears
			// depends on the key the caller passes.
			answer = "5 Tage kostenlos.";
			break;

		case 22: //Keep Lite
			answer = "Lite behalten!";
			break;

		case 23: //Subscribe
			answer = "Abonniere!";
			break;

		case 24: //Purchase
			answer = "Kauf es dir!";
			break;

		case 25: //Multiplayer
			answer = "Multiplayer";
			break;

		case 26: //(Cancel at anytime)
			answer = "(Jederzeit kündigen)";
			break;

		case 27: //(Keep forever)
			answer = "(Für immer behalten)";
			break;

		case 28: //We need internet access in order to play Ads. Please connect to Internet and click Update or click x to close. Lite version holds internet access; get thr upgrade and disable Ads.
			// Holds a rich text color tag; keep its opening and closing tags paired.
			answer = "<color=red>Wir benötigen Internetzugriff</color> um Werbung zu aktivieren und anzuzeigen. Verbinde dich mit dem Internet und klick 'OK' oder klick 'x' zum Schließen. Die Lite-Version benötigt Internetzugriff; hold dir das Upgrade und deaktiviere Werbung.";
			break;

		case 29: //We need internet access in order to check your subscription status. Please connect to Internet and click Update or click x to close.
			answer = "<color=red>Wir benötigen Internetzugriff</color> um deinen Abonnementstatus zu prüfen. Verbinde dich mit dem Internet und klick 'OK' oder klick 'x' zum Schließen.";
			break;

		case 30: //How to keep using this app? Click Play and view an advertisment. You get the ads because you are using the free Lite version.
			answer = "Um diese App weiterhin zu benutzen, klick auf die 'Wiedergabetaste', um dir einen Werbeclip anzusehen. Du bekommst das angezeigt, da dir diese Lite-Version kostenlos angeboten wird.";
			break;

		case 31: //It seems you are not connected to Internet. You need Internet access for reviewing ads. Please connect the app to Internet and click the Update button.
			answer = "Es scheint, als wärst du nicht mit dem Internet verbunden. Du benötigst eine Internetverbindung für Werbung. Verbinde dich bitte mit dem Internet und klick auf die 'Aktualisierungstaste'.";
			break;

		case 32: //Or click Purchase to view our offers.
			answer = "Oder klick auf die 'Kaufen-Taste', um dir unsere Angebote anzusehen.";
			break;

		// Keys 33 to 35 are headings and end in <br>. Keys 36 to 38 are the step lists that go
		// with them. Each step is separated by <br>, so keep those separators when rewording.
		case 33: //<color=red>Cancel Android subscription:</color><br>
			answer = "<color=red>Abonnement für Andriod kündigen:</color><br>";
			break;

		case 34: //<color=red>Cancel iOS subscription:</color><br>
			answer = "<color=red>Abonnement für iOS kündigen:</color><br>";
			break;

		case 35: //<color=red>Cancel Mac subscription:</color><br>
			answer = "<color=red>Abonnement für Mac kündigen:</color><br>";
			break;

		case 36: //1) Open the Google Play Store.<br>2) Tap Menu, then Subscriptions.<br>3) Select the subscription that you want to cancel.<br>4) Tap Cancel Subscription.
			answer = "1) Öffne den Google Play Store.<br>2) Klick auf 'Menü' und dann 'Abonnements'<br>3) Wähle das Abonnement, das du kündigen möchtest.<br>4) Klick auf 'Abonnement kündigen'.";
			break;

		case 37: //1) Open Settings.<br>2) Tap iTunes & App Store.<br>3) Tap your Apple ID.<br>4) Tap View Apple ID.<br>5) Enter the password for your Apple ID.<br>6) Tap Subscriptions.<br>7) Select the subscription that you want to cancel.<br>8) Tap Cancel Subscription.
			answer = "1) Öffne die Einstellungen.<br>2) Klick auf iTunes & App Store.<br>3) Klick auf deine Apple ID.<br>4) Klick auf Apple ID ansehen.<br>5) Gib das Password für deine Apple ID ein.<br>6) Klick auf Abonnements.<br>7) Wähle das Abonnement, das du kündigen möchtest. <br>8) Klick auf Abonnement kündigen.";
			break;

		case 38: //1) Open iTunes on your Mac.<br>2) Go to the Store area of your music library.<br>3) Click the Account link on the right.<br>4) Sign in if necessary.<br>5) Scroll to Settings and click Manage next to Subscriptions.<br>6) Select the subscription that you want to cancel and click Edit.<br>7) Click Cancel Subscription.
			answer = "1) Öffne iTunes auf deinem Mac.<br>2) Geh zum Store-Bereich deiner Musikbibliothek.<br>3) Klick auf den Konten-Link in der rechten Spalte.<br>4) Log dich falls nötig ein.<br>5) Scrolle bis zu den Einstellungen und klick Verwalten neben den Abonnements.<br>6) Wähle das Abonnement, das du kündigen möchtest und klick Bearbeiten.<br>7) Klick auf Abonnement kündigen.";
			break;

		//Controler

		case 39: //Please enter the wireless controller:
			answer = "Bitte gib den Wireless-Controller:";
			break;

		case 40: //3 days free trial
			answer = "3 Tage kostenlos.";
			break;

		default:
			answer = "null";
			break;
		}
		return answer;

	}

/// <summary>
/// Achievement text. Keys 0 to 21 come in pairs: an even key gives the title and the next odd key
/// gives its description. For example, 8 is the zodiac master title and 9 is its condition. Key 22
/// stands alone. Any other key returns the string "null".
/// </summary>
public string LoadTextAchiev (int no)
{

		string answer = "null";

		switch (no) {

		case 0:
			answer = "Geburtstagsfarbe";
			break;
		case 1:
			answer = "Erfahre deine Geburtstagsfarbe.";
			break;

		case 2:
			answer = "Chinesisches Zeichen";
			break;
		case 3:
			answer = "Erfahre dein chinesisches Zeichen.";
			break;

		case 4:
			answer = "Baumfaller";
			break;
		case 5:
			answer = "Erfahre, von welchem Baum du gefallen bist.";
			break;

		case 6:
			answer = "Sternzeichen-Anfänger";
			break;
		case 7:
			answer = "Lies eine Sternzeichen-Information.";
			break;

		case 8:
			answer = "Sternzeichen-Meister";
			break;
		case 9:
			answer = "Lies alle Sternzeichen-Infos über ein Zeichen.";
			break;

		case 10:
			answer = "Numerologie-Anfänger";
			break;
		case 11:
			answer = "Lies einen Numerologie-Bericht.";
			break;

		case 12:
			answer = "Numerologie-Meister";
			break;
		case 13:
			answer = "Lies alle Numerologie-Berichte.";
			break;

		case 14:
			answer = "Seelenverwandte Suchender";
			break;
		case 15:
			answer = "Verwende das Matchmaker-Tool und finde deine Sternzeichen-Kompatibilität heraus.";
			break;

		case 16:
			answer = "Paar-Prüfer";
			break;
		case 17:
			// The count of 5 appears only in this text. Changing the wording does not change any
			// unlock condition.
			answer = "Verwende das Matchmaker-Tool 5 Mal.";
			break;

		case 18:
			answer = "Zukunfts-Lernender";
			break;
		case 19:
			answer = "Lies dein Jahreshoroskop.";
			break;

		case 20:
			answer = "Vorhersage-Beobachter";
			break;
		case 21:
			answer = "Sieh dir 5 Mal die Tages-Voraussagen an.";
			break;

		case 22:
			answer = "TROPHAE ENTSPERR";
			break;

		default:
			answer = "null";
			break;
		}
		return answer;

	}
	
	
/// <summary>
/// Main menu and input text. Keys 0 to 34 and 43 to 47 are defined. Keys 35 to 42 have no case, so
/// they return the string "null", as does any key outside these ranges.
/// </summary>
public string LoadTextMain (int no)
{

		string answer = "null";

		switch (no) {

		//menu

		case 0: //Daily Predictions
			answer = "Tägliche Vorhersagen";
			break;

		case 1: //Year Horoscope
			answer = "Jahreshoroskop";
			break;

		case 2: //Partner Horoscope
			answer = "Partnerhoroskop";
			break;

		case 3: //Numerology
			answer = "Numerologie";
			break;

		case 4: //Zodiac Info
			answer = "Sternzeichen-Info";
			break;

		case 5: //More
			answer = "Mehr...";
			break;
		// Used as the fallback display name.
		case 6: //No name
			answer = "kein Name";
			break;
		//esc

		case 7: //Do you want to quit the app?
			answer = "Möchtest du die App beenden?";
			break;

		// Fullscreen and Windowed text

		case 8: //This app will run in fullscreen the next time it starts. To see it close the app and open it again.
			answer = "Diese App wird im Vollbild-Modus ausgeführt, sobald du sie erneut öffnest. Um es zu sehen schließe die App und öffne sie erneut.";
			break;

		case 9: //This app will run in windowed mode the next time it starts. To see it close the app and open it again.
			answer = "Diese App wird im Fenster-Modus ausgeführt, sobald du sie erneut öffnest. Um es zu sehen schließe die App und öffne sie erneut.";
			break;

		//name

		case 10: //This Field must not be empty, please enter your name.
			answer = "Dieses Feld darf nicht leer sein, bitte gib etwas ein.";
			break;

		case 11: //What is your Zodiac?
			answer = "Was ist dein Sternzeichen?";
			break;

		//zodia list
		//1

		case 12: //Aries
			answer = "Widder";
			break;
			//2
		case 13: //Tauros
			answer = "Stier";
			break;
			//3
		case 14: //Twins
			answer = "Zwillinge";
			break;
			//4
		case 15: //Cancer
			answer = "Krebs";
			break;
			//5
		case 16: //Leo
			answer = "Löwe";
			break;
			//6
		case 17: //Virgo
			answer = "Jungfrau";
			break;
			//7
		case 18: //Libra
			answer = "Waage";
			break;
			//8
		case 19: //Scorpio
			answer = "Skorpion";
			break;
			//9
		case 20: //Sagittarius
			answer = "Schütze";
			break;
			//10
		case 21: //Capricorn
			answer = "Steinbock";
			break;
			//11
		case 22: //Aquarius
			answer = "Wassermann";
			break;

			//12
		case 23: //Pisces
			answer = "Fische";
			break;

		//daily data
		case 24: //Daily Predictions
			answer = "Tägliche Vorhersagen";
			break;

		case 25: //Get your physical, emotional and mental predictions for today, tomorrow or the day after. These predictions are based on biorythm charts.
			answer = "Sage deine physische, emotionale und intellektuelle Leistung für heute, morgen oder übermorgen voraus. Diese Vorhersagen basieren auf Biorhythmuskarten.";
			break;

		//type

		case 26: //Physical
			answer = "Physisch";
			break;

		case 27: //Emotional
			answer = "Emotional";
			break;

		case 28: //Intellectual
			answer = "Intellektuel";
			break;

		//day

		case 29: //Today
			answer = "Heute";
			break;

		case 30: //Tomorrow
			answer = "Morgen";
			break;

		case 31: //The Day after
			answer = "Übermorgen";
			break;

		//numerology

		case 32: //Enter your birthday to find out your personal numbers. Predict your future, learn about your life path, your talents and types of challenges you can face.
			answer = "Gebe dein Geburtsdatum ein um deine persönlichen Zahlen zu finden. Sage deine Zukunft voraus, erfahre etwas über deinen Lebensweg, deine Talente und Herausforderungen.";
			break;

		//zodaic

		case 33: //Birth Information
			answer = "Geburtsinformationen";
			break;

		case 34: //Enter your birthday to find out your Chinese symbol, birthday color and birthday tree.
			answer = "Gib dein Geburtsdatum ein, um dein chinesisches Zeichen, deine Geburtsfarbe und deinen Baum zu finden.";
			break;
			
		//User Profile


		case 43: //"PLAYER"
			answer = "SPIELER";
			break;

		case 44: //"PLAYER"
			answer = "SPIELER";
			break;
			
		case 45: //"Player"
			answer = "Spieler";
			break;

		case 46: //"Player"
			answer = "Spieler";
			break;

		case 47: //"Name:"
			answer = "Geburtstag:";
			break;

		default:
			answer = "null";
			break;
		}
		return answer;

	}




/// <summary>
/// Shared text: sign info, planets, colors, stones, month names, date entry prompts and numerology
/// labels. Keys 0 to 136 and 209 to 212 are defined. Keys 137 to 208 and all others return the
/// string "null".
/// </summary>
public string LoadTextUniv (int no)
{

		string answer = "null";

		switch (no) {

		case 0: //Save and leave?
			answer = "Speichern und verlassen?";
			break;

		case 1: //My Star Sign is:
			answer = "Mein Sternzeichen ist:";
			break;

		case 2: //My Partner/Mate Star Sign is:
			answer = "Mein Partner/Freund ist:";
			break;
			
		case 3: //Meaning
			answer = "Erklärung";
			break;
		
		case 4: //of
			answer = "von";
			break;
		
		case 5: //Result:
			answer = "Ergebnis:";
			break;
		
		// Keys 6 to 17 do not follow the order of LoadTextMain 12 to 23. Here the order is Aries,
		// Leo, Sagittarius, Taurus, Virgo, Capricorn, Gemini, Libra, Aquarius, Cancer, Scorpio,
		// Pisces. The symbol names at 53 to 64 use the same order.
		case 6: //About Aries
			answer = "Über Widder";
			break;
		
		case 7: //About Leo
			answer = "Über Löwe";
			break;
		
		case 8: //About Sagittarius
			answer = "Über Schütze";
			break;
		
		case 9: //About Taurus
			answer = "Über Stier";
			break;
		
		case 10: //About Virgo
			answer = "Über Jungfrau";
			break;
		
		case 11: //About Capricorn
			answer = "Über Steinbock";
			break;
		
		case 12: //About Gemini
			answer = "Über Zwillinge";
			break;
		
		case 13: //About Libra
			answer = "Über Waage";
			break;
		
		case 14: //About Aquarius
			answer = "Über Wassermann";
			break;
		
		case 15: //About Cancer
			answer = "Über Krebs";
			break;
		
		case 16: //About Scorpio
			answer = "Über Skorpion";
			break;
		
		case 17: //About Pisces
			answer = "Über Fische";
			break;
		
		case 18: //Help:
			answer = "Hilfe:";
			break;
		
		case 19: //Astrology is being used to make compatibility matches for partners, based on zodiac signs, horoscopes, zodiac information analysis and numerology.   
			answer = "Astrologie wird genutzt um Ratschläge zu geben, für Partnerkombinationen, anhand von Sternzeichen, Horoskope, Sternzeichenanalysen und Numerologie.";
			break;
		
		// <br> inside the string marks a line break for the display; keep it when rewording.
		case 20: //HOW TO USE THIS APPLICATION:<br>Simply tap the screen to select what you would like to see. Tap the arrows to go forward and back, or tap the house to return to the menu.  
			answer = "BEDIENUNGSANLEITUNG:<br>Tippe einfach auf den Bildschirm und wähle die Dinge aus, die du sehen möchtest. Tippe auf die Pfeile um vor und zurück zu gehen oder auf das Haus-Symbol um zum Hauptmenü zurück zu kehren. ";
			break;
		
		case 21: //In some cases you will need to enter some text or numbers. A keyboard will appear automatically so you can enter what is being asked.
			answer = "In manchen Fällen musst du Text oder Zahlen eingeben. Es wird ein Keyboard im Bildschirm angezeigt, welches dir erlaubt deinen Text einzugeben";
			break;
		
		case 22: //About...
			answer = "Über...";
			break;

		case 23: //Relations
			answer = "Beziehung";
			break;

		// Keys 4 and 24 both translate "of" but return different words. Pick the key that fits the
		// sentence it is used in.
		case 24: //of
			answer = "aus";
			break;

		case 25: //Sex
			answer = "Sex";
			break;

		case 26: //Love
			answer = "Liebe";
			break;

		case 27: //Life
			answer = "Leben";
			break;

		case 28: //Money
			answer = "Geld";
			break;

		case 29: //Health
			answer = "Gesundheit";
			break;

		// The year is fixed in the string and does not follow the current date.
		case 30: //2019 Horoscope
			answer = "2019 Horoskop";
			break;

		case 31: //Zodiac sign
			answer = "Sternzeichen";
			break;

		case 32: //General Information
			answer = "Allgemeine Informationen";
			break;

		case 33: //About Love
			answer = "Über Liebe";
			break;

		case 34: //About Health
			answer = "Über Gesundheit";
			break;

		case 35: //likes / DISLIKES
			answer = "mag es / ABNEIGUNGEN";
			break;

		case 36: //Problems / Solutions
			answer = "Probleme / Lösungen";
			break;

		case 37: //Ruling planet
			answer = "Herrscherplanet";
			break;

		case 38: //Your symbol
			answer = "Dein Symbol";
			break;

		case 39: //Your color
			answer = "Deine Farbe";
			break;

		case 40: //Your zodiac stone
			answer = "Dein Sternzeichen-Stein";
			break;

		case 41: //Famous people
			answer = "Berühmte Personen";
			break;

		case 42: //View all!
			answer = "Zeige Alles!";
			break;

		// Keys 43 to 52 are the ten ruling planet names.
		case 43: //"Mars"
			answer = "Mars";
			break;

		case 44: //"The Sun"
			answer = "Die Sonne";
			break;

		case 45: //"Jupiter"
			answer = "Jupiter";
			break;

		case 46: //"Venus"
			answer = "Venus";
			break;

		case 47: //"Mercury"
			answer = "Merkur";
			break;

		case 48: //"Saturn"
			answer = "Saturn";
			break;

		case 49: //"Uranus"
			answer = "Uranus";
			break;

		case 50: //"The Moon"
			answer = "Der Mond";
			break;

		case 51: //"Pluto"
			answer = "Pluto";
			break;

		case 52: //"Neptune"
			answer = "Neptun";
			break;

		// Keys 53 to 64 name each sign's symbol rather than the sign itself, so several differ
		// from the sign names. For example, 55 is the bow and arrow.
		case 53: //"aries"
			answer = "Widder";
			break;

		case 54: //"leo"
			answer = "Löwe";
			break;

		case 55: //"sagittarius"
			answer = "Pfeil und Bogen";
			break;

		case 56: //"taurus"
			answer = "Stier";
			break;

		case 57: //"virgo"
			answer = "Jungfrau";
			break;

		case 58: //"capricorn"
			answer = "Ziege";
			break;

		case 59: //"gemini"
			answer = "Zwillinge";
			break;

		case 60: //"libra"
			answer = "Waage";
			break;

		case 61: //"aquarius"
			answer = "Wasser";
			break;

		case 62: //"cancer"
			answer = "Krabe";
			break;

		case 63: //"scorpio"
			answer = "Skorpion";
			break;

		case 64: //"pisces"
			answer = "Fisch";
			break;

		// Keys 65 to 76 are twelve sign colors and keys 77 to 88 are twelve stone names, one per
		// sign, like 6 to 17. Keys 73 and 85 both return "Türkis".
		case 65: //"Red"
			answer = "Rot";
			break;

		case 66: //"Gold"
			answer = "Gold";
			break;

		case 67: //"Vivid purple"
			answer = "kräftiges Violett";
			break;

		case 68: //"Pink"
			answer = "Rosa";
			break;

		case 69: //"Green and dark brown"
			answer = "Grün und Dunkelbraun";
			break;

		case 70: //"Brown"
			answer = "Braun";
			break;

		case 71: //"Yellow"
			answer = "Gelb";
			break;

		case 72: //"Blue and green"
			answer = "Blau und Hellgrün";
			break;

		case 73: //"Turquoise"
			answer = "Türkis";
			break;

		case 74: //"Silver"
			answer = "Silber";
			break;

		case 75: //"Dark red"
			answer = "Dunkelrot";
			break;

		case 76: //"Sea-green"
			answer = "Seegrün";
			break;

		case 77: //"Diamond-like"
			answer = "Diamantfarben";
			break;

		case 78: //"Ruby red"
			answer = "Rubinrot";
			break;

		case 79: //"Topaz"
			answer = "Topas";
			break;

		case 80: //"Emerald-like"
			answer = "Smaragdfarben";
			break;

		case 81: //"Sardonyx-like"
			answer = "Sardonyxfarben";
			break;

		case 82: //"Black onyx"
			answer = "Schwarzer Onyx";
			break;

		case 83: //"Moss agate"
			answer = "Moosachat";
			break;

		case 84: //"Sapphire-like"
			answer = "Saphirfarben";
			break;

		case 85: //"Aquamarine"
			answer = "Türkis";
			break;

		case 86: //"Pearl"
			answer = "Perlenfarben";
			break;

		case 87: //"Opal (also jade)"
			answer = "Opalfarben";
			break;

		case 88: //"Moon stone"
			answer = "Mondstein";
			break;
		
		// Month names
		
		case 89: //"JANUARY"
			// Keys 89 to 100 give the months January to December in upper case. A month number m
			// maps to key 88 + m; for example, month 3 gives key 91, "MÄRZ".
			answer = "JANUAR";
		break;
		
		case 90: //"FEBRUARY"
			answer = "FEBRUAR";
		break;
		
		case 91: //"MARCH"
			answer = "MÄRZ";
		break;
		
		case 92: //"APRIL"
			answer = "APRIL";
		break;
		
		case 93: //"MAY"
			answer = "MAI";
		break;
		
		case 94: //"JUNE"
			answer = "JUNI";
		break;
		
		case 95: //"JULY"
			answer = "JULI";
		break;
		
		case 96: //"AUGUST"
			answer = "AUGUST";
		break;
		
		case 97: //"SEPTEMBER"
			answer = "SEPTEMBER";
		break;
		
		case 98: //"OCTOBER"
			answer = "OKTOBER";
		break;
		
		case 99: //"NOVEMBER"
			answer = "NOVEMBER";
		break;
		
		case 100: //"DECEMBER"
			answer = "DEZEMBER";
		break;
		
		case 101: //"Please enter date."
			answer = "Bitte gib dein Geburtsdatum ein:";
		break;
		
		// Keys 102 to 104 return the same words as 134 to 136.
		case 102: //DAY
			answer = "Tag";
		break;
		
		case 103: //MONTH
			answer = "Monat";
		break;
		
		case 104: //YEAR
			answer = "Jahr";
		break;

		// The ranges 1 to 31, 1 to 12 and 1910 to 2019 appear only in this text. Editing them
		// changes the prompt shown, not any input check.
		case 105: //Enter a number from 1 to 31
			answer = "Gib eine Zahl von 1 bis 31 ein";
		break;

		case 106: //"Enter a number from 1 to 12 "
			answer = "Gib eine Zahl von 1 bis 12 ein";
		break;

		case 107: //"Enter a number from 1910 to 2019"
			answer = "Gib eine Zahl von 1910 bis 2019 ein";
		break;

		case 108: // Your life path number
			answer = "Lebensweg-Zahl";
		break;

		case 109: // Birthday number
			answer = "Geburtstags-Zahl";
		break;

		case 110: // Challenge numbers
			answer = "Herausforderungs-Zahlen";
		break;
		
		case 111: // Climax Cycles
			answer = "Höhepunkt-Zyklen";
		break;

		case 112: // Pinnacle Cycles
			answer = "Lebensabschnitt-Zyklen";
		break;
		
		case 113: // Personal Year Cycles
			answer = "Persönliche Jahre-Zyklen";
		break;
		
		// Keys 114 to 127 carry no trailing colon or space. The value shown after them needs its
		// own separator.
		case 114: //Your life path number is:
			answer = "Dein Lebensweg ist";
		break;
		
		case 115: //Your first challenge is: 
			answer = "1. Herausforderung ist";
		break;
		
		case 116: //Your second challenge is: 
			answer = "2. Herausforderung ist";
		break;
		
		case 117: //Your third challenge is: 
			answer = "3. Herausforderung ist";
		break;
		
		case 118: //Your fourth challenge is: 
			answer = "4. Herausforderung ist";
		break;
		
		case 119: //Your first climax is: 
			answer = "1. Höhepunkt ist";
		break;
		
		case 120: //Your second climax is: 
			answer = "2. Höhepunkt ist";
		break;
		
		case 121: //Your third climax is: 
			answer = "3. Höhepunkt ist";
		break;
		
		case 122: //Your fourth climax is: 
			answer = "4. Höhepunkt ist";
		break;
		
		// Only three pinnacle labels exist, at 123 to 125, while challenges and climaxes have four
		// each.
		case 123: //Your first pinnacle is:
			answer = "1. Abschnitt ist";
		break;
		
		case 124: //Your second pinnacle is:
			answer = "2. Abschnitt ist";
		break;
		
		case 125: //Your third pinnacle is:
			answer = "3. Abschnitt ist";
		break;
		
		case 126: //Your personal year is:
			answer = "Dein persönliches Jahr ist";
		break;
		
		case 127: //Your birthday number is:
			answer = "Deine Geburtstags-Zahl ist";
		break;
		
		case 128: //"Name:"
			answer = "Geburtstag:";
		break;
		
		case 129: //"Please enter your first and last name."
			answer = "Gib deinen Geburtstag ein:";
		break;


		case 130: //Your Tree
			answer="Dein Baum";
		break;

		case 131: //Birthday Color
			answer="Geburtsfarbe";
		break;

		case 132: //Chinese Symbol
			answer="Chinesisches Sternzeichen";
		break;

		case 133: //Details:
			answer="Details:";
		break;

		case 134: //DAY
			answer="Tag";
		break;

		case 135: //MONTH
			answer="Monat";
		break;

		case 136: //YEAR
			answer="Jahr";
		break;

		// Keys 209 to 212 stand apart after a gap. Keys 137 to 208 fall through to default.
		case 209: //Name
			answer="Name:";
		break;

		case 210: //LastName
			answer="Nachname:";
		break;

		case 211: //Birthday:

			answer="Geburtstag:";
		break;

		case 212: //Gender:
			answer="Geschlecht:";
		break;
		default:
			answer = "null";
			break;
		}
		return answer;

	}



}
