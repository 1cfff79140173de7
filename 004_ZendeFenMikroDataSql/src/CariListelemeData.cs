/*
 * Reads a cari list over an already open SQL Server connection. It normalizes the request and
 * probes the schema for optional e-invoice and connection-type columns. It then builds the query
 * text and parameters from those results and maps each row by column position into a CariListItem.
 * Errors during the read go to SenkronTelemetri, and the result is returned instead of the
 * exception propagating.
 */
using Microsoft.Data.SqlClient;

using System;

using ZendeFen.Core.Data.Sql;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Cari listesi — T-SQL teknik okuma. Kullanan: <see cref="CariListelemeSqlRepository"/>.</summary>
    public static class CariListelemeData
    {
        /// <summary>Mevcut bağlantıda cari listesini okur; hata olursa telemetri + boş sonuç.</summary>
        public static CariListelemeSonucu GetListe(SqlConnection openedconnection, CariListelemeIstegi istek, bool unvan2Ile = true)
        {
            // A null request is replaced by a default one before Normalize, so the query builder
            // never receives null.
            istek = (istek ?? new CariListelemeIstegi()).Normalize();
            CariListelemeSonucu sonuc = new CariListelemeSonucu
            {
                Kaynak = CariListelemeIstegi.VeriKaynagi.SqlServer
            };
            try
            {
                // Both schema probes run before the command is built because their results shape
                // the query text; efaturaKolonuVar also decides whether column 9 is read.
                bool efaturaKolonuVar    = MikroSemaBilgisi.EFaturaKolonuVarMi(openedconnection);
                bool baglantiTipiVar     = MikroSemaBilgisi.BaglantiTipiKolonuVarMi(openedconnection);

                using (SqlCommand cmd = openedconnection.CreateCommand())
                {
                    cmd.CommandText = CariListelemeSorgulari.SunucuMetni(istek, efaturaKolonuVar, baglantiTipiVar, unvan2Ile);
                    CariListelemeSorgulari.ParametreleriEkle(cmd.Parameters, istek);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            CariListItem item = new CariListItem
                            {
                                cari_kod          = SQL.GetSafeString(reader, 0),
                                cari_unvan1       = SQL.GetSafeString(reader, 1),
                                cari_unvan2       = SQL.GetSafeString(reader, 2),
                                cari_doviz_cinsi0 = SQL.GetSafeByte(reader, 3),
                                cari_doviz_cinsi1 = SQL.GetSafeByte(reader, 4),
                                cari_doviz_cinsi2 = SQL.GetSafeByte(reader, 5),
                                cari_hareket_tipi = (enum_cari_hareket_tipi)SQL.GetSafeByte(reader, 6),
                                cari_tipi         = (enum_cari_tipi)SQL.GetSafeByte(reader, 7)
                            };
                            // KilitliMiBulundu is set for every row. EFaturaCarisiMiBulundu keeps
                            // its default when the e-invoice column is absent, which lets
                            // consumers tell a missing column from a false value.
                            item.KilitliMi = SQL.GetSafeBoolean(reader, 8);
                            item.KilitliMiBulundu = true;
                            if (efaturaKolonuVar)
                            {
                                item.EFaturaCarisiMi      = SQL.GetSafeBoolean(reader, 9);
                                item.EFaturaCarisiMiBulundu = true;
                            }
                            sonuc.Satirlar.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in sonuc.Satirlar, so a partial list can be
                // returned alongside the logged error.
                SenkronTelemetri.Hata("cari_listeleme_okunamadi", ex, "CARI_HESAPLAR", null);
            }
            return sonuc;
        }
    }
}
