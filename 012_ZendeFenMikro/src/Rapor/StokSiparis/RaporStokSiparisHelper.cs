/*
 * Turns raw order lines into report lines. RaporGruplandir groups the rows by the key Anahtar
 * builds for the chosen grouping, fills each group's three amount columns through Tutar and its
 * three quantity columns through Miktar, then sorts the lines. Bekleyen gives the quantity still
 * open, and Pay gives the fraction of a row's ordered quantity that a given quantity represents;
 * Tutar scales each row's amount by that fraction. The helper keeps no state, and each call works
 * only on its arguments.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.StokSiparis
{
    /// <summary>
    /// Groups the raw order lines into the report's lines: one line per value of the chosen grouping,
    /// with the three amount and three quantity columns of the options, sorted as the options say.
    /// The waiting quantity is what is neither delivered nor given up; the delivered, waiting and
    /// given-up amounts are the line's amounts in the share of that quantity.
    /// </summary>
    public static class RaporStokSiparisHelper
    {
        /// <summary>
        /// A null report falls back to default options, and null raw data falls back to an empty
        /// list, which yields an empty result.
        /// </summary>
        public static List<RaporStokSiparisListItem> RaporGruplandir(RaporStokSiparisSonuc rapor, RaporStokSiparisSonucHam ham)
        {
            var secenekler = rapor?.Secenekler ?? new RaporStokSiparisSecenekleri();
            var satirlar = new List<RaporStokSiparisListItem>();
            // GroupBy keeps the groups in the order their first row appears, and this loop keeps
            // that order until the final sort.
            foreach (var grup in (ham?.Satirlar ?? new List<RaporStokSiparisSonucHam.Satir>())
                         .GroupBy(s => Anahtar(secenekler.gruplandirma, s)))
            {
                satirlar.Add(new RaporStokSiparisListItem
                {
                    kodu = grup.Key.kod,
                    adi = grup.Key.ad,
                    birim_adi = secenekler.gruplandirma == enum_gruplandirma_secenekleri.Stok ? grup.First().birim1_adi : "",
                    tutar1 = Tutar(secenekler.tutar1, grup),
                    tutar2 = Tutar(secenekler.tutar2, grup),
                    tutar3 = Tutar(secenekler.tutar3, grup),
                    miktar1 = Miktar(secenekler.miktar1, grup),
                    miktar2 = Miktar(secenekler.miktar2, grup),
                    miktar3 = Miktar(secenekler.miktar3, grup),
                });
            }
            // Numeric columns are negated so that an ascending OrderBy lists the largest first: a
            // line of 500 gets the key -500 and comes before a line of 200 at -200. Every option
            // not listed sorts by code.
            Func<RaporStokSiparisListItem, object> sira = secenekler.siralama switch
            {
                enum_siralama_secenekleri.Isim => s => s.adi,
                enum_siralama_secenekleri.Tutar1 => s => -s.tutar1,
                enum_siralama_secenekleri.Tutar2 => s => -s.tutar2,
                enum_siralama_secenekleri.Tutar3 => s => -s.tutar3,
                enum_siralama_secenekleri.Miktar1 => s => -s.miktar1,
                enum_siralama_secenekleri.Miktar2 => s => -s.miktar2,
                enum_siralama_secenekleri.Miktar3 => s => -s.miktar3,
                _ => s => s.kodu,
            };
            // OrderBy is stable, so lines with equal keys keep their grouping order. The object
            // keys are compared by the default comparer, so names and codes sort by the current
            // culture's string rules.
            return satirlar.OrderBy(sira).ToList();
        }

        /// <summary>
        /// Both parts of the pair form the group key, so one code seen with two different names
        /// gives two lines. Where the row has no name for a code, the code is used twice.
        /// </summary>
        private static (string kod, string ad) Anahtar(enum_gruplandirma_secenekleri g, RaporStokSiparisSonucHam.Satir s) => g switch
        {
            enum_gruplandirma_secenekleri.Stok => (s.stok_kodu, s.stok_adi),
            enum_gruplandirma_secenekleri.Cari => (s.cari_kodu, s.cari_unvan),
            enum_gruplandirma_secenekleri.Temsilci => (s.temsilci_kodu, s.temsilci_adi),
            enum_gruplandirma_secenekleri.Ay => (s.tarih.ToString("yyyy-MM", CultureInfo.InvariantCulture), s.tarih.ToString("MMMM yyyy", CultureInfo.CurrentCulture)),
            enum_gruplandirma_secenekleri.Gun => (s.tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), s.tarih.ToString("d", CultureInfo.CurrentCulture)),
            enum_gruplandirma_secenekleri.Proje => (s.proje_kodu, s.proje_kodu),
            enum_gruplandirma_secenekleri.SorumlulukMerkezi => (s.sorumluluk_merkezi_kodu, s.sorumluluk_merkezi_kodu),
            enum_gruplandirma_secenekleri.StokAnaGrubu => (s.ana_grup_kodu, s.ana_grup_kodu),
            enum_gruplandirma_secenekleri.StokUretici => (s.uretici_kodu, s.uretici_kodu),
            enum_gruplandirma_secenekleri.StokMarka => (s.marka_kodu, s.marka_kodu),
            enum_gruplandirma_secenekleri.StokReyon => (s.reyon_kodu, s.reyon_kodu),
            enum_gruplandirma_secenekleri.StokKategori => (s.kategori_kodu, s.kategori_kodu),
            enum_gruplandirma_secenekleri.CariBolge => (s.cari_bolge_kodu, s.cari_bolge_kodu),
            enum_gruplandirma_secenekleri.CariGrup => (s.cari_grup_kodu, s.cari_grup_kodu),
            _ => (s.depo_no.ToString(CultureInfo.InvariantCulture), s.depo_no.ToString(CultureInfo.InvariantCulture)),
        };

        /// <summary>
        /// Ordered minus delivered minus given up, never below zero: ordered 10, delivered 6 and
        /// given up 5 gives -1, which is clamped to 0.
        /// </summary>
        private static double Bekleyen(RaporStokSiparisSonucHam.Satir s) => Math.Max(0, s.siparis_miktari - s.teslim_miktari - s.vazgecilen_miktar);

        /// <summary>The share of the line's quantity; a line with no ordered quantity has no share.</summary>
        private static double Pay(RaporStokSiparisSonucHam.Satir s, double miktar) => s.siparis_miktari == 0 ? 0 : miktar / s.siparis_miktari;

        private static double Tutar(enum_siparis_tutar_secenekleri secenek, IEnumerable<RaporStokSiparisSonucHam.Satir> g)
        {
            // The option's integer, less one, is split into a set and a type. The set picks the
            // quantity share (whole, delivered, waiting, given up), and the type picks the amount
            // (gross, discount, net, net plus tax). For example, a value of 10 gives 9, which
            // means set 2 (waiting) and type 1 (discount).
            int kume = secenek == enum_siparis_tutar_secenekleri.Gosterme ? -1 : ((int)secenek - 1) / 4;
            int tur = secenek == enum_siparis_tutar_secenekleri.Gosterme ? -1 : ((int)secenek - 1) % 4;
            // Gosterme yields -1 for both the set and the type, so that column is always 0.
            if (kume < 0) return 0;
            return g.Sum(s =>
            {
                // Any set above 2 takes the given-up share, so an out-of-range option still
                // returns a number.
                double pay = kume switch
                {
                    0 => 1,
                    1 => Pay(s, s.teslim_miktari),
                    2 => Pay(s, Bekleyen(s)),
                    _ => Pay(s, s.vazgecilen_miktar),
                };
                double deger = tur switch
                {
                    0 => s.brut_tutar,
                    1 => s.iskonto_tutari,
                    2 => s.brut_tutar - s.iskonto_tutari,
                    _ => s.brut_tutar - s.iskonto_tutari + s.vergi,
                };
                // Example: a row with gross 200, discount 20, tax 36, ordered 10 and delivered 4,
                // under the delivered net-plus-tax option, adds 0.4 × 216 = 86.4.
                return pay * deger;
            });
        }

        /// <summary>
        /// Gosterme and any unlisted option give 0. The waiting quantity sums the clamped per-row
        /// values, so an over-delivered row adds 0 rather than a negative amount.
        /// </summary>
        private static double Miktar(enum_siparis_miktar_secenekleri secenek, IEnumerable<RaporStokSiparisSonucHam.Satir> g) => secenek switch
        {
            enum_siparis_miktar_secenekleri.SiparisMiktari => g.Sum(s => s.siparis_miktari),
            enum_siparis_miktar_secenekleri.TeslimEdilenMiktar => g.Sum(s => s.teslim_miktari),
            enum_siparis_miktar_secenekleri.BekleyenMiktar => g.Sum(Bekleyen),
            enum_siparis_miktar_secenekleri.VazgecilenMiktar => g.Sum(s => s.vazgecilen_miktar),
            _ => 0,
        };
    }
}
