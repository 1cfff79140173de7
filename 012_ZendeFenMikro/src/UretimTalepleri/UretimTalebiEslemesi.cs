/*
 * Maps one purchase request row onto a new production request row field by field, and maps a list
 * of such rows by calling the single-row mapping for each one. Most fields are copied straight
 * across, and string fields get an empty string in place of null. The table id always comes from
 * TabloNo, the two description fields are merged and cut to 40 characters, and the source's
 * colour/size movements are appended to the output's own list.
 */
using System.Collections.Generic;
using BEDEN_HAREKETLERI = ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI;
using SATINALMA_TALEPLERI = ZendeFen.Mikro.SatinalmaTalepleri.SATINALMA_TALEPLERI;

namespace ZendeFen.Mikro.UretimTalepleri
{
    /// <summary>
    /// Satınalma talep satırını üretim talep satırına çevirir.
    /// </summary>
    public static class UretimTalebiEslemesi
    {
        /// <summary>Üretim talebi tablosu kimliği.</summary>
        public const int TabloNo = 156;

        /// <summary>Satınalma talep satırını üretim talep satırına çevirir; null girişte null döner.</summary>
        public static URETIM_TALEPLERI Cevir(SATINALMA_TALEPLERI kaynak)
        {
            // A null row yields null, and the list overload relies on this to drop null entries.
            if (kaynak == null) return null;

            var cikti = new URETIM_TALEPLERI();

            cikti.utl_RECid_DBCno = kaynak.stl_RECid_DBCno;
            cikti.utl_RECid_RECno = kaynak.stl_RECid_RECno;
            cikti.utl_DBCno = kaynak.stl_RECid_DBCno;
            cikti.utl_SpecRECno = kaynak.stl_SpecRECno;

            cikti.utl_iptal = kaynak.stl_iptal;
            cikti.utl_hidden = kaynak.stl_hidden;
            cikti.utl_kilitli = kaynak.stl_kilitli;
            cikti.utl_degisti = kaynak.stl_degisti;
            cikti.utl_checksum = kaynak.stl_checksum;

            cikti.utl_create_user = kaynak.stl_create_user;
            cikti.utl_create_date = kaynak.stl_create_date;
            cikti.utl_lastup_user = kaynak.stl_lastup_user;
            cikti.utl_lastup_date = kaynak.stl_lastup_date;
            // Text fields use ?? "" so the output never carries null for them. This is why
            // utl_aciklama can be read for its Length in the description merge below without a
            // null check.
            cikti.utl_special1 = kaynak.stl_special1 ?? "";
            cikti.utl_special2 = kaynak.stl_special2 ?? "";
            cikti.utl_special3 = kaynak.stl_special3 ?? "";

            // utl_fileid is not copied from the source: every output row gets TabloNo (156).
            cikti.utl_fileid = TabloNo;
            cikti.utl_firmano = kaynak.stl_firmano;
            cikti.utl_subeno = kaynak.stl_subeno;
            cikti.utl_tarihi = kaynak.stl_tarihi;
            cikti.utl_teslim_tarihi = kaynak.stl_teslim_tarihi;
            cikti.utl_evrak_seri = kaynak.stl_evrak_seri ?? "";
            cikti.utl_evrak_sira = kaynak.stl_evrak_sira;
            cikti.utl_satir_no = kaynak.stl_satir_no;
            cikti.utl_belge_no = kaynak.stl_belge_no ?? "";
            cikti.utl_belge_tarihi = kaynak.stl_belge_tarihi;

            cikti.utl_Sor_Merk = kaynak.stl_Sor_Merk ?? "";
            cikti.utl_Stok_kodu = kaynak.stl_Stok_kodu ?? "";
            cikti.utl_miktari = kaynak.stl_miktari;
            cikti.utl_aciklama = kaynak.stl_aciklama ?? "";
            cikti.utl_depo_no = kaynak.stl_depo_no;
            cikti.utl_kapat_fl = kaynak.stl_kapat_fl;
            cikti.utl_projekodu = kaynak.stl_projekodu ?? "";
            cikti.utl_parti_kodu = kaynak.stl_parti_kodu ?? "";
            cikti.utl_lot_no = kaynak.stl_lot_no;
            cikti.utl_kapatmanedenkod = kaynak.stl_kapatmanedenkod ?? "";

            // Stok adı gösterim için ayrı alanda taşınır.
            cikti.sto_isim = kaynak.sto_isim ?? "";

            // stl_aciklama2 doluysa açıklamanın sonuna eklenir; sonuç 40 karaktere kırpılır.
            if (!string.IsNullOrEmpty(kaynak.stl_aciklama2))
            {
                // The two parts are joined with one space only when the first is non-empty, so an
                // empty stl_aciklama gives just stl_aciklama2 with no leading space.
                string birlesik = string.IsNullOrEmpty(cikti.utl_aciklama)
                    ? kaynak.stl_aciklama2
                    : cikti.utl_aciklama + " " + kaynak.stl_aciklama2;
                // Example: a 30-character description plus a 15-character stl_aciklama2 gives 30 +
                // 1 + 15 = 46 characters, which is cut to the first 40.
                cikti.utl_aciklama = birlesik.Length > 40 ? birlesik.Substring(0, 40) : birlesik;
            }
            else if (cikti.utl_aciklama.Length > 40)
            {
                // Without a second description the first is still capped at 40 characters, so
                // every path leaves utl_aciklama at most 40 long.
                cikti.utl_aciklama = cikti.utl_aciklama.Substring(0, 40);
            }

            // Renk/beden hareketleri tek tek çıktının kendi listesine eklenir.
            foreach (BEDEN_HAREKETLERI beden in kaynak.renk_beden_hareketleri)
            {
                // Entries are added in source order to the list the new output object already
                // holds; that list is added to, not replaced.
                cikti.renk_beden_hareketleri.Add(beden);
            }

            return cikti;
        }

        /// <summary>Birden fazla kaynak satırını çevirir — null liste boş sonuç verir.</summary>
        public static List<URETIM_TALEPLERI> Cevir(List<SATINALMA_TALEPLERI> kaynaklar)
        {
            var cikti = new List<URETIM_TALEPLERI>();
            if (kaynaklar == null) return cikti;

            foreach (SATINALMA_TALEPLERI kaynak in kaynaklar)
            {
                URETIM_TALEPLERI surum = Cevir(kaynak);
                // A null entry in the input gives null from the single-row overload and is
                // skipped, so the result can be shorter than the input. Otherwise input order is
                // kept, and a null list gives an empty list, never null.
                if (surum != null) cikti.Add(surum);
            }

            return cikti;
        }
    }
}
