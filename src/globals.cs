using UnityEngine;

// The app's shared state and settings; what the user sets is kept in PlayerPrefs (save_globals) and read back when the class is first used.
public static class globals {

	// input mode: 0 joystick/remote, 1 mouse, 2 touch
	public static int GL_INPUT = 0;
	public static int device_has_mouse = 1;
	public static int is_android_tv = 0;
	// graphics detail 0..3 (2/3 high effects), gui size 0..2
	public static int GL_DETAILS = 2;
	public static int GL_GUISIZE = 0;
	// lite edition: its checks stay in force
	public static int GL_DEMO = 1;
	public static int GL_HAVE_TROPHIES = 1;
	// 0 = sounds on
	public static int sound_mute = 0;
	// 0/1 English, 2 Greek, 3 German, 4 French
	public static int language = 1;

	// focused item of the screen, and the direction codes of myTouchJoystick
	public static int joystickno = 0;
	public const int joyup = 1;
	public const int joydown = 2;
	public const int joyleft = 3;
	public const int joyright = 4;
	public const int joyright2 = 10;
	public const int joyleft2 = 11;

	// 0 = no dialogue owns the input
	public static int dialogue_open = 0;
	// the section the main menu returns from
	public static int fromtest = 0;
	// 1 = the long intro of the main menu plays (once a run)
	public static int initapp = 1;
	public static int players = 1;

	// the five profiles; "no name" and a 0 date mean unset
	public static int user_selected = 0;
	public static string[] user_name = new string[5];
	public static int[] user_birthDay = new int[5];
	public static int[] user_birthMonth = new int[5];
	public static int[] user_birthYear = new int[5];

	// the players of a group session
	public static string multiplayer0_name = string.Empty;
	public static string multiplayer1_name = string.Empty;
	public static string multiplayer2_name = string.Empty;
	public static string multiplayer3_name = string.Empty;
	public static string multiplayer4_name = string.Empty;
	public static int multiplayer1_birth_day, multiplayer1_birth_month, multiplayer1_birth_year;
	public static int multiplayer2_birth_day, multiplayer2_birth_month, multiplayer2_birth_year;
	public static int multiplayer3_birth_day, multiplayer3_birth_month, multiplayer3_birth_year;
	public static int multiplayer4_birth_day, multiplayer4_birth_month, multiplayer4_birth_year;
	public static int multiplayer5_birth_day, multiplayer5_birth_month, multiplayer5_birth_year;

	// e-mail subject prefix and body footer
	public static string CL_TITLE = "Astrology";
	public static string CL_FOOTER = "<br><br>" + CL_TITLE;

	// achievements, 0 = not yet earned
	public static int ach0, ach1, ach2, ach3, ach4, ach5, ach6, ach7, ach8, ach9, ach10;

	// the 11 achievement flags joined by '|' (trophies.cs reads it)
	public static string SV_ACHIEVEMENTS {
		get { return ach0 + "|" + ach1 + "|" + ach2 + "|" + ach3 + "|" + ach4 + "|" + ach5 + "|" + ach6 + "|" + ach7 + "|" + ach8 + "|" + ach9 + "|" + ach10; }
		set {
			string[] flags = value.Split ('|');
			ach0 = int.Parse (flags[0]);
			ach1 = int.Parse (flags[1]);
			ach2 = int.Parse (flags[2]);
			ach3 = int.Parse (flags[3]);
			ach4 = int.Parse (flags[4]);
			ach5 = int.Parse (flags[5]);
			ach6 = int.Parse (flags[6]);
			ach7 = int.Parse (flags[7]);
			ach8 = int.Parse (flags[8]);
			ach9 = int.Parse (flags[9]);
			ach10 = int.Parse (flags[10]);
		}
	}

	static globals () {
		load_globals ();
	}

	public static void load_globals () {
		for (int i = 0; i < 5; i++) {
			user_name[i] = PlayerPrefs.GetString ("user_name" + i, "no name");
			user_birthDay[i] = PlayerPrefs.GetInt ("user_birthDay" + i, 0);
			user_birthMonth[i] = PlayerPrefs.GetInt ("user_birthMonth" + i, 0);
			user_birthYear[i] = PlayerPrefs.GetInt ("user_birthYear" + i, 0);
		}
		user_selected = PlayerPrefs.GetInt ("user_selected", user_selected);
		language = PlayerPrefs.GetInt ("language", language);
		sound_mute = PlayerPrefs.GetInt ("sound_mute", sound_mute);
		GL_DETAILS = PlayerPrefs.GetInt ("GL_DETAILS", GL_DETAILS);
		GL_GUISIZE = PlayerPrefs.GetInt ("GL_GUISIZE", GL_GUISIZE);
		SV_ACHIEVEMENTS = PlayerPrefs.GetString ("SV_ACHIEVEMENTS", SV_ACHIEVEMENTS);
	}

	public static void save_globals () {
		for (int i = 0; i < 5; i++) {
			PlayerPrefs.SetString ("user_name" + i, user_name[i]);
			PlayerPrefs.SetInt ("user_birthDay" + i, user_birthDay[i]);
			PlayerPrefs.SetInt ("user_birthMonth" + i, user_birthMonth[i]);
			PlayerPrefs.SetInt ("user_birthYear" + i, user_birthYear[i]);
		}
		PlayerPrefs.SetInt ("user_selected", user_selected);
		PlayerPrefs.SetInt ("language", language);
		PlayerPrefs.SetInt ("sound_mute", sound_mute);
		PlayerPrefs.SetInt ("GL_DETAILS", GL_DETAILS);
		PlayerPrefs.SetInt ("GL_GUISIZE", GL_GUISIZE);
		PlayerPrefs.SetString ("SV_ACHIEVEMENTS", SV_ACHIEVEMENTS);
		PlayerPrefs.Save ();
	}
}
