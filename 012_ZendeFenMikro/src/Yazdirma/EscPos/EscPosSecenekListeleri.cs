using System.Collections.Generic;
using System.Globalization;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>Termal yazıcı ayar listelerinin bir seçeneği: saklanan değer ve ekranda görünen etiket.</summary>
    public sealed class EscPosSecenek
    {
        public EscPosSecenek(int deger, string etiket)
        {
            Deger = deger;
            Etiket = etiket;
        }

        public int Deger { get; }
        public string Etiket { get; }

        /// <summary>Değerin listedeki etiketi; listede yoksa değerin kendisi (yazılabilir kutular için).</summary>
        internal static string Metin(IReadOnlyList<EscPosSecenek> secenekler, int deger)
        {
            foreach (var s in secenekler)
                if (s.Deger == deger) return s.Etiket;
            return deger.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// ESC t n kod sayfası numarası (YazdirmaEscPosKodSayfasiNo). Numara yazıcıya özeldir; Otomatik
    /// metin kodlamasından (YazdirmaTextEncoder) Epson tablosundaki numarayı seçer, Gönderme hiç ESC t
    /// göndermez (yazıcı kendi kalıcı ayarında kalır).
    /// </summary>
    public static class EscPosKodSayfasiSecenekleri
    {
        public const int Otomatik = -1;
        public const int Gonderme = -2;

        public static readonly IReadOnlyList<EscPosSecenek> Secenekler = new[]
        {
            new EscPosSecenek(Otomatik, "Otomatik (metin kodlamasından, Epson)"),
            new EscPosSecenek(Gonderme, "Gönderme (yazıcının kendi ayarı)"),
            new EscPosSecenek(13, "13 — CP857 (Epson)"),
            new EscPosSecenek(61, "61 — CP857 (Zjiang · Netum · PBM)"),
            new EscPosSecenek(37, "37 — CP857 (Bixolon)"),
            new EscPosSecenek(29, "29 — CP857 (Rongta)"),
            new EscPosSecenek(24, "24 — CP857 (YHDAA)"),
            new EscPosSecenek(12, "12 — CP857 (Star / HP)"),
            new EscPosSecenek(8, "8 — CP857 (Citizen / Fujitsu)"),
            new EscPosSecenek(39, "39 — CP857"),
            new EscPosSecenek(48, "48 — WPC1254 (Epson)"),
            new EscPosSecenek(25, "25 — WPC1254"),
            new EscPosSecenek(32, "32 — WPC1254"),
            new EscPosSecenek(91, "91 — WPC1254"),
        };

        public static string DegerdenMetin(int deger) => EscPosSecenek.Metin(Secenekler, deger);

        /// <summary>
        /// Gönderilecek ESC t numarası; null ise komut gönderilmez. Otomatik, metin kodlamasının Epson
        /// numarasıdır (857 → 13, 1254 → 48 …); tabloda olmayan kodlamada ve 0-255 dışındaki
        /// değerlerde komut gönderilmez.
        /// </summary>
        public static int? Coz(int deger, int textEncoder)
        {
            if (deger == Otomatik)
            {
                switch (textEncoder)
                {
                    case 437: return 0;
                    case 850: return 2;
                    case 857: return 13;
                    case 1252: return 16;
                    case 866: return 17;
                    case 852: return 18;
                    case 858: return 19;
                    case 1254: return 48;
                    default: return null;
                }
            }
            return deger >= 0 && deger <= 255 ? deger : (int?)null;
        }
    }

    /// <summary>
    /// ESC M n font seçimi (YazdirmaEscPosFontNo). Otomatik Font A'yı açıkça seçer; Gönderme ne ESC M ne
    /// ESC 3 gönderir. Satır aralığı fonttan türer: Font A/C 24 nokta, Font B 17 nokta.
    /// </summary>
    public static class EscPosFontSecenekleri
    {
        public const int Otomatik = -1;
        public const int Gonderme = -2;

        public static readonly IReadOnlyList<EscPosSecenek> Secenekler = new[]
        {
            new EscPosSecenek(Otomatik, "Otomatik (Font A)"),
            new EscPosSecenek(Gonderme, "Gönderme (yazıcının kendi ayarı)"),
            new EscPosSecenek(0, "0 — Font A"),
            new EscPosSecenek(1, "1 — Font B"),
            new EscPosSecenek(2, "2 — Font C"),
        };

        public static string DegerdenMetin(int deger) => EscPosSecenek.Metin(Secenekler, deger);

        /// <summary>Gönderilecek ESC M numarası; null ise font ve satır aralığı komutu gönderilmez.</summary>
        public static int? Coz(int deger)
        {
            if (deger == Otomatik) return 0;
            return deger >= 0 && deger <= 255 ? deger : (int?)null;
        }

        /// <summary>Fontun glif yüksekliği (ESC 3 değeri): Font B 17, diğerleri 24 nokta.</summary>
        public static int SatirAraligi(int font) => font == 1 ? 17 : 24;
    }

    /// <summary>Logo / imza görselinin gönderildiği komut (YazdirmaEscPosGorselKomutu).</summary>
    public static class EscPosGorselKomutuSecenekleri
    {
        public const int GsV0Seritli = 0;
        public const int GsV0TekParca = 1;
        public const int EscYildiz24 = 2;

        public static readonly IReadOnlyList<EscPosSecenek> Secenekler = new[]
        {
            new EscPosSecenek(GsV0Seritli, "0 — GS v 0 şeritli (önerilen)"),
            new EscPosSecenek(GsV0TekParca, "1 — GS v 0 tek parça"),
            new EscPosSecenek(EscYildiz24, "2 — ESC * 24 nokta"),
        };

        public static string DegerdenMetin(int deger) => EscPosSecenek.Metin(Secenekler, deger);
    }

    /// <summary>Termal yazdırmanın dili (YazdirmaEscPosYaziciDili): <see cref="EscPosYaziciDili"/>.</summary>
    public static class EscPosYaziciDiliSecenekleri
    {
        public static readonly IReadOnlyList<EscPosSecenek> Secenekler = new[]
        {
            new EscPosSecenek((int)EscPosYaziciDili.EscPos, "0 — ESC/POS"),
            new EscPosSecenek((int)EscPosYaziciDili.ZebraCpclEtiketOturumu, "1 — Zebra (CPCL)"),
            new EscPosSecenek((int)EscPosYaziciDili.ZebraCpclSatirIci, "2 — Zebra (CPCL), satır içi görsel"),
        };

        public static string DegerdenMetin(int deger) => EscPosSecenek.Metin(Secenekler, deger);
    }
}
