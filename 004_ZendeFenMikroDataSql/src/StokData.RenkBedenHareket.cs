/*
 * Reads the colour/size breakdown rows that belong to one stock movement line, with one query per
 * schema generation. V15 rows are matched by the line's DBCno/RECno pair, and V16/V17 rows by the
 * line's Guid. All three return an empty list, never null, when nothing matches. The base columns
 * always sit at positions 0 to 3 so TemelSatir can read them for every variant, and the two Guid
 * columns follow at 4 and 5.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Bir hareket satırının renk/beden (V17'de varyant) kırılımları (BEDEN_HAREKETLERI). V15
    /// satırları RECid ile, V16 ve sonrası hareketin Guid'i ile bağlar; V17 varyant bağlantılarını,
    /// kırılım adlarını ve satır fiyatını da okur.
    /// </summary>
    public static partial class StokData
    {
        /// <summary>
        /// TemelSatir reads these four by position 0 to 3; reordering this list or adding to it
        /// shifts every later index in all three readers.
        /// </summary>
        private const string RenkBedenTemelKolonlar = "BdnHar_BedenNo, BdnHar_HarGor, BdnHar_TesMik, BdnHar_Tipi";

        public static List<BEDEN_HAREKETLERI> V15_GetStokRenkBedenHareketleri(SqlConnection openedconnection, enum_BdnHar_Tipi tipi,
            int drecidDbcno, int drecidRecno)
        {
            using (var cmd = new SqlCommand(
                "SELECT " + RenkBedenTemelKolonlar + " FROM BEDEN_HAREKETLERI WITH (NOLOCK) " +
                "WHERE BdnHar_Tipi = @tip AND BdnHar_DRECid_DBCno = @dbcno AND BdnHar_DRECid_RECno = @recno ORDER BY BdnHar_BedenNo",
                openedconnection))
            {
                cmd.Parameters.AddWithValue("@tip", (int)tipi);
                cmd.Parameters.AddWithValue("@dbcno", drecidDbcno);
                cmd.Parameters.AddWithValue("@recno", drecidRecno);
                // false, because the V15 select has no Guid columns at positions 4 and 5.
                return RenkBedenOku(cmd, false);
            }
        }

        public static List<BEDEN_HAREKETLERI> V16_GetStokRenkBedenHareketleri(SqlConnection openedconnection, enum_BdnHar_Tipi tipi, Guid harUid)
        {
            using (var cmd = new SqlCommand(
                "SELECT " + RenkBedenTemelKolonlar + ", BdnHar_Guid, BdnHar_Har_uid FROM BEDEN_HAREKETLERI WITH (NOLOCK) " +
                "WHERE BdnHar_Tipi = @tip AND BdnHar_Har_uid = @uid ORDER BY BdnHar_BedenNo",
                openedconnection))
            {
                cmd.Parameters.AddWithValue("@tip", (int)tipi);
                cmd.Parameters.AddWithValue("@uid", harUid);
                // true, because the two Guid columns appended after the base list land at
                // positions 4 and 5.
                return RenkBedenOku(cmd, true);
            }
        }

        public static List<BEDEN_HAREKETLERI> V17_GetStokRenkBedenHareketleri(SqlConnection openedconnection, enum_BdnHar_Tipi tipi, Guid harUid)
        {
            var sql = "SELECT " + RenkBedenTemelKolonlar + ", BH.BdnHar_Guid, BH.BdnHar_Har_uid, " +
                      "BH.BdnHar_VarBaglantiUId1, BH.BdnHar_VarBaglantiUId2, BH.BdnHar_VarBaglantiUId3, BH.BdnHar_VarBaglantiUId4, BH.BdnHar_VarBaglantiUId5, " +
                      "BH.BdnHar_VarSatirNo, BH.BdnHar_BirimFiyat, BH.BdnHar_Tutar, BH.BdnHar_FiyatListeNo, " +
                      "VK1.VaryantKrlm_Isim, VK2.VaryantKrlm_Isim, VK3.VaryantKrlm_Isim, VK4.VaryantKrlm_Isim, VK5.VaryantKrlm_Isim " +
                      "FROM BEDEN_HAREKETLERI BH WITH (NOLOCK) ";
            // Each of the five variant link columns gets its own pair of LEFT JOINs, aliased
            // VB1/VK1 up to VB5/VK5. For i = 2, VBag_Guid is joined to BdnHar_VarBaglantiUId2,
            // then the breakdown name is joined by code and type. LEFT keeps rows whose links find
            // nothing, with null names.
            for (int i = 1; i <= 5; i++)
            {
                sql += "LEFT JOIN VARYANT_BAGLANTI_TANIMLARI VB" + i + " WITH (NOLOCK) ON VB" + i + ".VBag_Guid = BH.BdnHar_VarBaglantiUId" + i + " " +
                       "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK" + i + " WITH (NOLOCK) ON VK" + i + ".VaryantKrlm_Kod = VB" + i + ".VBag_KirilimKod AND VK" + i + ".VaryantKrlm_Tip = VB" + i + ".VBag_Tip ";
            }
            // Rows come grouped by variant line number and then by size number.
            sql += "WHERE BH.BdnHar_Tipi = @tip AND BH.BdnHar_Har_uid = @uid ORDER BY BH.BdnHar_VarSatirNo, BH.BdnHar_BedenNo";

            var liste = new List<BEDEN_HAREKETLERI>();
            using (var cmd = new SqlCommand(sql, openedconnection))
            {
                cmd.Parameters.AddWithValue("@tip", (int)tipi);
                cmd.Parameters.AddWithValue("@uid", harUid);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // The V17 select starts with the same four base columns, so the shared
                        // reader fills them before the wider fields are read from 4 onward.
                        var b = TemelSatir(r);
                        b.BdnHar_Guid = SQL.GetSafeGuid(r, 4);
                        b.BdnHar_Har_uid = SQL.GetSafeGuid(r, 5);
                        b.BdnHar_VarBaglantiUId1 = SQL.GetSafeGuid(r, 6);
                        b.BdnHar_VarBaglantiUId2 = SQL.GetSafeGuid(r, 7);
                        b.BdnHar_VarBaglantiUId3 = SQL.GetSafeGuid(r, 8);
                        b.BdnHar_VarBaglantiUId4 = SQL.GetSafeGuid(r, 9);
                        b.BdnHar_VarBaglantiUId5 = SQL.GetSafeGuid(r, 10);
                        b.BdnHar_VarSatirNo = SQL.GetSafeInt32(r, 11);
                        b.BdnHar_BirimFiyat = SQL.GetSafeDouble(r, 12);
                        b.BdnHar_Tutar = SQL.GetSafeDouble(r, 13);
                        b.BdnHar_FiyatListeNo = SQL.GetSafeInt32(r, 14);
                        // Indices 15 to 19 are the VK1 to VK5 names in select order, so name n
                        // belongs to link column n.
                        b.varyant_kirilim_isim1 = SQL.GetSafeString(r, 15);
                        b.varyant_kirilim_isim2 = SQL.GetSafeString(r, 16);
                        b.varyant_kirilim_isim3 = SQL.GetSafeString(r, 17);
                        b.varyant_kirilim_isim4 = SQL.GetSafeString(r, 18);
                        b.varyant_kirilim_isim5 = SQL.GetSafeString(r, 19);
                        liste.Add(b);
                    }
                }
            }
            return liste;
        }

        /// <summary>
        /// A shared reader for V15 and V16; guidli must match whether the command selects the two
        /// Guid columns, or the reads at 4 and 5 fail.
        /// </summary>
        private static List<BEDEN_HAREKETLERI> RenkBedenOku(SqlCommand cmd, bool guidli)
        {
            var liste = new List<BEDEN_HAREKETLERI>();
            using (var r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    var b = TemelSatir(r);
                    if (guidli)
                    {
                        b.BdnHar_Guid = SQL.GetSafeGuid(r, 4);
                        b.BdnHar_Har_uid = SQL.GetSafeGuid(r, 5);
                    }
                    liste.Add(b);
                }
            }
            return liste;
        }

        private static BEDEN_HAREKETLERI TemelSatir(SqlDataReader r) => new BEDEN_HAREKETLERI
        {
            BdnHar_BedenNo = SQL.GetSafeInt32(r, 0),
            BdnHar_HarGor = SQL.GetSafeDouble(r, 1),
            BdnHar_TesMik = SQL.GetSafeDouble(r, 2),
            BdnHar_Tipi = SQL.GetSafeInt32(r, 3),
        };
    }
}
