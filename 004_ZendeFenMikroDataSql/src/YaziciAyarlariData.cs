using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Printer templates are stored in _FENVELIA_PARAMETRELER: ParametreProgram 'YaziciAyarlari', the
    /// template name in ParametreUser, the template's general settings under ParametreAnaGrubu
    /// 'GenelAyarlar' and each printed field under 'Alan' with the field's name as ParametreAltGrubu.
    /// </summary>
    public static class YaziciAyarlariData
    {
        private const string Program = "YaziciAyarlari";

        /// <summary>
        /// The template with its general settings and its fields (by field name); a template that is
        /// not stored comes back with its defaults and no fields.
        /// </summary>
        public static YaziciAyarlari GetYaziciAyarlari(SqlBaglantiBilgileri baglantibilgileri, string DBName, string SablonAdi)
        {
            var ayarlar = new YaziciAyarlari(SablonAdi);
            using var db = new SqlDB();
            db.ConnectionOpen(baglantibilgileri, DBName);
            ParametreData.ParametreOku(db.Connection, ayarlar.genelayarlar, Program, SablonAdi, "GenelAyarlar", "");

            var alanlar = new List<string>();
            using (SqlCommand komut = db.Connection.CreateCommand())
            {
                komut.CommandText = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                                    "WHERE ParametreProgram = @ParametreProgram AND ParametreUser = @ParametreUser AND ParametreAnaGrubu = 'Alan' " +
                                    "GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
                komut.Parameters.AddWithValue("@ParametreProgram", Program);
                komut.Parameters.AddWithValue("@ParametreUser", SablonAdi ?? "");
                using SqlDataReader reader = komut.ExecuteReader();
                while (reader.Read())
                    alanlar.Add(SQL.GetSafeString(reader, 0));
            }

            foreach (var alan in alanlar)
            {
                ayarlar.alanekle(alan);
                ParametreData.ParametreOku(db.Connection, ayarlar.alanlar[ayarlar.alanlar.Count - 1], Program, SablonAdi, "Alan", alan);
            }
            db.ConnectionClose();
            return ayarlar;
        }
    }
}
