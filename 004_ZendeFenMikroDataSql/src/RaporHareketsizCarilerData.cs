/*
 * Reads inactive-customer report rows from SQL Server over a connection the caller has already
 * opened, and leaves that connection open. Both methods take the SQL text and the date window from
 * HareketsizCariSorgulari, and they add the personnel parameter only when a code is given. Each
 * row becomes one RaporHareketsizCariler. Failures are logged through SenkronTelemetri; the dated
 * method always rethrows, and the default method swallows the error only on the old-behaviour
 * path.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Rapor.HareketsizCariler;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using SqlCommand = Microsoft.Data.SqlClient.SqlCommand;
using SqlDataReader = Microsoft.Data.SqlClient.SqlDataReader;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class RaporHareketsizCarilerData
    {
        /// <summary>
        /// SqlConnection objesinden hareketsiz cari liste esap bilgilerini alir
        /// Neden böyle bir ihtiyaç doğdu ?
        /// Hatırla : Raporların hepsi Rapor sınıfının instance'larından oluşur.
        /// Liste şeklindeki raporların ardışık üretilmesi 4 dakikadan fazla sürdü
        /// Neden ?
        /// Aslında tek bir SqlConnection kullanıap tüm raporları üretebilirsek 
        /// Bu raporlar birbirini beklemeden parallel üretilir ve zaman tasarrufu olur
        /// Bu sebepten; SqlConnection aialan bir rapor hazırlama komutu olmak zorundadır 
        /// Böylece hepsi paralel de otomatik çalışabilir.
        /// </summary>
        /// <param name="openedconnection"></param>       
        /// <returns></returns>
        public static List<RaporHareketsizCariler> GetHareketsizCariler(SqlConnection openedconnection, string cariPersonelKodu, bool eskiDavranis)
        {
            var returnList = new List<RaporHareketsizCariler>();
            // A null code is treated as empty, so a single comparison decides whether the filter
            // applies.
            if (cariPersonelKodu == null) cariPersonelKodu = "";
            try
            {
                bool personelFiltreli = cariPersonelKodu != "";
                // The window is computed from the current time, so two calls made at different
                // moments can cover different ranges.
                var (pencereBaslangic, pencereBitis) = HareketsizCariSorgulari.Pencere(DateTime.Now);
                using (SqlCommand comm = (SqlCommand)openedconnection.CreateCommand())
                {
                    // Both query builders receive the filter flag, so the @cari_personel_kodu
                    // placeholder should appear in the SQL only when that parameter is added
                    // below.
                    comm.CommandText = eskiDavranis
                        ? HareketsizCariSorgulari.Mssql(personelFiltreli)
                        : HareketsizCariSorgulari.MssqlHizli(personelFiltreli);
                    comm.Parameters.AddWithValue("@baslangic_tarihi", pencereBaslangic);
                    comm.Parameters.AddWithValue("@bitis_tarihi", pencereBitis);
                    if (personelFiltreli)
                        comm.Parameters.AddWithValue("@cari_personel_kodu", cariPersonelKodu);
                    using (SqlDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The name joins columns 4 and 5 with a space: "Ayse" and "Demir" give
                            // "Ayse Demir", and two empty columns give a single space.
                            returnList.Add(new RaporHareketsizCariler
                            {
                                cari_kodu = SQL.GetSafeString(dr, 0),
                                cari_unvan1 = SQL.GetSafeString(dr, 1),
                                cari_unvan2 = SQL.GetSafeString(dr, 2),
                                cari_plasiyer_kodu = SQL.GetSafeString(dr, 3),
                                cari_plasiyer_adi_soyadi = SQL.GetSafeString(dr, 4) + " " + SQL.GetSafeString(dr, 5)
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // With eskiDavranis true, the method returns whatever rows were read before the
                // failure, often none. Otherwise the exception propagates after it is logged.
                SenkronTelemetri.Hata("hareketsiz_cariler_okunamadi", ex, detay: "CARI_HESAPLAR");
                // Referans yolda eski davranis: yutulur, rapor bos listeyle devam eder
                if (!eskiDavranis) throw;
            }
            return returnList;
        }

        /// <summary>
        /// Secilen tarih araligina gore hareketsiz cari listesi.
        /// </summary>
        public static List<RaporHareketsizCariler> GetHareketsizCarilerTarihli(SqlConnection openedconnection, string cariPersonelKodu, DateTime baslangic, DateTime bitis)
        {
            var returnList = new List<RaporHareketsizCariler>();
            if (cariPersonelKodu == null) cariPersonelKodu = "";
            try
            {
                bool personelFiltreli = cariPersonelKodu != "";
                // Unlike the default method, this one derives the window from the caller's dates
                // and has no old-query switch.
                var (pencereBaslangic, pencereBitis) = HareketsizCariSorgulari.TarihliPencere(baslangic, bitis);
                using (SqlCommand comm = (SqlCommand)openedconnection.CreateCommand())
                {
                    comm.CommandText = HareketsizCariSorgulari.MssqlTarihli(personelFiltreli);
                    comm.Parameters.AddWithValue("@baslangic_tarihi", pencereBaslangic);
                    comm.Parameters.AddWithValue("@bitis_tarihi", pencereBitis);
                    if (personelFiltreli)
                        comm.Parameters.AddWithValue("@cari_personel_kodu", cariPersonelKodu);
                    using (SqlDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Column 6 holds the last movement date, and a DBNull becomes null
                            // rather than a default DateTime.
                            returnList.Add(new RaporHareketsizCariler
                            {
                                cari_kodu = SQL.GetSafeString(dr, 0),
                                cari_unvan1 = SQL.GetSafeString(dr, 1),
                                cari_unvan2 = SQL.GetSafeString(dr, 2),
                                cari_plasiyer_kodu = SQL.GetSafeString(dr, 3),
                                cari_plasiyer_adi_soyadi = SQL.GetSafeString(dr, 4) + " " + SQL.GetSafeString(dr, 5),
                                son_hareket_tarihi = dr.IsDBNull(6) ? (DateTime?)null : dr.GetDateTime(6)
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is always rethrown after logging, so a failure never reaches the
                // caller as an empty list.
                SenkronTelemetri.Hata("hareketsiz_cariler_tarihli_okunamadi", ex, detay: "STOK_HAREKETLERI");
                throw;
            }
            return returnList;
        }
    }
}
