/*
 * Turns raw stock-by-warehouse rows into report lines in one pass: RaporGruplandir takes the
 * options from the report (defaults when the report or its options are null), groups the rows by
 * the code and name tuple that Anahtar builds, drops empty groups, fills the columns with Miktar
 * and a price sum, then sorts by the chosen column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.StokEnvanter
{
    /// <summary>
    /// Groups the raw inventory lines (one per stock and warehouse) into the report's lines: one line
    /// per value of the chosen grouping, the three quantity columns and the value column of the
    /// options, sorted as the options say. Groups with no quantity are left out unless the options
    /// ask for them.
    /// </summary>
    public static class RaporStokEnvanterHelper
    {
        public static List<RaporStokEnvanterListItem> RaporGruplandir(RaporStokEnvanterSonuc rapor, RaporStokEnvanterSonucHam ham)
        {
            var secenekler = rapor?.Secenekler ?? new RaporStokEnvanterSecenekleri();
            var satirlar = new List<RaporStokEnvanterListItem>();
            foreach (var grup in (ham?.Satirlar ?? new List<RaporStokEnvanterSonucHam.Satir>())
                         .GroupBy(s => Anahtar(secenekler.gruplandirma, s)))
            {
                // The test always uses the unit-1 quantity sum, whatever columns are shown, and
                // compares exactly: a group with +5 and -5 sums to 0 and is dropped, while a sum
                // that only lands near 0 is kept.
                if (!secenekler.sifir_miktarlilari_goster && grup.Sum(s => s.miktar) == 0)
                    continue;
                // Only stock grouping gets a unit name, taken from the group's first row; tutar1
                // is the sum of miktar times birim_fiyat, so rows 10 at 3 and 5 at 4 give 50, and
                // tutar2 and tutar3 are not set here. In Miktar, a miktar of 24 with a
                // birim2_katsayi of -12 gives 2, because the factor's sign is dropped.
                var satir = new RaporStokEnvanterListItem
                {
                    kodu = grup.Key.kod,
                    adi = grup.Key.ad,
                    birim_adi = secenekler.gruplandirma == enum_stok_envanter_gruplandirma_secenekleri.Stok ? grup.First().birim1_adi : "",
                    tutar1 = secenekler.tutar1 == enum_stok_envanter_tutar_secenekleri.Tutar ? grup.Sum(s => s.miktar * s.birim_fiyat) : 0,
                    miktar1 = Miktar(secenekler.miktar1, grup),
                    miktar2 = Miktar(secenekler.miktar2, grup),
                    miktar3 = Miktar(secenekler.miktar3, grup),
                };
                satirlar.Add(satir);
            }
            // Numeric keys are negated so that the ascending OrderBy lists the largest first:
            // miktar1 values 10, 30 and 20 become -10, -30 and -20 and come out as 30, 20, 10.
            // Text keys sort ascending with the default comparer, and ties keep the order in which
            // groups first appeared in the raw rows.
            Func<RaporStokEnvanterListItem, object> sira = secenekler.siralama switch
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
        /// The tuple compares both parts, so rows that share a code but carry different names, such
        /// as one depo_no with two depo_adi, land in separate groups. Warehouse numbers become
        /// invariant text, so sorting by code puts 10 before 9.
        /// </summary>
        private static (string kod, string ad) Anahtar(enum_stok_envanter_gruplandirma_secenekleri g, RaporStokEnvanterSonucHam.Satir s) => g switch
        {
            enum_stok_envanter_gruplandirma_secenekleri.StokAnaGrubu => (s.ana_grup_kodu, s.ana_grup_kodu),
            enum_stok_envanter_gruplandirma_secenekleri.StokUretici => (s.uretici_kodu, s.uretici_kodu),
            enum_stok_envanter_gruplandirma_secenekleri.StokMarka => (s.marka_kodu, s.marka_kodu),
            enum_stok_envanter_gruplandirma_secenekleri.StokReyon => (s.reyon_kodu, s.reyon_kodu),
            enum_stok_envanter_gruplandirma_secenekleri.StokKategori => (s.kategori_kodu, s.kategori_kodu),
            enum_stok_envanter_gruplandirma_secenekleri.Depo => (s.depo_no.ToString(CultureInfo.InvariantCulture), s.depo_adi),
            _ => (s.stok_kodu, s.stok_adi),
        };

        /// <summary>Quantity in unit 1, or divided by the unit's factor (a factor of 0 gives 0).</summary>
        private static double Miktar(enum_stok_envanter_miktar_secenekleri secenek, IEnumerable<RaporStokEnvanterSonucHam.Satir> g) => secenek switch
        {
            enum_stok_envanter_miktar_secenekleri.MiktarBirim1 => g.Sum(s => s.miktar),
            enum_stok_envanter_miktar_secenekleri.MiktarBirim2 => g.Sum(s => s.birim2_katsayi == 0 ? 0 : s.miktar / Math.Abs(s.birim2_katsayi)),
            enum_stok_envanter_miktar_secenekleri.MiktarBirim3 => g.Sum(s => s.birim3_katsayi == 0 ? 0 : s.miktar / Math.Abs(s.birim3_katsayi)),
            _ => 0,
        };
    }
}
