// Builds each scene in code, as the engine's scene files would: the scene's scripts on their objects, and
// every public field set by one pass, as the inspector would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;

public static class Scenes
{
	// the scene's controller (on the object "Game", with the four language components) and its other scripts
	static readonly Dictionary<string, Type[]> contents = new Dictionary<string, Type[]>
	{
		{ "start", new[] { typeof(app_0_main), typeof(start_animator_helper), typeof(transitions), typeof(trophies), typeof(demo), typeof(achievments) } },
		{ "biorithms", new[] { typeof(app_1_biorithms), typeof(card_biorithms), typeof(transitions), typeof(demo), typeof(achievments), typeof(input_emails_internet) } },
		{ "horoscope", new[] { typeof(app_2_horoscope), typeof(card_astrology), typeof(choose_sign), typeof(yearly_horoscope), typeof(transitions), typeof(achievments), typeof(input_emails_internet) } },
		{ "matchmaking", new[] { typeof(app_3_matchmaking), typeof(card_matchmaking), typeof(transitions), typeof(achievments), typeof(input_emails_internet) } },
		{ "numerology", new[] { typeof(app_4_numerology), typeof(card_numerology), typeof(transitions), typeof(achievments), typeof(input_emails_internet) } },
		{ "zodiacinfo", new[] { typeof(app_5_zodiacinfo), typeof(card_zodiacinfo), typeof(choose_sign), typeof(transitions), typeof(demo), typeof(achievments), typeof(input_emails_internet) } },
		{ "more", new[] { typeof(app_6_more), typeof(card_more), typeof(transitions), typeof(demo), typeof(achievments), typeof(input_emails_internet) } },
		{ "multiplayer", new[] { typeof(app_7_multiplayer), typeof(multiplayer), typeof(multiplayer_controller), typeof(yearly_horoscope), typeof(transitions), typeof(input_emails_internet) } },
	};

	static readonly Type[] languages = { typeof(language_english), typeof(language_greek), typeof(language_german), typeof(language_french) };
	static readonly Dictionary<string, Type> prefabs = new Dictionary<string, Type> { { "Prefab_Popup", typeof(popup) }, { "Prefab_FindDate", typeof(finddate) } };
	// objects of GameObject fields whose image the scripts read
	static readonly string[] imaged = { "back_back", "button_yes" };
	static readonly Queue<MonoBehaviour> unfilled = new Queue<MonoBehaviour>();

	public static void Build(string name)
	{
		Engine.Load(() =>
		{
			new GameObject("Main Camera").AddComponent<Camera>();
			Type[] types = contents[name];
			GameObject game = new GameObject("Game");
			unfilled.Enqueue((MonoBehaviour)game.AddComponent(types[0]));
			foreach (Type t in languages) game.AddComponent(t);
			foreach (Type t in types.Skip(1)) Script(t);
			if (name == "start")
			{
				// the settings panel and the profile cards are app_0_main's own panels
				var main = game.GetComponent<app_0_main>();
				main.obj_settings = Script(typeof(settings)).gameObject;
				main.obj_karteles = Script(typeof(karteles)).gameObject;
				main.obj_karteles.name = "Karteles";
			}
			while (unfilled.Count > 0) Fill(unfilled.Dequeue(), false);
			if (name == "multiplayer")
			{
				// each result card's number, as the inspector sets it
				var app = game.GetComponent<app_7_multiplayer>();
				outcome[] cards = { app.outcome_M1, app.outcome_M2, app.outcome_M3, app.outcome_M4, app.outcome_M5 };
				for (int n = 0; n < cards.Length; n++) cards[n].which_card = n + 1;
			}
			foreach (GameObject go in Engine.SceneObjects().ToArray())
			{
				// the wipe's out-transition, when complete, goes on to the next scene
				if (go.GetComponent<transitions>() is transitions t) t.WipeScreen.OnTransitionOutComplete = t.GotoPista;
				// the e-mail dialog waits hidden until a screen opens it
				if (go.GetComponent<input_emails_internet>() != null) go.SetActive(false);
				// the lite badge waits hidden until the menu's intro brings it up
				if (go.GetComponent<demo>() is demo d) d.obj_lite.SetActive(false);
			}
		});
	}

	static MonoBehaviour Script(Type t)
	{
		var script = (MonoBehaviour)new GameObject(t.Name).AddComponent(t);
		unfilled.Enqueue(script);
		return script;
	}

	// The scene's object of a script type; none where the scene has none.
	static MonoBehaviour SceneScript(Type t)
	{
		foreach (GameObject go in Engine.SceneObjects())
			if (go.GetComponent(t) is MonoBehaviour mb) return mb;
		return null;
	}

	// a languageSet is part of its text's object, not a script of the scene
	static bool IsScriptType(Type t) { return t.Assembly == typeof(app_0_main).Assembly && typeof(MonoBehaviour).IsAssignableFrom(t) && t != typeof(languageSet); }

	// A TextMeshProUGUI and the languageSet that shows on it are one object: txt_X with lng_X,
	// ugui_text_X with lng_text_X, profile_hanging_text with profile_hanging_lang.
	static string TextKey(string field)
	{
		foreach (string p in new[] { "txt_", "lng_", "ugui_" }) if (field.StartsWith(p)) field = field.Substring(p.Length);
		foreach (string s in new[] { "_text", "_lang" }) if (field.EndsWith(s) && field.Length > s.Length) field = field.Substring(0, field.Length - s.Length);
		return field;
	}

	// Sets every public field of the script that is still empty, as the inspector would.
	static void Fill(MonoBehaviour script, bool inPrefab)
	{
		FieldInfo[] fields = script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
		var texts = new Dictionary<string, GameObject>();
		foreach (FieldInfo f in fields.OrderBy(f => f.FieldType == typeof(TextMeshProUGUI) ? 0 : 1))
		{
			Type t = f.FieldType;
			object value = f.GetValue(script);
			if (t == typeof(Color))
			{
				if ((Color)value == new Color(0f, 0f, 0f, 0f)) f.SetValue(script, Color.white);
				continue;
			}
			if (value != null && !(value is UnityEngine.Object o && o == null)) continue;
			if (IsScriptType(t))
			{
				// several fields of one type (outcome_M1..M5) get one object each
				if (fields.Count(g => g.FieldType == t) > 1)
				{
					MonoBehaviour own = Script(t);
					own.gameObject.name = f.Name;
					f.SetValue(script, own);
				}
				else if (!inPrefab) f.SetValue(script, SceneScript(t));
			}
			else if (t == typeof(GameObject))
			{
				GameObject go = prefabs.TryGetValue(f.Name, out Type p) ? Prefab(f.Name, p) : Child(script, f.Name);
				if (imaged.Contains(f.Name)) go.AddComponent<UnityEngine.UI.Image>();
				f.SetValue(script, go);
			}
			else if (t == typeof(Sprite))
				f.SetValue(script, new Sprite { name = f.Name });
			else if (typeof(Component).IsAssignableFrom(t))
			{
				GameObject go;
				if (t == typeof(TextMeshProUGUI) || t == typeof(languageSet))
				{
					string key = TextKey(f.Name);
					if (!texts.TryGetValue(key, out go)) texts[key] = go = Child(script, f.Name);
				}
				else go = Child(script, f.Name);
				Component c = typeof(Transform).IsAssignableFrom(t) ? go.transform : go.GetComponent(t) ?? go.AddComponent(t);
				f.SetValue(script, c);
			}
		}
	}

	static GameObject Child(Component owner, string name)
	{
		var go = new GameObject(name);
		go.transform.SetParent(owner.transform, false);
		return go;
	}

	// A prefab: an asset outside the scene that Instantiate copies, with its script and the script's own parts.
	static GameObject Prefab(string name, Type script)
	{
		return Engine.MakeAsset(() =>
		{
			var go = new GameObject(name);
			Fill((MonoBehaviour)go.AddComponent(script), true);
			return go;
		});
	}
}
