// Stand-in for Unity's engine: time, chance, stored values, input, sound, log and level loading.
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {
		public static float deltaTime;
	}

	public static class Random {
		static System.Random zar = new System.Random();

		public static int Range(int min, int max) {
			return zar.Next(min, max);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> degerler = new Dictionary<string, int>();

		public static int GetInt(string key) {
			return degerler.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value) {
			degerler[key] = value;
		}

		public static void DeleteAll() {
			degerler.Clear();
		}
	}

	public static class Application {
		public static int loadedLevel;
		public static int? yuklenecek;
		public static bool cikildi;

		public static void LoadLevel(int index) {
			yuklenecek = index;
		}

		/// <summary>
		/// Only sets the flag that ends Oyun.Main's loop; Unity's player exits, though the editor
		/// ignores Quit.
		/// </summary>
		public static void Quit() {
			cikildi = true;
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode basilan;

		public static bool GetKeyDown(KeyCode key) {
			return basilan == key;
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.Error.WriteLine(message);
		}
	}
}
