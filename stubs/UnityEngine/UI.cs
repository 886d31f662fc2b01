// A plain stand-in for the Unity engine: the UI's texts and images, as components.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public RectTransform rectTransform { get; } = new RectTransform();
	}
}
