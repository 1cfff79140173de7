/*
 * Reads sales price list definitions from STOK_SATIS_FIYAT_LISTE_TANIMLARI over a connection the
 * caller has already opened and still owns, since neither method closes it. One method returns a
 * single definition by its sequence number; the other returns every definition as code and name
 * pairs for pick lists. Both read WITH (NOLOCK), so they do not wait on locks held by writers and
 * can see rows that are not yet committed.
 */
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Satış fiyat listesi tanımları (STOK_SATIS_FIYAT_LISTE_TANIMLARI).</summary>
    public static class FiyatListesiData
    {
        /// <summary>Sıra numarasıyla liste tanımı; yoksa null.</summary>
        public static FiyatListesi GetFiyatListesi(SqlConnection openedconnection, int sfl_sirano)
        {
            using (var cmd = new SqlCommand(
                "SELECT TOP 1 sfl_sirano, sfl_aciklama, sfl_kdvdahil FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WITH (NOLOCK) WHERE sfl_sirano = @sfl_sirano",
                openedconnection))
            {
                // The sequence number is sent as a parameter rather than pasted into the SQL text.
                cmd.Parameters.AddWithValue("@sfl_sirano", sfl_sirano);
                using (var r = cmd.ExecuteReader())
                {
                    // No matching row gives null. TOP 1 means that a duplicated sequence number
                    // yields only the first row the server returns.
                    if (!r.Read()) return null;
                    return new FiyatListesi
                    {
                        sfl_sirano = SQL.GetSafeInt32(r, 0),
                        sfl_aciklama = SQL.GetSafeString(r, 1),
                        sfl_kdvdahil = SQL.GetSafeBoolean(r, 2),
                    };
                }
            }
        }

        /// <summary>Bütün listeler sıra numarasıyla: Kodu = sıra no, Ismi = açıklama.</summary>
        public static List<GenelListe> GetFiyatListesiGenelList(SqlConnection openedconnection)
        {
            var liste = new List<GenelListe>();
            using (var cmd = new SqlCommand(
                "SELECT sfl_sirano, sfl_aciklama FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WITH (NOLOCK) ORDER BY sfl_sirano", openedconnection))
            using (var r = cmd.ExecuteReader())
            {
                // An empty table gives an empty list. The number is formatted with the invariant
                // culture, so Kodu is always plain digits (12 gives "12") whatever the thread
                // culture is.
                while (r.Read())
                    liste.Add(new GenelListe(SQL.GetSafeInt32(r, 0).ToString(CultureInfo.InvariantCulture), SQL.GetSafeString(r, 1)));
            }
            return liste;
        }
    }
}
