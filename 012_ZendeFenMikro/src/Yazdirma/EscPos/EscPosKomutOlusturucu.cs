using System;
using System.Collections.Generic;
using System.Text;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>
    /// ESC/POS komut dizisi kuran sınıf (metin satırları, kod sayfası, font, görseller, QR, kesme) ve
    /// fiş yazıcısı komut kurucularının ortak yardımcıları: QR boyutu ve Türkçe harflerin ASCII karşılığı.
    /// </summary>
    public sealed class EscPosKomutOlusturucu
    {
        private const byte ESC = 0x1B;
        private const byte GS = 0x1D;
        private const byte LF = 0x0A;

        /// <summary>GS v 0 şeritli gönderimde bir şeridin satır sayısı.</summary>
        public const int SeritSatir = 24;

        /// <summary>QR verisinin UTF-8 bayt olarak en fazla uzunluğu; aşılırsa QR eklenmez.</summary>
        public const int QrBaytTavani = 2331;

        private readonly List<byte> _veri = new List<byte>(4096);
        private Encoding _encoder;
        private int _encoderKodSayfasi = int.MinValue;
        private bool _asciiyeDusuldu;
        // ESC 3 value in force for text lines; null when the printer's own spacing is kept.
        private int? _satirAraligi;

        static EscPosKomutOlusturucu()
        {
#if !NETFRAMEWORK
            try { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); } catch { }
#endif
        }

        /// <summary>Bir metin satırı seçilen kodlamayla yazılamadığında ASCII'ye düşüldü.</summary>
        public bool AsciiyeDusuldu => _asciiyeDusuldu;

        /// <summary>ESC @: yazıcıyı varsayılanlarına döndürür.</summary>
        public EscPosKomutOlusturucu Baslat()
        {
            _veri.Add(ESC); _veri.Add((byte)'@');
            return this;
        }

        public EscPosKomutOlusturucu HamBayt(params byte[] veri)
        {
            if (veri != null && veri.Length > 0) _veri.AddRange(veri);
            return this;
        }

        /// <summary>ESC t n.</summary>
        public EscPosKomutOlusturucu KodSayfasi(int n)
        {
            _veri.Add(ESC); _veri.Add((byte)'t'); _veri.Add((byte)n);
            return this;
        }

        /// <summary>ESC M n ve fontun satır aralığı (ESC 3).</summary>
        public EscPosKomutOlusturucu Font(int n)
        {
            _veri.Add(ESC); _veri.Add((byte)'M'); _veri.Add((byte)n);
            _satirAraligi = EscPosFontSecenekleri.SatirAraligi(n);
            SatirAraligiYaz(_satirAraligi);
            return this;
        }

        /// <summary>ESC a n: 0 sola, 1 ortaya, 2 sağa.</summary>
        public EscPosKomutOlusturucu Hizala(int n)
        {
            _veri.Add(ESC); _veri.Add((byte)'a'); _veri.Add((byte)n);
            return this;
        }

        /// <summary>
        /// Metin satırı: kod sayfasıyla kodlanır; kodlama bulunamaz ya da kodlayamazsa Türkçe harfler
        /// ASCII karşılıklarına çevrilir ve <see cref="AsciiyeDusuldu"/> işaretlenir.
        /// </summary>
        public EscPosKomutOlusturucu MetinSatiri(string metin, int kodSayfasi)
        {
            metin ??= "";
            byte[] baytlar = null;
            Encoding encoding = EncoderCoz(kodSayfasi);
            if (encoding != null)
            {
                try { baytlar = encoding.GetBytes(metin); }
                catch (Exception) { baytlar = null; }
            }
            if (baytlar == null)
            {
                _asciiyeDusuldu = true;
                baytlar = Encoding.ASCII.GetBytes(TurkceKarakterleriAsciiYap(metin));
            }
            _veri.AddRange(baytlar);
            _veri.Add(LF);
            return this;
        }

        private Encoding EncoderCoz(int kodSayfasi)
        {
            if (_encoderKodSayfasi == kodSayfasi) return _encoder;
            _encoderKodSayfasi = kodSayfasi;
            try
            {
                // Exception fallbacks, so a character the code page lacks sends the line to the
                // ASCII path instead of printing '?'.
                _encoder = Encoding.GetEncoding(kodSayfasi, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);
            }
            catch (Exception) { _encoder = null; }
            return _encoder;
        }

        public EscPosKomutOlusturucu BosSatir(int adet)
        {
            for (int i = 0; i < adet; i++) _veri.Add(LF);
            return this;
        }

        /// <summary>
        /// Ortalanmış görsel, <see cref="EscPosGorselKomutuSecenekleri"/> komutuyla: GS v 0 şeritli
        /// (24 satırlık parçalar), GS v 0 tek parça ya da ESC * 33 (24 noktalık sütun şeritleri).
        /// </summary>
        public EscPosKomutOlusturucu Gorsel(EscPosRasterGorsel gorsel, int gorselKomutu)
        {
            if (gorsel == null) return this;
            Hizala(1);
            if (gorselKomutu == EscPosGorselKomutuSecenekleri.EscYildiz24)
            {
                SatirAraligiYaz(24);
                for (int y0 = 0; y0 < gorsel.Yukseklik; y0 += 24)
                {
                    _veri.Add(ESC); _veri.Add((byte)'*'); _veri.Add(33);
                    _veri.Add((byte)(gorsel.GenislikDot & 0xFF)); _veri.Add((byte)(gorsel.GenislikDot >> 8));
                    for (int x = 0; x < gorsel.GenislikDot; x++)
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            byte b = 0;
                            for (int bit = 0; bit < 8; bit++)
                            {
                                int y = y0 + k * 8 + bit;
                                if (y < gorsel.Yukseklik && (gorsel.Veri[y * gorsel.SatirByteSayisi + (x >> 3)] & (0x80 >> (x & 7))) != 0)
                                    b |= (byte)(0x80 >> bit);
                            }
                            _veri.Add(b);
                        }
                    }
                    _veri.Add(LF);
                }
                SatirAraligiYaz(_satirAraligi);
            }
            else
            {
                int serit = gorselKomutu == EscPosGorselKomutuSecenekleri.GsV0TekParca ? gorsel.Yukseklik : SeritSatir;
                for (int y0 = 0; y0 < gorsel.Yukseklik; y0 += serit)
                {
                    int satir = Math.Min(serit, gorsel.Yukseklik - y0);
                    _veri.Add(GS); _veri.Add((byte)'v'); _veri.Add((byte)'0'); _veri.Add(0);
                    _veri.Add((byte)(gorsel.SatirByteSayisi & 0xFF)); _veri.Add((byte)(gorsel.SatirByteSayisi >> 8));
                    _veri.Add((byte)(satir & 0xFF)); _veri.Add((byte)(satir >> 8));
                    for (int i = y0 * gorsel.SatirByteSayisi; i < (y0 + satir) * gorsel.SatirByteSayisi; i++)
                        _veri.Add(gorsel.Veri[i]);
                }
            }
            Hizala(0);
            return this;
        }

        /// <summary>
        /// Ortalanmış QR kod (model 2, hata düzeltme M, modül boyu kağıda sığacak kadar). Veri boşsa,
        /// <see cref="QrBaytTavani"/> değerini aşarsa ya da sıfır bayt içeriyorsa eklenmez.
        /// </summary>
        public EscPosKomutOlusturucu QrKod(string veri, int kagitGenislikDot)
        {
            if (string.IsNullOrWhiteSpace(veri)) return this;
            byte[] bayt = Encoding.UTF8.GetBytes(veri);
            if (bayt.Length > QrBaytTavani || Array.IndexOf(bayt, (byte)0) >= 0) return this;
            int modul = QrModulBoyuSec(bayt.Length, kagitGenislikDot);
            Hizala(1);
            GsK(0x31, 0x41, 0x32, 0x00);            // model 2
            GsK(0x31, 0x43, (byte)modul);            // module size
            GsK(0x31, 0x45, 0x31);                   // error correction M
            int uzunluk = bayt.Length + 3;
            _veri.Add(GS); _veri.Add((byte)'('); _veri.Add((byte)'k');
            _veri.Add((byte)(uzunluk & 0xFF)); _veri.Add((byte)(uzunluk >> 8));
            _veri.Add(0x31); _veri.Add(0x50); _veri.Add(0x30);
            _veri.AddRange(bayt);
            GsK(0x31, 0x51, 0x30);                   // print
            _veri.Add(LF);
            Hizala(0);
            return this;
        }

        /// <summary>GS V 1: kağıdı keser (kesicisiz yazıcı yok sayar).</summary>
        public EscPosKomutOlusturucu Kes()
        {
            _veri.Add(GS); _veri.Add((byte)'V'); _veri.Add(1);
            return this;
        }

        public byte[] Uret() => _veri.ToArray();

        private void GsK(params byte[] govde)
        {
            _veri.Add(GS); _veri.Add((byte)'('); _veri.Add((byte)'k');
            _veri.Add((byte)(govde.Length & 0xFF)); _veri.Add((byte)(govde.Length >> 8));
            _veri.AddRange(govde);
        }

        // ESC 3 n, or ESC 2 (the printer's default spacing) for null.
        private void SatirAraligiYaz(int? n)
        {
            if (n.HasValue) { _veri.Add(ESC); _veri.Add((byte)'3'); _veri.Add((byte)n.Value); }
            else { _veri.Add(ESC); _veri.Add((byte)'2'); }
        }

        /// <summary>Largest module size (dots) a QR code is printed with.</summary>
        public const int QrEnBuyukModul = 8;

        // Byte-mode capacity of QR versions 1..40 at error-correction level M.
        private static readonly int[] QrKapasiteM =
        {
            14, 26, 42, 62, 84, 106, 122, 152, 180, 213, 251, 287, 331, 362, 412, 450, 504, 560, 624, 666,
            711, 779, 857, 911, 997, 1059, 1125, 1190, 1264, 1370, 1452, 1538, 1628, 1722, 1809, 1911, 1989, 2099, 2213, 2331,
        };

        /// <summary>
        /// Modules per side of the smallest QR version (level M, byte mode) that holds
        /// <paramref name="baytSayisi"/> bytes: 17 + 4 × version. More than 2331 bytes gives version 40.
        /// </summary>
        public static int QrModulSayisi(int baytSayisi)
        {
            int surum = QrKapasiteM.Length;
            for (int i = 0; i < QrKapasiteM.Length; i++)
            {
                if (baytSayisi <= QrKapasiteM[i])
                {
                    surum = i + 1;
                    break;
                }
            }
            return 17 + 4 * surum;
        }

        /// <summary>
        /// Module size in dots so the QR code fits the paper width, at most <see cref="QrEnBuyukModul"/>
        /// and at least 1.
        /// </summary>
        public static int QrModulBoyuSec(int baytSayisi, int kagitGenislikDot)
        {
            int modul = kagitGenislikDot / QrModulSayisi(baytSayisi);
            if (modul > QrEnBuyukModul) modul = QrEnBuyukModul;
            return modul < 1 ? 1 : modul;
        }

        /// <summary>Turkish letters become their plain ASCII look-alikes; any other non-ASCII character becomes '?'.</summary>
        public static string TurkceKarakterleriAsciiYap(string metin)
        {
            if (string.IsNullOrEmpty(metin)) return metin ?? "";
            var sb = new StringBuilder(metin.Length);
            foreach (char c in metin)
            {
                switch (c)
                {
                    case 'ç': sb.Append('c'); break;
                    case 'Ç': sb.Append('C'); break;
                    case 'ğ': sb.Append('g'); break;
                    case 'Ğ': sb.Append('G'); break;
                    case 'ı': sb.Append('i'); break;
                    case 'İ': sb.Append('I'); break;
                    case 'ö': sb.Append('o'); break;
                    case 'Ö': sb.Append('O'); break;
                    case 'ş': sb.Append('s'); break;
                    case 'Ş': sb.Append('S'); break;
                    case 'ü': sb.Append('u'); break;
                    case 'Ü': sb.Append('U'); break;
                    default: sb.Append(c < 128 ? c : '?'); break;
                }
            }
            return sb.ToString();
        }
    }
}
