// Stand-in for Unity's player loop: the live scene, its frames, taps and level loads.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Sahne {
		public static List<GameObject> nesneler = new List<GameObject>();
		internal static List<GameObject> yokEdilecek = new List<GameObject>();
		public static System.Action<int> kur;

		public static void Yukle(int level) {
			nesneler.Clear();
			yokEdilecek.Clear();
			Application.yuklenecek = null;
			Application.loadedLevel = level;
			kur(level);
		}

		public static void Dokun(GameObject g) {
			foreach (var b in g.bilesenler.OfType<MonoBehaviour>())
				Cagir(b, "OnMouseDown");
		}

		public static void Kare(float deltaTime) {
			Time.deltaTime = deltaTime;
			var canli = nesneler.SelectMany(g => g.bilesenler).OfType<MonoBehaviour>().ToList();
			foreach (var b in canli.Where(b => !b.basladi)) {
				b.basladi = true;
				Cagir(b, "Start");
			}
			foreach (var b in canli)
				Cagir(b, "Update");
			Input.basilan = KeyCode.None;
			// Destroyed objects simply leave the list; Unity would also call their scripts'
			// OnDestroy.
			nesneler.RemoveAll(yokEdilecek.Contains);
			yokEdilecek.Clear();
			if (Application.yuklenecek is int n)
				Yukle(n);
		}

		static void Cagir(MonoBehaviour b, string metot) {
			b.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
		}
	}
}
