// Stand-in for Unity: objects, components and the copy that Instantiate makes.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Copies each component shallowly, so fields pointing into the original still point there;
		/// Unity repoints references within the copied hierarchy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			var asil = (GameObject)original;
			var kopya = new GameObject(asil.name + "(Clone)");
			kopya.transform.position = position;
			kopya.transform.rotation = rotation;
			foreach (var b in asil.bilesenler.Where(b => !(b is Transform))) {
				var k = (Component)b.MemberwiseClone();
				k.gameObject = kopya;
				kopya.bilesenler.Add(k);
			}
			return kopya;
		}

		/// <summary>
		/// A component passed here is not removed; Unity would destroy just that component.
		/// </summary>
		public static void Destroy(Object obj) {
			Sahne.yokEdilecek.Add(obj as GameObject);
		}
	}

	public class GameObject : Object {
		internal List<Component> bilesenler = new List<Component>();
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Sahne.nesneler.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public static GameObject Find(string name) {
			return Sahne.nesneler.FirstOrDefault(g => g.name == name);
		}

		public T GetComponent<T>() where T : Component {
			return bilesenler.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component {
			return bilesenler.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component, new() {
			var b = new T { gameObject = this };
			bilesenler.Add(b);
			return b;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;

		public void Translate(float x, float y, float z) {
			position = new Vector3(position.x + x, position.y + y, position.z + z);
		}

		public void Rotate(float x, float y, float z) {
			rotation = new Quaternion(rotation.x + x, rotation.y + y, rotation.z + z);
		}
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour {
		internal bool basladi;
	}
}
