namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Colour/size stock of one product per size number, from the size rows of its stock movements.
/// Parameters @stok_kodu, @depo (0 = every warehouse).
///   sth_tip 0 (giriş) adds, sth_tip 1 (çıkış) subtracts, sth_tip 2 (nakil) adds on the receiving
///   and subtracts on the sending warehouse; sth_cins 9 and 15 are left out.
/// </summary>
public static class RenkBedenDepoDurumSorgulari
{
    public static string DepoDurumuHepsiMssql(int mikroVersiyonu)
    {
        // V15 ties a size row to its movement by record ids, later versions by the movement Guid.
        var bag = mikroVersiyonu <= 15
            ? "(A.sth_RECid_DBCno = B.BdnHar_DRECid_DBCno) AND (A.sth_RECid_RECno = B.BdnHar_DRECid_RECno)"
            : "(A.sth_Guid = B.BdnHar_Har_uid)";
        return
"SELECT B.BdnHar_BedenNo, SUM(CASE"
+ " WHEN (A.sth_tip = 0) OR ((A.sth_tip = 2) AND (A.sth_giris_depo_no = @depo))"
+ " THEN B.BdnHar_HarGor"
+ " WHEN (A.sth_tip = 1) OR ((A.sth_tip = 2) AND (A.sth_cikis_depo_no = @depo))"
+ " THEN (-1) * B.BdnHar_HarGor"
+ " ELSE 0 END)"
+ " FROM STOK_HAREKETLERI AS A WITH (NOLOCK)"
+ " INNER JOIN BEDEN_HAREKETLERI AS B WITH (NOLOCK) ON " + bag + " AND (B.BdnHar_Tipi = 11)"
+ " WHERE (A.sth_stok_kod = @stok_kodu) AND (A.sth_miktar <> 0)"
+ " AND (((A.sth_tip = 0) AND ((A.sth_giris_depo_no = @depo) OR (@depo = 0)))"
+ " OR ((A.sth_tip = 1) AND ((A.sth_cikis_depo_no = @depo) OR (@depo = 0)))"
+ " OR ((A.sth_tip = 2) AND (A.sth_giris_depo_no = @depo) AND (A.sth_giris_depo_no <> A.sth_cikis_depo_no))"
+ " OR ((A.sth_tip = 2) AND (A.sth_cikis_depo_no = @depo) AND (A.sth_giris_depo_no <> A.sth_cikis_depo_no)))"
+ " AND (NOT (A.sth_cins IN (9, 15)))"
+ " GROUP BY B.BdnHar_BedenNo"
+ " ORDER BY B.BdnHar_BedenNo";
    }
}
