// Stand-in for Unity's UI (namespace UnityEngine.UI): the values of a text, an image's fill and a
// slider, which the host prints; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public float fillAmount = 1;
	}

	public class Slider : Component
	{
		public float value;
	}
}
