// Stand-in for TextMeshPro's UI text and input field: what the scripts set; the start program prints the text.
using UnityEngine;

namespace TMPro
{
	public class TextMeshProUGUI : Behaviour
	{
		public string text = "";
		public Color color = Color.white;
		public float fontSize = 36f;
		public float fontSizeMax = 72f;
	}

	public class TMP_InputField : Behaviour
	{
		public string text = "";
	}
}
