// The start program's part of the engine at run time: runs frames, plays the animation events of the clips
// (AnimationEvents.Table), and carries out the typed commands: clicks, keys, axes, typed text, waits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Commands
{
	static readonly List<(float at, Animator animator, string component, string method)> events = new List<(float, Animator, string, string)>();
	// how often each animator's trigger has been set in this scene
	static readonly Dictionary<(Animator, string), int> timesSet = new Dictionary<(Animator, string), int>();

	// Hooks the scene builder and the animation events into the engine and loads the first scene.
	public static void Start(string scene)
	{
		Engine.SceneBuilder = name => { events.Clear(); timesSet.Clear(); Scenes.Build(name); };
		Engine.TriggerSet = Played;
		SceneManager.LoadScene(scene);
		Frame();
	}

	static void Played(Animator animator, string trigger)
	{
		timesSet[(animator, trigger)] = timesSet.GetValueOrDefault((animator, trigger)) + 1;
		string nth = trigger + "#" + timesSet[(animator, trigger)];
		foreach (var e in AnimationEvents.Table)
			if (e.animator == animator.gameObject.name && (e.trigger == trigger || e.trigger == nth))
				events.Add((Time.time + e.at, animator, e.component, e.method));
	}

	// One frame, then the animation events that are due.
	static void Frame()
	{
		Engine.RunFrame();
		foreach (var e in events.Where(e => e.at <= Time.time).ToArray())
		{
			events.Remove(e);
			if (e.animator == null) continue;
			MonoBehaviour target = Find(e.component);
			if (target != null) target.GetType().GetMethod(e.method).Invoke(target, null);
		}
	}

	// The scene's script by its type or its object's name; an active one first.
	static MonoBehaviour Find(string name)
	{
		var all = Engine.SceneObjects().SelectMany(go => go.GetComponents<MonoBehaviour>())
			.Where(mb => mb.GetType().Name == name || mb.gameObject.name == name).ToList();
		return all.FirstOrDefault(mb => mb.gameObject.activeInHierarchy) ?? all.FirstOrDefault();
	}

	// Carries out one command line; returns what it prints, or null for quit.
	public static string Run(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return "";
		switch (w[0])
		{
			case "click":
			case "type":
			{
				MonoBehaviour target = Find(w[1]);
				if (target == null) return "no " + w[1] + " in this scene\n";
				// `type` without text hands over an emptied field ("")
				object[] args = w[0] == "type" ? new object[] { string.Join(" ", w.Skip(3)) } : w.Length < 4 ? new object[0] : new object[] { int.Parse(w[3]) };
				MethodInfo m = target.GetType().GetMethods().FirstOrDefault(x => x.Name == w[2] && x.GetParameters().Length == args.Length);
				if (m == null) return "no " + w[1] + "." + w[2] + "\n";
				m.Invoke(target, args);
				Frame();
				return "";
			}
			case "key":
				Input.SetNextFrame(new[] { (KeyCode)Enum.Parse(typeof(KeyCode), w[1]) }, new Dictionary<string, float>());
				Frame();
				return "";
			case "axis":
				Input.SetNextFrame(new KeyCode[0], new Dictionary<string, float> { { w[1], float.Parse(w[2], CultureInfo.InvariantCulture) } });
				Frame();
				return "";
			case "wait":
				for (int i = (int)Math.Round(float.Parse(w[1], CultureInfo.InvariantCulture) / Engine.FrameTime); i > 0; i--) Frame();
				return "";
			case "scene":
				SceneManager.LoadScene(w[1]);
				Frame();
				return "";
			case "show":
				return Show();
			case "quit":
				return null;
			default:
				return "commands: click <Component> <Method> [int], type <Component> <Method> <text>, key <KeyCode>, axis <Vertical|Horizontal> <value>, wait <seconds>, scene <name>, show, quit";
		}
	}

	// The active scene's name and every active text, one line each, and a line for the lite badge while it is on.
	public static string Show()
	{
		var sb = new StringBuilder("scene: " + SceneManager.GetActiveScene().name + "\n");
		foreach (GameObject go in Engine.SceneObjects())
		{
			var text = go.GetComponent<TextMeshProUGUI>();
			if (text != null && text.enabled && go.activeInHierarchy && !string.IsNullOrEmpty(text.text))
				sb.Append(go.name + ": " + text.text.Replace("\r", "").Replace("\n", " / ") + "\n");
			if (go.GetComponent<demo>() is demo d && d.obj_lite.activeInHierarchy)
				sb.Append("obj_lite: on\n");
		}
		return sb.ToString();
	}
}
