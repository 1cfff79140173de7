using System.Collections.Generic;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter
{
    /// <summary>
    /// Collection-import criteria are stored in _FENVELIA_PARAMETRELER under 'TahsilatAktarim' / 'Kriter',
    /// one sub group per criterion (ParametrelerDefault.TahsilatAktarimKriter); the import reads them by name.
    /// </summary>
    public static class TahsilatEvrakKriterParametreleri
    {
        /// <summary>Names of the stored criteria, each once, in name order; what was read so far on an error.</summary>
        public static List<string> GetKriterAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            List<string> liste = new List<string>();
            string sqlCumlesi = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='TahsilatAktarim' AND ParametreAnaGrubu='Kriter' GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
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
    }
}
