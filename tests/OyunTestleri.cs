/*
 * Plays the example through Oyun.Komut as a user would and checks scenes, stored values, positions
 * and on-screen text after each command. xUnit builds a new instance per test, so the constructor
 * silences error output and calls Baslat to reset the static state that every test shares. Ac
 * stores a language and total in PlayerPrefs, loads a scene directly and runs one frame so its
 * scripts have started. K fails unless the command was understood, since only understood commands
 * answer with a state line starting with sahne.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OyunTestleri {
	public OyunTestleri() {
		System.Console.SetError(System.IO.TextWriter.Null);
		Oyun.Baslat();
	}

	static void K(string komut) => Assert.StartsWith("sahne", Oyun.Komut(komut));
	static GameObject Bul(string ad) => GameObject.Find(ad);
	static int Say(params string[] adlar) => Sahne.nesneler.Count(g => adlar.Contains(g.name));
	static string Yazi(string ad) => Bul(ad).GetComponent<Text>().text;
	static midyeOlustur Olustur() => Bul("randomPos").GetComponent<midyeOlustur>();

	static void Ac(int sahne, int dil = 1, int toplam = 0) {
		PlayerPrefs.SetInt("dilDeger", dil);
		PlayerPrefs.SetInt("toplamMD", toplam);
		Sahne.Yukle(sahne);
		K("bekle 0.02");
	}

	[Theory, InlineData("TrSec", 1, 11), InlineData("EnSec", 2, 9)]
	public void DilSecimi(string metot, int dil, int hikaye) {
		K("tikla " + metot);
		Assert.Equal(dil, PlayerPrefs.GetInt("dilDeger"));
		Assert.Equal(hikaye, Application.loadedLevel);
	}

	/// <summary>
	/// The first slide check comes after 0.02 + 2.9 + 0.2 + (sure - 3) seconds, about 0.12 s past
	/// sure, e.g. about 11.27 s for scene 11; each later slide gets sure seconds more, and menu is
	/// the scene reached after the last.
	/// </summary>
	[Theory, InlineData(11, "arkaplan1", 11.15, 4, 1), InlineData(9, "arkaplan1", 10.5, 4, 2), InlineData(12, "arkaplan5", 15, 3, 1), InlineData(10, "arkaplan5", 12, 3, 2)]
	public void Hikaye(int sahne, string ilk, double sure, int slayt, int menu) {
		Ac(sahne);
		K("bekle 2.9");
		Assert.Null(Bul("hikayeSes(Clone)"));
		K("bekle 0.2");
		Assert.NotNull(Bul("hikayeSes(Clone)"));
		Assert.True(Bul(ilk).transform.position.y > 0);
		K($"bekle {sure - 3}");
		for (int i = 2; i <= slayt; i++) {
			Assert.Null(Bul(i == 2 ? ilk : $"hikaye{i - 1}(Clone)"));
			Assert.NotNull(Bul($"hikaye{i}(Clone)"));
			Assert.Equal(sahne, Application.loadedLevel);
			K($"bekle {sure}");
		}
		Assert.Equal(menu, Application.loadedLevel);
	}

	[Fact]
	public void AnaMenu() {
		Ac(2, 2);
		K("tikla soundOffButton");
		Assert.Equal(0, AudioListener.volume);
		K("tikla soundOnButton");
		Assert.Equal(1, AudioListener.volume);
		// Ac(dil, dil) uses the language number as the scene too, since the menu is scene 1 or 2.
		foreach (var (dil, metot, sahne) in new[] { (2, "hikaye", 9), (1, "hikaye", 11), (1, "infoBut", 13), (1, "playButtonClick", 3) }) {
			Ac(dil, dil);
			K("tikla " + metot);
			Assert.Equal(sahne, Application.loadedLevel);
		}
	}

	[Fact]
	public void MenuHayati() {
		Ac(1);
		K("bekle 0.78");
		var balon = Bul("baloncuk(Clone)");
		var y = balon.transform.position.y;
		Assert.Contains(Bul("baloncuklar").GetComponent<baloncuk>().baloncukKonumlar, k => k.x == balon.transform.position.x && k.y <= y);
		K("bekle 0.8");
		Assert.Equal(2, Say("baloncuk(Clone)"));
		Assert.True(balon.transform.position.y > y);
		K("bekle 0.8");
		Assert.DoesNotContain(balon, Sahne.nesneler);
		// By now 120 frames have run (1 + 39 + 40 + 40), so 216° means 1.8° per frame.
		Assert.Equal(216, Bul("istiridye").transform.rotation.z, 0);
		// Another 4875 frames bring the total to 99.9 s; the fonSes2 copy must appear within the
		// next 0.2 s.
		K("bekle 97.5");
		Assert.Null(Bul("fonSes2(Clone)"));
		K("bekle 0.2");
		Assert.NotNull(Bul("fonSes2(Clone)"));
	}

	[Fact]
	public void BolumSecimi() {
		Ac(3, 2, 0);
		Assert.Equal("0", Yazi("toplamIst"));
		K("tikla Bolum2");
		Assert.Equal(3, Application.loadedLevel);
		K("tikla Bolum1");
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal(1, bolumSec.restartDeger);
		Ac(3, 2, 500);
		// Final leads to 10 here with language 2, but to 12 in BolumKilitleri with language 1.
		K("tikla Final");
		Assert.Equal(10, Application.loadedLevel);
	}

	[Theory, InlineData(199), InlineData(200), InlineData(299), InlineData(300), InlineData(399), InlineData(400)]
	public void BolumKilitleri(int toplam) {
		// Each lock is checked one below and at its threshold of 200, 300 or 400: when locked it
		// is gray and the tap stays in scene 3, otherwise it is white and opens its scene.
		foreach (var (ad, metot, esik, sahne) in new[] { ("bolum2", "Bolum2", 200, 5), ("bolum3", "Bolum3", 300, 6), ("final", "Final", 400, 12) }) {
			Ac(3, 1, toplam);
			Assert.Equal(toplam >= esik ? Color.white : Color.gray, Bul(ad).GetComponent<Image>().color);
			K("tikla " + metot);
			Assert.Equal(toplam >= esik ? sahne : 3, Application.loadedLevel);
		}
	}

	[Fact]
	public void Oynama() {
		Ac(3);
		K("tikla Bolum1");
		var konumlar = Olustur().konumlar;
		Assert.Equal(3, Sahne.nesneler.Count(g => g.GetComponent<SpriteRenderer>()?.sprite.name == "can"));
		Assert.Equal("0", Yazi("skor"));
		var ilk = Bul("midye(Clone)");
		Assert.Contains(ilk.transform.position, konumlar);
		K("bekle 1.6");
		var yeni = Sahne.nesneler.Single(g => g.name is "midye(Clone)" or "midyeBeyazInci(Clone)");
		Assert.NotSame(ilk, yeni);
		Assert.Contains(yeni.transform.position, konumlar);
		K("dokun midye");
		Assert.NotSame(yeni, Sahne.nesneler.Single(g => g.name is "midye(Clone)" or "midyeBeyazInci(Clone)"));
	}

	[Theory, InlineData(-10, 5), InlineData(50, 5), InlineData(51, 4), InlineData(101, 3), InlineData(201, 2), InlineData(301, 1.5), InlineData(501, 1)]
	public void KestaneHizi(int skor, float sure) {
		Ac(4);
		// A timer of 0.01 runs out in the single 0.02 s frame, so exactly one kestane appears and
		// the timer restarts at the interval the data ties to score, from 5 s up to 50 down to 1 s
		// from 501.
		Olustur().midyeDeger = skor;
		Olustur().kestaneTimer = 0.01f;
		K("bekle 0.02");
		Assert.Equal(1, Say("kestane(Clone)"));
		Assert.Equal(sure, Olustur().kestaneTimer);
	}

	[Fact]
	public void Dokunma() {
		Ac(4);
		int skor = 0;
		// Taps plain midye copies, each worth 10, until a midyeBeyazInci copy appears, giving up
		// after 200 taps.
		for (int i = 0; i < 200 && Bul("midyeBeyazInci(Clone)") == null; i++) {
			K("dokun midye(");
			Assert.Equal((skor += 10).ToString(), Yazi("skor"));
		}
		var ozel = Bul("midyeBeyazInci(Clone)");
		K("dokun midyeBeyazInci");
		Assert.Equal((skor += 10).ToString(), Yazi("skor"));
		Assert.Equal(ozel.transform.position, Bul("beyazInci(Clone)").transform.position);
		K("dokun beyazInci");
		Assert.Equal((skor += 30).ToString(), Yazi("skor"));
		// In scene 6 a tapped midye leaves a kestane at its spot, and tapping that kestane takes
		// the score from 10 to 0.
		Ac(6);
		var midye = Bul("midye(Clone)");
		K("dokun midye(");
		Assert.Equal("10", Yazi("skor"));
		Assert.Equal(midye.transform.position, Bul("kestane(Clone)").transform.position);
		K("dokun kestane");
		Assert.Equal("0", Yazi("skor"));
	}

	[Fact]
	public void Kacirma() {
		Ac(6);
		K("dokun midye(");
		K("bekle 1");
		K("dokun midye");
		K("bekle 0.6");
		Assert.Equal(3, Olustur().midyeCan);
		Assert.Equal(1, Say("kestane(Clone)", "beyazInci(Clone)"));
		K("bekle 1");
		Assert.Equal(2, Olustur().midyeCan);
		Assert.Equal(0, Say("kestane(Clone)", "beyazInci(Clone)"));
		Assert.Equal(new[] { "can", "can", "canEksi" }, Sahne.nesneler.Where(g => g.name == "can(Clone)").Select(g => g.GetComponent<SpriteRenderer>().sprite.name));
	}

	[Theory, InlineData(1, "Bolum1", 4, 7, "Skor:"), InlineData(2, "Bolum3", 6, 8, "Score:")]
	public void OyunSonu(int dil, string bolum, int sahne, int son, string yazi) {
		Ac(3, dil, 300);
		K("tikla " + bolum);
		K("dokun midye(");
		K("bekle 6");
		Assert.Equal(son, Application.loadedLevel);
		Assert.Equal(yazi + "10", Yazi("skor"));
		// 310 is the stored 300 plus this game's 10.
		Assert.Equal(310, PlayerPrefs.GetInt("toplamMD"));
		Assert.Equal(10, PlayerPrefs.GetInt("mDeger"));
		K("tikla yenidenBasla");
		Assert.Equal(sahne, Application.loadedLevel);
	}

	[Theory]
	[InlineData(1, 1, 1), InlineData(2, 2, 2), InlineData(3, 2, 2), InlineData(4, 1, 3), InlineData(5, 1, 3), InlineData(6, 1, 3)]
	[InlineData(7, 1, 1), InlineData(8, 2, 2), InlineData(13, 1, 1), InlineData(13, 2, 2), InlineData(0, 1, 0), InlineData(11, 1, 11)]
	public void GeriTusu(int sahne, int dil, int beklenen) {
		Ac(sahne, dil);
		// Escape leaves scenes 1 and 2 by quitting, so the level stays; scenes 0 and 11 have no
		// geriTusu and also stay.
		K("geri");
		Assert.Equal(beklenen, Application.loadedLevel);
		Assert.Equal(sahne is 1 or 2, Application.cikildi);
	}
}
