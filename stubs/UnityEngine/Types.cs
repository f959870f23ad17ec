// Stand-ins for the engine's value types and services that the scripts call: Vector2, Vector3, Color,
// Mathf, Random, Debug, Screen, Application, Camera, AudioSource, Animator, Sprite, CanvasGroup, PlayerPrefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
		public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0f) { }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01(t); return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t); }
		public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }
		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color clear { get { return new Color(0f, 0f, 0f, 0f); } }
		public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
		public static bool operator !=(Color x, Color y) { return !(x == y); }
		public override bool Equals(object o) { return o is Color c && this == c; }
		public override int GetHashCode() { return (r, g, b, a).GetHashCode(); }
		public override string ToString() { return "RGBA(" + r.ToString("0.000") + ", " + g.ToString("0.000") + ", " + b.ToString("0.000") + ", " + a.ToString("0.000") + ")"; }
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public static float Sin(float f) { return (float)Math.Sin(f); }
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Exp(float power) { return (float)Math.Exp(power); }
		public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
		public static float Clamp01(float v) { return v < 0f ? 0f : v > 1f ? 1f : v; }
		public static float Repeat(float t, float length) { return Clamp(t - (float)Math.Floor(t / length) * length, 0f, length); }
		public static float Clamp(float v, float min, float max) { return v < min ? min : v > max ? max : v; }
		public static float LerpAngle(float a, float b, float t)
		{
			float delta = Repeat(b - a, 360f);
			if (delta > 180f) delta -= 360f;
			return a + delta * Clamp01(t);
		}
	}

	public static class Random
	{
		static readonly System.Random rng = new System.Random();
		// an int from min up to, but not including, max
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1920 by 1080, where Unity reports the real screen or window size.
		/// </summary>
		public static int width = 1920;
		public static int height = 1080;
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

	public static class Application
	{
		/// <summary>
		/// Starts as a Linux player whatever machine runs it, where Unity reports the real
		/// platform.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool quitting { get; private set; }
		/// <summary>
		/// Only sets a flag and prints a line, whereas a built Unity player ends the application.
		/// </summary>
		public static void Quit() { quitting = true; Console.WriteLine("Application.Quit"); }
		// the operating system hands the address to the program that opens it
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

	public class Camera : Behaviour
	{
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public float orthographicSize = 5.4f;
		/// <summary>
		/// Takes the first active camera in the scene, without the MainCamera tag that Unity looks
		/// for.
		/// </summary>
		public static Camera main { get { return Engine.SceneObjects().Select(go => go.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.gameObject.activeInHierarchy); } }

		// an orthographic camera at the transform's position, orthographicSize world units above the centre
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			// Ignores the camera's rotation and projection mode, which Unity's conversion takes
			// into account.
			float unit = 2f * orthographicSize / Screen.height;
			Vector3 at = transform.position;
			return new Vector3(at.x + (p.x - Screen.width / 2f) * unit, at.y + (p.y - Screen.height / 2f) * unit, at.z + p.z);
		}
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// Plays nothing, unlike Unity.
		/// </summary>
		public void Play() { }
	}

	public class Sprite : Object { }

	public class CanvasGroup : Component
	{
		public float alpha = 1f;
		public bool blocksRaycasts = true;
	}

	public struct AnimatorStateInfo
	{
		readonly string tag;
		internal AnimatorStateInfo(string tag) { this.tag = tag; }
		public bool IsTag(string t) { return tag == t; }
	}

	// The clips and their state machine are the engine's; this hands the parameters the scripts set to the start program.
	public class Animator : Behaviour
	{
		public void SetTrigger(string name)
		{
			if (Engine.TriggerSet != null) Engine.TriggerSet(this, name);
		}
		public void SetInteger(string name, int value)
		{
			if (Engine.TriggerSet != null) Engine.TriggerSet(this, name + "=" + value);
		}
		// no state machine runs here, so no state carries a tag
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(""); }
	}

	// Kept in one file, so that values last from run to run: $PLAYERPREFS_FILE, or player.prefs in the working folder.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string FilePath { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "player.prefs"; } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[line.Substring(0, tab)] = Uri.UnescapeDataString(line.Substring(tab + 1));
					}
				return values;
			}
		}

		// Forgets what was read, so the file is read again (a new run of the program).
		public static void Reload() { values = null; }

		public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
		public static void SetInt(string key, int value) { Values[key] = value.ToString(); }
		public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
		public static void SetString(string key, string value) { Values[key] = value; }
		public static void Save() { File.WriteAllLines(FilePath, Values.Select(p => p.Key + "\t" + Uri.EscapeDataString(p.Value))); }
	}
}
