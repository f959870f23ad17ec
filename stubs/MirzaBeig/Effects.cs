// Stand-ins for the effect and demo scripts of the MirzaBeig asset packages: the scripts only switch them
// on and off; what they draw is the renderer's, nothing to compute here.
namespace MirzaBeig.ParticleSystems.Demos
{
	public class MouseFollow : UnityEngine.MonoBehaviour { }
}

namespace MirzaBeig.ParticleSystems
{
	public class TransformNoise : UnityEngine.MonoBehaviour { }
}

namespace MirzaBeig.Demos
{
	public class MouseRotateCamera : UnityEngine.MonoBehaviour { }
}

namespace MirzaBeig.Shaders.ImageEffects
{
	public class Sharpen : UnityEngine.MonoBehaviour { }
}
