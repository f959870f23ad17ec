/*
 * Supplies the Greek text for a Unity component through four lookup methods, each mapping an
 * integer index to a fixed string with a switch statement. The sections are biorhythm forecasts,
 * account and purchase messages, achievements, and main-menu labels with the zodiac signs. The
 * class has no fields, so no state is shared, and the methods can be called in any order, any
 * number of times. An index without a case returns the four-letter string "null", not a null
 * reference. Start and Update are empty, so the component does no work unless one of these methods
 * is called.
 */
using UnityEngine;

public partial class language_greek : MonoBehaviour
{
	/// <summary>
	/// Empty constructor; the class has no fields to set up, so all text comes straight from the
	/// switch statements below.
	/// </summary>
	public language_greek()
	{
	}
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
	/// <summary>
	/// Returns biorhythm text by index, grouped as headings followed by their messages. Indices 0–1
	/// are labels, 2–6 are five health levels from very good down to bad, 7 heads the trend phrases
	/// 8–11 (worsening, worsening fast, improving, improving fast), and 12, 26 and 43 head the
	/// physical (13–25), emotional (27–42) and intellectual (44–57) messages. For example,
	/// LoadTextBiorithms(26) returns the emotion heading, and LoadTextBiorithms(59) falls through
	/// to the default.
	/// </summary>
	public string LoadTextBiorithms(int no)
	{
		// This placeholder is overwritten by every branch, including default, so the method never
		// returns a C# null and callers need no null check.
		string current = "null";

		// Each case assigns and breaks. There is no fall-through, so reordering cases does not
		// change any result; only the case numbers matter.
		switch (no)
		{
			// 0 and 1 are the "critical" and "average" labels, distinct from the full health
			// sentences that start at 2.
			case 0:
				current = "Κρίσιμα";
				break;
			case 1:
				current = "Μέσος όρος";
				break;
			case 2:
				// 2 through 6 form a descending scale, so a level value n from 0 (very good) to 4
				// (bad) maps to index 2 + n; level 2 gives index 4, the "moderate" sentence.
				current = "H κατάσταση της υγείας σας αυτή τη στιγμή είναι πολύ καλή.";
				break;
			case 3:
				current = "Η κατάσταση της υγείας σας αυτή τη στιγμή είναι καλή.";
				break;
			case 4:
				current = "Η κατάσταση της υγείας σας αυτή τη στιγμή είναι μέτρια.";
				break;
			case 5:
				current = "Η κατάσταση της υγείας σας αυτή τη στιγμή δεν είναι πολύ καλή.";
				break;
			case 6:
				current = "Η κατάσταση της υγείας σας αυτή τη στιγμή είναι κακή.";
				break;
			case 7:
				current = "Τάση";
				break;
			// Trend phrases 8–11 run worsening, worsening fast, improving, improving fast, so the
			// slower and faster form of each direction sit next to each other.
			case 8:
				current = "Χειροτερεύει.";
				break;
			case 9:
				current = "Χειροτερεύει γρήγορα.";
				break;
			case 10:
				current = "Βελτιώνεται.";
				break;
			case 11:
				current = "Βελτιώνεται γρήγορα.";
				break;
			case 12:
				// Physical block heading; its messages occupy 13 through 25, and the emotional
				// heading at 26 closes the block.
				current = "Ζωτικότητα";
				break;
			case 13:
				current = "Η αποδοτικότητά σας είναι υψηλή. Χρησιμοποιήστε την!";
				break;
			case 14:
				current = "Η φυσική σας κατάσταση και το κίνητρο ανεβαίνουν. Δεν είστε πια κολλημένοι στον καναπέ.";
				break;
			case 15:
				current = "Από φυσικής άποψης, χθες είχατε μια κρίσιμη μέρα. Για οτιδήποτε κουραστικό, θα ήταν καλύτερα να περιμένετε άλλη μια μέρα.";
				break;
			case 16:
				current = "Αν έχετε προγραμματίσει για σήμερα έντονες σωματικές δραστηριότητες, θα ήταν καλύτερα να τις αναβάλετε για μεθαύριο. Απλά χαλαρώστε!";
				break;
			case 17:
				current = "Δεν είστε ακόμη ακριβώς γεμάτοι με ενέργεια. Κάντε υπομονή, θα είστε σύντομα!";
				break;
			case 18:
				current = "Σιγά σιγά η ζωτικότητά σας αυξάνεται. Υποστηρίξτε την με κάποια ελαφριά άσκηση.";
				break;
			case 19:
				current = "Αισθάνεστε κουρασμένοι και εξαντλημένοι. Αποφύγετε να καταβάλετε προσπάθεια.";
				break;
			case 20:
				current = "Είστε σε πολύ καλή φυσική κατάσταση. Αντί να την αφήσετε να πάει χαμένη, πηγαίνετε για τζόκινγκ ή για μια βόλτα.";
				break;
			case 21:
				current = "Προσφέρετε στον εαυτό σας ξεκούραση. Θα είναι ίσως χρήσιμο να εξοικονομήσετε κάποια ενέργεια για τις επόμενες μέρες.";
				break;
			case 22:
				current = "Μην καταβάλετε προσπάθεια σήμερα. Καλύτερα να χαλαρώσετε παρά να καταπονηθείτε υπερβολικά.";
				break;
			case 23:
				current = "Σήμερα αισθάνεστε εξαντλημένοι και θα προτιμούσατε να ξαπλώνετε όλη τη μέρα. Αν μπορείτε να το κανονίσετε, γιατί να μην το κάνετε;";
				break;
			// Holds exactly the same sentence as case 17. The two are separate entries, so editing
			// one leaves the other unchanged.
			case 24:
				current = "Δεν είστε ακόμη ακριβώς γεμάτοι με ενέργεια. Κάντε υπομονή, θα είστε σύντομα!";
				break;
			case 25:
				current = "Η ενέργειά σας μοιάζει να έχει χαθεί. Αισθάνεστε άτονοι.";
				break;
			case 26:
				// Emotional block heading; messages follow at 27 through 42, ending just before
				// the intellect heading at 43.
				current = "Συναίσθημα";
				break;
			case 27:
				current = "Σήμερα βρίσκεστε σε “υψηλό” συναισθηματικό επίπεδο. Δεν έχετε προβλήματα με άλλους ανθρώπους και έχετε μεγάλη ζήτηση.";
				break;
			case 28:
				current = "Είστε ήρεμοι και σε μια συναισθηματική ισορροπία. Ανακατευτείτε με το πλήθος· είναι εύκολο να γνωρίσεις ανθρώπους σήμερα.";
				break;
			case 29:
				current = "Αισθάνεστε καλά και έχετε καλή διάθεση. Και θα γίνεται ακόμη καλύτερο!";
				break;
			case 30:
				current = "Εξακολουθούν ακόμα να υπάρχουν κάποια επακόλουθα από τη χθεσινή έντονη μέρα. Χαλαρώστε στο σπίτι και αναβάλετε ένα ραντεβού μέχρι αύριο.";
				break;
			case 31:
				current = "Σήμερα το βαρόμετρο των συναισθημάτων σας κάνει άλματα από ψηλά σε πολύ χαμηλά. Ηρεμήστε και πιείτε ένα φλυτζάνι τσάι· αύριο είναι μια άλλη μέρα.";
				break;
			case 32:
				current = "Τώρα μπορείτε να δείτε το φως στο τέλος του τούνελ. Ο χρόνος για αυτολύπηση έχει περάσει. Υπάρχει μόνο ακόμα ένα εμπόδιο να ξεπεράσετε.";
				break;
			case 33:
				current = "Θα υπάρχει φως στο τέλος του τούνελ! Ακόμη, το να κάθεστε στο καβούκι σας δεν είναι πολύ διασκεδαστικό.";
				break;
			case 34:
				current = "Υπαναχωρείστε, αν μπορείτε. Αποφύγετε να επικοινωνήσετε με άτομα με τα οποία έχετε κάνει σχέδια, γιατί δεν θα κάνετε την καλύτερη εντύπωση.";
				break;
			case 35:
				current = "Θέλετε να κρυφτείτε στην πιο απομακρυσμένη γωνιά. Αν μπορείτε να το κανονίσετε, κάντε το γιατί θα έχετε μια άσχημη μέρα.";
				break;
			case 36:
				current = "Αισθάνεστε ήρεμα και αρμονικά. Απολαύστε το όσο μπορείτε.";
				break;
			case 37:
				current = "Δεν είστε σίγουροι για τα συναισθήματά σας. Όλα τα καλά πράγματα τελειώνουν..";
				break;
			case 38:
				current = "Αισθάνεστε μέσα σας ανησυχία. Δεν είστε σίγουροι για τα συναισθήματά σας και έχετε αμφιβολίες για τον εαυτό σας.";
				break;
			case 39:
				current = "Συναισθηματική κατάρρευση; Δεν αποτελεί έκπληξη. Τα συναισθήματά σας σας τραβούν πάνω και κάτω.";
				break;
			case 40:
				// The double space inside this string is part of the stored text and will appear
				// in the output unless it is removed here.
				current = "Αισθάνεστε νευρικοί και ανήσυχοι.  Μην σχεδιάσετε οποιεσδήποτε ερωτικές σχέσεις για τις επόμενες μέρες.";
				break;
			case 41:
				current = "Είστε νευρικοί ή αβέβαιοι, ή αισθάνεστε ένα εσωτερικό κενό - έτσι ακριβώς είναι αυτή τη στιγμή.";
				break;
			case 42:
				// Holds exactly the same sentence as case 35, again as an independent entry that
				// must be edited separately.
				current = "Θέλετε να κρυφτείτε στην πιο απομακρυσμένη γωνιά. Αν μπορείτε να το κανονίσετε, κάντε το γιατί θα έχετε μια άσχημη μέρα.";
				break;
			case 43:
				// Intellect block heading; its messages run 44 through 57, the last message case
				// in this method.
				current = "Διανόηση";
				break;
			case 44:
				current = "Είστε γρήγοροι στον διάλογο και βλέπετε τα πάντα πολύ καθαρά. Αναγνωρίζετε λάθη σε πρώιμο στάδιο..";
				break;
			case 45:
				current = "Η νοημοσύνη και  οι δεξιότητές σας στη λήψη αποφάσεων είναι αξιοθαύμαστες. Οι γρίφοι δεν είναι πρόβλημα για εσάς.";
				break;
			case 46:
				current = "Τώρα γίνεται καλύτερο όσον αφορά τις διανοητικές σας ικανότητες.  Αν πρέπει να κάνετε κάποια εργασία που χρειάζεται πολλή συγκέντρωση, είναι καλό να την κάνετε μέσα στις επόμενες δέκα μέρες.";
				break;
			case 47:
				current = "Έχετε κάποια εξέταση σήμερα; Ω Θεέ μου! Ελπίζω να μπορείτε να την επαναλάβετε. Το μυαλό σας είναι λίγο θολό.";
				break;
			case 48:
				current = "Αν πρέπει να πάρετε σημαντικές αποφάσεις, αφήστε τις, αν μπορείτε, για μερικές μέρες - θα μπορείτε τότε να δείτε πολύ πιο καθαρά.";
				break;
			case 49:
				current = "Ακόμη κι αν δεν έχετε καταφέρει πολλά τις τελευταίες μέρες,  ηρεμείστε - μπορείτε να επανορθώσετε γι’ αυτό τις επόμενες καλύτερες μέρες που θα ‘ρθούν.";
				break;
			case 50:
				current = "Παίρνετε αποφάσεις;  Ακόμη και αν μπορείτε, καλύτερα να το αφήσετε για αργότερα.";
				break;
			case 51:
				current = "Μπορείτε να ολοκληρώσετε απαιτητικές εργασίες χωρίς μεγάλες προσπάθειες συγκέντρωσης. Έχετε πολλές καλές ιδέες.";
				break;
			case 52:
				current = "Σκέφτεστε λογικά; Κανένα πρόβλημα! Απλά τελειώστε έγκαιρα τις δουλειές που εκκρεμούν, ώστε να μη χρειαστεί να τις κάνετε όταν  τα πράγματα θα είναι χειρότερα.";
				break;
			case 53:
				current = "Ας ελπίσουμε ότι έχετε τελειώσει όλες τις δύσκολες εργασίες - θα μπορούσατε να τις κάνετε με τσαπατσουλιά σε ένα δευτερόλεπτο σήμερα.";
				break;
			case 54:
				current = "Δεν μπορείτε να συγκεντρωθείτε σήμερα. Η σκέψη σας είναι θολή.";
				break;
			case 55:
				current = "Είστε αναποφάσιστοι και δεν ξέρετε από πού να ξεκινήσετε. Απλά ξεκινήστε - από οπουδήποτε!";
				break;
			case 56:
				current = "Η περίοδος δημιουργικότητας έχει τελειώσει. Το μυαλό σας είναι σε κατάσταση αναμονής.";
				break;
			case 57:
				current = "Περνάτε αυτές τις μέρες χωρίς κάποιο σχέδιο ή σκοπό. Επίσης, οι αντιδράσεις σας είναι απογοητευτικές.";
				break;
			case 58:
				// The lone word "days" rather than a message, kept at the end of the index range
				// so that it can be joined to a number.
				current = "μέρες";
				break;
			// Negative numbers and anything above 58 land here and get the literal text "null".
			// Callers can detect a missing entry by comparing with that string.
			default:
				current = "null";
				break;
		}

		return current;
	}

	/// <summary>
	/// Returns account, device-prompt and purchase text. Indices 2–4 cover email entry and
	/// checking, 5–6 connection and server errors, 7, 8, 14 and 17 input-length messages, 9–13 and
	/// 39 hand-over prompts, 19–20 licence checking, 21 and 40 free-trial lengths, 22–32 upgrade,
	/// subscription and advert messages, and 33–38 cancellation instructions.
	/// </summary>
	public string LoadTextNew(int no)
	{
		// Overwritten by every branch, so the result is always a non-null string.
		string current = "null";

		switch (no)
		{
			case 0:
				current = "Συνολικά";
				break;
			case 1:
				current = "Εξαγωγή συμπερασμάτων";
				break;
			case 2:
				current = "Βάλε email";
				break;
			case 3:
				current = "Παρακαλώ γράψε το email σου.";
				break;
			case 4:
				current = "Παρακαλώ γράψε ένα έγκυρο email.";
				break;
			case 5:
				current = "Από ότι φαίνεται δεν είσαι συνδεμένος στο Internet.";
				break;
			case 6:
				current = "O server μας αντιμετωπίζει κάποια προβλήματα αυτήν τη στιγμή. Παρακαλώ δοκιμάστε αργότερα.";
				break;
			case 7:
				current = "Παρακαλώ βάλε όνομα και γενέθλια.";
				break;
			case 8:
				// The minimum of 3 is written into the text itself, as in cases 14 and 17, so all
				// three must be edited by hand to match any change in the required length.
				current = "Το όνομα σου πρέπει να είναι τουλάχιστον 3 γράμματα.";
				break;
			case 9:
				// Hand-over prompts end with a colon and no name, so the caller supplies the
				// person's name after the returned text. The variants 9–13 and 39 differ only in
				// the device named.
				current = "Παρακαλώ δώσε το Ασύρματο χειριστήριο DUALSHOCK®4 στον:";
				break;
			case 10:
				current = "Παρακαλώ δώσε το τηλεκοντρόλ στον:";
				break;
			case 11:
				current = "Παρακαλώ δώσε το ποντίκι στον:";
				break;
			case 12:
				current = "Παρακαλώ δώσε το τηλέφωνο στον:";
				break;
			case 13:
				current = "Παρακαλώ δώσε το τάμπλετ στον:";
				break;
			case 14:
				current = "Το επίθετο σου πρέπει να είναι τουλάχιστον 3 γράμματα.";
				break;
			case 15:
				current = "Διάλεξε τέστ για πλάκα";
				break;
			case 16:
				current = "Τεστ:";
				break;
			case 17:
				current = "Το κείμενο σου πρέπει να είναι τουλάχιστον 3 γράμματα.";
				break;
			case 18:
				current = "Γραφτείτε στο newsletter μας";
				break;
			case 19:
				// The <color=red> pair is Unity rich-text markup and must stay balanced when the
				// wording changes, or the tag text shows up literally.
				current = "<color=red>Χρειαζόμαστε σύνδεση στο Internet</color> για να τσεκάρουμε ότι αυτή η έκδοση είναι νόμιμη. Αυτό θα διαρκέσει λίγα δευτερόλεπτα και δε θα ξαναγίνει. Συνδέσου στο Internet και πάτα 'ok' ή 'x' για να φύγεις. Λυπούμαστε για την ταλαιπωρία αλλά είναι αναγκαστικό λόγο πειρατείας.";
				break;
			case 20:
				// The contact text sits inside colour markup in the same way; keep the opening and
				// closing tags together when editing it.
				current = "Απ’ ότι φαίνεται αυτή η έκδοση δεν είναι νόμιμη! Αν έχεις ήδη πληρώσει, τότε επικοινώνησε μαζί μας <color=red>(info@support.example)</color> για να λύσουμε αυτό το θέμα. Αν όχι, μπορείς να πληρώσεις τώρα με PayPal.";
				break;
			case 21:
				// Trial lengths are fixed in the text, 5 days here and 3 days at case 40, so each
				// length has its own index.
				current = "Δωρεάν για 5 μέρες.";
				break;
			case 22:
				current = "Μείνε στο Lite!";
				break;
			case 23:
				current = "Εγγραφείτε!";
				break;
			case 24:
				current = "Αγοράστε το!";
				break;
			case 25:
				current = "Πολλαπλοί παίκτες";
				break;
			case 26:
				current = "(Ακύρωση ανα πάσα στιγμή)";
				break;
			case 27:
				current = "(Δική σας για πάντα)";
				break;
			case 28:
				current = "<color=red>Χρειαζόμαστε πρόσβαση στο internet</color> για να δείξουμε διαφημίσεις. Ενεργοποιήστε το internet και πιέστε 'ok' ή πιέστε 'x' για έξοδο. Το Internet είναι απαραίτητο Lite έκδοση, αναβάθμισε για να απενεργοποιήσεις της διαφημίσεις.";
				break;
			case 29:
				current = "<color=red>Χρειαζόμαστε πρόσβαση στο internet</color> για να ελέγξουμε την συνδρομή σας. Ενεργοποιήστε το internet και πιέστε 'ok' ή πιέστε 'x' για έξοδο.";
				break;
			case 30:
				current = "Για να συνεχίσετε πιέστε το 'κουμπί play' και δείτε μια διαφήμιση. Αυτό συμβαίνει γιατί η Lite έκδοση δίνετε δωρεάν.";
				break;
			case 31:
				current = "Μάλλον δεν είστε συνδεδεμένοι στο Internet. Xρειάζεται για τις διαφημίσεις. Παρακαλώ συνδεθείτε και πιέστε το 'κουμπί reload'.";
				break;
			case 32:
				current = "Η πιέστε το 'κουμπί buy' για να δείτε τις επιλογές σας.";
				break;
			case 33:
				// 33–35 are red headings ending in a <br> tag, so the numbered steps in 36–38
				// begin on a new line when appended.
				current = "<color=red>Ακύρωση συνδρομής Android:</color><br>";
				break;
			case 34:
				current = "<color=red>Ακύρωση συνδρομής iOS:</color><br>";
				break;
			case 35:
				current = "<color=red>Ακύρωση συνδρομής Mac:</color><br>";
				break;
			case 36:
				// Each step is separated by <br> inside one string; 36, 37 and 38 line up in order
				// with the headings 33, 34 and 35.
				current = "1) Ανοίξτε το Google Play Store.<br>2) Πιέστε 'Menu' και μετά 'Subscriptions'<br>3) Πιέστε την συνδρομή που επιθυμητέ.<br>4) Πιέστε 'Cancel subscription'.";
				break;
			case 37:
				current = "1) Ανοίξτε τα Settings.<br>2) Πιέστε iTunes & App Store.<br>3) Πιέστε στο Apple ID.<br>4) Πιέστε View Apple ID.<br>5) Βάλτε τον Apple ID κωδικό σας.<br>6) Πιέστε Subscriptions.<br>7) Πιέστε την συνδρομή που επιθυμητέ. <br>8) Πιέστε Cancel Subscription.";
				break;
			case 38:
				current = "1) Ανοίξτε το iTunes στο Mac σας.<br>2) Πηγαίνετε στο Store section του Music library.<br>3) Πιέστε στο Accounts link στη δεξιά στήλη.<br>4) Συνδεθείτε αν χρειαστεί.<br>5) Κατεβήτε στην επικεφαλίδα Settings και πιέστε Manage δίπλα στις συνδρομές.<br>6) Βρείτε την συνδρομή που επιθυμείτε και πιέστε Edit.<br>7) Πιέστε Cancel Subscription.";
				break;
			case 39:
				current = "Παρακαλώ δώσε το Ασύρματο χειριστήριο στον:";
				break;
			case 40:
				current = "Δωρεάν για 3 μέρες.";
				break;
			// Any index outside 0–40 returns the string "null".
			default:
				current = "null";
				break;
		}

		return current;
	}

	/// <summary>
	/// Returns achievement text in pairs: for achievement k, index 2k is the title and 2k + 1 is
	/// the description, so 0–21 hold eleven achievements. For example, k = 8 gives title 16 and
	/// description 17, which asks for five uses of the match tool. Index 22 is the
	/// unlocked-trophies banner.
	/// </summary>
	public string LoadTextAchiev(int no)
	{
		// Replaced in every branch, so the returned reference is never null.
		string current = "null";

		switch (no)
		{
			case 0:
				current = "Χρώμα Γενεθλίων";
				break;
			case 1:
				current = "Μάθε για το χρώμα γενεθλίων σου.";
				break;
			case 2:
				current = "Κινέζικό Ζώδιο";
				break;
			case 3:
				current = "Μάθε για το κινέζικό σου ζώδιο.";
				break;
			case 4:
				current = "Το δέντρο σου";
				break;
			case 5:
				current = "Μάθε από πιο δέντρο έπεσες.";
				break;
			case 6:
				current = "Αρχάριος Ζωδίων";
				break;
			case 7:
				current = "Διάβασε μια πληροφορία για ζώδια.";
				break;
			case 8:
				current = "Μάστερ στα Ζώδια";
				break;
			case 9:
				current = "Διάβασε όλες τις πληροφορίες για ένα ζώδιο.";
				break;
			case 10:
				current = "Αρχάριος Νουμερολογίας";
				break;
			case 11:
				current = "Διάβασε μια πληροφορία για Νουμερολογία.";
				break;
			case 12:
				current = "Μάστερ στη Νουμερολογία";
				break;
			case 13:
				current = "Διάβασε όλες τις πληροφορίες για την Νουμερολογία.";
				break;
			case 14:
				current = "Ψάχνοντας το ταίρι σου";
				break;
			case 15:
				current = "Χρησιμοποίησε το εργαλείο μας για να βρεις το σωστό ταίρι σου.";
				break;
			case 16:
				current = "Εργαλείο για το ταίρι";
				break;
			case 17:
				// The count of 5 appears only in this text; index 21 states its own count of 5
				// independently.
				current = "Χρησιμοποίησε το εργαλείο για το ταίρι σου 5 φορές.";
				break;
			case 18:
				current = "Μάθε το μέλλον";
				break;
			case 19:
				current = "Διάβασε το ετήσιο ωροσκόπιο σου.";
				break;
			case 20:
				current = "Προβλέψεις";
				break;
			case 21:
				current = "Τσέκαρε τις ημερήσιες προβλέψεις 5 φορές.";
				break;
			case 22:
				// A standalone banner heading, not part of a title and description pair; adding a
				// new achievement after it would shift that even/odd pairing.
				current = "ΤΡΟΠΑΙΑ ΞΕΚΛΕΙΔΩΜΕΝΑ";
				break;
			// Indices below 0 or above 22 yield "null".
			default:
				current = "null";
				break;
		}

		return current;
	}

	/// <summary>
	/// Returns main-screen text: menu entries 0–5, a default name at 6, dialogs 7–10, zodiac signs
	/// 12–23, daily-forecast labels 24–31, descriptions 32–34, player labels 43–46 and the birthday
	/// label 47.
	/// </summary>
	public string LoadTextMain(int no)
	{
		// Always overwritten before return, so the result is never a null reference.
		string current = "null";

		switch (no)
		{
			case 0:
				current = "Προβλέψεις";
				break;
			case 1:
				current = "Ετήσιο Ωροσκόπιο";
				break;
			case 2:
				current = "Βρες το ταίρι σου";
				break;
			case 3:
				current = "Αριθμολογία";
				break;
			case 4:
				current = "Περί Ζωδίων";
				break;
			case 5:
				current = "Περισσότερα...";
				break;
			case 6:
				// The word "anonymous", stored with the menu text rather than with the name
				// prompts.
				current = "ανώνυμος";
				break;
			case 7:
				current = "Θέλετε να σταματήσετε την εφαρμογή;";
				break;
			case 8:
				// 8 and 9 are the full-screen and windowed counterparts of one restart notice, so
				// a caller picks between them based on the new display mode.
				current = "Την επόμενη φορά που θα φορτώσετε αυτή την εφαρμογή θα τρέξει σε πλήρη οθόνη. Κλείστε και επαναφορτώστε για να το δείτε.";
				break;
			case 9:
				current = "Την επόμενη φορά που θα φορτώσετε αυτή την εφαρμογή θα τρέξει παράθυρο. Κλείστε και επαναφορτώστε για να το δείτε.";
				break;
			case 10:
				current = "Παρακαλώ καταχωρείστε κάτι σε αυτό το πεδίο, δεν μπορεί να μείνει άδειο.";
				break;
			case 11:
				current = "Ποιο είναι το ζώδιο σας;";
				break;
			case 12:
				// The twelve signs run in calendar order from Aries to Pisces, so sign s (0–11)
				// maps to index 12 + s; for example, s = 4 gives 16, Leo.
				current = "Κριός";
				break;
			case 13:
				current = "Τάυρος";
				break;
			case 14:
				current = "Δίδυμος";
				break;
			case 15:
				current = "Καρκίνος";
				break;
			case 16:
				current = "Λέων";
				break;
			case 17:
				current = "Παρθένος";
				break;
			case 18:
				current = "Ζυγός";
				break;
			case 19:
				current = "Σκορπιός";
				break;
			case 20:
				current = "Τοξότης";
				break;
			case 21:
				current = "Αιγόκερος";
				break;
			case 22:
				current = "Υδροχόος";
				break;
			case 23:
				current = "Ιχθείς";
				break;
			case 24:
				current = "Ημερίσιες προβλέψεις";
				break;
			case 25:
				current = "Προβλέψτε τη σωματική, συναισθηματική και διανοητική σας επίδοση για σήμερα, αύριο ή μεθαύριο. Αυτές οι προβλέψεις είναι βασισμένες σε βιορυθμικά διαγράμματα.";
				break;
			case 26:
				// 26–28 are body, emotion and mind, the three areas named in the description at
				// case 25.
				current = "Σώμα";
				break;
			case 27:
				current = "Συναίσθημα";
				break;
			case 28:
				current = "Μυαλό";
				break;
			case 29:
				// Day labels are consecutive, so an offset of d days from today (0–2) maps to
				// index 29 + d; d = 2 gives 31, the day after tomorrow.
				current = "Σήμερα";
				break;
			case 30:
				current = "Αύριο";
				break;
			case 31:
				current = "Μεθαύριο";
				break;
			case 32:
				current = "Βάλτε την ημερομηνία γέννησης σας και βρείτε τους προσωπικούς αριθμούς σας. Προβλέψτε το μέλλον, τα μονοπάτια της ζωής σας, τα ταλέντα και τα προβλήματα σας.";
				break;
			case 33:
				current = "Πληροφορίες Γέννησης";
				break;
			case 34:
				current = "Βάλτε την ημερομηνία γέννησης σας και βρείτε το Κινέζικο ζώδιο σας, το χρώμα και το δέντρο γέννησης σας.";
				break;
			case 43:
				// No cases exist for 35 through 42, so those indices return "null". The player
				// labels are upper-case singular and plural at 43–44 and mixed-case at 45–46.
				current = "ΠΑΙΚΤΗΣ";
				break;
			case 44:
				current = "ΠΑΙΚΤΕΣ";
				break;
			case 45:
				current = "Παίκτης";
				break;
			case 46:
				current = "Παίκτες";
				break;
			case 47:
				current = "Γενέθλια:";
				break;
			// Covers that unused range as well as negatives and anything above 47.
			default:
				current = "null";
				break;
		}

		return current;
	}

}
