/*
 * Builds the sales report lines from raw document rows. RaporGruplandir groups rows by the code
 * and name from Anahtar, then fills each line through NetTutar, Tutar and Miktar, which all apply
 * Isaret so that a return subtracts what a sale adds, and finally sorts the lines by the chosen
 * column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.StokSatis
{
    /// <summary>
    /// Groups the raw sales (purchase) lines into the report's lines: one line per value of the
    /// chosen grouping, with the three amount and three quantity columns of the options (returns
    /// count against the normal lines), the net amount and the net cost, sorted as the options say.
    /// </summary>
    public static class RaporStokSatisHelper
    {
        public static List<RaporStokSatisListItem> RaporGruplandir(RaporStokSatisSonuc rapor, RaporStokSatisSonucHam ham)
        {
            var secenekler = rapor?.Secenekler ?? new RaporStokSatisSecenekleri();
            var satirlar = new List<RaporStokSatisListItem>();
            foreach (var grup in (ham?.Satirlar ?? new List<RaporStokSatisSonucHam.Satir>())
                         .GroupBy(s => Anahtar(secenekler.gruplandirma, s)))
            {
                // GroupBy never yields an empty group, so First always finds a row; its unit name
                // stands for the whole group.
                var ilk = grup.First();
                var satir = new RaporStokSatisListItem
                {
                    kodu = grup.Key.kod,
                    adi = grup.Key.ad,
                    birim_adi = secenekler.gruplandirma == enum_gruplandirma_secenekleri.Stok ? ilk.birim1_adi : "",
                    net_tutar = grup.Sum(NetTutar),
                    net_maliyet = grup.Sum(s => Isaret(s) * s.maliyet),
                };
                // Each call sums the group again for its own column; a name such as Gosterme, or
                // any text Tutar does not list, gives 0.
                satir.tutar1 = Tutar(secenekler.tutar1, grup);
                satir.tutar2 = Tutar(secenekler.tutar2, grup);
                satir.tutar3 = Tutar(secenekler.tutar3, grup);
                satir.miktar1 = Miktar(secenekler.miktar1, grup);
                satir.miktar2 = Miktar(secenekler.miktar2, grup);
                satir.miktar3 = Miktar(secenekler.miktar3, grup);
                satirlar.Add(satir);
            }
            // Negated numeric keys give largest-first order; with the default options this lists
            // lines by net amount, highest first.
            Func<RaporStokSatisListItem, object> sira = secenekler.siralama switch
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
            return satirlar.OrderBy(sira).ToList();
        }

        /// <summary>
        /// Month and day keys use invariant year-first text, so sorting by code is chronological,
        /// while the name is formatted in the current culture. Any grouping not listed falls to the
        /// warehouse number for both parts, and because both parts form the key, one stock code
        /// with two names gives two lines.
        /// </summary>
        private static (string kod, string ad) Anahtar(enum_gruplandirma_secenekleri g, RaporStokSatisSonucHam.Satir s) => g switch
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

        private static int Isaret(RaporStokSatisSonucHam.Satir s) => s.iade ? -1 : 1;

        /// <summary>
        /// A return with gross 120 and discount 20 gives -100.
        /// </summary>
        private static double NetTutar(RaporStokSatisSonucHam.Satir s) => Isaret(s) * (s.brut_tutar - s.iskonto_tutari);

        /// <summary>The amount column named by the options (Gosterme or an unknown name gives 0).</summary>
        private static double Tutar(string secenek, IEnumerable<RaporStokSatisSonucHam.Satir> g)
        {
            double net = g.Sum(NetTutar), maliyet = g.Sum(s => Isaret(s) * s.maliyet);
            // Names must match exactly, case included, so nettutar gives 0. The margin divides by
            // net: net 200 and cost 150 give 25; net -100 and cost -80 give 20, because the signs
            // cancel; net 0 gives 0 instead of dividing by zero.
            return secenek switch
            {
                "BrutTutar" => g.Sum(s => Isaret(s) * s.brut_tutar),
                "IskontoTutari" => g.Sum(s => Isaret(s) * s.iskonto_tutari),
                "NetTutar" => net,
                "NetTutarKdvDahil" => net + g.Sum(s => Isaret(s) * s.vergi),
                "NetKarTutari" => net - maliyet,
                "NetKarYuzdesi" => net == 0 ? 0 : (net - maliyet) * 100 / net,
                "NetMaliyet" => maliyet,
                _ => 0,
            };
        }

        /// <summary>
        /// Gross and return quantities add the raw miktar of their rows, while the net ones apply
        /// Isaret; units 2 and 3 divide by the factor's absolute value, and a zero factor adds
        /// nothing. CariAdresSayisi counts distinct cari_kodu values with case-sensitive
        /// comparison, returns included: codes A, A and B give 2.
        /// </summary>
        private static double Miktar(enum_miktar_secenekleri secenek, IEnumerable<RaporStokSatisSonucHam.Satir> g) => secenek switch
        {
            enum_miktar_secenekleri.BrutSatisMiktari => g.Where(s => !s.iade).Sum(s => s.miktar),
            enum_miktar_secenekleri.IadeMiktari => g.Where(s => s.iade).Sum(s => s.miktar),
            enum_miktar_secenekleri.NetSatisMiktari => g.Sum(s => Isaret(s) * s.miktar),
            enum_miktar_secenekleri.NetSatisMiktariBirim2 => g.Sum(s => s.birim2_katsayi == 0 ? 0 : Isaret(s) * s.miktar / Math.Abs(s.birim2_katsayi)),
            enum_miktar_secenekleri.NetSatisMiktariBirim3 => g.Sum(s => s.birim3_katsayi == 0 ? 0 : Isaret(s) * s.miktar / Math.Abs(s.birim3_katsayi)),
            enum_miktar_secenekleri.CariAdresSayisi => g.Select(s => s.cari_kodu).Distinct().Count(),
            _ => 0,
        };
    }
}
