/*
 * Writes the serial-number records of a document line inside the caller's connection and
 * transaction. Serino_Tanimi_Yaz looks for a card in STOK_SERINO_TANIMLARI by serial number and
 * stock code. If none exists it inserts one through SatirEkle; otherwise it builds a parameterised
 * UPDATE that touches only the purchase or sale columns whose document sequence is set.
 * V16_Cihaz_Hareketi_Yaz inserts a CIHAZ_HAREKETLERI row tied to a movement row by the Guid the
 * caller passes in.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Seri numaralı satırlar: seri kartı (STOK_SERINO_TANIMLARI) ve cihaz hareketi (CIHAZ_HAREKETLERI).</summary>
    public static partial class EvrakData
    {
        /// <summary>
        /// Seri kartını yazar: stokta bu seri numarasıyla kart yoksa açılır; varsa alış ya da satış
        /// tarafı (evrak sırası dolu olan taraf) bu evrakın değerleriyle güncellenir.
        /// </summary>
        public static void Serino_Tanimi_Yaz(SqlConnection openedconnection, SqlTransaction transaction, Evrak evrak, STOK_SERINO_TANIMLARI seri)
        {
            // The key checked here is the serial number plus stock code pair, the same key the
            // UPDATE below filters on, so a card found here is the row that gets updated.
            bool var;
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM STOK_SERINO_TANIMLARI WHERE chz_serino = @s AND chz_stok_kodu = @k", openedconnection, transaction))
            {
                // A null serial or stock code is sent as an empty string, both here and in the
                // UPDATE, so the check and the update always use the same key values.
                cmd.Parameters.AddWithValue("@s", seri.chz_serino ?? "");
                cmd.Parameters.AddWithValue("@k", seri.chz_stok_kodu ?? "");
                var = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            if (!var)
            {
                // A new card starts from the values Ortak returns for the chz_ prefix with the
                // chz_fileid entry removed. It then gets a fresh Guid and the card's DBCno before
                // the row is inserted.
                var ek = Ortak("chz_", 0);
                ek.Remove("chz_fileid");
                ek["chz_Guid"] = Guid.NewGuid();
                ek["chz_DBCno"] = seri.chz_RECid_DBCno;
                SatirEkle(openedconnection, transaction, "STOK_SERINO_TANIMLARI", "chz_", seri, ek);
                // Returning here keeps the insert and the update paths exclusive.
                return;
            }

            // A side is copied only when its document sequence is nonzero. For example,
            // chz_al_evr_sira 5 with chz_st_evr_sira 0 sets only the seven purchase columns. With
            // both zero the dictionary stays empty, and the UPDATE only stamps the last-update
            // user and date.
            var degerler = new Dictionary<string, object>();
            if (seri.chz_al_evr_sira != 0)
            {
                degerler["chz_al_cari_kodu"] = seri.chz_al_cari_kodu; degerler["chz_al_evr_seri"] = seri.chz_al_evr_seri;
                degerler["chz_al_evr_sira"] = seri.chz_al_evr_sira; degerler["chz_al_tarih"] = seri.chz_al_tarih;
                degerler["chz_al_fiati_ana"] = seri.chz_al_fiati_ana; degerler["chz_al_fiati_alt"] = seri.chz_al_fiati_alt;
                degerler["chz_al_fiati_orj"] = seri.chz_al_fiati_orj;
            }
            // The sale side also carries the gross price and the warranty start date, which the
            // purchase side leaves untouched.
            if (seri.chz_st_evr_sira != 0)
            {
                degerler["chz_st_cari_kodu"] = seri.chz_st_cari_kodu; degerler["chz_st_evr_seri"] = seri.chz_st_evr_seri;
                degerler["chz_st_evr_sira"] = seri.chz_st_evr_sira; degerler["chz_st_tarih"] = seri.chz_st_tarih;
                degerler["chz_st_fiati_ana"] = seri.chz_st_fiati_ana; degerler["chz_st_fiati_alt"] = seri.chz_st_fiati_alt;
                degerler["chz_st_fiati_orj"] = seri.chz_st_fiati_orj; degerler["chz_brut_fiati"] = seri.chz_brut_fiati;
                degerler["chz_GrnBasTarihi"] = seri.chz_GrnBasTarihi;
            }
            // Column names come only from the fixed keys above, and every value is bound as a
            // parameter.
            var sql = "UPDATE STOK_SERINO_TANIMLARI SET chz_lastup_user = @u, chz_lastup_date = getdate()";
            using (var cmd = new SqlCommand("", openedconnection, transaction))
            {
                // The counter is read before it is incremented, so the first column binds @p0, the
                // second @p1, and so on.
                int i = 0;
                foreach (var d in degerler)
                {
                    sql += ", " + d.Key + " = @p" + i;
                    cmd.Parameters.AddWithValue("@p" + i++, KolonDegeri(d.Value));
                }
                // The command text is assigned only after the loop because the SET list is not
                // known until then. The WHERE key matches the existence check.
                cmd.CommandText = sql + " WHERE chz_serino = @s AND chz_stok_kodu = @k";
                cmd.Parameters.AddWithValue("@u", seri.chz_lastup_user);
                cmd.Parameters.AddWithValue("@s", seri.chz_serino ?? "");
                cmd.Parameters.AddWithValue("@k", seri.chz_stok_kodu ?? "");
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Seri numarasının cihaz hareketi (V16 düzeni): hareket satırına ChHar_master_uid ile bağlanır.</summary>
        public static void V16_Cihaz_Hareketi_Yaz(SqlConnection openedconnection, SqlTransaction transaction, Evrak evrak, STOK_SERINO_TANIMLARI seri, Guid hareketGuid)
        {
            // Built the same way as a new serial card: shared values for the ChHar_ prefix without
            // the file id, plus a fresh Guid.
            var ek = Ortak("ChHar_", 0);
            ek.Remove("ChHar_fileid");
            ek["ChHar_Guid"] = Guid.NewGuid();
            // Both the create and last-update user come from the document's user number, not from
            // the serial card.
            ek["ChHar_create_user"] = evrak.mikrouserno;
            ek["ChHar_lastup_user"] = evrak.mikrouserno;
            // This Guid is what ties the device movement to its movement row.
            ek["ChHar_master_uid"] = hareketGuid;
            ek["ChHar_serino"] = seri.chz_serino ?? "";
            ek["ChHar_stok_kodu"] = seri.chz_stok_kodu ?? "";
            SatirEkle(openedconnection, transaction, "CIHAZ_HAREKETLERI", "ChHar_", new object(), ek);
        }
    }
}
