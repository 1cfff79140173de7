/*
 * Reads and deletes the per-user 'akilli' rows of _FENVELIA_PARAMETRELER, opening and closing a
 * connection of its own on each call.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql
{
    public struct AndroidKullaniciData
    {
        /// <summary>'akilli' programına kayıtlı kullanıcı adlarını _FENVELIA_PARAMETRELER tablosundan okur.</summary>
        public static List<string> GetKullaniciAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            // Any failure while reading leaves this list as it was filled so far, possibly empty,
            // since the catch below swallows the exception.
            List<string> sonuc = [];

            // GROUP BY makes each user name appear once, even when that user has many parameter
            // rows.
            string sql = "SELECT ParametreUser" +
                         " FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='akilli' GROUP BY ParametreUser ORDER BY ParametreUser";
            try
            {
                SqlDB VeriTabani = new();
                VeriTabani.ConnectionOpen(BaglantiBilgileri, DBName);
                using var cmd = VeriTabani.Connection.CreateCommand();
                cmd.CommandText = sql;
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    sonuc.Add(SQL.GetSafeString(reader, 0));
                }
                reader.Close();
                VeriTabani.ConnectionClose();
            }
            catch
            {
            }
            return sonuc;
        }

        /// <summary>
        /// Takes the connection details and database name on each call rather than an already open
        /// connection.
        /// </summary>
        public static void KullaniciSil(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string KullaniciAdi)
        {
            // Removes every 'akilli' parameter row of this user. Failures are raised to the
            // caller.
            string sql = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='akilli' AND ParametreUser=@ParametreUser";
            try
            {
                SqlDB VeriTabani = new();
                VeriTabani.ConnectionOpen(BaglantiBilgileri, DBName);
                using var cmd = VeriTabani.Connection.CreateCommand();
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@ParametreUser", KullaniciAdi);
                cmd.ExecuteNonQuery();
                VeriTabani.ConnectionClose();
            }
            catch
            {
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
    }

}
