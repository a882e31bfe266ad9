// Stand-in for Unity: plain value types, assets and built-in components.
namespace UnityEngine {

	public record struct Vector3(float x, float y, float z);

	/// <summary>
	/// Three plain angles, unlike Unity's four-component unit quaternion.
	/// </summary>
	public record struct Quaternion(float x, float y, float z);

	public record struct Color(float r, float g, float b, float a) {
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class AudioSource : Behaviour {
		public bool playOnAwake;
	}

	public class Canvas : Behaviour { }

	public class RequireComponent : System.Attribute {
		public RequireComponent(System.Type type) { }
	}
}
