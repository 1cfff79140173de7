namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Bulk customer balances and uninvoiced waybill totals. inListesi is the quoted code list built by
/// CariBakiyeTopluIstegi.InListesi (quotes doubled).
/// </summary>
public static class CariBakiyeTopluSorgulari
{
    /// <summary>
    /// Rows (cari kodu, grup no 0..2, bakiye): debit minus credit per currency group, cancelled
    /// movements left out. The summary table holds the same totals already added up.
    /// </summary>
    public static string Bakiyeler(bool ozetTablodanOku, string inListesi)
    {
        if (ozetTablodanOku)
            return "SELECT cho_kod, cho_grupno, SUM(cho_borc - cho_alacak) " +
                   "FROM CARI_HESAP_HAREKETLERI_OZET WITH (NOLOCK) " +
                   "WHERE cho_kod IN (" + inListesi + ") " +
                   "GROUP BY cho_kod, cho_grupno";
        return "SELECT cha_kod, cha_grupno, SUM(CASE WHEN cha_tip = 0 THEN cha_meblag ELSE -cha_meblag END) " +
               "FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
               "WHERE cha_cari_cins = 0 AND cha_kod IN (" + inListesi + ") AND ISNULL(cha_iptal, 0) = 0 " +
               "GROUP BY cha_kod, cha_grupno";
    }

    /// <summary>
    /// Rows (cari kodu, döviz cinsi, tutar): sales waybill lines not yet on an invoice. @faturasiz
    /// is the empty invoice key: Guid.Empty on sth_fat_uid, 0 on sth_fat_recid_recno.
    /// </summary>
    public static string Irsaliyeler(bool faturaAlaniGuidMi, string inListesi)
        => "SELECT sth_cari_kodu, sth_har_doviz_cinsi, SUM(sth_tutar) " +
           "FROM STOK_HAREKETLERI WITH (NOLOCK) " +
           "WHERE sth_tip = 1 AND sth_evraktip = 1 " +
           "AND " + (faturaAlaniGuidMi ? "sth_fat_uid" : "sth_fat_recid_recno") + " = @faturasiz " +
           "AND sth_cari_kodu IN (" + inListesi + ") " +
           "GROUP BY sth_cari_kodu, sth_har_doviz_cinsi";
}
