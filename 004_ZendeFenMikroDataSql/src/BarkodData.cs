/*
 * Reads barcode definitions from the BARKOD_TANIMLARI table of a Mikro database and answers
 * related lookups: the full record for a barcode, a barcode for a stock/unit/color/size
 * combination, all barcodes of a stock, and assortment rows. GetBarkodBilgisi fills a Barkod from
 * the main row and closes its reader. It then hands the same connection and object to
 * VaryantBilgisiniEkle, which adds the five variant link GUIDs and their tier names. Which columns
 * and filters are used depends on MikroUtility.GetMikroVersiyon for the database name. Assortment
 * size numbers pack color and size into one integer, which BedenNoCoz and RenkNoCoz split apart.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Utility;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    public struct BarkodData
    {
        /// <summary>
        /// Takes the five variant link GUIDs of the barcode and resolves a tier name for each
        /// through two LEFT JOINs: the link table by GUID, then the breakdown table by both code
        /// and type. LEFT JOIN keeps the barcode row when a slot has no link. Columns 0–4 are the
        /// GUIDs and columns 5–9 the names, in the same slot order.
        /// </summary>
        private const string VaryantSorgusu = "SELECT B.bar_VarBaglantiUId1,B.bar_VarBaglantiUId2,B.bar_VarBaglantiUId3,B.bar_VarBaglantiUId4,B.bar_VarBaglantiUId5," + "VK1.VaryantKrlm_Isim,VK2.VaryantKrlm_Isim,VK3.VaryantKrlm_Isim,VK4.VaryantKrlm_Isim,VK5.VaryantKrlm_Isim " + "FROM BARKOD_TANIMLARI B WITH(NOLOCK) " + "LEFT JOIN VARYANT_BAGLANTI_TANIMLARI VB1 WITH(NOLOCK) ON VB1.VBag_Guid=B.bar_VarBaglantiUId1 " + "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK1 WITH(NOLOCK) ON VK1.VaryantKrlm_Kod=VB1.VBag_KirilimKod AND VK1.VaryantKrlm_Tip=VB1.VBag_Tip " + "LEFT JOIN VARYANT_BAGLANTI_TANIMLARI VB2 WITH(NOLOCK) ON VB2.VBag_Guid=B.bar_VarBaglantiUId2 " + "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK2 WITH(NOLOCK) ON VK2.VaryantKrlm_Kod=VB2.VBag_KirilimKod AND VK2.VaryantKrlm_Tip=VB2.VBag_Tip " + "LEFT JOIN VARYANT_BAGLANTI_TANIMLARI VB3 WITH(NOLOCK) ON VB3.VBag_Guid=B.bar_VarBaglantiUId3 " + "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK3 WITH(NOLOCK) ON VK3.VaryantKrlm_Kod=VB3.VBag_KirilimKod AND VK3.VaryantKrlm_Tip=VB3.VBag_Tip " + "LEFT JOIN VARYANT_BAGLANTI_TANIMLARI VB4 WITH(NOLOCK) ON VB4.VBag_Guid=B.bar_VarBaglantiUId4 " + "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK4 WITH(NOLOCK) ON VK4.VaryantKrlm_Kod=VB4.VBag_KirilimKod AND VK4.VaryantKrlm_Tip=VB4.VBag_Tip " + "LEFT JOIN VARYANT_BAGLANTI_TANIMLARI VB5 WITH(NOLOCK) ON VB5.VBag_Guid=B.bar_VarBaglantiUId5 " + "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK5 WITH(NOLOCK) ON VK5.VaryantKrlm_Kod=VB5.VBag_KirilimKod AND VK5.VaryantKrlm_Tip=VB5.VBag_Tip " + "WHERE B.bar_kodu=@Barkod";

        /// <summary>
        /// Adds variant data in place to an already filled Barkod. It returns without touching it
        /// when the connection or target is null, or when the database version is 16 or lower. Only
        /// the first matching row is read. Any exception, including one from the version lookup, is
        /// reported through SenkronTelemetri and swallowed, so callers still get their base fields.
        /// </summary>
        private static void VaryantBilgisiniEkle(SqlConnection connection, string DBName, string Barkod, Barkod sonuc)
        {
            if (connection == null || sonuc == null)
            {
                return;
            }

            try
            {
                if (MikroUtility.GetMikroVersiyon(DBName) <= 16)
                {
                    return;
                }

                using (SqlCommand command = new SqlCommand(VaryantSorgusu, connection))
                {
                    command.Parameters.AddWithValue("@Barkod", Barkod ?? "");

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            sonuc.bar_VarBaglantiUId1 = SQL.GetSafeGuid(reader, 0);
                            sonuc.bar_VarBaglantiUId2 = SQL.GetSafeGuid(reader, 1);
                            sonuc.bar_VarBaglantiUId3 = SQL.GetSafeGuid(reader, 2);
                            sonuc.bar_VarBaglantiUId4 = SQL.GetSafeGuid(reader, 3);
                            sonuc.bar_VarBaglantiUId5 = SQL.GetSafeGuid(reader, 4);
                            sonuc.bar_varyant_kirilim_isim1 = SQL.GetSafeString(reader, 5);
                            sonuc.bar_varyant_kirilim_isim2 = SQL.GetSafeString(reader, 6);
                            sonuc.bar_varyant_kirilim_isim3 = SQL.GetSafeString(reader, 7);
                            sonuc.bar_varyant_kirilim_isim4 = SQL.GetSafeString(reader, 8);
                            sonuc.bar_varyant_kirilim_isim5 = SQL.GetSafeString(reader, 9);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SenkronTelemetri.Hata("BarkodData.VaryantBilgisiniEkle", exc, "BARKOD_TANIMLARI", null);
            }
        }

        /// <summary>
        /// Works on a caller-owned connection, which it leaves open. If no row matches, an empty
        /// Barkod comes back; if several match, the fields hold the last row read.
        /// </summary>
        public static Barkod GetBarkodBilgisi(SqlConnection connection, String DBName, String Barkod)
        {
            String ekstra = "";
            // Versions above 15 also select bar_asortitanimkodu as column 12. The same non-empty
            // ekstra check below decides whether that column is read, so the query and the reading
            // stay in step.
            if (MikroUtility.GetMikroVersiyon(DBName) > 15)
                ekstra = ",bar_asortitanimkodu";

            String sql = "SELECT bar_kodu,bar_stokkodu,bar_partikodu,bar_lotno,bar_serino_veya_bagkodu,bar_barkodtipi,bar_icerigi,bar_birimpntr,bar_master,bar_bedenpntr,bar_renkpntr,bar_baglantitipi" + ekstra + " " +
                          "FROM BARKOD_TANIMLARI WITH(NOLOCK) " +
                          "WHERE bar_kodu=@Barkod";

            ZendeFen.Mikro.Barkodlar.Barkod veri = new ZendeFen.Mikro.Barkodlar.Barkod();

            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Barkod", Barkod ?? "");

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        veri.bar_kodu = SQL.GetSafeString(reader, 0);
                        veri.bar_stokkodu = SQL.GetSafeString(reader, 1);
                        veri.bar_partikodu = SQL.GetSafeString(reader, 2);
                        veri.bar_lotno = SQL.GetSafeInt32(reader, 3);
                        veri.bar_serino_veya_bagkodu = SQL.GetSafeString(reader, 4);
                        veri.bar_barkodtipi = SQL.GetSafeByte(reader, 5);
                        veri.bar_icerigi = SQL.GetSafeByte(reader, 6);
                        veri.bar_birimpntr = SQL.GetSafeByte(reader, 7);
                        veri.bar_master = SQL.GetSafeBoolean(reader, 8);
                        veri.bar_bedenpntr = SQL.GetSafeByte(reader, 9);
                        veri.bar_renkpntr = SQL.GetSafeByte(reader, 10);
                        veri.bar_baglantitipi = SQL.GetSafeByte(reader, 11);

                        if (ekstra != "")
                            veri.bar_asortitanimkodu = SQL.GetSafeString(reader, 12);
                    }

                    // The reader must be closed before VaryantBilgisiniEkle runs its own command
                    // on this connection, because ADO.NET allows only one open reader per
                    // connection unless MARS is enabled.
                    reader.Close();

                    VaryantBilgisiniEkle(connection, DBName, Barkod, veri);

                    return veri;
                }
            }
        }

        /// <summary>
        /// Gives the same result as the connection overload, but opens its own SqlDB for the given
        /// connection details and database. The using declarations dispose the database object,
        /// command and reader when the method returns.
        /// </summary>
        public static Barkod GetBarkodBilgisi(SqlBaglantiBilgileri BaglantiBilgileri, String DBName, String Barkod)
        {
            ZendeFen.Mikro.Barkodlar.Barkod veri = new ZendeFen.Mikro.Barkodlar.Barkod();

            String ekstra = "";
            if (MikroUtility.GetMikroVersiyon(DBName) > 15)
                ekstra = ",bar_asortitanimkodu";

            String sql = "SELECT bar_kodu,bar_stokkodu,bar_partikodu,bar_lotno,bar_serino_veya_bagkodu,bar_barkodtipi,bar_icerigi,bar_birimpntr,bar_master,bar_bedenpntr,bar_renkpntr,bar_baglantitipi" + ekstra + " " +
                         "FROM BARKOD_TANIMLARI WITH(NOLOCK) " +
                         "WHERE bar_kodu=@Barkod";

            using SqlDB db = new SqlDB();
            db.ConnectionOpen(BaglantiBilgileri, DBName);

            using SqlCommand command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@Barkod", Barkod);

            using SqlDataReader reader = db.ExecuteReader(command);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    veri.bar_kodu = SQL.GetSafeString(reader, 0);
                    veri.bar_stokkodu = SQL.GetSafeString(reader, 1);
                    veri.bar_partikodu = SQL.GetSafeString(reader, 2);
                    veri.bar_lotno = SQL.GetSafeInt32(reader, 3);
                    veri.bar_serino_veya_bagkodu = SQL.GetSafeString(reader, 4);
                    veri.bar_barkodtipi = SQL.GetSafeByte(reader, 5);
                    veri.bar_icerigi = SQL.GetSafeByte(reader, 6);
                    veri.bar_birimpntr = SQL.GetSafeByte(reader, 7);
                    veri.bar_master = SQL.GetSafeBoolean(reader, 8);
                    veri.bar_bedenpntr = SQL.GetSafeByte(reader, 9);
                    veri.bar_renkpntr = SQL.GetSafeByte(reader, 10);
                    veri.bar_baglantitipi = SQL.GetSafeByte(reader, 11);

                    if (ekstra != "")
                        veri.bar_asortitanimkodu = SQL.GetSafeString(reader, 12);
                }
            }

            reader.Close();

            // The variant lookup reuses the connection opened above, after the reader has been
            // closed.
            VaryantBilgisiniEkle(db.Connection, DBName, Barkod, veri);

            return veri;
        }

        /// <summary>
        /// Finds one barcode for a stock code and unit pointer. Color and size narrow the search
        /// only when both are given; if just one has a value it is ignored and the query matches on
        /// stock and unit alone.
        /// </summary>
        public static String GetBarkodKodu(SqlConnection connection, String StokKodu, Int32 BirimPntr, Int32? renk_pntr, Int32? beden_pntr)
        {
            bool renkPresent = renk_pntr.HasValue;
            bool bedenPresent = beden_pntr.HasValue;

            string sql = "";
            if (renkPresent && bedenPresent)
            {
                sql = "SELECT bar_kodu FROM BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu AND bar_birimpntr=@bar_birimpntr AND bar_bedenpntr=@bar_bedenpntr AND bar_renkpntr=@bar_renkpntr";
            }
            else
            {
                sql = "SELECT bar_kodu FROM BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu AND bar_birimpntr=@bar_birimpntr";
            }

            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@bar_stokkodu", StokKodu ?? "");
                command.Parameters.AddWithValue("@bar_birimpntr", BirimPntr);

                if (renkPresent && bedenPresent)
                {
                    command.Parameters.AddWithValue("@bar_bedenpntr", beden_pntr.Value);
                    command.Parameters.AddWithValue("@bar_renkpntr", renk_pntr.Value);
                }

                // ExecuteScalar returns the first column of the first row. No match yields null
                // and a NULL bar_kodu yields DBNull, and both become an empty string.
                object sonuc = command.ExecuteScalar();
                return sonuc == null || sonuc is DBNull ? "" : sonuc.ToString();
            }
        }

        /// <summary>
        /// Lists every barcode of a stock in bar_kodu order, using the barcode as both values of
        /// each GenelListe entry. An unknown stock gives an empty list.
        /// </summary>
        public static List<GenelListe> GetBarkodList(SqlConnection connection, String StokKodu)
        {
            List<GenelListe> result = new List<GenelListe>();

            string sql = "SELECT bar_kodu FROM BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu ORDER BY bar_kodu";

            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@bar_stokkodu", StokKodu ?? "");

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string barkod = SQL.GetSafeString(reader, 0);
                        result.Add(new GenelListe(barkod, barkod));
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Returns the size numbers and quantities of a stock's assortment. For versions above 15,
        /// rows are also limited to the given assortment definition code. Size and color filtering
        /// happens in memory, and a BedenSira or RenkSira of zero disables that filter.
        /// </summary>
        public static List<BEDEN_HAREKETLERI> GetAsortiList(SqlConnection connection, String DBName, String StokKodu, String bar_asortitanimkodu, Int32 BedenSira, Int32 RenkSira)
        {
            bool mikro16 = MikroUtility.GetMikroVersiyon(DBName) > 15;
            string sql = mikro16 ? " AND Asorti_TanimKodu=@Asorti_TanimKodu" : "";

            sql = "SELECT Asorti_BedenNo,Asorti_Miktar FROM ASORTI_TANIMLARI WITH(NOLOCK) WHERE Asorti_StokKodu=@Asorti_StokKodu" + sql;

            List<BEDEN_HAREKETLERI> result = new List<BEDEN_HAREKETLERI>();

            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Asorti_StokKodu", StokKodu ?? "");

                if (mikro16)
                    command.Parameters.AddWithValue("@Asorti_TanimKodu", bar_asortitanimkodu ?? "");

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Boolean yuklenecek = true;

                        Int32 BdnHar_BedenNo = SQL.GetSafeInt32(reader, 0);

                        // Example: BedenSira 5 and RenkSira 3 keep a row with size number 85 (size
                        // 5, color 3) but drop 45 (size 5, color 2).
                        if (BedenSira != 0)
                            if (BedenSira != BedenNoCoz(BdnHar_BedenNo))
                                yuklenecek = false;

                        if (RenkSira != 0)
                            if (RenkSira != RenkNoCoz(BdnHar_BedenNo))
                                yuklenecek = false;

                        if (yuklenecek)
                        {
                            // Asorti_Miktar is stored in BdnHar_HarGor.
                            result.Add(new BEDEN_HAREKETLERI()
                            {
                                BdnHar_BedenNo = BdnHar_BedenNo,
                                BdnHar_HarGor = SQL.GetSafeDouble(reader, 1)
                            });
                        }
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Gives the size position 1–40 inside a packed number, where each color takes a block of
        /// 40. It uses the remainder of division by 40, with 0 mapped to 40 so a block's last size
        /// stays in that block. For example, 85 gives 85 - 2*40 = 5, and 80 gives remainder 0, so
        /// 40.
        /// </summary>
        public static Int32 BedenNoCoz(Int32 BdnHar_BedenNo)
        {
            Int32 bdnHarSira = BdnHar_BedenNo / 40;
            Int32 bdnBdnSira = BdnHar_BedenNo - (bdnHarSira * 40);

            if (bdnBdnSira == 0)
                bdnBdnSira = 40;

            return bdnBdnSira;
        }

        /// <summary>
        /// Gives the 1-based color block of a packed number by rounding number/40 up. For example,
        /// 85/40 = 2.125 gives 3, and 80 gives exactly 2, matching BedenNoCoz's treatment of 80 as
        /// size 40 of block 2. Zero would round to 0 and is raised to 1.
        /// </summary>
        public static Int32 RenkNoCoz(Int32 BdnHar_BedenNo)
        {
            Int32 bdnHarSira = (int)Math.Ceiling(BdnHar_BedenNo / 40d);

            if (bdnHarSira == 0)
                bdnHarSira = 1;

            return bdnHarSira;
        }
    }
}
