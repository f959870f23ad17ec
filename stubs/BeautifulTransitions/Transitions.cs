// Stand-in for the screen-transition asset package: a transition out runs for its time on the frame loop and
// then raises its completion event, which the scene hooks up; a transition in stops it; what it draws is the renderer's.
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
		public Action OnTransitionOutComplete;

		public void InitTransitionIn() { }
		public void InitTransitionOut() { }
		public void TransitionIn() { StopAllCoroutines(); }
		public void TransitionOut() { StopAllCoroutines(); StartCoroutine(Run()); }

		IEnumerator Run()
		{
			yield return new WaitForSeconds(Delay);
			for (float t = 0f; t < Duration; t += Time.deltaTime) yield return null;
			if (OnTransitionOutComplete != null) OnTransitionOutComplete();
		}
	}
}

namespace BeautifulTransitions.Scripts.Transitions.Components.Screen
{
	public class WipeScreen : TransitionBase { }
}
