using System.Collections.Generic;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    /// <summary>
    /// SQL import templates: _FENVELIA_PARAMETRELER rows under 'TahsilatAktarim' / 'SqlAktarimSablon', one sub
    /// group per template (ParametrelerDefault.TahsilatAktarimSqlSablon).
    /// </summary>
    public static class SqlImportAktarimParametreleri
    {
        /// <summary>Names of the stored templates, each once, in name order; what was read so far on an error.</summary>
        public static List<string> GetParametreAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            List<string> liste = new List<string>();
            string sqlCumlesi = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='TahsilatAktarim' AND ParametreAnaGrubu='SqlAktarimSablon' GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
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
            return liste;
        }

        /// <summary>Deletes every row of the named template.</summary>
        public static void ParametreSil(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string SablonAdi)
        {
            string sqlCumlesi = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='TahsilatAktarim' AND ParametreAnaGrubu='SqlAktarimSablon' AND ParametreAltGrubu=@ParametreAltGrubu";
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
