/*
 * Holds the shared column list, FROM clause and positional row reader for stock movement rows
 * joined to STOKLAR. Kolonlar and Oku are a pair: Oku reads with an index that grows by one, so
 * the nth expression in Kolonlar fills the nth property. Adding, removing or reordering a column
 * in one needs the same change in the other. Two public methods fetch an invoice's lines by Guid
 * or record number through Getir, which adds a condition and an order from Siralama. The listing
 * repository reuses Kolonlar, Kaynak and Oku with its own filters and paging.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok hareketi satırları (STOK_HAREKETLERI, stok adı ve birimleri STOKLAR'dan): bir faturanın
    /// satırları ve hareket listelerinin ortak okuması.
    /// </summary>
    public static class StokHareketleriData
    {
        /// <summary>H = STOK_HAREKETLERI, S = STOKLAR (LEFT JOIN); <see cref="Oku"/> bu sırayla okur.</summary>
        internal const string Kolonlar = "H.sth_Guid, H.sth_RECid_DBCno, H.sth_SpecRECno, H.sth_iptal, H.sth_hidden, H.sth_kilitli, H.sth_degisti, H.sth_checksum, H.sth_create_user, H.sth_create_date, H.sth_lastup_user, H.sth_lastup_date, H.sth_special1, H.sth_special2, H.sth_special3, H.sth_firmano, H.sth_subeno, H.sth_tarih, H.sth_tip, H.sth_cins, H.sth_normal_iade, H.sth_evraktip, H.sth_evrakno_seri, H.sth_evrakno_sira, H.sth_satirno, H.sth_belge_no, H.sth_belge_tarih, H.sth_stok_kod, H.sth_isk_mas1, H.sth_isk_mas2, H.sth_isk_mas3, H.sth_isk_mas4, H.sth_isk_mas5, H.sth_isk_mas6, H.sth_isk_mas7, H.sth_isk_mas8, H.sth_isk_mas9, H.sth_isk_mas10, H.sth_sat_iskmas1, H.sth_cari_kodu, H.sth_plasiyer_kodu, H.sth_har_doviz_cinsi, H.sth_har_doviz_kuru, H.sth_alt_doviz_kuru, H.sth_stok_doviz_cinsi, H.sth_stok_doviz_kuru, H.sth_miktar, H.sth_miktar2, H.sth_birim_pntr, H.sth_tutar, H.sth_iskonto1, H.sth_iskonto2, H.sth_iskonto3, H.sth_iskonto4, H.sth_iskonto5, H.sth_iskonto6, H.sth_masraf1, H.sth_masraf2, H.sth_masraf3, H.sth_masraf4, H.sth_vergi_pntr, H.sth_vergi, H.sth_masraf_vergi_pntr, H.sth_masraf_vergi, H.sth_netagirlik, H.sth_odeme_op, H.sth_aciklama, H.sth_sip_uid, H.sth_fat_uid, H.sth_giris_depo_no, H.sth_cikis_depo_no, H.sth_malkbl_sevk_tarihi, H.sth_cari_srm_merkezi, H.sth_stok_srm_merkezi, H.sth_fis_tarihi, H.sth_vergisiz_fl, H.sth_adres_no, H.sth_parti_kodu, H.sth_lot_no, H.sth_proje_kodu, H.sth_otvtutari, H.sth_otvvergisiz_fl, H.sth_oiv_pntr, H.sth_oivtutari, H.sth_fiyat_liste_no, H.sth_nakliyedeposu, H.sth_ismerkezi_kodu, H.sth_isemri_gider_kodu, H.sth_Olcu1, H.sth_Olcu2, H.sth_Olcu3, H.sth_Olcu4, H.sth_Olcu5, ISNULL(S.sto_isim, ''), ISNULL(S.sto_birim1_ad, ''), ISNULL(S.sto_birim2_ad, ''), ISNULL(S.sto_birim3_ad, ''), ISNULL(S.sto_birim4_ad, ''), ISNULL(S.sto_birim1_katsayi, 0), ISNULL(S.sto_birim2_katsayi, 0), ISNULL(S.sto_birim3_katsayi, 0), ISNULL(S.sto_birim4_katsayi, 0)";

        /// <summary>
        /// The LEFT JOIN keeps movement rows whose stock code has no STOKLAR record. For those rows
        /// Kolonlar's ISNULL wrappers yield "" for names and 0 for factors, and the S columns used
        /// by Siralama are NULL.
        /// </summary>
        internal const string Kaynak = "STOK_HAREKETLERI H WITH (NOLOCK) LEFT JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod = H.sth_stok_kod";

        /// <summary>V16 ve sonrası: faturanın Guid'ine (sth_fat_uid) bağlı satırlar.</summary>
        public static List<STOK_HAREKETLERI> GetStokHareketleriBySth_guid(SqlConnection openedconnection, Guid faturaGuid, enum_StokHareketleriOrdeBy siralama)
            => Getir(openedconnection, "H.sth_fat_uid = @fatura", faturaGuid, siralama);

        /// <summary>V15: faturanın kayıt numarasına (sth_fat_recid_recno) bağlı satırlar.</summary>
        public static List<STOK_HAREKETLERI> GetStokHareketleriBySth_fat_recid_recno(SqlConnection openedconnection, int faturaRecNo, enum_StokHareketleriOrdeBy siralama)
            => Getir(openedconnection, "H.sth_fat_recid_recno = @fatura", faturaRecNo, siralama);

        private static List<STOK_HAREKETLERI> Getir(SqlConnection c, string kosul, object fatura, enum_StokHareketleriOrdeBy siralama)
        {
            var liste = new List<STOK_HAREKETLERI>();
            // The command runs on the caller's already opened connection; only the command and
            // reader are disposed here, so the connection stays open for the caller.
            using (var cmd = new SqlCommand("SELECT " + Kolonlar + " FROM " + Kaynak + " WHERE " + kosul + " ORDER BY " + Siralama(siralama), c))
            {
                cmd.Parameters.AddWithValue("@fatura", fatura);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read()) liste.Add(Oku(r));
                }
            }
            // When no lines match, the result is an empty list, never null.
            return liste;
        }

        /// <summary>
        /// Every grouped order ends with H.sth_satirno, so lines keep their document order inside a
        /// group; MarkaKodu, for example, sorts by brand code, then line number. Any other enum
        /// value sorts by line number only.
        /// </summary>
        internal static string Siralama(enum_StokHareketleriOrdeBy siralama) => siralama switch
        {
            enum_StokHareketleriOrdeBy.AnaAltGrup => "S.sto_anagrup_kod, S.sto_altgrup_kod, H.sth_satirno",
            enum_StokHareketleriOrdeBy.MarkaKodu => "S.sto_marka_kodu, H.sth_satirno",
            enum_StokHareketleriOrdeBy.ReyonKodu => "S.sto_reyon_kodu, H.sth_satirno",
            enum_StokHareketleriOrdeBy.UreticiKodu => "S.sto_uretici_kodu, H.sth_satirno",
            _ => "H.sth_satirno",
        };

        /// <summary>
        /// Each SQL.GetSafe call uses i and then advances it by one, so the index is the position
        /// in Kolonlar. sth_Guid is read at 0, sth_tip at 18, sto_isim at 93 and sto_birim4_katsayi
        /// at 101, for 102 columns in all.
        /// </summary>
        internal static STOK_HAREKETLERI Oku(SqlDataReader r)
        {
            // The index must start at 0, because Kolonlar begins with H.sth_Guid.
            int i = 0;
            // C# runs object initializer assignments top to bottom, which is what lines each i++
            // up with its column. The enum properties are plain casts of the stored int with no
            // range check, so a value the enum lacks becomes an undefined enum value rather than
            // an error.
            return new STOK_HAREKETLERI
            {
                sth_Guid = SQL.GetSafeGuid(r, i++),
                sth_RECid_DBCno = SQL.GetSafeInt32(r, i++),
                sth_SpecRECno = SQL.GetSafeInt32(r, i++),
                sth_iptal = SQL.GetSafeBoolean(r, i++),
                sth_hidden = SQL.GetSafeBoolean(r, i++),
                sth_kilitli = SQL.GetSafeBoolean(r, i++),
                sth_degisti = SQL.GetSafeBoolean(r, i++),
                sth_checksum = SQL.GetSafeInt32(r, i++),
                sth_create_user = SQL.GetSafeInt32(r, i++),
                sth_create_date = SQL.GetSafeDateTime(r, i++),
                sth_lastup_user = SQL.GetSafeInt32(r, i++),
                sth_lastup_date = SQL.GetSafeDateTime(r, i++),
                sth_special1 = SQL.GetSafeString(r, i++),
                sth_special2 = SQL.GetSafeString(r, i++),
                sth_special3 = SQL.GetSafeString(r, i++),
                sth_firmano = SQL.GetSafeInt32(r, i++),
                sth_subeno = SQL.GetSafeInt32(r, i++),
                sth_tarih = SQL.GetSafeDateTime(r, i++),
                sth_tip = (enum_sth_tip)SQL.GetSafeInt32(r, i++),
                sth_cins = (enum_sth_cins)SQL.GetSafeInt32(r, i++),
                sth_normal_iade = (enum_sth_normal_iade)SQL.GetSafeInt32(r, i++),
                sth_evraktip = (enum_sth_evraktip)SQL.GetSafeInt32(r, i++),
                sth_evrakno_seri = SQL.GetSafeString(r, i++),
                sth_evrakno_sira = SQL.GetSafeInt32(r, i++),
                sth_satirno = SQL.GetSafeInt32(r, i++),
                sth_belge_no = SQL.GetSafeString(r, i++),
                sth_belge_tarih = SQL.GetSafeDateTime(r, i++),
                sth_stok_kod = SQL.GetSafeString(r, i++),
                sth_isk_mas1 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas2 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas3 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas4 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas5 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas6 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas7 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas8 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas9 = SQL.GetSafeInt32(r, i++),
                sth_isk_mas10 = SQL.GetSafeInt32(r, i++),
                sth_sat_iskmas1 = SQL.GetSafeBoolean(r, i++),
                sth_cari_kodu = SQL.GetSafeString(r, i++),
                sth_plasiyer_kodu = SQL.GetSafeString(r, i++),
                sth_har_doviz_cinsi = SQL.GetSafeInt32(r, i++),
                sth_har_doviz_kuru = SQL.GetSafeDouble(r, i++),
                sth_alt_doviz_kuru = SQL.GetSafeDouble(r, i++),
                sth_stok_doviz_cinsi = SQL.GetSafeInt32(r, i++),
                sth_stok_doviz_kuru = SQL.GetSafeDouble(r, i++),
                sth_miktar = SQL.GetSafeDouble(r, i++),
                sth_miktar2 = SQL.GetSafeDouble(r, i++),
                sth_birim_pntr = SQL.GetSafeInt32(r, i++),
                sth_tutar = SQL.GetSafeDouble(r, i++),
                sth_iskonto1 = SQL.GetSafeDouble(r, i++),
                sth_iskonto2 = SQL.GetSafeDouble(r, i++),
                sth_iskonto3 = SQL.GetSafeDouble(r, i++),
                sth_iskonto4 = SQL.GetSafeDouble(r, i++),
                sth_iskonto5 = SQL.GetSafeDouble(r, i++),
                sth_iskonto6 = SQL.GetSafeDouble(r, i++),
                sth_masraf1 = SQL.GetSafeDouble(r, i++),
                sth_masraf2 = SQL.GetSafeDouble(r, i++),
                sth_masraf3 = SQL.GetSafeDouble(r, i++),
                sth_masraf4 = SQL.GetSafeDouble(r, i++),
                sth_vergi_pntr = SQL.GetSafeInt32(r, i++),
                sth_vergi = SQL.GetSafeDouble(r, i++),
                sth_masraf_vergi_pntr = SQL.GetSafeInt32(r, i++),
                sth_masraf_vergi = SQL.GetSafeDouble(r, i++),
                sth_netagirlik = SQL.GetSafeDouble(r, i++),
                sth_odeme_op = SQL.GetSafeInt32(r, i++),
                sth_aciklama = SQL.GetSafeString(r, i++),
                sth_sip_uid = SQL.GetSafeGuid(r, i++),
                sth_fat_uid = SQL.GetSafeGuid(r, i++),
                sth_giris_depo_no = SQL.GetSafeInt32(r, i++),
                sth_cikis_depo_no = SQL.GetSafeInt32(r, i++),
                sth_malkbl_sevk_tarihi = SQL.GetSafeDateTime(r, i++),
                sth_cari_srm_merkezi = SQL.GetSafeString(r, i++),
                sth_stok_srm_merkezi = SQL.GetSafeString(r, i++),
                sth_fis_tarihi = SQL.GetSafeDateTime(r, i++),
                sth_vergisiz_fl = SQL.GetSafeBoolean(r, i++),
                sth_adres_no = SQL.GetSafeInt32(r, i++),
                sth_parti_kodu = SQL.GetSafeString(r, i++),
                sth_lot_no = SQL.GetSafeInt32(r, i++),
                sth_proje_kodu = SQL.GetSafeString(r, i++),
                sth_otvtutari = SQL.GetSafeDouble(r, i++),
                sth_otvvergisiz_fl = SQL.GetSafeBoolean(r, i++),
                sth_oiv_pntr = SQL.GetSafeInt32(r, i++),
                sth_oivtutari = SQL.GetSafeDouble(r, i++),
                sth_fiyat_liste_no = SQL.GetSafeInt32(r, i++),
                sth_nakliyedeposu = SQL.GetSafeInt32(r, i++),
                sth_ismerkezi_kodu = SQL.GetSafeString(r, i++),
                sth_isemri_gider_kodu = SQL.GetSafeString(r, i++),
                sth_Olcu1 = SQL.GetSafeDouble(r, i++),
                sth_Olcu2 = SQL.GetSafeDouble(r, i++),
                sth_Olcu3 = SQL.GetSafeDouble(r, i++),
                sth_Olcu4 = SQL.GetSafeDouble(r, i++),
                sth_Olcu5 = SQL.GetSafeDouble(r, i++),
                sto_isim = SQL.GetSafeString(r, i++),
                sto_birim1_ad = SQL.GetSafeString(r, i++),
                sto_birim2_ad = SQL.GetSafeString(r, i++),
                sto_birim3_ad = SQL.GetSafeString(r, i++),
                sto_birim4_ad = SQL.GetSafeString(r, i++),
                sto_birim1_katsayi = SQL.GetSafeDouble(r, i++),
                sto_birim2_katsayi = SQL.GetSafeDouble(r, i++),
                sto_birim3_katsayi = SQL.GetSafeDouble(r, i++),
                sto_birim4_katsayi = SQL.GetSafeDouble(r, i++),
            };
        }
    }
}
