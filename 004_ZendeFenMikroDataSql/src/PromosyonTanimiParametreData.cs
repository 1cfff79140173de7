/*
 * Reads, writes, lists and deletes promotion definitions, all stored as rows of the
 * _FENVELIA_PARAMETRELER table. Reading builds a PromosyonTanimiParametre in three steps: the
 * general settings, then the document-level conditions, then the free-item lines. For each list it
 * first fetches the distinct sub-group names and then fills one entry per name. Saving writes
 * every entry through ParametreData.ParametreYaz. It then compares the names now stored in the
 * table with the names held in memory and deletes the sub groups that are no longer present. The
 * name-listing and delete helpers catch their own errors, while the read path rethrows them.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;
using Microsoft.Data.SqlClient;
using SqlCommand = Microsoft.Data.SqlClient.SqlCommand;
using SqlDataReader = Microsoft.Data.SqlClient.SqlDataReader;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Promotion definitions live in the shared _FENVELIA_PARAMETRELER table under ParametreProgram
    /// 'PromosyonTanimlari', keyed by the promotion code in ParametreUser; the main group separates
    /// general settings, document-level conditions and free-item lines, and the sub group holds
    /// each condition or line name.
    /// </summary>
    public struct PromosyonTanimiParametreData
    {
        /// <summary>
        /// Builds the definition in three passes: general settings, then document-level conditions,
        /// then free-item lines. Each list is read by name first and then each entry is filled from
        /// its own sub group. A failed query throws rather than leaving that list empty.
        /// </summary>
        public static PromosyonTanimiParametre GetPromosyonTanimiParametre(SqlBaglantiBilgileri baglantibilgileri, string DBName, string promosyon_kodu)
        {
            PromosyonTanimiParametre pom = new PromosyonTanimiParametre(promosyon_kodu);
            // General settings use the main group GenelAyarlar with an empty sub group, and the
            // promotion code is the ParametreUser key for every read in this method.
            ParametreData.ParametreOku(baglantibilgileri, DBName, pom.genelayarlar, "PromosyonTanimlari", promosyon_kodu, "GenelAyarlar", "");

            List<string> evrak_bazli_sartlar = new List<string>();
            // GROUP BY returns each condition name once even when many parameter rows share it.
            // For example, rows (Sart1,a), (Sart1,b) and (Sart2,c) give ["Sart1","Sart2"], and
            // ORDER BY fixes the order in which entries are added.
            string sqlevraksart = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                "WHERE ParametreProgram='PromosyonTanimlari' " +
                "AND ParametreAnaGrubu='EvrakBazliSart' " +
                "AND ParametreUser=@ParametreUser " +
                "GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
            // Any error here is rethrown, so a connection failure yields an exception instead of
            // a promotion with no document-level conditions.
            try
            {
                SqlDB sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                {
                    cmd.CommandText = sqlevraksart;
                    cmd.Parameters.AddWithValue("@ParametreUser", promosyon_kodu);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        evrak_bazli_sartlar.Add(SQL.GetSafeString(dr, 0));
                    }
                    dr.Close();
                }
                sqlDb.ConnectionClose();
            }
            catch { throw; }

            // Every entry is created before any is filled, so the next loop walks pom's own list
            // rather than the raw names.
            foreach (var s in evrak_bazli_sartlar)
            {
                pom.evrak_bazli_sart_ekle(s);
            }

            // Each entry is filled from the rows whose sub group equals its sart_ismi value, with
            // one ParametreOku call per entry.
            foreach (Parametreler par in pom.evrak_bazli_sartlar)
            {
                ParametreData.ParametreOku(baglantibilgileri, DBName, par, "PromosyonTanimlari",
                promosyon_kodu, "EvrakBazliSart", (string)par._GetParametre("sart_ismi")._GetString);
            }


            // The free-item lines are read in the same two steps, under the main group
            // SatirBazliBedelsizUrun.
            List<string> satir_bazli_bedelsiz_urunler = new List<string>();
            string sqlevraksatirbazlibedelsizurun = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                "WHERE ParametreProgram='PromosyonTanimlari' " +
                "AND ParametreAnaGrubu='SatirBazliBedelsizUrun' " +
                "AND ParametreUser=@ParametreUser " +
                "GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
            try
            {
                SqlDB sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                {
                    cmd.CommandText = sqlevraksatirbazlibedelsizurun;
                    cmd.Parameters.AddWithValue("@ParametreUser", promosyon_kodu);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        satir_bazli_bedelsiz_urunler.Add(SQL.GetSafeString(dr, 0));
                    }
                    dr.Close();
                }
                sqlDb.ConnectionClose();
            }
            catch { throw; }

            foreach (var s in satir_bazli_bedelsiz_urunler)
            {
                pom.satir_bazli_bedelisiz_urun_ekle(s);
            }

            foreach (Parametreler par in pom.satir_bazli_bedelsiz_urunler)
            {
                // Free-item entries are also keyed by their sart_ismi parameter, which is the same
                // value the delete loop in Save compares against.
                ParametreData.ParametreOku(baglantibilgileri, DBName, par, "PromosyonTanimlari",
                promosyon_kodu, "SatirBazliBedelsizUrun", (string)par._GetParametre("sart_ismi")._GetString);
            }

            return pom;
        }

        /// <summary>
        /// Writes first and deletes afterwards, so the names just saved appear in both lists and
        /// are kept. For example, if the table holds A, B and C and memory holds A and C, only B's
        /// rows are deleted.
        /// </summary>
        public static void SavePromosyonTanimiParametre(SqlBaglantiBilgileri baglantibilgileri, string DBName, PromosyonTanimiParametre promosyontanimiparametre)
        {
            ParametreData.ParametreYaz(baglantibilgileri, DBName, promosyontanimiparametre.genelayarlar);

            foreach (Parametreler par in promosyontanimiparametre.evrak_bazli_sartlar)
            {
                ParametreData.ParametreYaz(baglantibilgileri, DBName, par);
            }

            foreach (Parametreler par in promosyontanimiparametre.satir_bazli_bedelsiz_urunler)
            {
                ParametreData.ParametreYaz(baglantibilgileri, DBName, par);
            }

            // The code comes from the promosyon_kodu parameter of genelayarlar, not from an
            // argument, so it must be set there for the lookup and the deletes to target the right
            // rows. If the lookup fails it returns an empty list, and then nothing is deleted.
            var evrak_bazli_sart_isim_listesi = EvrakBazliSartIsimleriniGetir(baglantibilgileri,
                DBName, promosyontanimiparametre.genelayarlar._GetParametre("promosyon_kodu")._GetString);

            foreach (string s in evrak_bazli_sart_isim_listesi)
            {
                bool bSilinecek = true;
                foreach (Parametreler par in promosyontanimiparametre.evrak_bazli_sartlar)
                {
                    // The match is an exact, case-sensitive string comparison.
                    if (par._GetParametre("sart_ismi")._GetString == s)
                    {
                        bSilinecek = false;
                        break;
                    }
                }
                if (bSilinecek)
                {
                    //Listede yok. Silmek gerekir.
                    string sql = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='PromosyonTanimlari' " +
                        "AND ParametreUser=@ParametreUser " +
                        "AND ParametreAnaGrubu='EvrakBazliSart' " +
                        "AND ParametreAltGrubu=@ParametreAltGrubu";
                    // A failed delete is caught and ignored; the loop moves to the next name and
                    // Save still returns normally.
                    try
                    {
                        SqlDB sqlDb = new SqlDB();
                        sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                        using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                        {
                            cmd.CommandText = sql;
                            cmd.Parameters.AddWithValue("@ParametreUser", promosyontanimiparametre.genelayarlar._GetParametre("promosyon_kodu")._GetString);
                            cmd.Parameters.AddWithValue("@ParametreAltGrubu", s);
                            cmd.ExecuteNonQuery();
                        }
                        sqlDb.ConnectionClose();
                    }
                    catch { }
                }

            }

            // The same pruning runs for free-item lines, using their own name list and main group.
            var satir_bazli_bedelsiz_urun_isim_lliste = SatirBazliBedelsizUrunIsimleriniGetir(baglantibilgileri,
               DBName, promosyontanimiparametre.genelayarlar._GetParametre("promosyon_kodu")._GetString);

            foreach (string s in satir_bazli_bedelsiz_urun_isim_lliste)
            {
                bool bSilinecek = true;
                foreach (Parametreler par in promosyontanimiparametre.satir_bazli_bedelsiz_urunler)
                {
                    if (par._GetParametre("sart_ismi")._GetString == s)
                    {
                        bSilinecek = false;
                        break;
                    }
                }
                if (bSilinecek)
                {
                    //Listede yok. Silmek gerekir.
                    string sql = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='PromosyonTanimlari' " +
                        "AND ParametreUser=@ParametreUser " +
                        "AND ParametreAnaGrubu='SatirBazliBedelsizUrun' " +
                        "AND ParametreAltGrubu=@ParametreAltGrubu";
                    try
                    {
                        SqlDB sqlDb = new SqlDB();
                        sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                        using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                        {
                            cmd.CommandText = sql;
                            cmd.Parameters.AddWithValue("@ParametreUser", promosyontanimiparametre.genelayarlar._GetParametre("promosyon_kodu")._GetString);
                            cmd.Parameters.AddWithValue("@ParametreAltGrubu", s);
                            cmd.ExecuteNonQuery();
                        }
                        sqlDb.ConnectionClose();
                    }
                    catch { }
                }

            }
        }

        /// <summary>
        /// Returns each promotion code once and sorted, as the distinct ParametreUser values under
        /// the program. Any error is caught, and the codes read so far are returned, possibly none.
        /// </summary>
        public static List<string> PromosyonKodlariniGetir (SqlBaglantiBilgileri baglantibilgileri, string DBName)
        {
            var l = new List<string>();
            string sql = "SELECT ParametreUser FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                "WHERE ParametreProgram='PromosyonTanimlari' " +
                "GROUP BY ParametreUser ORDER BY ParametreUser";
            try
            {
                SqlDB sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        l.Add(SQL.GetSafeString(dr, 0));

                    }
                    dr.Close();
                }
                sqlDb.ConnectionClose();
            }
            catch { }

            return l;
        }

        /// <summary>
        /// There is no ORDER BY here, so the order is whatever the server returns. Save only tests
        /// membership, so order does not matter there. Errors give an empty or partial list instead
        /// of an exception.
        /// </summary>
        public static List<string> EvrakBazliSartIsimleriniGetir(SqlBaglantiBilgileri baglantibilgileri, string DBName, string promosyun_kodu)
        {
            var l = new List<string>();
            string sql = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                "WHERE ParametreProgram='PromosyonTanimlari' " +
                "AND ParametreUser=@ParametreUser " +
                "AND ParametreAnaGrubu='EvrakBazliSart' " +
                "GROUP BY ParametreAltGrubu";
            try
            {
                SqlDB sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@ParametreUser", promosyun_kodu);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        l.Add(SQL.GetSafeString(dr, 0));
                    }
                    dr.Close();
                }
                sqlDb.ConnectionClose();
            }
            catch { }

            return l;

        }

        /// <summary>
        /// This is the free-item counterpart of the method above, with the same order and error
        /// behaviour.
        /// </summary>
        public static List<string> SatirBazliBedelsizUrunIsimleriniGetir(SqlBaglantiBilgileri baglantibilgileri, string DBName, string promosyun_kodu)
        {
            var l = new List<string>();
            string sql = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                "WHERE ParametreProgram='PromosyonTanimlari' " +
                "AND ParametreUser=@ParametreUser " +
                "AND ParametreAnaGrubu='SatirBazliBedelsizUrun' " +
                "GROUP BY ParametreAltGrubu";
            try
            {
                SqlDB sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@ParametreUser", promosyun_kodu);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        l.Add(SQL.GetSafeString(dr, 0));
                    }
                    dr.Close();
                }
                sqlDb.ConnectionClose();
            }
            catch { }

            return l;

        }

        /// <summary>
        /// Removes every row of the promotion across all main groups in one statement. Errors are
        /// caught and ignored, so a caller can't tell a failed delete from a code that had no rows.
        /// </summary>
        public static void PromosyonTanimiParametreSil(SqlBaglantiBilgileri baglantibilgileri, string DBName, string promosyon_kodu)
        {
            string sql = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='PromosyonTanimlari' " +
                "AND ParametreUser=@ParametreUser";
            try
            {
                SqlDB sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglantibilgileri, DBName);

                using (SqlCommand cmd = sqlDb.Connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@ParametreUser", promosyon_kodu);
                    cmd.ExecuteNonQuery();
                }
                sqlDb.ConnectionClose();
            }
            catch { }

        }
    }
}
