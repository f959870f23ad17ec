// The animation events of the app's clips, which the engine would play: when a script sets a trigger or an integer
// on an animator, the clip's events call these methods on the scene's script after the given time.
static class AnimationEvents
{
	// animator: the name of the Animator field that the trigger is set on (the host names each animator object after its field)
	// trigger#n: the clip that the trigger's n-th setting in the scene plays; name=value: the clip that an integer's value plays
	// at: seconds after the trigger; component: the script type that receives the event; method: its public method (no arguments)
	public static readonly (string animator, string trigger, float at, string component, string method)[] Table =
	{
		// start: the menu's intro, long on the first start, short on each return, brings up the lite badge once the menu is in
		("theanimator", "starting=2", 1.0f, "start_animator_helper", "ShowLocker"),
		("theanimator", "starting=1", 0.75f, "start_animator_helper", "ShowLocker"),
		// start: the main menu's buttons fly off, then start_animator_helper (on the canvas animator's object) forwards to app_0_main
		("theanimator", "buttons_click1", 0.5f, "start_animator_helper", "ClickSetPlayers2"),
		("theanimator", "buttons_click2", 0.5f, "start_animator_helper", "ClickBiorithms2"),
		("theanimator", "buttons_click3", 0.5f, "start_animator_helper", "ClickHoroscope2"),
		("theanimator", "buttons_click4", 0.5f, "start_animator_helper", "ClickMatchmaker2"),
		("theanimator", "buttons_click5", 0.5f, "start_animator_helper", "ClickNumerology2"),
		("theanimator", "buttons_click6", 0.5f, "start_animator_helper", "ClickZodiacInfo2"),
		("theanimator", "buttons_click7", 0.5f, "start_animator_helper", "ClickMore2"),
		// coming back into the menu: "menu_out" refocuses button 2 (and drops the player count), "menufun_out" button 3
		("theanimator", "menu_out", 0.5f, "start_animator_helper", "ReturnToMainMenu2"),
		("theanimator", "menufun_out", 0.5f, "start_animator_helper", "ReturnToMainMenu3"),
		// biorithms: the card's clips, on card_biorithms
		("card_animator", "card_up", 0f, "card_biorithms", "PlaySlide"),
		("card_animator", "card_up", 0.5f, "card_biorithms", "CardJustStarted"),
		("card_animator", "card_next", 0.25f, "card_biorithms", "SetCorrectPageNext"),
		("card_animator", "card_next", 0.5f, "card_biorithms", "ClickNextFinished"),
		("card_animator", "card_previous", 0.25f, "card_biorithms", "SetCorrectPagePrevious"),
		("card_animator", "card_previous", 0.5f, "card_biorithms", "ClickPreviousFinished"),
		("card_animator", "card_upleave", 0f, "card_biorithms", "PlaySlide"),
		("card_animator", "card_upleave", 0.5f, "card_biorithms", "CardJustFinishedUp"),
		// horoscope: the card's clips, on card_astrology
		("tanimator", "card_up", 0f, "card_astrology", "PlaySlide"),
		("tanimator", "card_up", 0.5f, "card_astrology", "CardJustStarted"),
		("card_animator", "card_next", 0.25f, "card_astrology", "SetCorrectPageNext"),
		("card_animator", "card_next", 0.5f, "card_astrology", "ClickNextFinished"),
		("card_animator", "card_previous", 0.25f, "card_astrology", "SetCorrectPagePrevious"),
		("card_animator", "card_previous", 0.5f, "card_astrology", "ClickPreviousFinished"),
		("card_animator", "card_upleave", 0f, "card_astrology", "PlaySlide"),
		("card_animator", "card_upleave", 0.5f, "card_astrology", "CardJustFinishedUp"),
		// matchmaking: the card's clips, on card_matchmaking
		("card_animator", "card_up", 0f, "card_matchmaking", "PlaySlide"),
		("card_animator", "card_up", 0.5f, "card_matchmaking", "CardJustStarted"),
		// "matchmaking_in" is set twice: the first clip brings sign box 1 in (MatchmakingJustStarted), the second box 2 (ClickSignSecondCame)
		("card_animator", "matchmaking_in#1", 0.5f, "card_matchmaking", "MatchmakingJustStarted"),
		("card_animator", "matchmaking_in#2", 0.5f, "card_matchmaking", "ClickSignSecondCame"),
		("card_animator", "card_next", 0.25f, "card_matchmaking", "SetCorrectPageNext"),
		("card_animator", "card_next", 0.5f, "card_matchmaking", "ClickNextFinished"),
		("card_animator", "card_previous", 0.25f, "card_matchmaking", "SetCorrectPagePrevious"),
		("card_animator", "card_previous", 0.5f, "card_matchmaking", "ClickPreviousFinished"),
		("card_animator", "card_upleave", 0f, "card_matchmaking", "PlaySlide"),
		("card_animator", "card_upleave", 0.5f, "card_matchmaking", "CardJustFinishedUp"),
		// numerology: the card's clips, on card_numerology
		("card_animator", "card_up", 0f, "card_numerology", "PlaySlide"),
		("card_animator", "card_up", 0.5f, "card_numerology", "CardJustStarted"),
		("card_animator", "card_next", 0.25f, "card_numerology", "SetCorrectPageNext"),
		("card_animator", "card_next", 0.5f, "card_numerology", "ClickNextFinished"),
		("card_animator", "card_previous", 0.25f, "card_numerology", "SetCorrectPagePrevious"),
		("card_animator", "card_previous", 0.5f, "card_numerology", "ClickPreviousFinished"),
		("card_animator", "card_upleave", 0f, "card_numerology", "PlaySlide"),
		("card_animator", "card_upleave", 0.5f, "card_numerology", "CardJustFinishedUp"),
		// zodiacinfo: the card's clips, on card_zodiacinfo
		("tanimator", "card_up", 0f, "card_zodiacinfo", "PlaySlide"),
		("tanimator", "card_up", 0.5f, "card_zodiacinfo", "CardJustStarted"),
		("card_animator", "card_next", 0.25f, "card_zodiacinfo", "SetCorrectPageNext"),
		("card_animator", "card_next", 0.5f, "card_zodiacinfo", "ClickNextFinished"),
		("card_animator", "card_previous", 0.25f, "card_zodiacinfo", "SetCorrectPagePrevious"),
		("card_animator", "card_previous", 0.5f, "card_zodiacinfo", "ClickPreviousFinished"),
		("card_animator", "card_upleave", 0f, "card_zodiacinfo", "PlaySlide"),
		("card_animator", "card_upleave", 0.5f, "card_zodiacinfo", "CardJustFinishedUp"),
		// more: the card's clips, on card_more
		("card_animator", "card_up", 0f, "card_more", "PlaySlide"),
		("card_animator", "card_up", 0.5f, "card_more", "CardJustStarted"),
		("card_animator", "card_next", 0.25f, "card_more", "SetCorrectPageNext"),
		("card_animator", "card_next", 0.5f, "card_more", "ClickNextFinished"),
		("card_animator", "card_previous", 0.25f, "card_more", "SetCorrectPagePrevious"),
		("card_animator", "card_previous", 0.5f, "card_more", "ClickPreviousFinished"),
		("card_animator", "card_upleave", 0f, "card_more", "PlaySlide"),
		("card_animator", "card_upleave", 0.5f, "card_more", "CardJustFinishedUp"),
		// horoscope and zodiacinfo: the sign chooser's clips, on choose_sign; "leave" opens the picked sign's card
		("tanimator", "comein", 0.5f, "choose_sign", "SignsJustStarted"),
		("tanimator", "comein", 0.5f, "choose_sign", "PlaySlide"),
		("tanimator", "leave", 0.5f, "choose_sign", "SignsJustLeft"),
	};
}
