using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Parti etiketinin türü: sevk (satır başına, sevk edilen miktar), kalan (parti/lot başına, sevk
    /// sonrası kalan) ya da türü seçilmemiş kaplı (sevk gibi basılır, ortak şablonu kullanır).
    /// </summary>
    public enum PartiEtiketiTuru
    {
        Kapli = 0,
        Sevk = 1,
        Kalan = 2,
    }

    /// <summary>Bir parti/lot'un bir depodaki kimliği; bakiye ve barkod okumalarının anahtarı.</summary>
    public sealed record PartiAnahtari(string StokKodu, string PartiKodu, int LotNo, int DepoNo);

    /// <summary>Bir parti etiketinin alan değerleri (şablondaki "[alan]"ların karşılıkları).</summary>
    public sealed class PartiEtiketiVerisi
    {
        public PartiEtiketiTuru Tur { get; set; }
        public string TurAdi { get; set; } = "";
        public string StokKodu { get; set; } = "";
        public string StokIsmi { get; set; } = "";
        public string PartiKodu { get; set; } = "";
        public int LotNo { get; set; }
        public string Birim { get; set; } = "";
        public double Miktar { get; set; }
        public double SevkMiktari { get; set; }
        public double KalanMiktar { get; set; }
        public string PartiBarkodu { get; set; } = "";
        public string KaliteKontrolKodu { get; set; } = "";
        public string EvrakSeri { get; set; } = "";
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string CariKodu { get; set; } = "";
        public string CariUnvani { get; set; } = "";
        public int DepoNo { get; set; }
        public string DepoAdi { get; set; } = "";
        public DateTime BasimZamani { get; set; }
        public string SevkIlcesi { get; set; } = "";
        public string SevkIli { get; set; } = "";
        public string SiparisAciklamasi { get; set; } = "";
    }

    /// <summary>
    /// Parti sevk/kalan etiketinin kuralları: hangi satırların etiketleneceği, parti gruplaması,
    /// kalan hesabı, şablon seçimi ve doldurulması; parti koduyla okumada stok adayları.
    /// </summary>
    public static class PartiEtiketiKurali
    {
        private const double Tolerans = 0.0001;

        /// <summary>
        /// Türe özel şablon eşi ("ad_sevk.uzantı" / "ad_kalan.uzantı") varsa o, yoksa formun kendisi.
        /// </summary>
        public static string SablonDosyasi(string ad, PartiEtiketiTuru tur, Func<string, bool> varMi)
        {
            string form = ad ?? "";
            string ek = tur == PartiEtiketiTuru.Kalan ? "kalan" : tur == PartiEtiketiTuru.Sevk ? "sevk" : "";
            if (ek.Length == 0) return form;
            string ozel = FiyatEtiketiKurali.Eslestir(form, ek);
            return varMi != null && varMi(ozel) ? ozel : form;
        }

        /// <summary>Şablonda "[ad" ile başlayan bir alan var mı.</summary>
        public static bool AlanVar(string sablon, string alan)
            => !string.IsNullOrEmpty(sablon) && !string.IsNullOrEmpty(alan) && sablon.IndexOf(alan, StringComparison.Ordinal) >= 0;

        /// <summary>Etiketlenecek satırlar: parti kodu dolu ve miktarı sıfırdan büyük stok hareketleri, sırasıyla.</summary>
        public static List<STOK_HAREKETLERI> SevkSatirlari(IEnumerable<STOK_HAREKETLERI> satirlar)
            => (satirlar ?? Enumerable.Empty<STOK_HAREKETLERI>())
                .Where(s => s != null && !string.IsNullOrWhiteSpace(s.sth_parti_kodu) && s.sth_miktar > 0)
                .ToList();

        /// <summary>Satırın parti anahtarı; depo çıkış deposu, yoksa giriş deposu.</summary>
        public static PartiAnahtari Anahtar(STOK_HAREKETLERI satir)
            => new PartiAnahtari(satir.sth_stok_kod ?? "", satir.sth_parti_kodu ?? "", satir.sth_lot_no,
                satir.sth_cikis_depo_no != 0 ? satir.sth_cikis_depo_no : satir.sth_giris_depo_no);

        /// <summary>Belgede aynı parti anahtarına düşen etiketlenecek satırların toplam miktarı.</summary>
        public static double BelgeToplami(IEnumerable<STOK_HAREKETLERI> satirlar, PartiAnahtari anahtar)
            => SevkSatirlari(satirlar).Where(s => Anahtar(s) == anahtar).Sum(s => s.sth_miktar);

        /// <summary>Etiketlenecek satırlar parti anahtarıyla, ilk görülme sırasıyla gruplanır.</summary>
        public static List<(PartiAnahtari Anahtar, double BelgeToplami, STOK_HAREKETLERI IlkSatir)> KalanGruplari(
            IEnumerable<STOK_HAREKETLERI> satirlar)
            => SevkSatirlari(satirlar)
                .GroupBy(Anahtar)
                .Select(g => (g.Key, g.Sum(s => s.sth_miktar), g.First()))
                .ToList();

        /// <summary>
        /// Partinin sevk sonrası kalanı: bakiye belgeyi zaten içeriyorsa (belge aktarıldı) bakiyenin
        /// kendisi, içermiyorsa bakiyeden belgedeki toplam düşülür.
        /// </summary>
        public static double Kalan(double bakiye, double belgeToplami, bool belgeIcinde)
            => belgeIcinde ? bakiye : bakiye - belgeToplami;

        /// <summary>Yalnız sıfırdan büyük kalan etiketlenir.</summary>
        public static bool KalanBasilir(double kalan) => kalan > Tolerans;

        /// <summary>Miktarın basılacak hali: en çok 3 ondalık, gereksiz sıfırlar atılır.</summary>
        public static string MiktarMetni(double miktar, IFormatProvider kultur)
            => miktar.ToString("0.###", kultur ?? CultureInfo.CurrentCulture);

        /// <summary>
        /// Şablonun bütün belgelenmiş alanlarını doldurur; tarih alanları gg.aa.yyyy, basım anı
        /// gg.aa.yyyy ss:dd. Değerler şablonun etiket diline göre kaçışlanır.
        /// </summary>
        public static string Doldur(string sablon, PartiEtiketiVerisi veri, IFormatProvider kultur)
        {
            veri ??= new PartiEtiketiVerisi();
            string all = sablon ?? "";
            Func<string, string>? kacis = EtiketDegerKacisi.Kur(all);
            var alanlar = new (string Ad, string Deger)[]
            {
                ("stok_kodu", veri.StokKodu), ("stok_ismi", veri.StokIsmi), ("parti_kodu", veri.PartiKodu),
                ("lot_no", veri.LotNo.ToString(CultureInfo.InvariantCulture)), ("miktar", MiktarMetni(veri.Miktar, kultur)),
                ("birim", veri.Birim), ("sevk_miktari", MiktarMetni(veri.SevkMiktari, kultur)),
                ("kalan_miktar", MiktarMetni(veri.KalanMiktar, kultur)), ("parti_barkodu", veri.PartiBarkodu),
                ("sevk_ilcesi", veri.SevkIlcesi), ("sevk_ili", veri.SevkIli), ("etiket_turu", veri.TurAdi),
                ("evrak_seri", veri.EvrakSeri), ("evrak_sira", veri.EvrakSira.ToString(CultureInfo.InvariantCulture)),
                ("evrak_tarihi", veri.EvrakTarihi.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)),
                ("cari_kodu", veri.CariKodu), ("cari_unvani", veri.CariUnvani),
                ("depo_no", veri.DepoNo.ToString(CultureInfo.InvariantCulture)), ("depo_adi", veri.DepoAdi),
                ("basim_tarihi", veri.BasimZamani.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture)),
                ("kalite_kontrol_kodu", veri.KaliteKontrolKodu), ("siparis_aciklamasi", veri.SiparisAciklamasi),
            };
            foreach (var (ad, deger) in alanlar)
                all = HepsiniDegistir(all, "[" + ad, deger ?? "", kacis);
            return all;
        }

        /// <summary>Parti koduyla okunan stok adayları: kodu dolu, (stok, lot) başına bir kez, sırasıyla.</summary>
        public static List<PartiKodundanStok> OkumaAdaylari(IEnumerable<PartiKodundanStok>? kayitlar)
        {
            var adaylar = new List<PartiKodundanStok>();
            var gorulen = new HashSet<(string, int)>();
            foreach (var k in kayitlar ?? Enumerable.Empty<PartiKodundanStok>())
                if (k != null && !string.IsNullOrWhiteSpace(k.StokKodu) && gorulen.Add((k.StokKodu, k.LotNo)))
                    adaylar.Add(k);
            return adaylar;
        }

        /// <summary>
        /// Parti kodundan çözülen adayın barkod karşılığı: okunan kod, adayın stoğu ve lotu, ana birim,
        /// paket/varyant bağlantısı yok.
        /// </summary>
        public static Barkod SentetikBarkod(string kod, PartiKodundanStok aday)
            => new Barkod
            {
                bar_kodu = kod ?? "",
                bar_stokkodu = aday?.StokKodu ?? "",
                bar_partikodu = kod ?? "",
                bar_lotno = aday?.LotNo ?? 0,
                bar_birimpntr = 1,
            };

        private static string HepsiniDegistir(string all, string kontrol, string deger, Func<string, string>? kacis)
        {
            int i = 0;
            while ((i = FiyatEtiketiKurali.AlanBul(all, kontrol, i, out int son, out string ek)) >= 0)
            {
                string metin = FiyatEtiketiKurali.Kirp(deger, ek);
                if (kacis != null) metin = kacis(metin);
                all = all.Substring(0, i) + metin + all.Substring(son);
                i += metin.Length;
            }
            return all;
        }
    }
}
