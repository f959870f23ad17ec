// Stand-in for the LeanTween tweening package: each tween runs from its start to its end value over its
// time on the frame loop (scaled time), eased, calls its update action every frame and its completion once.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public enum LeanTweenType { notUsed, linear, easeInOutQuad, easeInSine, easeOutSine, easeInOutSine, easeOutExpo, easeOutBounce }

public class LTDescr
{
	public int id { get; internal set; }
	internal GameObject target;
	internal float time, passed, delay;
	internal LeanTweenType ease = LeanTweenType.linear;
	internal Action<float> step;
	// called with the eased ratio, hands the caller its value
	Action<float> onUpdate;
	Action onComplete;

	public LTDescr setOnUpdate(Action<float> onUpdate) { return Typed(onUpdate); }
	public LTDescr setOnUpdate(Action<Vector2> onUpdate) { return Typed(onUpdate); }
	public LTDescr setOnUpdate(Action<Vector3> onUpdate) { return Typed(onUpdate); }
	public LTDescr setOnUpdate(Action<Color> onUpdate) { return Typed(onUpdate); }
	public LTDescr setOnComplete(Action onComplete) { this.onComplete = onComplete; return this; }
	public LTDescr setEase(LeanTweenType easeType) { ease = easeType; return this; }
	public LTDescr setDelay(float delay) { this.delay = delay; return this; }

	internal Func<float, object> valueAt;
	/// <summary>
	/// rotateZ and alpha tweens have no valueAt, so an update action set on them fails once the
	/// tween advances; LeanTween itself calls it.
	/// </summary>
	LTDescr Typed<T>(Action<T> action) { onUpdate = t => action((T)valueAt(t)); return this; }

	// Advances the tween by dt; true when it has ended.
	internal bool Advance(float dt)
	{
		if (delay > 0f) { delay -= dt; return false; }
		passed += dt;
		float ratio = time <= 0f ? 1f : Mathf.Clamp01(passed / time);
		float eased = LeanTween.Ease(ease, ratio);
		if (step != null) step(eased);
		if (onUpdate != null) onUpdate(eased);
		if (ratio < 1f) return false;
		if (onComplete != null) onComplete();
		return true;
	}
}

public static class LeanTween
{
	static readonly List<LTDescr> tweens = new List<LTDescr>();
	static int lastId;
	static bool hooked;

	static LTDescr Add(GameObject target, float time, Func<float, object> valueAt, Action<float> step)
	{
		if (!hooked) { hooked = true; Engine.EveryFrame(Update); }
		var d = new LTDescr { id = ++lastId, target = target, time = time, valueAt = valueAt, step = step };
		tweens.Add(d);
		return d;
	}

	static void Update()
	{
		foreach (LTDescr d in tweens.ToArray())
		{
			if (!tweens.Contains(d)) continue;
			if (d.target == null || d.Advance(Time.deltaTime)) tweens.Remove(d);
		}
	}

	public static LTDescr value(GameObject gameObject, float from, float to, float time)
	{
		return Add(gameObject, time, t => from + (to - from) * t, null);
	}
	public static LTDescr value(GameObject gameObject, Vector2 from, Vector2 to, float time)
	{
		return Add(gameObject, time, t => new Vector2(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t), null);
	}
	public static LTDescr value(GameObject gameObject, Vector3 from, Vector3 to, float time)
	{
		return Add(gameObject, time, t => from + (to - from) * t, null);
	}
	public static LTDescr value(GameObject gameObject, Color from, Color to, float time)
	{
		return Add(gameObject, time, t => new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t), null);
	}

	public static LTDescr rotateZ(GameObject gameObject, float to, float time)
	{
		Transform tr = gameObject.transform;
		float from = tr.localEulerAngles.z;
		return Add(gameObject, time, null, t => tr.localEulerAngles = new Vector3(tr.localEulerAngles.x, tr.localEulerAngles.y, from + (to - from) * t));
	}

	// the alpha of the UI element's image
	public static LTDescr alpha(RectTransform rectTransform, float to, float time)
	{
		Image image = rectTransform.gameObject.GetComponent<Image>();
		float from = image.color.a;
		return Add(rectTransform.gameObject, time, null, t => image.color = new Color(image.color.r, image.color.g, image.color.b, from + (to - from) * t));
	}

	public static void cancel(int uniqueId) { tweens.RemoveAll(d => d.id == uniqueId); }
	public static void cancel(GameObject gameObject) { tweens.RemoveAll(d => d.target == gameObject); }

	internal static float Ease(LeanTweenType type, float t)
	{
		switch (type)
		{
			case LeanTweenType.easeInOutQuad: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
			case LeanTweenType.easeInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
			case LeanTweenType.easeOutSine: return Mathf.Sin(t * Mathf.PI / 2f);
			case LeanTweenType.easeInOutSine: return (1f - Mathf.Cos(t * Mathf.PI)) / 2f;
			case LeanTweenType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
			case LeanTweenType.easeOutBounce:
				// four falling arcs, each lower than the one before
				if (t < 1f / 2.75f) return 7.5625f * t * t;
				if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
				if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
				t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
			default: return t;
		}
	}
}
