/*
 * Turns the code string into the text of the TextMeshProUGUI on the same object, on Start and on
 * each SetText call. The code is split on ※. Each piece of the form digits|digits becomes table
 * entry text for the current globals.language, and any other piece is copied as it is.
 */
using UnityEngine;
using TMPro;
using System.Text.RegularExpressions;

// Shows a text code on the TextMeshProUGUI beside it: pieces between ※ shaped "N|M" are table N entry M of the selected language, any other piece is shown as it is.
[RequireComponent (typeof (TextMeshProUGUI))]
public class languageSet : MonoBehaviour {

	public string code = string.Empty;

	void Start () {
		SetText ();
	}

	public void SetText () {
		string text = string.Empty;
		// Example: "200|45※ 3" splits into "200|45" and " 3", giving entry 45 of table 200
		// followed by " 3". "※※" splits into three empty pieces and yields empty text.
		foreach (string piece in code.Split ('※')) {
			if (Regex.IsMatch (piece, @"^[0-9]+\|[0-9]+$")) {
				string[] parts = piece.Split ('|');
				text += LoadText (int.Parse (parts[0]), int.Parse (parts[1]));
			} else {
				text += piece;
			}
		}
		GetComponent<TextMeshProUGUI> ().text = text;
	}

	// tables 200 Main, 201 Univ, 203 Achiev, 204 New, 205 Biorithms; the sections 1..15 and 121..123 (LoadTextSay) are in English only
	string LoadText (int table, int no) {
		// The language components are looked up on the object named Game on every call.
		GameObject game = GameObject.Find ("Game");
		// Languages 2, 3 and 4 choose Greek, German and French; any other value uses English.
		if (globals.language == 2) {
			language_greek lang = game.GetComponent<language_greek> ();
			if (table == 200) return lang.LoadTextMain (no);
			if (table == 201) return lang.LoadTextUniv (no);
			if (table == 203) return lang.LoadTextAchiev (no);
			if (table == 204) return lang.LoadTextNew (no);
			if (table == 205) return lang.LoadTextBiorithms (no);
		} else if (globals.language == 3) {
			language_german lang = game.GetComponent<language_german> ();
			if (table == 200) return lang.LoadTextMain (no);
			if (table == 201) return lang.LoadTextUniv (no);
			if (table == 203) return lang.LoadTextAchiev (no);
			if (table == 204) return lang.LoadTextNew (no);
			if (table == 205) return lang.LoadTextBiorithms (no);
		} else if (globals.language == 4) {
			language_french lang = game.GetComponent<language_french> ();
			if (table == 200) return lang.LoadTextMain (no);
			if (table == 201) return lang.LoadTextUniv (no);
			if (table == 203) return lang.LoadTextAchiev (no);
			if (table == 204) return lang.LoadTextNew (no);
			if (table == 205) return lang.LoadTextBiorithms (no);
		} else {
			language_english lang = game.GetComponent<language_english> ();
			if (table == 200) return lang.LoadTextMain (no);
			if (table == 201) return lang.LoadTextUniv (no);
			if (table == 203) return lang.LoadTextAchiev (no);
			if (table == 204) return lang.LoadTextNew (no);
			if (table == 205) return lang.LoadTextBiorithms (no);
		}
		// Reached for any table other than 200, 201, 203, 204 and 205, such as 202, and answered
		// by the English component whatever the language.
		return game.GetComponent<language_english> ().LoadTextSay (table, no);
	}
}
