/*
 * Lists and deletes named general templates for the bank transfer. Templates are stored as rows of
 * _FENVELIA_PARAMETRELER under program 'BankaAktarim' and main group 'GenelSablon', and the
 * sub-group column holds the template name. Each method opens its own connection through SqlDB,
 * runs one statement and closes it, so calls share no state and need no order.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace Fenvelia.App.Win.Mikro.Aktarimlar.BankaAktarimi
{
    public static class AktarimBankaGenelParametre
    {
        public static List<string> GetParametreAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            List<string> list = new List<string>();
            // GROUP BY collapses the several parameter rows of one template into one name, sorted
            // alphabetically; for example, three rows for 'B' and two for 'A' give ['A', 'B'].
            string q = @"SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='BankaAktarim' AND ParametreAnaGrubu='GenelSablon' GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(BaglantiBilgileri, DBName);
                using (SqlCommand cmd = db.Connection.CreateCommand())
                {
                    cmd.CommandText = q;
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        list.Add(SQL.GetSafeString(dr, 0));
                    }
                    dr.Close();
                }
                db.ConnectionClose();
            }
            catch { }

            // Any exception while opening or reading is caught and ignored, so the caller gets an
            // empty or partly filled list instead of an error.
            return list;
        }

        public static void ParametreSil(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string SablonAdi)
        {
            // Removes every row of the named template in one statement; a name with no rows
            // deletes nothing.
            string q = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='BankaAktarim' AND ParametreAnaGrubu='GenelSablon' AND ParametreAltGrubu=@ParametreAltGrubu";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(BaglantiBilgileri, DBName);
                using (SqlCommand cmd = db.Connection.CreateCommand())
                {
                    cmd.CommandText = q;
                    // The name goes in as a parameter rather than being spliced into the SQL text.
                    cmd.Parameters.AddWithValue("@ParametreAltGrubu", SablonAdi);
                    cmd.ExecuteNonQuery();
                }
                // Errors are caught and ignored, so the caller cannot tell a failed delete from a
                // successful one.
                db.ConnectionClose();
            }
            catch { }
        }
    }
}
