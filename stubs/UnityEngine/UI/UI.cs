// Stand-ins for the engine's UI components that the scripts call: Image and Scrollbar.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = Color.white;
		public Sprite sprite;
	}

	public class Scrollbar : Behaviour
	{
		float _value;
		public float value { get { return _value; } set { _value = Mathf.Clamp01(value); } }
	}
}
