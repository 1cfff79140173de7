/*
 * Turns raw open payment documents into report lines. RaporGruplandir groups the rows by the key
 * Anahtar builds together with each row's currency, so every currency gets its own line. For each
 * line it sums the document amounts, the open amounts and the open amounts already due today,
 * counts the documents, looks up the currency symbol in the given definitions, and sorts the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.YapilacakTahsilat
{
    /// <summary>
    /// Groups the open collection (payment) documents into the report's lines: one line per value of
    /// the chosen grouping and currency, the currency symbol as the unit, the documents' amount
    /// (tutar1), what is still open (tutar2) and the open part already due (tutar3), and the number
    /// of documents (miktar1), sorted as the options say.
    /// </summary>
    public static class RaporYapilacakTahsilatlarHelper
    {
        /// <summary>
        /// A null report, null raw data or null currency definitions are tolerated, giving default
        /// options, no lines and an empty unit name respectively.
        /// </summary>
        public static List<RaporYapilacakTahsilatlarListItem> RaporGruplandir(RaporYapilacakTahsilatlarSonuc rapor,
            RaporYapilacakTahsilatlarSonucHam ham, DovizCinsiTanimlari dovizCinsleri)
        {
            var secenekler = rapor?.Secenekler ?? new RaporYapilacakTahsilatlarSecenekleri();
            // Today is read once so every group compares against the same day. It follows the
            // local clock, so the same data gives a different tutar3 on a later day.
            var bugun = DateTime.Today;
            var satirlar = new List<RaporYapilacakTahsilatlarListItem>();
            foreach (var grup in (ham?.Satirlar ?? new List<RaporYapilacakTahsilatlarSonucHam.Satir>())
                         .GroupBy(s => (anahtar: Anahtar(secenekler.gruplandirma, s), doviz: s.doviz_cinsi)))
            {
                satirlar.Add(new RaporYapilacakTahsilatlarListItem
                {
                    kodu = grup.Key.anahtar.kod,
                    adi = grup.Key.anahtar.ad,
                    birim_adi = dovizCinsleri?.GetDovizCinsiTanimi(grup.Key.doviz)?.Kur_sembol ?? "",
                    tutar1 = grup.Sum(s => s.tutar),
                    tutar2 = grup.Sum(s => s.kalan),
                    tutar3 = grup.Where(s => s.vade_tarihi.Date <= bugun).Sum(s => s.kalan),
                    miktar1 = grup.Count(),
                });
            }
            Func<RaporYapilacakTahsilatlarListItem, object> sira = secenekler.siralama switch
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
            // Negated numeric keys put the largest first. ThenBy on the symbol, with ordinal
            // comparison, then orders lines that differ only in currency, independent of culture.
            return satirlar.OrderBy(sira).ThenBy(s => s.birim_adi, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Ay and Gun group by the due date. Any grouping not listed here, such as Stok, falls back
        /// to cari_kodu and cari_unvan.
        /// </summary>
        private static (string kod, string ad) Anahtar(enum_gruplandirma_secenekleri g, RaporYapilacakTahsilatlarSonucHam.Satir s) => g switch
        {
            enum_gruplandirma_secenekleri.Temsilci => (s.temsilci_kodu, s.temsilci_adi),
            enum_gruplandirma_secenekleri.Ay => (s.vade_tarihi.ToString("yyyy-MM", CultureInfo.InvariantCulture), s.vade_tarihi.ToString("MMMM yyyy", CultureInfo.CurrentCulture)),
            enum_gruplandirma_secenekleri.Gun => (s.vade_tarihi.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), s.vade_tarihi.ToString("d", CultureInfo.CurrentCulture)),
            enum_gruplandirma_secenekleri.Proje => (s.proje_kodu, s.proje_kodu),
            enum_gruplandirma_secenekleri.SorumlulukMerkezi => (s.sorumluluk_merkezi_kodu, s.sorumluluk_merkezi_kodu),
            enum_gruplandirma_secenekleri.CariBolge => (s.cari_bolge_kodu, s.cari_bolge_kodu),
            enum_gruplandirma_secenekleri.CariGrup => (s.cari_grup_kodu, s.cari_grup_kodu),
            _ => (s.cari_kodu, s.cari_unvan),
        };
    }
}
