/*
 * Defines three enumerations for camera shake settings: whether a shake moves position or
 * rotation, how its amplitude changes over the shake, and how it changes with distance.
 */
using UnityEngine;

namespace MirzaBeig
{
    namespace ParticleSystems
    {
        namespace Demos
        {
            public enum CameraShakeTarget
            {
                Position,
                Rotation
            };

            public enum CameraShakeAmplitudeCurve
            {
                Constant,
                FadeInOut25,
                FadeInOut50,
                FadeInOut75
            }

            public enum CameraShakeAmplitudeOverDistanceCurve
            {
                Constant,
                LinearFadeIn,
                LinearFadeOut
            }
        }
    }
}
