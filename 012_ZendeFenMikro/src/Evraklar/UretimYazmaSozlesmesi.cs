/*
 * Writes the fixed field values every production stock-movement row needs onto an existing
 * `STOK_HAREKETLERI` object. `Uygula` looks up the type's `Kimlik` for its flags, but takes the
 * row direction from the row's own `sth_tip`, so the caller must set `sth_tip` before calling.
 * `SarfSatirAciklamasi` builds a separate description text from a product code and production
 * quantity.
 */
using System;
using System.Globalization;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Üretim evrakı stok hareketi satırına yazılan ortak zorunlu alanlar:
    ///   - Karşı depo ve giriş/çıkış deposu satırın yönüne göre yazılır.
    ///   - Vergi ve iskonto alanları sıfırlanır.
    ///   - Fiyat listesi 0, fiş tarihi boş tarihtir.
    /// </summary>
    public static class UretimYazmaSozlesmesi
    {
        public static readonly DateTime MikroBosTarih = new DateTime(1899, 12, 30);

        /// <summary>
        /// Example: "M01" with 2.5 gives "M01-2,5000". The tr-TR culture is fixed, so the comma
        /// separator does not depend on the thread culture. A blank code or a quantity of zero or
        /// less gives "".
        /// </summary>
        public static string SarfSatirAciklamasi(string? urunKodu, double uretimMiktari)
        {
            if (string.IsNullOrWhiteSpace(urunKodu) || uretimMiktari <= 0)
                return "";
            return urunKodu + "-" + uretimMiktari.ToString("0.0000", CultureInfo.GetCultureInfo("tr-TR"));
        }

        public static bool Uygula(
            STOK_HAREKETLERI ekle,
            enum_GenelEvrakTipleri evraktipi,
            int kaynakDepoNo,
            int karsiDepoNo,
            string isEmriKodu,
            string isMerkeziKodu = "")
        {
            // Validation comes before any write, so a false return leaves the row untouched.
            if (ekle == null || !UretimEvrakKimligi.TryGet(evraktipi, out var kimlik))
                return false;

            // Null codes are stored as empty strings.
            ekle.sth_isemri_gider_kodu = isEmriKodu ?? "";
            ekle.sth_ismerkezi_kodu = isMerkeziKodu ?? "";

            ekle.sth_vergi = 0;
            ekle.sth_masraf_vergi = 0;
            ekle.sth_masraf_vergi_pntr = 0;
            ekle.sth_iskonto1 = 0;
            ekle.sth_iskonto2 = 0;
            ekle.sth_iskonto3 = 0;
            ekle.sth_iskonto4 = 0;
            ekle.sth_iskonto5 = 0;
            ekle.sth_iskonto6 = 0;
            ekle.sth_vergi_pntr = 0;
            ekle.sth_fis_tarihi = MikroBosTarih;
            ekle.sth_fiyat_liste_no = 0;

            // Only combined documents get the ten `isk_mas` fields cleared; other documents keep
            // whatever values the row already has.
            if (kimlik.YonSatirBazinda)
            {
                ekle.sth_isk_mas1 = 0;
                ekle.sth_isk_mas2 = 0;
                ekle.sth_isk_mas3 = 0;
                ekle.sth_isk_mas4 = 0;
                ekle.sth_isk_mas5 = 0;
                ekle.sth_isk_mas6 = 0;
                ekle.sth_isk_mas7 = 0;
                ekle.sth_isk_mas8 = 0;
                ekle.sth_isk_mas9 = 0;
                ekle.sth_isk_mas10 = 0;
            }

            // Every type gets address 1 except `UretimHareketFisi`, which gets 0;
            // `FasonHareketFisi` still gets 1.
            ekle.sth_adres_no = evraktipi != enum_GenelEvrakTipleri.UretimHareketFisi ? 1 : 0;

            // The supplier account is kept only for fason entries, while the salesperson code is
            // cleared for every type.
            if (!kimlik.FasoncuVar)
                ekle.sth_cari_kodu = "";
            ekle.sth_plasiyer_kodu = "";

            // Example: kaynak 3 and karşı 5 on a `Cikis` row give çıkış 3 and giriş 5; any other
            // tip swaps them, giving giriş 3 and çıkış 5.
            if (ekle.sth_tip == enum_sth_tip.Cikis)
            {
                ekle.sth_cikis_depo_no = kaynakDepoNo;
                ekle.sth_giris_depo_no = karsiDepoNo;
            }
            else
            {
                ekle.sth_giris_depo_no = kaynakDepoNo;
                ekle.sth_cikis_depo_no = karsiDepoNo;
            }

            // Fills only an empty description on combined documents. A tip whose numeric value is
            // 0 gets "GİREN ÜRÜN" and any other gets "ÇIKAN ÜRÜN".
            if (kimlik.YonSatirBazinda && string.IsNullOrEmpty(ekle.sth_aciklama))
                ekle.sth_aciklama = (int)ekle.sth_tip == 0 ? "GİREN ÜRÜN" : "ÇIKAN ÜRÜN";
            return true;
        }
    }
}
