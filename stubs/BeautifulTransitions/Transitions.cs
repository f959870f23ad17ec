// Stand-in for the screen-transition asset package: a transition runs in or out for its time on the frame
// loop and then raises its completion event, which the scene hooks up; what it draws is the renderer's.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BeautifulTransitions.Scripts.Transitions.Components;

namespace BeautifulTransitions.Scripts.Transitions
{
	public static class TransitionHelper
	{
		// the longest delay plus duration of the transitions' out parts
		public static float GetTransitionOutTime(List<TransitionBase> transitionBases)
		{
			float longest = 0f;
			foreach (TransitionBase t in transitionBases)
				longest = Math.Max(longest, t.Delay + t.Duration);
			return longest;
		}
	}
}

namespace BeautifulTransitions.Scripts.Transitions.Components
{
	public class TransitionBase : MonoBehaviour
	{
		public float Delay = 0f;
		public float Duration = 0.5f;
		// 0 shown, 1 covered by the transition
		public float Progress { get; private set; }
		public Action OnTransitionInComplete;
		public Action OnTransitionOutComplete;

		public void InitTransitionIn() { Progress = 1f; }
		public void InitTransitionOut() { Progress = 0f; }
		public void TransitionIn() { StopAllCoroutines(); StartCoroutine(Run(1f, 0f, OnTransitionInComplete)); }
		public void TransitionOut() { StopAllCoroutines(); StartCoroutine(Run(0f, 1f, OnTransitionOutComplete)); }

		IEnumerator Run(float from, float to, Action complete)
		{
			yield return new WaitForSeconds(Delay);
			for (float t = 0f; t < Duration; t += Time.deltaTime)
			{
				Progress = Mathf.Lerp(from, to, t / Duration);
				yield return null;
			}
			Progress = to;
			if (complete != null) complete();
		}
	}
}

namespace BeautifulTransitions.Scripts.Transitions.Components.Screen
{
	public class WipeScreen : TransitionBase { }
}
