/*
 * Reads open return-request data from the database through SqlClient: a summary of one customer's
 * documents, and the detail lines of one document. Both queries keep only lines that are type 0,
 * callable, not closed, optionally approved, and not fully delivered, so the summary and the
 * detail lists use the same line filter. The detail entry point picks a column layout from a
 * version number taken from the database name: older layouts key lines by a RECid pair, newer ones
 * by a Guid and add discount and expense columns. After the lines are read, StokData attaches
 * colour and size movements to each line on the same open connection, which is closed only after
 * all of them are loaded.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Holds only static methods, and each call opens its own connection from the passed connection
/// details and database name, so no state is shared between calls.
/// </summary>
public struct IadeTalepleriData
{
    /// <summary>
    /// The customer's return-request documents that still have lines to call, under the same line
    /// filter as <see cref="GetIadeTalepSatirlari"/>: one row per document with its open line count
    /// and their total quantity, oldest first.
    /// </summary>
    public static List<IadeTalepleriListItem> GetIadeTalepEvrakListesi(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string CariKodu, bool SadeceOnaylanmislar)
    {
        var liste = new List<IadeTalepleriListItem>();
        // Lines are grouped by document series and number. MIN(itlp_tarihi) is the document date
        // used for ordering, and MAX on belge no, customer code and title takes one value per
        // group. The LEFT JOIN keeps a document whose customer code has no CARI_HESAPLAR row, and
        // ISNULL gives it an empty title. COUNT(*) and SUM(itlp_miktari) add up lines and full
        // quantities, not the undelivered remainder: for lines of 10 and 5, with 4 delivered on
        // the first, SatirSayisi is 2 and ToplamMiktar is 15.
        string sQuery = "SELECT itlp_evrak_seri, itlp_evrak_sira, MIN(itlp_tarihi), MAX(itlp_belge_no), MAX(itlp_musteri_kodu), MAX(ISNULL(cari_unvan1, '')), COUNT(*), SUM(itlp_miktari) " +
                        "FROM IADE_TALEPLERI WITH (NOLOCK) LEFT JOIN CARI_HESAPLAR WITH (NOLOCK) ON CARI_HESAPLAR.cari_kod = IADE_TALEPLERI.itlp_musteri_kodu " +
                        "WHERE itlp_tip=0 AND itlp_cagrilabilir_fl=1 AND itlp_kapat_fl=0 AND itlp_musteri_kodu=@itlp_musteri_kodu ";
        // The approval clause sits between the fixed WHERE terms and the quantity term. Each
        // fragment ends in a space so the joined SQL stays well formed, and
        // itlp_onaylayan_kulno<>0 keeps only lines that have an approving user number.
        if (SadeceOnaylanmislar)
            sQuery += "AND itlp_onaylayan_kulno<>0 ";
        // Only lines with quantity left to deliver count: a line of 10 with 4 delivered stays, a
        // line of 10 with 10 delivered drops out, and a document with no such line yields no row.
        // Documents with the same earliest date are ordered by series, then number.
        sQuery += "AND (itlp_miktari>itlp_teslim_miktari) GROUP BY itlp_evrak_seri, itlp_evrak_sira ORDER BY MIN(itlp_tarihi), itlp_evrak_seri, itlp_evrak_sira";

        // The SqlDB wrapper, the command and the reader are using declarations. They are disposed
        // in reverse order when the method exits, and also when the query throws.
        using var sqlDb = new ZendeFen.Core.Data.Sql.SqlDB();
        sqlDb.ConnectionOpen(BaglantiBilgileri, DBName);
        using var sqlcommand = new SqlCommand(sQuery, sqlDb.Connection);
        // A null customer code is sent as an empty string, because a parameter whose value is
        // plain null is not sent, and the command would then fail for the missing parameter.
        sqlcommand.Parameters.AddWithValue("@itlp_musteri_kodu", CariKodu ?? "");
        using var oReader = sqlcommand.ExecuteReader();
        while (oReader.Read())
        {
            // Reader ordinals follow the SELECT list: 0 and 1 are the grouping keys, 2 is the
            // earliest line date, 3 to 5 are the MAX values, 6 is the line count and 7 is the
            // quantity sum.
            liste.Add(new IadeTalepleriListItem
            {
                itlp_evrak_seri = oReader.GetSafeString(0),
                itlp_evrak_sira = oReader.GetSafeInt32(1),
                itlp_tarihi = oReader.GetSafeDateTime(2),
                itlp_belge_no = oReader.GetSafeString(3),
                itlp_musteri_kodu = oReader.GetSafeString(4),
                cari_unvan1 = oReader.GetSafeString(5),
                SatirSayisi = oReader.GetSafeInt32(6),
                ToplamMiktar = oReader.GetSafeDouble(7),
            });
        }
        // Empty when the customer has no line that passes the filter.
        return liste;
    }

    public static List<IADE_TALEPLERI> GetIadeTalepSatirlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string EvrakSeri, int EvrakSira, bool SadeceOnaylanmislar)
    {
        // MikroUtility takes a version number from DBName. Above 15, the Guid-keyed V16 query
        // runs, so 16 or 17 go there and 15 or below go to V15. Both branches take the same
        // filters and return lines ordered by line number.
        if (MikroUtility.GetMikroVersiyon(DBName) > 15)
            return V16_GetIadeTalepSatirlari(BaglantiBilgileri, DBName, EvrakSeri, EvrakSira, SadeceOnaylanmislar);
        else
            return V15_GetIadeTalepSatirlari(BaglantiBilgileri, DBName, EvrakSeri, EvrakSira, SadeceOnaylanmislar);
    }

    /// <summary>
    /// Reads one document's open lines in the RECid-keyed layout, joined to their stock names and
    /// unit data, then attaches colour and size movements to each line before closing the
    /// connection.
    /// </summary>
    public static List<IADE_TALEPLERI> V15_GetIadeTalepSatirlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string EvrakSeri, int EvrakSira, bool SadeceOnaylanmislar)
    {
        List<IADE_TALEPLERI> satirlar = new List<IADE_TALEPLERI>();
        // The command is created before the SQL text so that each parameter can be added next to
        // the clause that uses it. The command text and the connection are set afterwards.
        SqlCommand sqlcommand = new SqlCommand();
        // Columns 0 to 47 come from IADE_TALEPLERI and columns 48 to 56 from STOKLAR, in the order
        // the reader ordinals below expect. The INNER JOIN drops any line whose stock code has no
        // STOKLAR row, even if the line is open.
        string sQuery = "SELECT itlp_RECno,itlp_RECid_DBCno,itlp_RECid_RECno,itlp_iptal,itlp_fileid,itlp_hidden,itlp_kilitli,itlp_degisti,itlp_checksum,itlp_create_user,itlp_create_date,itlp_lastup_user,itlp_lastup_date,itlp_special1,itlp_special2,itlp_special3,itlp_firmano,itlp_subeno,itlp_tarihi,itlp_teslim_tarihi,itlp_tip,itlp_evrak_seri,itlp_evrak_sira,itlp_satir_no,itlp_belge_no,itlp_belge_tarihi,itlp_musteri_kodu,itlp_sor_merk_kodu,itlp_opno,itlp_stok_kodu,itlp_satici_Kodu,itlp_miktari,itlp_teslim_miktari,itlp_aciklama,itlp_depo_no,itlp_cari_grupno,itlp_doviz_cinsi,itlp_doviz_kuru,itlp_birim_fiyat,itlp_fiyat_listeno,itlp_tutar,itlp_kapat_fl,itlp_projekodu,itlp_parti_kodu,itlp_lot_no,itlp_onaylayan_kulno,itlp_cagrilabilir_fl,itlp_kapatmanedenkod,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi FROM IADE_TALEPLERI WITH (NOLOCK) INNER JOIN STOKLAR WITH(NOLOCK) ON STOKLAR.sto_kod=IADE_TALEPLERI.itlp_stok_kodu ";

        // This is the base filter of GetIadeTalepEvrakListesi without the customer code, so the
        // line filter matches the summary query's.
        sQuery += "WHERE itlp_tip=0 AND itlp_cagrilabilir_fl=1 AND itlp_kapat_fl=0 ";

        // Series and number together pick out one document, so both clauses are required.
        sQuery += "AND itlp_evrak_seri=@itlp_evrak_seri ";
        sqlcommand.Parameters.AddWithValue("@itlp_evrak_seri", EvrakSeri);

        sQuery += "AND itlp_evrak_sira=@itlp_evrak_sira ";
        sqlcommand.Parameters.AddWithValue("@itlp_evrak_sira", EvrakSira);

        // The approving-user filter is added only when asked, as in the summary query.
        if (SadeceOnaylanmislar)
            sQuery += "AND itlp_onaylayan_kulno<>0 ";

        // This fragment and the ORDER BY fragment begin with a space because the fragment before
        // them may or may not be the approval clause. A line of 8 with 3 delivered stays; a line
        // of 8 with 8 delivered drops out.
        sQuery += " AND (itlp_miktari>itlp_teslim_miktari)";

        // Line-number order means the list, and the movement lookups run over it later, follow the
        // document's line sequence.
        sQuery += " ORDER BY itlp_satir_no";
        sqlcommand.CommandText = sQuery;

        // Any failure, including on open or read, is passed on to the caller, so an empty list
        // means the request has no open lines.
        try
        {
            // The wrapper opens a connection to the given database, and that connection serves
            // both the line query and every movement lookup below.
            ZendeFen.Core.Data.Sql.SqlDB SqlDB = new ZendeFen.Core.Data.Sql.SqlDB();
            SqlDB.ConnectionOpen(BaglantiBilgileri, DBName);

            sqlcommand.Connection = SqlDB.Connection;
            SqlDataReader oReader = sqlcommand.ExecuteReader();
            while (oReader.Read())
            {
                IADE_TALEPLERI itlp = new IADE_TALEPLERI();
                // Each ordinal must match the column's position in the SELECT text, so adding or
                // removing a column means shifting every later ordinal. The GetSafe helper used
                // for each column fixes the field's type: Int16 for the DBCno half of the RECid
                // pair, Int32 for its RECno half.
                itlp.itlp_RECno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 0);
                itlp.itlp_RECid_DBCno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 1);
                itlp.itlp_RECid_RECno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 2);
                itlp.itlp_iptal = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 3);
                itlp.itlp_fileid = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 4);
                itlp.itlp_hidden = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 5);
                itlp.itlp_kilitli = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 6);
                itlp.itlp_degisti = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 7);
                itlp.itlp_checksum = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 8);
                itlp.itlp_create_user = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 9);
                itlp.itlp_create_date = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 10);
                itlp.itlp_lastup_user = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 11);
                itlp.itlp_lastup_date = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 12);
                itlp.itlp_special1 = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 13);
                itlp.itlp_special2 = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 14);
                itlp.itlp_special3 = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 15);
                itlp.itlp_firmano = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 16);
                itlp.itlp_subeno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 17);
                itlp.itlp_tarihi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 18);
                itlp.itlp_teslim_tarihi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 19);
                // The WHERE clause keeps only itlp_tip=0, so this is 0 on every returned line.
                itlp.itlp_tip = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 20);
                itlp.itlp_evrak_seri = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 21);
                itlp.itlp_evrak_sira = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 22);
                itlp.itlp_satir_no = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 23);
                itlp.itlp_belge_no = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 24);
                itlp.itlp_belge_tarihi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 25);
                itlp.itlp_musteri_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 26);
                itlp.itlp_sor_merk_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 27);
                itlp.itlp_opno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 28);
                itlp.itlp_stok_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 29);
                itlp.itlp_satici_Kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 30);
                // Together with the next field, the query guarantees that itlp_miktari is greater
                // than itlp_teslim_miktari on each returned line.
                itlp.itlp_miktari = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 31);
                itlp.itlp_teslim_miktari = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 32);
                itlp.itlp_aciklama = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 33);
                itlp.itlp_depo_no = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 34);
                itlp.itlp_cari_grupno = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 35);
                itlp.itlp_doviz_cinsi = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 36);
                itlp.itlp_doviz_kuru = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 37);
                itlp.itlp_birim_fiyat = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 38);
                itlp.itlp_fiyat_listeno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 39);
                itlp.itlp_tutar = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 40);
                // The filter makes this false here, and itlp_cagrilabilir_fl below true.
                itlp.itlp_kapat_fl = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 41);
                itlp.itlp_projekodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 42);
                itlp.itlp_parti_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 43);
                itlp.itlp_lot_no = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 44);
                // This is nonzero on every line when SadeceOnaylanmislar is set; otherwise it can
                // be 0.
                itlp.itlp_onaylayan_kulno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 45);
                itlp.itlp_cagrilabilir_fl = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 46);
                itlp.itlp_kapatmanedenkod = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 47);
                //STOKLAR
                itlp.sto_isim = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 48);
                itlp.sto_birim1_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 49);
                itlp.sto_birim2_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 50);
                itlp.sto_birim3_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 51);
                itlp.sto_birim4_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 52);
                // Unit factors 1 to 4 pair, by number, with the unit names 1 to 4 read just above.
                itlp.sto_birim1_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 53);
                itlp.sto_birim2_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 54);
                itlp.sto_birim3_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 55);
                itlp.sto_birim4_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 56);

                satirlar.Add(itlp);
            }
            oReader.Close();
            // Colour and size movements are looked up per line on the same connection once the
            // reader is closed (one active result set per connection), keyed by the line's RECid pair.
            foreach (IADE_TALEPLERI itlp in satirlar)
                itlp.renk_beden_hareketleri = StokData.V15_GetStokRenkBedenHareketleri(SqlDB.Connection, enum_BdnHar_Tipi.bht_Satis_Irsaliyesi,
                    itlp.itlp_RECid_DBCno, itlp.itlp_RECid_RECno);
            // Cleanup happens only after all movement lookups, because they use this connection;
            // the connection is closed last.
            oReader.Dispose();
            oReader = null;
            sqlcommand.Dispose();
            sqlcommand = null;
            SqlDB.ConnectionClose();
        }
        catch
        {
            throw;
        }
        // The lines come back in line-number order, each with its movements attached. The list is
        // empty when the document has no open lines.
        return satirlar;
    }

    /// <summary>
    /// Reads one document's open lines in the Guid-keyed layout, which adds six discount and four
    /// expense amounts with their byte and flag companions, then attaches colour and size movements
    /// to each line.
    /// </summary>
    public static List<IADE_TALEPLERI> V16_GetIadeTalepSatirlari(SqlBaglantiBilgileri BaglantiBilgileri, string DBName, string EvrakSeri, int EvrakSira, bool SadeceOnaylanmislar)
    {
        List<IADE_TALEPLERI> satirlar = new List<IADE_TALEPLERI>();
        SqlCommand sqlcommand = new SqlCommand();
        // Ordinals 3 to 47 keep the V15 column order, but 0 to 2 are now itlp_Guid, itlp_DBCno and
        // itlp_SpecRECno. Ordinals 48 to 77 are the added discount and expense columns, and the
        // STOKLAR columns move to 78 to 86.
        string sQuery = "SELECT itlp_Guid,itlp_DBCno,itlp_SpecRECno,itlp_iptal,itlp_fileid,itlp_hidden,itlp_kilitli,itlp_degisti,itlp_checksum,itlp_create_user,itlp_create_date,itlp_lastup_user,itlp_lastup_date,itlp_special1,itlp_special2,itlp_special3,itlp_firmano,itlp_subeno,itlp_tarihi,itlp_teslim_tarihi,itlp_tip,itlp_evrak_seri,itlp_evrak_sira,itlp_satir_no,itlp_belge_no,itlp_belge_tarihi,itlp_musteri_kodu,itlp_sor_merk_kodu,itlp_opno,itlp_stok_kodu,itlp_satici_Kodu,itlp_miktari,itlp_teslim_miktari,itlp_aciklama,itlp_depo_no,itlp_cari_grupno,itlp_doviz_cinsi,itlp_doviz_kuru,itlp_birim_fiyat,itlp_fiyat_listeno,itlp_tutar,itlp_kapat_fl,itlp_projekodu,itlp_parti_kodu,itlp_lot_no,itlp_onaylayan_kulno,itlp_cagrilabilir_fl,itlp_kapatmanedenkod,itlp_iskonto_1,itlp_iskonto_2,itlp_iskonto_3,itlp_iskonto_4,itlp_iskonto_5,itlp_iskonto_6,itlp_masraf_1,itlp_masraf_2,itlp_masraf_3,itlp_masraf_4,itlp_iskonto1,itlp_iskonto2,itlp_iskonto3,itlp_iskonto4,itlp_iskonto5,itlp_iskonto6,itlp_masraf1,itlp_masraf2,itlp_masraf3,itlp_masraf4,itlp_isk1,itlp_isk2,itlp_isk3,itlp_isk4,itlp_isk5,itlp_isk6,itlp_mas1,itlp_mas2,itlp_mas3,itlp_mas4,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi FROM IADE_TALEPLERI WITH (NOLOCK) INNER JOIN STOKLAR WITH(NOLOCK) ON STOKLAR.sto_kod=IADE_TALEPLERI.itlp_stok_kodu ";

        // The filters match V15 exactly, so both layouts select the same lines for the same
        // arguments.
        sQuery += "WHERE itlp_tip=0 AND itlp_cagrilabilir_fl=1 AND itlp_kapat_fl=0 ";

        sQuery += "AND itlp_evrak_seri=@itlp_evrak_seri ";
        sqlcommand.Parameters.AddWithValue("@itlp_evrak_seri", EvrakSeri);

        sQuery += "AND itlp_evrak_sira=@itlp_evrak_sira ";
        sqlcommand.Parameters.AddWithValue("@itlp_evrak_sira", EvrakSira);

        if (SadeceOnaylanmislar)
            sQuery += "AND itlp_onaylayan_kulno<>0 ";

        sQuery += " AND (itlp_miktari>itlp_teslim_miktari)";

        sQuery += " ORDER BY itlp_satir_no";
        sqlcommand.CommandText = sQuery;

        try
        {
            ZendeFen.Core.Data.Sql.SqlDB SqlDB = new ZendeFen.Core.Data.Sql.SqlDB();
            // As in V15, this one connection serves the line query and then every per-line
            // movement lookup.
            SqlDB.ConnectionOpen(BaglantiBilgileri, DBName);

            sqlcommand.Connection = SqlDB.Connection;
            SqlDataReader oReader = sqlcommand.ExecuteReader();
            while (oReader.Read())
            {
                IADE_TALEPLERI itlp = new IADE_TALEPLERI();
                // Read with GetGuid rather than a GetSafe helper, so a null value here throws
                // SqlNullValueException. This Guid is the key passed to the movement lookups.
                itlp.itlp_Guid = oReader.GetGuid(0);
                // Column itlp_DBCno fills the itlp_RECid_DBCno field, the same field V15 fills
                // from itlp_RECid_DBCno.
                itlp.itlp_RECid_DBCno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 1);
                itlp.itlp_SpecRECno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 2);
                itlp.itlp_iptal = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 3);
                itlp.itlp_fileid = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 4);
                itlp.itlp_hidden = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 5);
                itlp.itlp_kilitli = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 6);
                itlp.itlp_degisti = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 7);
                itlp.itlp_checksum = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 8);
                itlp.itlp_create_user = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 9);
                itlp.itlp_create_date = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 10);
                itlp.itlp_lastup_user = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 11);
                itlp.itlp_lastup_date = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 12);
                itlp.itlp_special1 = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 13);
                itlp.itlp_special2 = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 14);
                itlp.itlp_special3 = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 15);
                itlp.itlp_firmano = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 16);
                itlp.itlp_subeno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 17);
                itlp.itlp_tarihi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 18);
                itlp.itlp_teslim_tarihi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 19);
                itlp.itlp_tip = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 20);
                itlp.itlp_evrak_seri = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 21);
                itlp.itlp_evrak_sira = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 22);
                itlp.itlp_satir_no = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 23);
                itlp.itlp_belge_no = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 24);
                itlp.itlp_belge_tarihi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(oReader, 25);
                itlp.itlp_musteri_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 26);
                itlp.itlp_sor_merk_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 27);
                itlp.itlp_opno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 28);
                itlp.itlp_stok_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 29);
                itlp.itlp_satici_Kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 30);
                itlp.itlp_miktari = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 31);
                itlp.itlp_teslim_miktari = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 32);
                itlp.itlp_aciklama = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 33);
                itlp.itlp_depo_no = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 34);
                itlp.itlp_cari_grupno = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 35);
                itlp.itlp_doviz_cinsi = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 36);
                itlp.itlp_doviz_kuru = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 37);
                itlp.itlp_birim_fiyat = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 38);
                itlp.itlp_fiyat_listeno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 39);
                itlp.itlp_tutar = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 40);
                itlp.itlp_kapat_fl = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 41);
                itlp.itlp_projekodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 42);
                itlp.itlp_parti_kodu = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 43);
                itlp.itlp_lot_no = ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(oReader, 44);
                itlp.itlp_onaylayan_kulno = ZendeFen.Core.Data.Sql.SQL.GetSafeInt16(oReader, 45);
                itlp.itlp_cagrilabilir_fl = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 46);
                itlp.itlp_kapatmanedenkod = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 47);
                // Ordinals 48 to 53 are the six itlp_iskonto_N amounts and 54 to 57 are the four
                // itlp_masraf_N amounts, all read as doubles.
                itlp.itlp_iskonto_1 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 48);
                itlp.itlp_iskonto_2 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 49);
                itlp.itlp_iskonto_3 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 50);
                itlp.itlp_iskonto_4 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 51);
                itlp.itlp_iskonto_5 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 52);
                itlp.itlp_iskonto_6 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 53);
                itlp.itlp_masraf_1 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 54);
                itlp.itlp_masraf_2 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 55);
                itlp.itlp_masraf_3 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 56);
                itlp.itlp_masraf_4 = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 57);
                // The columns without underscores, itlp_iskonto1 to 6 and itlp_masraf1 to 4, are
                // bytes at ordinals 58 to 67, in the same six-then-four order.
                itlp.itlp_iskonto1 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 58);
                itlp.itlp_iskonto2 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 59);
                itlp.itlp_iskonto3 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 60);
                itlp.itlp_iskonto4 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 61);
                itlp.itlp_iskonto5 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 62);
                itlp.itlp_iskonto6 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 63);
                itlp.itlp_masraf1 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 64);
                itlp.itlp_masraf2 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 65);
                itlp.itlp_masraf3 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 66);
                itlp.itlp_masraf4 = ZendeFen.Core.Data.Sql.SQL.GetSafeByte(oReader, 67);
                // Ordinals 68 to 77 are the isk and mas flags, again six then four, read as
                // booleans.
                itlp.itlp_isk1 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 68);
                itlp.itlp_isk2 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 69);
                itlp.itlp_isk3 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 70);
                itlp.itlp_isk4 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 71);
                itlp.itlp_isk5 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 72);
                itlp.itlp_isk6 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 73);
                itlp.itlp_mas1 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 74);
                itlp.itlp_mas2 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 75);
                itlp.itlp_mas3 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 76);
                itlp.itlp_mas4 = ZendeFen.Core.Data.Sql.SQL.GetSafeBoolean(oReader, 77);
                //STOKLAR
                itlp.sto_isim = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 78);
                itlp.sto_birim1_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 79);
                itlp.sto_birim2_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 80);
                itlp.sto_birim3_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 81);
                itlp.sto_birim4_ad = ZendeFen.Core.Data.Sql.SQL.GetSafeString(oReader, 82);
                // Unit factors 1 to 4 are at 83 to 86 and pair with the unit names at 79 to 82.
                itlp.sto_birim1_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 83);
                itlp.sto_birim2_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 84);
                itlp.sto_birim3_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 85);
                itlp.sto_birim4_katsayi = ZendeFen.Core.Data.Sql.SQL.GetSafeDouble(oReader, 86);
                satirlar.Add(itlp);
            }
            oReader.Close();
            // As in V15, the movements are read once the reader is closed. The movement query
            // version is taken again from the connected database name: above 16 uses the V17
            // form, otherwise V16, both keyed by the line Guid.
            foreach (IADE_TALEPLERI itlp in satirlar)
                itlp.renk_beden_hareketleri = MikroUtility.GetMikroVersiyon(SqlDB.Connection.Database) > 16 ?
                        StokData.V17_GetStokRenkBedenHareketleri(SqlDB.Connection, enum_BdnHar_Tipi.bht_Satis_Irsaliyesi, itlp.itlp_Guid) :
                        StokData.V16_GetStokRenkBedenHareketleri(SqlDB.Connection, enum_BdnHar_Tipi.bht_Satis_Irsaliyesi, itlp.itlp_Guid);
            // Disposal and the connection close come after the lookups, for the same reason as in
            // V15.
            oReader.Dispose();
            oReader = null;
            sqlcommand.Dispose();
            sqlcommand = null;
            SqlDB.ConnectionClose();
        }
        catch
        {
            throw;
        }
        // Same ordering and empty-list meaning as the V15 result.
        return satirlar;
    }
}
