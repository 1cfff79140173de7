/*
 * Lists and deletes the ParametreAltGrubu groups of _FENVELIA_PARAMETRELER rows whose
 * ParametreProgram is 'TahsilatAktarim' and ParametreAnaGrubu is 'TxtCsvAktarimSablon'. Each
 * method opens its own SqlDB connection, runs one statement, then closes it, so calls share no
 * state and need no order.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data;
using ZendeFen.Core.Data.Sql;
using System.Collections.Generic;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    public static class TxtCsvImportAktarimParametreleri
    {
        public static List<string> GetParametreAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            List<string> liste = new List<string>();
            // GROUP BY returns each ParametreAltGrubu once, sorted ascending; NOLOCK reads without
            // shared locks, so uncommitted rows can appear.
            string sqlCumlesi = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='TahsilatAktarim' AND ParametreAnaGrubu='TxtCsvAktarimSablon' GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
            try
            {
                SqlDB sqlDB = new SqlDB();
                sqlDB.ConnectionOpen(BaglantiBilgileri, DBName);
                using (var command = sqlDB.Connection.CreateCommand())
                {
                    command.CommandText = sqlCumlesi;
                    var reader = command.ExecuteReader();
                    while (reader.Read())
                        liste.Add(SQL.GetSafeString(reader, 0));
                    reader.Close();
                }
                sqlDB.ConnectionClose();
            }
            catch { }
            // Any exception is swallowed and the values read so far are returned, so an empty list
            // can mean either no groups or a failure.
            return liste;
        }

        public static void ParametreSil(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string SablonAdi)
        {
            // Deletes every row of the group in one statement; the name is bound as a parameter,
            // and errors are silently ignored.
            string sqlCumlesi = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='TahsilatAktarim' AND ParametreAnaGrubu='TxtCsvAktarimSablon' AND ParametreAltGrubu=@ParametreAltGrubu";
            try
            {
                SqlDB sqlDB = new SqlDB();
                sqlDB.ConnectionOpen(BaglantiBilgileri, DBName);
                using (var command = sqlDB.Connection.CreateCommand())
                {
                    command.CommandText = sqlCumlesi;
                    command.Parameters.AddWithValue("@ParametreAltGrubu", SablonAdi);
                    command.ExecuteNonQuery();
                }
                sqlDB.ConnectionClose();
            }
            catch { }
        }
    }
}
