using System.Text;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
	/// <summary>
	/// Zebra yazicilar icin CPCL (ESC/POS degil) evrak komutu kuran sinif:
	/// metin satirlari, gorseller ve QR kod.
	/// </summary>
	public sealed class ZebraCpclKomutOlusturucu
	{
		private const byte CR = 13;
		private const byte LF = 10;

		private readonly System.Collections.Generic.List<byte> _veri = new System.Collections.Generic.List<byte>(4096);
		private System.Text.Encoding _encoder;
		/// <summary>
		/// int.MinValue never equals a real code page, so the first EncoderCoz call always looks up
		/// an encoding.
		/// </summary>
		private int _encoderKodSayfasi = int.MinValue;
		private bool _asciiyeDusuldu;

		static ZebraCpclKomutOlusturucu()
		{
			try
			{
				// Makes Windows code pages such as 1252 available to Encoding.GetEncoding. A
				// failure here is ignored, and text then takes the ASCII fallback path.
#if !NETFRAMEWORK
				Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
#endif
			}
			catch (System.Exception)
			{
			}
		}

		public ZebraCpclKomutOlusturucu()
		{
		}

		/// <summary>
		/// Satir ici (<c>! U1 CG</c>) gorselde tek komutta gonderilen en fazla satir sayisi.
		/// </summary>
		public const int SatirIciGorselTavanSatir = 2400;

		/// <summary>
		/// QR verisinin UTF-8 bayt olarak en fazla uzunlugu; asilirsa QR eklenmez.
		/// </summary>
		public const int QrBaytTavani = 2331;

		/// <summary>QR kodun etiket oturumundaki ust bosluk (nokta).</summary>
		public const int QrPayNokta = 8;

		public bool AsciiyeDusuldu { get { return _asciiyeDusuldu; } }

		/// <summary>Tampon bos ya da son bayt LF ise satir basindayiz.</summary>
		public bool SatirBasinda
		{
			get
			{
				if (_veri.Count == 0) return true;
				return _veri[_veri.Count - 1] == LF;
			}
		}

		/// <summary>Secilen metin kodlamasinin CPCL icin kod sayfasi; 857 ve gecersiz degerlerde 1252.</summary>
		public static int MetinKodSayfasi(int textEncoder)
		{
			// Zero, negative and 857 all map to 1252. For example, 857 gives 1252 and 1254 stays
			// 1254.
			if (textEncoder <= 0 || textEncoder == 857)
			{
				return 1252;
			}
			return textEncoder;
		}

		/// <summary>Metin satiri: kodlama secime gore cozulur, cozulemezse
		/// ASCII-latinlestirme yolu + gorunur iz <see cref="AsciiyeDusuldu"/>.</summary>
		public ZebraCpclKomutOlusturucu MetinSatiri(string metin, int kodSayfasi)
		{
			if (metin == null) metin = "";
			byte[] baytlar = null;
			Encoding encoding = EncoderCoz(kodSayfasi);
			if (encoding != null)
			{
				try { baytlar = encoding.GetBytes(metin); }
				catch (System.Exception) { baytlar = null; }
			}
			// Runs when the code page could not be resolved or GetBytes threw. The flag is never
			// cleared, so one fallback marks the whole job.
			if (baytlar == null)
			{
				_asciiyeDusuldu = true;
				baytlar = Encoding.ASCII.GetBytes(EscPosKomutOlusturucu.TurkceKarakterleriAsciiYap(metin));
			}
			_veri.AddRange(baytlar);
			_veri.Add(CR);
			_veri.Add(LF);
			return this;
		}

		private Encoding EncoderCoz(int kodSayfasi)
		{
			// A failed lookup is cached as null too, so repeated calls with the same page go
			// straight to ASCII without retrying.
			if (_encoderKodSayfasi == kodSayfasi) return _encoder;
			_encoderKodSayfasi = kodSayfasi;
			try { _encoder = Encoding.GetEncoding(kodSayfasi); }
			catch (System.Exception) { _encoder = null; }
			return _encoder;
		}

		public ZebraCpclKomutOlusturucu BosSatir(int adet)
		{
			for (int i = 0; i < adet; i++)
			{
				_veri.Add(CR);
				_veri.Add(LF);
			}
			return this;
		}

		/// <summary>Hazir CPCL baytlarini oldugu gibi ekler (tani fisi baslangic
		/// hex parcasi icin).</summary>
		public ZebraCpclKomutOlusturucu HamBayt(params byte[] veri)
		{
			if (veri != null && veri.Length > 0) _veri.AddRange(veri);
			return this;
		}

		/// <summary>Gorsel, dile gore dogrudan baski (<c>! U1 CG</c>) ya da
		/// etiket oturumu (<c>! ... CG</c>) olarak eklenir.</summary>
		public ZebraCpclKomutOlusturucu Gorsel(EscPosRasterGorsel gorsel, EscPosYaziciDili dil, int kagitGenislikDot)
		{
			return dil == EscPosYaziciDili.ZebraCpclSatirIci
				? GorselSatirIci(gorsel, kagitGenislikDot)
				: GorselEtiketOturumu(gorsel, kagitGenislikDot);
		}

		/// <summary>Etiket oturumu: <c>! 0 200 200 YUKSEKLIK 1</c> + <c>JOURNAL</c> +
		/// ortalanmis <c>CG</c> gorseli + <c>PRINT</c>.</summary>
		public ZebraCpclKomutOlusturucu GorselEtiketOturumu(EscPosRasterGorsel gorsel, int kagitGenislikDot)
		{
			if (gorsel == null) return this;
			SatirBasinaAl();
			// The image is centred and x is clamped at 0 when it is wider than the paper. Example:
			// paper 576, image 384 gives x = 96.
			int x = System.Math.Max(0, (kagitGenislikDot - gorsel.GenislikDot) / 2);
			Ascii("! 0 200 200 " + Sayi(gorsel.Yukseklik) + " 1\r\n");
			Ascii("JOURNAL\r\n");
			// CG takes the width in bytes per row and the height in rows, followed directly by the
			// raw bitmap.
			Ascii("CG " + Sayi(gorsel.SatirByteSayisi) + " " + Sayi(gorsel.Yukseklik) + " " + Sayi(x) + " 0 ");
			_veri.AddRange(gorsel.Veri);
			Ascii("\r\nPRINT\r\n");
			return this;
		}

		/// <summary>Satir ici: gorsel kagit genisliginde ortalanarak kaydirilir ve
		/// en fazla <see cref="SatirIciGorselTavanSatir"/> satirlik parcalar halinde
		/// <c>! U1 CG</c> komutlariyla gonderilir.</summary>
		public ZebraCpclKomutOlusturucu GorselSatirIci(EscPosRasterGorsel gorsel, int kagitGenislikDot)
		{
			if (gorsel == null) return this;
			// The width is raised to the image width so x is never negative. Bytes per row round
			// up: 570 dots gives 72.
			int kagitGenisligi = System.Math.Max(kagitGenislikDot, gorsel.GenislikDot);
			int x = (kagitGenisligi - gorsel.GenislikDot) / 2;
			int satirByte = (kagitGenisligi + 7) / 8;
			// Tall images are split into chunks. Example: 5000 rows become chunks of 2400, 2400
			// and 200.
			for (int basla = 0; basla < gorsel.Yukseklik; basla += SatirIciGorselTavanSatir)
			{
				int sayi = System.Math.Min(SatirIciGorselTavanSatir, gorsel.Yukseklik - basla);
				// Each "! U1" command must start on a fresh line.
				SatirBasinaAl();
				Ascii("! U1 CG " + Sayi(satirByte) + " " + Sayi(sayi) + " 0 0 ");
				_veri.AddRange(KaydirilmisSatirlar(gorsel, x, satirByte, basla, sayi));
				Ascii("\r\n");
			}
			return this;
		}

		/// <summary>QR kodu ayri bir etiket oturumunda ortalanmis olarak ekler.
		/// Veri bos ise, <see cref="QrBaytTavani"/> degerini asarsa ya da sifir bayt
		/// iceriyorsa hicbir sey eklenmez.</summary>
		public ZebraCpclKomutOlusturucu QrKod(string veri, int kagitGenislikDot)
		{
			if (string.IsNullOrWhiteSpace(veri)) return this;
			byte[] bayt = Encoding.UTF8.GetBytes(veri);
			if (bayt.Length > QrBaytTavani) return this;
			// Data containing a zero byte is rejected entirely.
			if (System.Array.IndexOf(bayt, (byte)0) >= 0) return this;
			int modul = EscPosKomutOlusturucu.QrModulBoyuSec(bayt.Length, kagitGenislikDot);
			int boyut = EscPosKomutOlusturucu.QrModulSayisi(bayt.Length) * modul;
			int x = System.Math.Max(0, (kagitGenislikDot - boyut) / 2);
			SatirBasinaAl();
			// The label height is the QR size plus 16 dots: the 8-dot top margin and the same
			// amount below.
			Ascii("! 0 200 200 " + Sayi(boyut + 16) + " 1\r\n");
			Ascii("JOURNAL\r\n");
			Ascii("B QR " + Sayi(x) + " " + Sayi(QrPayNokta) + " M 2 U " + Sayi(modul) + "\r\n");
			// The byte count is written as exactly four digits. QrBaytTavani keeps it at four
			// digits or fewer.
			Ascii("MM,B" + bayt.Length.ToString("D4", System.Globalization.CultureInfo.InvariantCulture));
			_veri.AddRange(bayt);
			Ascii("\r\nENDQR\r\nPRINT\r\n");
			return this;
		}

		/// <summary>Yatayda x nokta kaydirilmis, MSB bit-paketli satir blogu;
		/// hedef genisligi asan noktalar atilir.</summary>
		public static byte[] KaydirilmisSatirlar(EscPosRasterGorsel gorsel, int x, int satirByte, int ilkSatir, int satirSayisi)
		{
			// A new array is all zeros, so dots not set stay blank.
			byte[] satirlar = new byte[satirByte * satirSayisi];
			int satirBaytlari = gorsel.SatirByteSayisi;
			for (int satir = 0; satir < satirSayisi; satir++)
			{
				int kaynakTemel = (ilkSatir + satir) * satirBaytlari;
				int hedefTemel = satir * satirByte;
				for (int dot = 0; dot < gorsel.GenislikDot; dot++)
				{
					// Bits are MSB first: dot 0 is bit 0x80 of byte 0 in its row.
					if ((gorsel.Veri[kaynakTemel + (dot >> 3)] & (0x80 >> (dot & 7))) != 0)
					{
						int hedef = x + dot;
						// Shifted dots that fall past the last target byte are dropped.
						if ((hedef >> 3) < satirByte)
						{
							satirlar[hedefTemel + (hedef >> 3)] |= (byte)(0x80 >> (hedef & 7));
						}
					}
				}
			}
			return satirlar;
		}

		public byte[] Uret()
		{
			return _veri.ToArray();
		}

		private void SatirBasinaAl()
		{
			if (!SatirBasinda)
			{
				_veri.Add(CR);
				_veri.Add(LF);
			}
		}

		private void Ascii(string metin)
		{
			_veri.AddRange(Encoding.ASCII.GetBytes(metin));
		}

		private static string Sayi(int deger)
		{
			return deger.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
