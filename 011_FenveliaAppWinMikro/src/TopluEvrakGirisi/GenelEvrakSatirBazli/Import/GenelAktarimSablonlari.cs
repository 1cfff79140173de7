using System.Collections.Generic;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import
{
    /// <summary>
    /// General-document import templates: _FENVELIA_PARAMETRELER rows under 'GenelAktarim' / AnaGrup, one sub group
    /// per template. Each "…_baslangic" is the 1-based column (TXT/CSV field or SQL result column) the value is read
    /// from; 0 leaves the field at the new row's default. Every row gets the document type (its number) and the
    /// warehouse number whose "…_sabit_kullan" is set; "otomatik_hesap_acma_secenek_…" says what becomes of customer
    /// and stock codes that do not exist yet (0 nothing, 1 opened, 2 opened when the user says so).
    /// </summary>
    public static class GenelAktarimSablonlari
    {
        public const string Program = "GenelAktarim";
        public const string TxtCsvAnaGrup = "TxtCsvAktarimSablon";
        public const string SqlAnaGrup = "SqlAktarimSablon";

        /// <summary>The columns both template kinds map, in the order they are stored.</summary>
        public static readonly string[] Kolonlar =
        {
            "evrak_seri_baslangic", "evrak_sira_baslangic", "evrak_tarihi_baslangic", "belge_no_baslangic", "cari_kod_baslangic",
            "satir_stok_kodu_baslangic", "satir_miktar_baslangic", "satir_birim_fiyat_baslangic", "aciklama1_baslangic"
        };

        /// <summary>The fixed values and the opening choices, stored after the columns.</summary>
        private static readonly (string, string)[] Sabitler =
        {
            ("evrak_tipi_sabit_kullan", "0"), ("evrak_tipi_sabit_deger", "0"), ("depo_sabit_kullan", "0"), ("depo_sabit_deger", "0"),
            ("otomatik_hesap_acma_secenek_cari", "0"), ("otomatik_hesap_acma_secenek_stok", "0")
        };

        public static Parametreler TxtCsv(string SablonAdi) =>
            Sablon(TxtCsvAnaGrup, SablonAdi, new[] { ("dbc_no", "0"), ("bilgilerin_baslangic_satiri", "0"), ("ayrac_karakteri", ";") });

        public static Parametreler Sql(string SablonAdi) =>
            Sablon(SqlAnaGrup, SablonAdi, new[] { ("dbc_no", "0"), ("Query", "") });

        private static Parametreler Sablon(string AnaGrup, string SablonAdi, (string, string)[] ozel)
        {
            var p = new Parametreler();
            int id = 1;
            p.ParametreListesi.Add(new Parametre(Program, "", AnaGrup, SablonAdi, id++, "SablonAdi", SablonAdi));
            foreach (var (ad, deger) in ozel)
                p.ParametreListesi.Add(new Parametre(Program, "", AnaGrup, SablonAdi, id++, ad, deger));
            foreach (string ad in Kolonlar)
                p.ParametreListesi.Add(new Parametre(Program, "", AnaGrup, SablonAdi, id++, ad, "0"));
            foreach (var (ad, deger) in Sabitler)
                p.ParametreListesi.Add(new Parametre(Program, "", AnaGrup, SablonAdi, id++, ad, deger));
            return p;
        }

        /// <summary>Names of the stored templates of one kind, each once, in name order; what was read so far on an error.</summary>
        public static List<string> GetParametreAdlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string AnaGrup)
        {
            List<string> liste = new List<string>();
            try
            {
                SqlDB sqlDB = new SqlDB();
                sqlDB.ConnectionOpen(BaglantiBilgileri, DBName);
                using (var command = sqlDB.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram=@Program AND ParametreAnaGrubu=@AnaGrup GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
                    command.Parameters.AddWithValue("@Program", Program);
                    command.Parameters.AddWithValue("@AnaGrup", AnaGrup);
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            liste.Add(SQL.GetSafeString(reader, 0));
                }
                sqlDB.ConnectionClose();
            }
            catch { }
            return liste;
        }

        /// <summary>Deletes every row of the named template.</summary>
        public static void ParametreSil(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string AnaGrup, string SablonAdi)
        {
            try
            {
                SqlDB sqlDB = new SqlDB();
                sqlDB.ConnectionOpen(BaglantiBilgileri, DBName);
                using (var command = sqlDB.Connection.CreateCommand())
                {
                    command.CommandText = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram=@Program AND ParametreAnaGrubu=@AnaGrup AND ParametreAltGrubu=@ParametreAltGrubu";
                    command.Parameters.AddWithValue("@Program", Program);
                    command.Parameters.AddWithValue("@AnaGrup", AnaGrup);
                    command.Parameters.AddWithValue("@ParametreAltGrubu", SablonAdi);
                    command.ExecuteNonQuery();
                }
                sqlDB.ConnectionClose();
            }
            catch { }
        }
    }
}
