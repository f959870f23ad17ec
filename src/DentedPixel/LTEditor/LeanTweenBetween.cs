/*
 * Defines two tween modes, FromTo and To, used by LeanTween editor code.
 */
using UnityEngine;

namespace DentedPixel.LTEditor {
	public enum LeanTweenBetween {
		FromTo,To
	}
}
