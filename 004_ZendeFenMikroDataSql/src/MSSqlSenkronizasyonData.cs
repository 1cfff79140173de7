/*
 * Stores and loads MSSqlSenkronizasyon settings as rows of the _FENVELIA_PARAMETRELER table. In
 * those rows, ParametreProgram is fixed to 'MSSqlSenkronizasyonAyarlari', ParametreUser holds the
 * template or target name, ParametreAnaGrubu separates 'GenelAyarlar' rows from 'Tablo' rows, and
 * ParametreAltGrubu holds a table name. Loading reads the general settings, then the distinct
 * table names, adds one table per name, and reads each table's parameters through ParametreData.
 * Saving writes the general settings and every table, then deletes stored table groups whose name
 * no longer appears among the current tables. Each query method opens its own SqlDB connection and
 * closes it after its command.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Has only static methods and keeps no per-instance data.
    /// </summary>
    public struct MSSqlSenkronizasyonData
    {
        /// <summary>
        /// Builds the settings for template SablonAdi in three steps: it reads the general
        /// settings, adds one table entry per distinct ParametreAltGrubu stored under 'Tablo' for
        /// that template, and then fills each entry from its own parameter group.
        /// </summary>
        public static MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari GetSenkronizasyonAyarlari(SqlBaglantiBilgileri baglantibilgileri, string DBName, string SablonAdi)
        {
            MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari ayarlar = new MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari(SablonAdi);

            //genelayarlar
            ParametreData.ParametreOku(baglantibilgileri, DBName, ayarlar.genelayarlar, "MSSqlSenkronizasyonAyarlari", SablonAdi, "GenelAyarlar", "");

            //tablolar

            //önce tümünü ekleyip sonra üzerlerindeki değerleri okuyalım
            List<string> tablolar = new List<string>();
            // A table is stored as several parameter rows, so GROUP BY yields each table name
            // once. ORDER BY makes tabloekle receive the names sorted.
            string SQLCommand = "SELECT ParametreAltGrubu " +
                  "FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                  "WHERE ParametreProgram='MSSqlSenkronizasyonAyarlari' " +
                  "AND ParametreAnaGrubu='Tablo' " +
                  "AND ParametreUser=@ParametreUser " +
                  "GROUP BY ParametreAltGrubu " +
                  "ORDER BY ParametreAltGrubu";

            // Any failure here is passed on to the caller, so settings with only part of the
            // tables are never returned.
            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand komut = db.Connection.CreateCommand())
                {
                    komut.CommandText = SQLCommand;
                    komut.Parameters.AddWithValue("@ParametreUser", SablonAdi);
                    SqlDataReader reader = komut.ExecuteReader();
                    while (reader.Read())
                    {
                        tablolar.Add(SQL.GetSafeString(reader, 0));
                    }
                    reader.Close();
                }

                db.ConnectionClose();
            }
            catch
            {
                throw;
            }

            foreach (var item in tablolar)
            {
                ayarlar.tabloekle(item);
            }

            // The sub-group key used for each table is that table's own "Isim" parameter value.
            foreach (var item in ayarlar.tablolar)
            {
                ParametreData.ParametreOku(baglantibilgileri, DBName, item, "MSSqlSenkronizasyonAyarlari", SablonAdi, "Tablo", item._GetParametre("Isim")._GetString);
            }

            return ayarlar;
        }

        /// <summary>
        /// Writes the general settings and every table through ParametreData. It then removes the
        /// 'Tablo' rows of any table that is stored for the genelayarlar "HedefAdi" target but has
        /// no matching "Isim" among the current tables. Example: with stored tables A, B and C and
        /// current tables A and C, only the B group is deleted.
        /// </summary>
        public static void SaveSenkronizasyonAyarlari(SqlBaglantiBilgileri baglantibilgileri, string DBName, MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari senkronizasyonayarlari)
        {
            ParametreData.ParametreYaz(baglantibilgileri, DBName, senkronizasyonayarlari.genelayarlar);
            foreach (var item in senkronizasyonayarlari.tablolar)
            {
                ParametreData.ParametreYaz(baglantibilgileri, DBName, item);
            }
            // Stored names are listed under ParametreUser equal to "HedefAdi", the same key the
            // DELETE below uses.
            foreach (var item in TabloIsimleriniGetir(baglantibilgileri, DBName, senkronizasyonayarlari.genelayarlar._GetParametre("HedefAdi")._GetString))
            {
                // This is a linear search with an exact, case-sensitive string comparison, so a
                // table whose name differs only in letter case is treated as not found.
                bool BulunduMu = false;
                foreach (var item2 in senkronizasyonayarlari.tablolar)
                {
                    if (item2._GetParametre("Isim")._GetString == item)
                    {
                        BulunduMu = true;
                        break;
                    }
                }
                if (!BulunduMu)
                {
                    //tablo silinmiş,bunu da databaseden silelim
                    string SQLCommand = "DELETE _FENVELIA_PARAMETRELER " +
                                        "WHERE ParametreProgram='MSSqlSenkronizasyonAyarlari' " +
                                              "AND ParametreUser=@ParametreUser " +
                                              "AND ParametreAnaGrubu='Tablo' " +
                                              "AND ParametreAltGrubu=@ParametreAltGrubu";

                    // A failed delete is caught and ignored, so the loop goes on with the next
                    // stored name and the method still returns normally.
                    try
                    {
                        SqlDB db = new SqlDB();
                        db.ConnectionOpen(baglantibilgileri, DBName);

                        using (SqlCommand komut = db.Connection.CreateCommand())
                        {
                            komut.CommandText = SQLCommand;
                            komut.Parameters.AddWithValue("@ParametreUser", senkronizasyonayarlari.genelayarlar._GetParametre("HedefAdi")._GetString);
                            komut.Parameters.AddWithValue("@ParametreAltGrubu", item);
                            komut.ExecuteNonQuery();
                        }

                        db.ConnectionClose();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Returns every distinct ParametreUser that has any settings row, sorted by name. If the
        /// connection or query fails, the exception is caught and the names read before the failure
        /// (possibly none) are returned.
        /// </summary>
        public static List<string> HedefIsimleriniGetir(SqlBaglantiBilgileri baglantibilgileri, string DBName)
        {
            List<string> sablonlistesi = new List<string>();

            string SQLCommand = "SELECT ParametreUser " +
                  "FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                  "WHERE ParametreProgram='MSSqlSenkronizasyonAyarlari' " +
                  "GROUP BY ParametreUser " +
                  "ORDER BY ParametreUser";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand komut = db.Connection.CreateCommand())
                {
                    komut.CommandText = SQLCommand;
                    SqlDataReader reader = komut.ExecuteReader();
                    while (reader.Read())
                    {
                        sablonlistesi.Add(SQL.GetSafeString(reader, 0));
                    }
                    reader.Close();
                }

                db.ConnectionClose();
            }
            catch
            {

            }

            return sablonlistesi;
        }

        /// <summary>
        /// Lists the distinct 'Tablo' sub-group names stored for SablonAdi, in no guaranteed order
        /// because the query has no ORDER BY. On any error it returns what was read before the
        /// failure, so an empty list can mean either no tables or a failed read.
        /// </summary>
        public static List<string> TabloIsimleriniGetir(SqlBaglantiBilgileri baglantibilgileri, string DBName, string SablonAdi)
        {
            List<string> tablolar = new List<string>();
            string SQLCommand = "SELECT ParametreAltGrubu " +
                  "FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                  "WHERE ParametreProgram='MSSqlSenkronizasyonAyarlari' " +
                  "AND ParametreUser=@ParametreUser " +
                  "AND ParametreAnaGrubu='Tablo' " +
                  "GROUP BY ParametreAltGrubu";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand komut = db.Connection.CreateCommand())
                {
                    komut.CommandText = SQLCommand;
                    komut.Parameters.AddWithValue("@ParametreUser", SablonAdi);
                    SqlDataReader reader = komut.ExecuteReader();
                    while (reader.Read())
                    {
                        tablolar.Add(SQL.GetSafeString(reader, 0));
                    }
                    reader.Close();
                }

                db.ConnectionClose();
            }
            catch
            {

            }

            return tablolar;
        }

        /// <summary>
        /// Deletes every settings row for the given name in one statement, covering both the
        /// general and the table groups. Errors are caught and not reported.
        /// </summary>
        public static List<string> SenkronizasyonHedefiSil(SqlBaglantiBilgileri baglantibilgileri, string DBName, string SablonAdi)
        {
            List<string> informationlist = new List<string>();

            string SQLCommand = "DELETE _FENVELIA_PARAMETRELER " +
                                "WHERE ParametreProgram='MSSqlSenkronizasyonAyarlari' " +
                                "AND ParametreUser=@ParametreUser";

            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand komut = db.Connection.CreateCommand())
                {
                    komut.CommandText = SQLCommand;
                    komut.Parameters.AddWithValue("@ParametreUser", SablonAdi);
                    komut.ExecuteNonQuery();
                }

                db.ConnectionClose();
            }
            catch
            {

            }

            return informationlist;
        }
    }
}
