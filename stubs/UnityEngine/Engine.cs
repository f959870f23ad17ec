// Stand-in for the engine's player loop: the objects of the loaded scene, the messages Awake, OnEnable,
// Start, Update and LateUpdate, coroutines, Time and Input. The start program (host/) builds the scenes and
// drives it: Input.SetNextFrame sets what the next frame reads, Engine.RunFrame runs one frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Action> frameTasks = new List<Action>();
		static readonly List<KeyValuePair<float, Object>> doomed = new List<KeyValuePair<float, Object>>();
		internal static bool loading;
		static string pendingScene;

		// Builds a scene by name; set by the start program, called when a scene is loaded.
		public static Action<string> SceneBuilder;
		// Called on every trigger, and every integer as "name=value", that a script sets on an Animator (the start program plays the clip's events).
		public static Action<Animator, string> TriggerSet;

		internal static void Register(GameObject go) { if (!loadingAsset) objects.Add(go); else go.asset = true; }
		static bool loadingAsset;

		// Objects made inside this call are assets (prefabs): not in the scene, copied by Instantiate.
		public static GameObject MakeAsset(Func<GameObject> build)
		{
			loadingAsset = true;
			try { return build(); } finally { loadingAsset = false; }
		}

		// Objects made inside this call wake (Awake, OnEnable) together when it ends, after their fields are set.
		public static void Load(Action build)
		{
			loading = true;
			try { build(); } finally { loading = false; }
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null && go.activeInHierarchy) Awaken(go);
		}

		// Runs one frame of 1/60 s.
		public static void RunFrame()
		{
			Time.Advance(FrameTime);
			foreach (MonoBehaviour mb in Live().ToArray())
				if (!mb.started && Runs(mb)) { mb.started = true; mb.Send("Start"); }
			foreach (MonoBehaviour mb in Live().ToArray())
				if (mb.started && Runs(mb)) mb.Send("Update");
			foreach (Coroutine c in coroutines.ToArray()) c.Step();
			coroutines.RemoveAll(c => c.done);
			foreach (Action task in frameTasks.ToArray()) task();
			foreach (MonoBehaviour mb in Live().ToArray())
				if (mb.started && Runs(mb)) mb.Send("LateUpdate");
			foreach (var d in doomed.ToArray())
				if (d.Key <= Time.time) { doomed.Remove(d); Remove(d.Value); }
			Input.EndFrame();
			if (pendingScene != null)
			{
				string scene = pendingScene;
				pendingScene = null;
				foreach (GameObject go in objects.ToArray()) Remove(go);
				coroutines.Clear();
				SceneBuilder(scene);
			}
		}

		// Work that runs every frame after Update (the tweens).
		public static void EveryFrame(Action task) { frameTasks.Add(task); }

		internal static void LoadScene(string name) { pendingScene = name; }

		static bool Runs(MonoBehaviour mb) { return mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy; }

		static IEnumerable<MonoBehaviour> Live()
		{
			foreach (GameObject go in objects)
				if (!go.destroyed)
					foreach (Component c in go.components)
						if (c is MonoBehaviour mb && mb.awoken) yield return mb;
		}

		internal static IEnumerable<GameObject> Tree(GameObject go)
		{
			yield return go;
			foreach (Transform t in go.transform.children.ToArray())
				foreach (GameObject g in Tree(t.gameObject)) yield return g;
		}

		// Awake and OnEnable for the behaviours that have just become active.
		internal static void Awaken(GameObject root)
		{
			if (loading || root.asset) return;
			foreach (GameObject go in Tree(root).ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToArray())
						if (c is MonoBehaviour mb) Wake(mb);
		}

		internal static void Wake(MonoBehaviour mb)
		{
			if (mb.destroyed || !mb.gameObject.activeInHierarchy) return;
			if (!mb.awoken) { mb.awoken = true; mb.Send("Awake"); }
			if (mb.enabled && !mb.onEnableSent && mb.gameObject.activeInHierarchy) { mb.onEnableSent = true; mb.Send("OnEnable"); }
		}

		internal static void Sleep(MonoBehaviour mb)
		{
			if (!mb.onEnableSent) return;
			mb.onEnableSent = false;
			mb.Send("OnDisable");
		}

		// A deactivated object's behaviours get OnDisable and lose their coroutines.
		internal static void Deactivated(GameObject root)
		{
			foreach (GameObject go in Tree(root).ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour mb)
					{
						StopCoroutines(mb);
						Sleep(mb);
					}
		}

		public static GameObject Find(string name)
		{
			return objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		// Every object of the scene (for the start program's pass over the scene).
		public static IEnumerable<GameObject> SceneObjects() { return objects.Where(go => !go.destroyed); }

		internal static void Destroy(Object obj, float t)
		{
			if (obj == null) return;
			doomed.Add(new KeyValuePair<float, Object>(Time.time + t, obj));
		}

		static void Remove(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go)
			{
				bool was = go.activeInHierarchy;
				if (was) Deactivated(go);
				foreach (GameObject g in Tree(go).ToArray())
				{
					foreach (Component c in g.components) if (c is MonoBehaviour mb && mb.awoken) mb.Send("OnDestroy");
					foreach (Component c in g.components) c.destroyed = true;
					g.destroyed = true;
					objects.Remove(g);
				}
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			}
			else if (obj is Component comp)
			{
				if (comp is MonoBehaviour mb) StopCoroutines(mb);
				comp.gameObject.components.Remove(comp);
				comp.destroyed = true;
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine(owner, routine);
			coroutines.Add(c);
			c.Step();
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine c in coroutines)
				if (c.owner == owner) c.done = true;
		}
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		object waitingOn;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		internal void Step()
		{
			if (done) return;
			if (waitingOn is WaitForSeconds w && Time.time < w.until) return;
			if (waitingOn is Coroutine other && !other.done) return;
			waitingOn = null;
			while (stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				if (!top.MoveNext()) { stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { stack.Push(nested); continue; }
				if (y is WaitForSeconds ws) ws.until = Time.time + ws.seconds;
				waitingOn = y;
				return;
			}
			done = true;
		}
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		internal float until;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static float timeScale = 1f;

		internal static void Advance(float dt)
		{
			unscaledDeltaTime = dt;
			deltaTime = dt * timeScale;
			time += deltaTime;
			realtimeSinceStartup += dt;
		}
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		KeypadEnter = 271, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
		JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		// What the next frame reads: keys pressed down in it and axis values held in it.
		public static void SetNextFrame(IEnumerable<KeyCode> keysDown, IDictionary<string, float> axisValues)
		{
			foreach (KeyCode k in keysDown) keys.Add(k);
			foreach (var a in axisValues) axes[a.Key] = a.Value;
		}

		internal static void EndFrame() { keys.Clear(); axes.Clear(); }

		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out float v) ? v : 0f; }
	}
}
