/*
 * Maps an integer key to a fixed Greek interface string for an astrology, horoscope and numerology
 * screen set, and returns it. A single switch holds every entry, so each call is a constant-time
 * lookup with no shared state and no required call order. Keys run from 0 to 136 and from 209 to
 * 212. Any other key yields the literal text "null".
 */
using UnityEngine;

public partial class language_greek : MonoBehaviour {

	/// <summary>
	/// Callers pass a position in this string table. The same text can sit under several keys: 4
	/// and 24, 102 and 134, 104 and 136, 128 and 211, and 73 and 85 each share a string.
	/// </summary>
	public string LoadTextUniv (int no){
		// This starting value is always overwritten, because the default branch below sets the
		// same text for any unmatched key.
		string theText = "null";

		switch (no) {
		case 0:
			theText = "Σώσε και έξοδος?";
			break;
		case 1:
			theText = "Το ζώδιο μου είναι:";
			break;
		case 2:
			theText = "Ο φίλος μου είναι:";
			break;
		case 3:
			theText = "Εξήγηση";
			break;
		case 4:
			theText = "από";
			break;
		case 5:
			theText = "Αποτέλεσμα:";
			break;
		// Keys 6 to 17 are per-sign headings in the order Aries, Leo, Sagittarius, Taurus, Virgo,
		// Capricorn, Gemini, Libra, Aquarius, Cancer, Scorpio, Pisces. The symbols at 53 to 64
		// follow the same order. So the sign at position k has its heading at 6+k and its symbol
		// at 53+k; for Taurus, k=3 gives 9 and 56.
		case 6:
			theText = "Για τους Κριούς";
			break;
		case 7:
			theText = "Για τους Λέων";
			break;
		case 8:
			theText = "Για τους Τοξότες";
			break;
		case 9:
			theText = "Για τους Ταύρους";
			break;
		case 10:
			theText = "Για τους Παρθένους";
			break;
		case 11:
			theText = "Για τους Αιγόκερους";
			break;
		case 12:
			theText = "Για τους Δίδυμους";
			break;
		case 13:
			theText = "Για τους Ζυγούς";
			break;
		case 14:
			theText = "Για τους Υδροχόους";
			break;
		case 15:
			theText = "Για τους Καρκίνους";
			break;
		case 16:
			theText = "Για τους Σκορπιούς";
			break;
		case 17:
			theText = "Για τους Ιχθείς";
			break;
		case 18:
			theText = "Βοήθεια:";
			break;
		case 19:
			theText = "Η Αστρολογία χρησιμοποιείτε για συμβουλές περί ταιριάσματος ζωδίων, ωροσκοπίου, χαρακτηριστικά ζωδίου και αριθμολογία.";
			break;
		// This string holds a literal "<br>" tag. It is returned unchanged, and whatever shows it
		// decides how the tag is rendered.
		case 20:
			theText = "ΠΩΣ ΧΡΗΣΙΜΟΠΟΙΕΙΤΕ:<br>Πιέστε στην οθόνη αυτά που θέλετε να δείτε. Χρησιμοποιείτε τα βέλη για μπροστά και πίσω, ή το εικονίδιο με το 'σπίτι' για να γυρίσετε στο κεντρικό μενού.";
			break;
		case 21:
			theText = "Σε κάποιες περιπτώσεις θα χρειαστεί να εισάγετε κείμενο ή αριθμούς. Τότε πιέζοντας το κείμενο αυτό θα εμφανιστεί ένα εικονικό πληκτρολόγιο, που επιτρέπει την συμπλήρωση του κειμένου.";
			break;
		case 22:
			theText = "Περί...";
			break;
		case 23:
			theText = "Σχέση";
			break;
		case 24:
			theText = "από";
			break;
		case 25:
			theText = "Σεξ";
			break;
		case 26:
			theText = "Αγάπη";
			break;
		case 27:
			theText = "Ζωή";
			break;
		case 28:
			theText = "Χρήμα";
			break;
		case 29:
			theText = "Υγεία";
			break;
		case 30:
			theText = "2019 Ωροσκόπιο";
			break;
		case 31:
			theText = "Ζώδια";
			break;
		case 32:
			theText = "Γενικές Πληροφορίες";
			break;
		case 33:
			theText = "Περί Αγάπης";
			break;
		case 34:
			theText = "Περί Υγείας";
			break;
		case 35:
			theText = "Αρέσουν / δεν αρέσουν";
			break;
		case 36:
			theText = "Προβλήματα / Λύσεις";
			break;
		case 37:
			theText = "Πλανητικές επιδράσεις";
			break;
		case 38:
			theText = "Το Σύμβολο σου";
			break;
		case 39:
			theText = "Το Χρώμα σου";
			break;
		case 40:
			theText = "Η Πέτρα σου";
			break;
		case 41:
			theText = "Διάσημα Πρόσωπα";
			break;
		case 42:
			theText = "Δείξτε τα όλα!";
			break;
		case 43:
			theText = "Άρης";
			break;
		// Keys 43 to 52 are planet and luminary names, one per key.
		case 44:
			theText = "Ο Ήλιος";
			break;
		case 45:
			theText = "Δίας";
			break;
		case 46:
			theText = "Αφροδίτη";
			break;
		case 47:
			theText = "Ερμής";
			break;
		case 48:
			theText = "Κρόνος";
			break;
		case 49:
			theText = "Ουρανός";
			break;
		case 50:
			theText = "Το Φεγγάρι";
			break;
		case 51:
			theText = "Πλούτωνας ";
			break;
		case 52:
			theText = "Ποσειδώνας";
			break;
		// The symbol block starts here. Some entries are the sign names themselves (Aries, Leo,
		// Scorpio) and others are the sign's emblem (bow and arrows, goat, scales, water, crab,
		// fish).
		case 53:
			theText = "Κριός";
			break;
		case 54:
			theText = "Λέων";
			break;
		case 55:
			theText = "Τόξο και βέλη";
			break;
		case 56:
			theText = "Ταύρος";
			break;
		case 57:
			theText = "Παρθένος";
			break;
		case 58:
			theText = "Κατσίκα";
			break;
		case 59:
			theText = "Δίδυμοι";
			break;
		case 60:
			theText = "Κλίμακες";
			break;
		case 61:
			theText = "Νερό";
			break;
		case 62:
			theText = "Καβούρι";
			break;
		case 63:
			theText = "Σκορπιός";
			break;
		case 64:
			theText = "Ψάρι";
			break;
		// Keys 65 to 76 hold colours and keys 77 to 88 hold stones, each a block of twelve
		// directly after the symbols.
		case 65:
			theText = "Κόκκινο";
			break;
		case 66:
			theText = "Χρυσό";
			break;
		case 67:
			theText = "Πλούσιο μωβ";
			break;
		case 68:
			theText = "Ροζ";
			break;
		case 69:
			theText = "Πράσινο και βαθύ Καφέ";
			break;
		case 70:
			theText = "Καφέ";
			break;
		case 71:
			theText = "Κίτρινο";
			break;
		case 72:
			theText = "Μπλε και Ανοιχτό Πράσινο";
			break;
		case 73:
			theText = "Τουρκουάζ";
			break;
		case 74:
			theText = "Ασημί";
			break;
		case 75:
			theText = "Βαθύ Κόκκινο";
			break;
		case 76:
			theText = "Γαλαζοπράσινο";
			break;
		case 77:
			theText = "Διαμάντι";
			break;
		case 78:
			theText = "Κόκκινο ρουμπίνι";
			break;
		case 79:
			theText = "Τοπάζι";
			break;
		case 80:
			theText = "Σμαράγδι";
			break;
		case 81:
			theText = "Σαρδόνιος πέτρα";
			break;
		case 82:
			theText = "Μαύρος Όνυχας";
			break;
		case 83:
			theText = "Αχάτης";
			break;
		case 84:
			theText = "Ζαφείρι";
			break;
		case 85:
			theText = "Τουρκουάζ";
			break;
		case 86:
			theText = "Μαργαριτάρι";
			break;
		case 87:
			theText = "Οπαλίνα";
			break;
		case 88:
			theText = "Φεγγαρόπετρα";
			break;
		// Months run January to December at keys 89 to 100, so month m maps to 88+m; March, m=3,
		// reads key 91.
		case 89:
			theText = "ΙΑΝΟΥΑΡΙΟΣ";
			break;
		case 90:
			theText = "ΦΕΒΡΟΥΑΡΙΟΣ";
			break;
		case 91:
			theText = "ΜΑΡΤΙΟΣ";
			break;
		case 92:
			theText = "ΑΠΡΙΛΙΟΣ";
			break;
		case 93:
			theText = "ΜΑΙΟΣ";
			break;
		case 94:
			theText = "ΙΟΥΝΙΟΣ";
			break;
		case 95:
			theText = "ΙΟΥΛΙΟΣ";
			break;
		case 96:
			theText = "ΑΥΓΟΥΣΤΟΣ";
			break;
		case 97:
			theText = "ΣΕΠΤΕΜΒΡΙΟΣ";
			break;
		case 98:
			theText = "ΟΚΤΟΜΒΡΙΟΣ";
			break;
		case 99:
			theText = "ΝΟΕΜΒΡΙΟΣ";
			break;
		case 100:
			theText = "ΔΕΚΕΜΒΡΙΟΣ";
			break;
		case 101:
			theText = "Εισάγεται την ημερομηνία γέννηση σας:";
			break;
		case 102:
			theText = "Μέρα";
			break;
		case 103:
			theText = "Μήνα";
			break;
		case 104:
			theText = "Έτος";
			break;
		// These three hints give the accepted ranges for the day, month and year fields as display
		// text only. Nothing here checks the values.
		case 105:
			theText = "Γράψε από το 1 έως το 31";
			break;
		case 106:
			theText = "Γράψε από το 1 έως το 12";
			break;
		case 107:
			theText = "Γράψε από το 1910 έως το 2019";
			break;
		case 108:
			theText = "Αριθμός ζωής";
			break;
		case 109:
			theText = "Ημέρα γέννησης";
			break;
		case 110:
			theText = "Αριθμοί πρόκλησης";
			break;
		case 111:
			theText = "Πυργοειδής κύκλοι";
			break;
		case 112:
			theText = "Περιοδικοί κύκλοι";
			break;
		case 113:
			theText = "Προσωπικός ετήσιος κύκλος";
			break;
		case 114:
			theText = "Το μονοπάτι της ζωής σου είναι";
			break;
		// Challenges 1 to 4 sit at 115 to 118, pinnacle cycles 1 to 4 at 119 to 122, and period
		// cycles 1 to 3 at 123 to 125. An ordinal n therefore reads 114+n, 118+n or 122+n.
		case 115:
			theText = "1η Πρόκληση είναι";
			break;
		case 116:
			theText = "2η Πρόκληση είναι";
			break;
		case 117:
			theText = "3η Πρόκληση είναι";
			break;
		case 118:
			theText = "4η Πρόκληση είναι";
			break;
		case 119:
			theText = "1ος Πυργοειδής κύκλος είναι";
			break;
		case 120:
			theText = "2ος Πυργοειδής κύκλος είναι";
			break;
		case 121:
			theText = "3ος Πυργοειδής κύκλος είναι";
			break;
		case 122:
			theText = "4ος Πυργοειδής κύκλος είναι";
			break;
		case 123:
			theText = "1ος Περιοδικός κύκλος είναι";
			break;
		case 124:
			theText = "2ος Περιοδικός κύκλος είναι";
			break;
		case 125:
			theText = "3ος Περιοδικός κύκλος είναι";
			break;
		case 126:
			theText = "Το προσωπικό σας έτος είναι";
			break;
		case 127:
			theText = "Ο αριθμός της γέννησης σου";
			break;
		case 128:
			theText = "Γενέθλια:";
			break;
		case 129:
			theText = "Ημερομηνία γέννησης σας:";
			break;
		case 130:
			theText = "Δέντρο σας";
			break;
		case 131:
			theText = "Χρώμα γέννησης";
			break;
		case 132:
			theText = "Κινέζικο ζώδιο";
			break;
		case 133:
			theText = "Λεπτομέρειες:";
			break;
		case 134:
			theText = "Μέρα";
			break;
		case 135:
			theText = "Μήνας";
			break;
		case 136:
			theText = "Έτος";
			break;
		// Keys 137 to 208 have no case and fall through to the default branch. Key 150, for
		// example, returns "null".
		case 209:
			theText = "Όνομα:";
			break;
		case 210:
			theText = "Επίθετο:";
			break;
		case 211:
			theText = "Γενέθλια:";
			break;
		case 212:
			theText = "Γένος:";
			break;
		// The result is the four-letter string "null", not a null reference, so callers that test
		// for null will not catch an unknown key.
		default:
			theText = "null";
			break;
		}
	
		// The single return point hands back whichever branch set the text.
		return theText;
	}

}
