// Stand-in for the engine's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, RectTransform): only what the scripts call. The frame loop is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool anull = a is null || a.destroyed, bnull = b is null || b.destroyed;
			if (anull || bnull) return anull && bnull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : o is null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
		/// <summary>
		/// Returns the name alone, whereas Unity adds the type in parentheses after it.
		/// </summary>
		public override string ToString() { return name; }

		// A copy of the object with its children and components; references into the original
		// point to the copy's own parts, as the engine does.
		public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }

		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = Copy(source, map);
			foreach (var pair in map)
				if (pair.Value is Component c) Remap(c, map);
			if (parent != null) copy.transform.SetParent(parent, false);
			Engine.Awaken(copy);
			return (T)map[original];
		}

		static GameObject Copy(GameObject source, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(map.Count == 0 ? source.name + "(Clone)" : source.name, source.transform.GetType());
			copy.activeSelf = source.activeSelf;
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.CopyFrom(source.transform);
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				// MemberwiseClone copies every field of the component, including private and
				// unserialized ones, whereas Unity's Instantiate carries over only serialized
				// fields and leaves the rest at their defaults.
				var cc = (Component)c.MemberwiseCloneComponent();
				cc.gameObject = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.children.ToArray())
				Copy(child.gameObject, map).transform.SetParent(copy.transform, false);
			return copy;
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					// Only plain Object fields and Object arrays are pointed at the copy; Unity
					// also remaps references held in serialized lists.
					if (v is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
					else if (v is Object[] arr)
					{
						var copy = (Object[])arr.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy[i] != null && map.TryGetValue(copy[i], out Object m)) copy[i] = m;
						f.SetValue(c, copy);
					}
				}
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		internal object MemberwiseCloneComponent() { return MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value) return;
				_enabled = value;
				if (this is MonoBehaviour mb && gameObject != null && !Engine.loading && !gameObject.asset)
				{
					if (value) Engine.Wake(mb);
					else Engine.Sleep(mb);
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, onEnableSent;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.Log("Coroutine couldn't be started because the game object '" + gameObject.name + "' is inactive!");
				return null;
			}
			return Engine.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}

		public void StopAllCoroutines() { Engine.StopCoroutines(this); }

		// Calls a message method (Awake, Start, Update, ...) of the script, if it has one.
		internal void Send(string message)
		{
			MethodInfo m = null;
			for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (m == null) return;
			object r = m.Invoke(this, null);
			if (r is IEnumerator e) StartCoroutine(e);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool asset;
		public Transform transform { get; private set; }
		public bool activeSelf { get; internal set; } = true;

		/// <summary>
		/// A new object gets a RectTransform here, where Unity's constructor gives a plain
		/// Transform.
		/// </summary>
		public GameObject(string name) : this(name, typeof(RectTransform)) { }
		internal GameObject(string name, Type transformType)
		{
			this.name = name;
			transform = (Transform)Activator.CreateInstance(transformType);
			transform.gameObject = this;
			transform.name = name;
			components.Add(transform);
			Engine.Register(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) Engine.Awaken(this);
			else if (was && !activeInHierarchy) Engine.Deactivated(this);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T t) return t;
			return default(T);
		}

		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type0) == null)
					AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (!Engine.loading && !asset && c is MonoBehaviour mb) Engine.Wake(mb);
			return c;
		}

		public static GameObject Find(string name) { return Engine.Find(name); }
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform _parent;
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles;

		internal virtual void CopyFrom(Transform t)
		{
			localPosition = t.localPosition; localScale = t.localScale; localEulerAngles = t.localEulerAngles;
		}

		public Transform parent { get { return _parent; } set { SetParent(value); } }

		public Vector3 position
		{
			// Adds only the parent's position and ignores its rotation and scale, which Unity
			// applies to the local position.
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}

		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 world = position;
			bool was = gameObject.activeInHierarchy;
			if (_parent != null) _parent.children.Remove(this);
			_parent = p;
			if (p != null) p.children.Add(this);
			if (worldPositionStays) position = world;
			if (!was && gameObject.activeInHierarchy) Engine.Awaken(gameObject);
			else if (was && !gameObject.activeInHierarchy) Engine.Deactivated(gameObject);
		}
	}

	public class RectTransform : Transform
	{
		/// <summary>
		/// Treated as the x and y of the local position; the anchors and pivot that Unity measures
		/// it from are not modelled.
		/// </summary>
		public Vector2 anchoredPosition
		{
			get { return new Vector2(localPosition.x, localPosition.y); }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
		public Vector2 sizeDelta = new Vector2(100f, 100f);

		internal override void CopyFrom(Transform t)
		{
			base.CopyFrom(t);
			if (t is RectTransform r) sizeDelta = r.sizeDelta;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute
	{
		public readonly string header;
		public HeaderAttribute(string header) { this.header = header; }
	}
}
