// Host example: does Unity's part, builds each scene of the game and plays it from typed commands.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Oyun {
	/// <summary>
	/// Length of one simulated frame in seconds; bekle runs Math.Round(seconds / Adim) frames, so
	/// bekle 1.6 runs 80 frames and bekle 0 runs none.
	/// </summary>
	public const float Adim = 0.02f;
	const int MidyePuani = 10, InciPuani = 30;
	const float BalonHizi = 1, SlaytHizi = 0.05f;
	/// <summary>
	/// Only public instance members declared on the class itself, so tikla cannot call inherited
	/// ones such as GetComponent, and Hikaye sets only the story script's own fields.
	/// </summary>
	const BindingFlags Acik = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

	public static void Main() {
		Baslat();
		Console.WriteLine(Durum());
		for (string satir; !Application.cikildi && (satir = Console.ReadLine()) != null; )
			Console.WriteLine(Komut(satir));
	}

	public static void Baslat() {
		// Static state outlives scene loads and earlier runs, so each start clears it; kur must be
		// set before Yukle, which calls it to build scene 0.
		PlayerPrefs.DeleteAll();
		AudioListener.volume = 1;
		Application.cikildi = false;
		bolumSec.restartDeger = 0;
		Sahne.kur = Kur;
		Sahne.Yukle(0);
	}

	public static string Komut(string satir) {
		// Only two-word lines give a name: with three or more words ad stays empty, so tikla,
		// dokun and bekle all fall through to not understood.
		var s = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var komut = s.FirstOrDefault();
		var ad = s.Length == 2 ? s[1] : "";
		int kare = 1;
		// Sahne.Kare clears the key after one frame, so only the next Update pass sees it.
		if (s.Length == 1 && komut == "geri")
			Input.basilan = KeyCode.Escape;
		else if (komut == "tikla" && Sahne.nesneler.SelectMany(g => g.GetComponents<MonoBehaviour>()).FirstOrDefault(b => b.GetType().GetMethod(ad, Acik) != null) is MonoBehaviour betik)
			betik.GetType().GetMethod(ad, Acik).Invoke(betik, null);
		else if (komut == "dokun" && Sahne.nesneler.FirstOrDefault(g => ad != "" && g.name.StartsWith(ad)) is GameObject nesne)
			Sahne.Dokun(nesne);
		else if (komut == "bekle" && float.TryParse(ad, out var sure) && sure >= 0)
			kare = (int)Math.Round(sure / Adim);
		else
			return "anlaşılmadı (tikla METOT, dokun AD, geri, bekle SANIYE): " + satir;
		// Commands other than bekle run one frame, so their effects and any LoadLevel take hold
		// before the state is read.
		var onceki = Application.loadedLevel;
		for (int i = 0; i < kare; i++)
			Sahne.Kare(Adim);
		// Yukle builds the new scene without calling Start, so one more frame starts it before the
		// state is printed; reloading the scene already shown changes no index and gets no extra
		// frame.
		if (Application.loadedLevel != onceki)
			Sahne.Kare(Adim);
		return Durum();
	}

	static string Durum() {
		var s = new StringBuilder($"sahne {Application.loadedLevel}, ses {AudioListener.volume}{(Application.cikildi ? ", çıkıldı" : "")}");
		foreach (var g in Sahne.nesneler) {
			var t = g.transform;
			s.Append($"\n  {g.name} ({t.position.x:0.##}, {t.position.y:0.##}) {t.rotation.z % 360:0}°");
			if (g.GetComponent<Text>() is Text yazi)
				s.Append($" yazı \"{yazi.text}\"");
			if (g.GetComponent<Image>() is Image resim)
				s.Append($" renk {resim.color.r} {resim.color.g} {resim.color.b}");
			if (g.GetComponent<SpriteRenderer>() is SpriteRenderer r)
				s.Append($" sprite {r.sprite.name}");
		}
		return s.ToString();
	}

	/// <summary>
	/// Scenes 0 and 9 to 12 return without a geriTusu; every other index gets one, so an unlisted
	/// index such as 13 holds only that object.
	/// </summary>
	static void Kur(int n) {
		switch (n) {
			case 0: Ekle<dilSecim>("dilSecim"); return;
			case 1: case 2: Menu(); break;
			case 3: BolumSecimi(); break;
			case 4: case 5: case 6: Bolum(n == 6); break;
			case 7: case 8:
				var g = Ekle<gameOverMenu>("gameOverMenu");
				g.canvasGO = Ekle<Canvas>("Canvas");
				g.skor = Ekle<Text>("skor");
				break;
			case 9: Hikaye<hikaye33>("arkaplan1"); return;
			case 10: Hikaye<hikaye44>("arkaplan5"); return;
			case 11: Hikaye<hikaye>("arkaplan1"); return;
			case 12: Hikaye<hikaye22>("arkaplan5"); return;
		}
		Ekle<geriTusu>("geriTusu");
	}

	static void Menu() {
		Ekle<anaMenu>("anaMenu");
		Ekle<istrdiyeDon>("istiridye");
		var balon = Kayan(Ses("baloncuk"), BalonHizi);
		balon.AddComponent<baloncukSes>().audio = balon.GetComponent<AudioSource>();
		balon.AddComponent<kesSureyleYokEt>();
		var b = Ekle<baloncuk>("baloncuklar");
		b.baloncukKonumlar = new[] { new Vector3(-2, -4, 0), new Vector3(-1, -4, 0), new Vector3(1, -4, 0), new Vector3(2, -4, 0) };
		b.konumRandom = b.transform;
		b.baloncukObject = balon;
		Ekle<ses2Cal>("fonSes").fonSes2 = Ses("fonSes2");
	}

	static void BolumSecimi() {
		var s = Ekle<bolumSec>("bolumSec");
		s.bolum1 = Ekle<Button>("bolum1");
		s.bolum1.gameObject.AddComponent<Image>();
		s.bolum2im = Ekle<Image>("bolum2");
		s.bolum2 = s.bolum2im.gameObject.AddComponent<Button>();
		s.bolum3im = Ekle<Image>("bolum3");
		s.bolum3 = s.bolum3im.gameObject.AddComponent<Button>();
		s.final1im = Ekle<Image>("final");
		s.toplamIst = Ekle<Text>("toplamIst");
	}

	static void Bolum(bool ucuncu) {
		var m = Ekle<midyeOlustur>("randomPos");
		// A 7 by 7 grid from -3 to 3: i = 0 gives (-3, -3), i = 10 gives (0, -2) and i = 48 gives
		// (3, 3).
		m.konumlar = Enumerable.Range(0, 49).Select(i => new Vector3(i % 7 - 3, i / 7 - 3, 0)).ToArray();
		m.istCanKonumlar = new[] { new Vector3(-1, 4, 0), new Vector3(0, 4, 0), new Vector3(1, 4, 0) };
		m.istCan = Prefab("can");
		m.istCan.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "can" };
		m.canEksi = new Sprite { name = "canEksi" };
		m.kestane = Prefab("kestane");
		m.kestane.AddComponent<kestaneDokunKaybet>();
		m.kestane.AddComponent<kesSureyleYokEt>();
		m.midye = Prefab("midye");
		if (ucuncu) {
			var k = m.midye.AddComponent<kestaneDokunKaybet1>();
			k.puan = MidyePuani;
			k.kestane = m.kestane;
		}
		else
			m.midye.AddComponent<dokunKaybet>().puan = MidyePuani;
		m.midye.AddComponent<sureyleYokEt>();
		var inci = Prefab("beyazInci");
		inci.AddComponent<dokunInci>().puan = InciPuani;
		inci.AddComponent<kesSureyleYokEt>();
		m.midyeBeyazInci = Prefab("midyeBeyazInci");
		var ozel = m.midyeBeyazInci.AddComponent<dokunKaybetSpec>();
		ozel.puan = MidyePuani;
		ozel.beyazInci = inci;
		m.midyeBeyazInci.AddComponent<sureyleYokEt>();
		m.canvas = Ekle<Canvas>("Canvas");
		m.midyeDegerText = Ekle<Text>("skor");
	}

	/// <summary>
	/// Sets every public field the story script declares, by name: arkaplanPos gets the live
	/// background, hikayeSes a sound template, and any other a scrolling template named after the
	/// field, so each must accept a GameObject or SetValue throws.
	/// </summary>
	static void Hikaye<T>(string arkaplan) where T : MonoBehaviour, new() {
		var h = Ekle<T>("hikaye");
		var ilk = Kayan(new GameObject(arkaplan), SlaytHizi);
		foreach (var f in typeof(T).GetFields(Acik))
			f.SetValue(h, f.Name == "arkaplanPos" ? ilk : f.Name == "hikayeSes" ? Ses("hikayeSes") : Kayan(Prefab(f.Name), SlaytHizi));
	}

	static T Ekle<T>(string ad) where T : Component, new() {
		return new GameObject(ad).AddComponent<T>();
	}

	static GameObject Prefab(string ad) {
		var g = new GameObject(ad);
		// Taking it out of the live list makes a template: it gets no Start or Update and is
		// invisible to Find and dokun, yet Instantiate can still copy it.
		Sahne.nesneler.Remove(g);
		return g;
	}

	static GameObject Ses(string ad) {
		var g = Prefab(ad);
		g.AddComponent<AudioSource>();
		return g;
	}

	static GameObject Kayan(GameObject g, float hiz) {
		g.AddComponent<hikayeKaydir>().deger = hiz;
		return g;
	}
}
