/*
 * Loads, saves, lists and deletes named barcode-reading templates. Reading and writing go through
 * ParametreData using the template's genelayarlar collection. Listing and deleting run SQL
 * directly on a connection opened from the given connection details.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Yazdirma;
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Barcode-reading templates are stored in _FENVELIA_PARAMETRELER. ParametreProgram is
    /// 'BarkodOkumaAyarlari' and the template name goes in ParametreUser.
    /// </summary>
    public struct BarkodOkumaAyarlariData
    {
        /// <summary>
        /// Creates a template for the given name and fills its genelayarlar from the parameters
        /// stored under that template name in the 'GenelAyarlar' section.
        /// </summary>
        public static BarkodOkumaAyarlari GetBarkodOkumaAyarlari(SqlBaglantiBilgileri baglantibilgileri, String DBName, String SablonAdi)
        {
            BarkodOkumaAyarlari result = new BarkodOkumaAyarlari(SablonAdi);

            ParametreData.ParametreOku(baglantibilgileri, DBName, result.genelayarlar, "BarkodOkumaAyarlari", SablonAdi, "GenelAyarlar", "");

            return result;
        }

        /// <summary>
        /// Writes only the template's genelayarlar collection back through ParametreData.
        /// </summary>
        public static void SaveBarkodOkumaAyarlari(SqlBaglantiBilgileri baglantibilgileri, String DBName, BarkodOkumaAyarlari barkodokumaayarlari)
        {
            ParametreData.ParametreYaz(baglantibilgileri, DBName, barkodokumaayarlari.genelayarlar);
        }

        public static List<String> SablonIsimleriniGetir(SqlBaglantiBilgileri baglantibilgileri, String DBName)
        {
            List<String> result = new List<String>();

            // GROUP BY returns each template name once, however many parameter rows it has, sorted
            // by name.
            string sql = "SELECT ParametreUser FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                         "WHERE ParametreProgram='BarkodOkumaAyarlari' " +
                         "GROUP BY ParametreUser " +
                         "ORDER BY ParametreUser";

            // Any failure is swallowed, so callers get whatever names were read before it,
            // possibly none.
            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand columncommand = db.Connection.CreateCommand())
                {
                    columncommand.CommandText = sql;
                    SqlDataReader columnreader = columncommand.ExecuteReader();
                    while (columnreader.Read())
                        result.Add(SQL.GetSafeString(columnreader, 0));
                    columnreader.Close();
                }

                db.ConnectionClose();
            }
            catch { }

            return result;
        }

        public static List<String> BarkodOkumaAyariSil(SqlBaglantiBilgileri baglantibilgileri, String DBName, String SablonAdi)
        {
            List<String> result = new List<String>();

            // Removes every parameter row of the template, across all sections. The returned list
            // is always empty, and failures are swallowed with no sign to the caller.
            string sql = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='BarkodOkumaAyarlari' AND ParametreUser=@ParametreUser";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand command = db.Connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.Parameters.AddWithValue("@ParametreUser", SablonAdi);
                    command.ExecuteNonQuery();
                }

                db.ConnectionClose();
            }
            catch { }

            return result;
        }
    }
}
