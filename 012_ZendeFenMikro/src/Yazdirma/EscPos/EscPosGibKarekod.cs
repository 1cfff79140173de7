using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>
    /// E-belgenin GİB karekod içeriği: satıcı ve alıcı vergi numaraları, tip (SATIS / IADE), tarih,
    /// belge numarası, ETTN, para birimi, mal/hizmet toplamı, KDV oranı başına matrah ve hesaplanan
    /// KDV, vergiler dahil toplam ve ödenecek tutar. Tutarlar iki ondalıklı, noktalı metindir.
    /// </summary>
    public sealed class EscPosGibKarekod
    {
        public string Vkntckn { get; set; } = "";
        public string Avkntckn { get; set; } = "";
        public string Tip { get; set; } = "";
        public string Tarih { get; set; } = "";
        public string No { get; set; } = "";
        public string Ettn { get; set; } = "";
        public string ParaBirimi { get; set; } = "";
        public double MalHizmetToplam { get; set; }

        /// <summary>KDV oranı → (matrah, hesaplanan KDV), oran sırasıyla.</summary>
        public SortedDictionary<double, (double Matrah, double Kdv)> KdvDokumu { get; } = new SortedDictionary<double, (double, double)>();

        public double VergiDahil { get; set; }
        public double Odenecek { get; set; }

        /// <summary>
        /// Evraktan karekod alanları. Alıcı numarası carinin vergi numarası, yoksa kimlik numarasıdır;
        /// belge numarası boşsa seri ve sıra kullanılır. Satırın matrahı brüt tutarından iskontolar
        /// düşülüp masraflar eklenerek bulunur; oranı satırın vergi işaretçisinin tanımıdır.
        /// </summary>
        public static EscPosGibKarekod Olustur(GenelEvrak genel, List<VergiTanimi> vergiler, string vergiNo, bool iade, string paraBirimi)
        {
            genel ??= new GenelEvrak();
            var k = new EscPosGibKarekod
            {
                Vkntckn = (vergiNo ?? "").Trim(),
                Avkntckn = Ilki(genel.cari?.cari_vdaire_no, genel.cari?.cari_VergiKimlikNo),
                Tip = iade ? "IADE" : "SATIS",
                Tarih = genel.evrak_tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                No = Ilki(genel.belge_no, genel.evrakno_seri + genel.evrakno_sira.ToString(CultureInfo.InvariantCulture)),
                Ettn = genel.ETTN ?? "",
                ParaBirimi = paraBirimi ?? "",
            };
            foreach (var s in genel.satirlar)
            {
                double brut = s.miktar * s.birim_fiyat_brut;
                double matrah = brut
                    - s.iskonto_1_tutari - s.iskonto_2_tutari - s.iskonto_3_tutari - s.iskonto_4_tutari - s.iskonto_5_tutari - s.iskonto_6_tutari
                    + s.masraf_1_tutari + s.masraf_2_tutari + s.masraf_3_tutari + s.masraf_4_tutari;
                double oran = vergiler == null || s.vergi_pntr < 0 || s.vergi_pntr >= vergiler.Count ? 0 : vergiler[s.vergi_pntr].Yuzde;
                k.MalHizmetToplam += brut;
                k.KdvDokumu.TryGetValue(oran, out var d);
                k.KdvDokumu[oran] = (d.Matrah + matrah, d.Kdv + s.vergi_tutari);
            }
            k.VergiDahil = genel.yekun;
            k.Odenecek = genel.yekun;
            return k;
        }

        /// <summary>
        /// Karekodun JSON metni, alanlar GİB karekod sırasıyla: vkntckn, avkntckn, tip, tarih, no, ettn,
        /// parabirimi, malhizmettoplam, her oran için kdvmatrah(oran) ve hesaplanankdv(oran), vergidahil,
        /// odenecek.
        /// </summary>
        public static string JsonUret(EscPosGibKarekod k)
        {
            k ??= new EscPosGibKarekod();
            var alanlar = new List<KeyValuePair<string, string>>
            {
                new("vkntckn", k.Vkntckn),
                new("avkntckn", k.Avkntckn),
                new("tip", k.Tip),
                new("tarih", k.Tarih),
                new("no", k.No),
                new("ettn", k.Ettn),
                new("parabirimi", k.ParaBirimi),
                new("malhizmettoplam", Tutar(k.MalHizmetToplam)),
            };
            foreach (var d in k.KdvDokumu)
            {
                string oran = d.Key.ToString("0.##", CultureInfo.InvariantCulture);
                alanlar.Add(new("kdvmatrah(" + oran + ")", Tutar(d.Value.Matrah)));
                alanlar.Add(new("hesaplanankdv(" + oran + ")", Tutar(d.Value.Kdv)));
            }
            alanlar.Add(new("vergidahil", Tutar(k.VergiDahil)));
            alanlar.Add(new("odenecek", Tutar(k.Odenecek)));
            return "{" + string.Join(",", alanlar.Select(a => JsonConvert.ToString(a.Key) + ":" + JsonConvert.ToString(a.Value))) + "}";
        }

        private static string Tutar(double d) => Math.Round(d, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);

        private static string Ilki(string birinci, string ikinci)
        {
            birinci = (birinci ?? "").Trim();
            return birinci.Length > 0 ? birinci : (ikinci ?? "").Trim();
        }
    }
}
