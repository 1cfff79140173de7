/*
 * Lists and deletes named filter criteria sets for the bank transfer. They are stored as rows of
 * _FENVELIA_PARAMETRELER under program 'BankaAktarim' and main group 'Kriter', and the sub-group
 * column holds the criteria name. Each method opens its own SqlDB connection, runs one statement
 * and closes it, so no state carries between calls.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace Fenvelia.App.Win.Mikro.Aktarimlar.BankaAktarimi
{
    public static class AktarimBankaKriterParametre
    {
        public static List<string> GetKriterAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            List<string> list = new List<string>();
            // GROUP BY turns the many parameter rows of one criteria set into a single name,
            // sorted alphabetically; for example, rows for 'X', 'X' and 'M' give ['M', 'X'].
            string q = @"SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='BankaAktarim' AND ParametreAnaGrubu='Kriter' GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";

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

            // Exceptions are caught and ignored, so a connection or query failure returns an empty
            // or partial list.
            return list;
        }

        public static void KriterSil(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string KriterAdi)
        {
            // Deletes all rows of the named criteria set at once; an unknown name affects no rows.
            string q = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='BankaAktarim' AND ParametreAnaGrubu='Kriter' AND ParametreAltGrubu=@ParametreAltGrubu";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(BaglantiBilgileri, DBName);
                using (SqlCommand cmd = db.Connection.CreateCommand())
                {
                    cmd.CommandText = q;
                    // The name is bound as a parameter, not concatenated into the statement.
                    cmd.Parameters.AddWithValue("@ParametreAltGrubu", KriterAdi);
                    cmd.ExecuteNonQuery();
                }
                // Failures are silently caught, so the caller gets no signal whether the delete
                // happened.
                db.ConnectionClose();
            }
            catch { }
        }
    }
}
