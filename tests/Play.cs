// Starts the program as host/ does, on a new profile file, and drives it with the program's own commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	// globals as a first run finds them; a static constructor runs once a process, so each start puts them back
	static readonly Dictionary<FieldInfo, object> firstRun = new Dictionary<FieldInfo, object>();

	static Play()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N")));
		foreach (FieldInfo f in typeof(globals).GetFields(BindingFlags.Public | BindingFlags.Static))
			if (!f.IsLiteral) firstRun[f] = f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null);
	}

	// A first run: nothing saved, the given scene after its intro.
	public static void Start(string scene = "start")
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N")));
		PlayerPrefs.Reload();
		foreach (var f in firstRun) f.Key.SetValue(null, f.Value is Array a ? a.Clone() : f.Value);
		Time.timeScale = 1f;
		Commands.Start(scene);
		Do("wait 1.5");
	}

	// Runs the commands; returns what they and the program printed. A command whose target is not in the scene fails the test.
	public static string Do(params string[] commands)
	{
		TextWriter was = Console.Out;
		var printed = new StringWriter();
		Console.SetOut(printed);
		try
		{
			foreach (string c in commands) printed.Write(Commands.Run(c));
		}
		finally { Console.SetOut(was); }
		Assert.DoesNotMatch("(?m)^no ", printed.ToString());
		return printed.ToString();
	}

	// What the screen shows now.
	public static string Screen { get { return Commands.Show(); } }

	// The texts that the screen shows on the objects of that name.
	public static string[] Shown(string name)
	{
		return Screen.Split('\n').Where(l => l.StartsWith(name + ": ")).Select(l => l.Substring(name.Length + 2)).ToArray();
	}
}
