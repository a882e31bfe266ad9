// Stand-in for Unity's UI: the components that the scripts read and paint.
namespace UnityEngine.UI {

	public class Button : Behaviour { }

	public class Image : Behaviour {
		public Color color = Color.white;
	}

	public class Text : Behaviour {
		public string text = "";
	}
}
