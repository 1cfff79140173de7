/*
 * Builds the byte stream for a Zebra CPCL test slip. It converts the paper width from millimetres
 * to dots and picks the text code page. Any start hex is placed first, then come info lines, a
 * Turkish character line, one test pattern printed in both image modes, a QR code and
 * instructions. Every piece is appended in call order to a single ZebraCpclKomutOlusturucu, and
 * Uret returns what has accumulated.
 */
namespace ZendeFen.Mikro.Yazdirma.EscPos
{
	/// <summary>
	/// Zebra (CPCL) tani fisi: kagit ve kod sayfasi bilgisi, Turkce karakter
	/// denemesi, iki gorsel kipi (etiket oturumu ve satir ici) ve telefonla
	/// okunacak bir QR kod basar.
	/// </summary>
	public static class ZebraCpclTaniCiktisi
	{
		public const string TurkceDeneme = "ÇÖÜçöü ĞİŞğış";
		public const string QrDeneme = "FENVELIA MOBIL ZEBRA QR TESTI";
		/// <summary>Tani fisinin tahmini uzunlugu (mm).</summary>
		public const int TahminiUzunlukMm = 110;

		/// <summary>Cihaza gonderilecek tani fisi komut baytlarini uretir.</summary>
		public static byte[] Olustur(int kagitGenisligiMm, string baslangicHex, int textEncoder = 857)
		{
			int kagitGenislikDot = new EscPosEvrakSecenekleri { KagitGenisligiMm = kagitGenisligiMm }.GenislikDot;
			// With the default 857 this gives 1252, and zero or negative values also become 1252.
			int kodSayfasi = ZebraCpclKomutOlusturucu.MetinKodSayfasi(textEncoder);
			ZebraCpclKomutOlusturucu komut = new ZebraCpclKomutOlusturucu();
			string sonBaslangic = "yok";
			// Null or whitespace-only input leaves the "yok" label and adds no bytes.
			if (!string.IsNullOrWhiteSpace(baslangicHex))
			{
				try
				{
					// Only ArgumentException is caught, so other exception types leave Olustur.
					komut.HamBayt(EscPosEvrakCiktisi.HexKomutlariniCoz(baslangicHex));
					sonBaslangic = baslangicHex.Trim();
				}
				catch (System.ArgumentException)
				{
					sonBaslangic = "BOZUK (atlandi): " + baslangicHex.Trim();
				}
			}
			komut.MetinSatiri("FENVELIA MOBIL - ZEBRA (CPCL) TANI FISI", kodSayfasi);
			// Shows the mapped code page rather than textEncoder, e.g. 1252 for the default.
			komut.MetinSatiri("Kagit " + kagitGenisligiMm + " mm (" + kagitGenislikDot + " nokta) - kod sayfasi " + kodSayfasi, kodSayfasi);
			komut.MetinSatiri("Baslangic hex: " + sonBaslangic, kodSayfasi);
			komut.BosSatir(1);
			komut.MetinSatiri("Turkce: " + TurkceDeneme, kodSayfasi);
			komut.MetinSatiri("(C O U isaretli ve 'GISgis' gorunmeli)", kodSayfasi);
			komut.BosSatir(1);
			// The same pattern goes to both modes so the two printouts can be compared directly.
			EscPosRasterGorsel desen = EscPosTaniCiktisi.GorselTestDeseni(48);
			komut.MetinSatiri("ZEBRA=1 (etiket oturumu):", kodSayfasi);
			komut.GorselEtiketOturumu(desen, kagitGenislikDot);
			komut.BosSatir(1);
			komut.MetinSatiri("ZEBRA=2 (satir ici):", kodSayfasi);
			komut.GorselSatirIci(desen, kagitGenislikDot);
			komut.BosSatir(1);
			komut.MetinSatiri("QR (etiket oturumu):", kodSayfasi);
			// This 29-byte ASCII text is well under QrBaytTavani and has no zero byte, so the QR
			// is always added.
			komut.QrKod(QrDeneme, kagitGenislikDot);
			komut.BosSatir(1);
			komut.MetinSatiri("Cerceve + ortada kare duzgun cikan", kodSayfasi);
			komut.MetinSatiri("ZEBRA=n degerini Windows editorunde", kodSayfasi);
			komut.MetinSatiri("'Yazici dili' alanina secin.", kodSayfasi);
			komut.MetinSatiri("Ikisi de anlamsiz karakter basiyorsa", kodSayfasi);
			komut.MetinSatiri("yazici CPCL satir yazdirma kipinde degil.", kodSayfasi);
			komut.MetinSatiri("QR telefonla okunuyorsa QR da calisir.", kodSayfasi);
			komut.BosSatir(4);
			return komut.Uret();
		}
	}
}
