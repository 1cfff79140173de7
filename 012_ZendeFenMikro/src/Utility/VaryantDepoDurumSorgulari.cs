/*
 * Returns SQL text that sums a stock code's size movements into a signed stock quantity for each
 * five-part variant combination. It also returns an MSSQL form of that text produced by
 * SorguLehcesi.MssqlCevir.
 */
namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// Varyant bazında depo durumu sorguları.
    /// Hareket tablosu üzerinden anlık depo durumu hesaplanır:
    ///   sth_tip = 0 (Stok Giriş):           + B.BdnHar_HarGor
    ///   sth_tip = 1 (Stok Çıkış):           - B.BdnHar_HarGor
    ///   sth_tip = 2 (Depolar arası nakil):  giriş deposu eşleşirse +, çıkış deposu eşleşirse -
    ///   sth_cins 9 / 15 HARİÇ
    /// </summary>
    public static class VaryantDepoDurumSorgulari
    {
        /// <summary>
        /// Stok kodu için varyant kombinasyonu başına miktarları döner.
        /// Parametreler: @stok_kodu (varchar), @depo (int; 0 = tüm depolar).
        /// </summary>
        public static string DepoDurumu()
        {
            // Only size movement rows with BdnHar_Tipi = 11 that are linked to the stock movement
            // are counted. With @depo = 3, a transfer from depot 5 into 3 adds its quantity and a
            // transfer from 3 to 5 subtracts it; transfers whose source and target are the same
            // depot are left out. @depo = 0 widens only the entry and exit filters, so transfer
            // rows then count only where a depot number is 0.
            return
"SELECT B.BdnHar_VarBaglantiUId1, B.BdnHar_VarBaglantiUId2, B.BdnHar_VarBaglantiUId3, B.BdnHar_VarBaglantiUId4, B.BdnHar_VarBaglantiUId5"
+ ", SUM(CASE"
+ " WHEN (sth_tip = 0) OR ((sth_tip = 2) AND (sth_giris_depo_no = @depo))"
+ " THEN B.BdnHar_HarGor"
+ " WHEN (sth_tip = 1) OR ((sth_tip = 2) AND (sth_cikis_depo_no = @depo))"
+ " THEN (-1) * B.BdnHar_HarGor"
+ " ELSE 0 END)"
+ " FROM STOK_HAREKETLERI AS A"
+ " CROSS JOIN BEDEN_HAREKETLERI AS B ON (A.sth_Guid = B.BdnHar_Har_uid) AND (B.BdnHar_Tipi = 11)"
+ " WHERE (sth_stok_kod = @stok_kodu) AND (sth_miktar <> 0)"
+ " AND (((sth_tip = 0) AND ((sth_giris_depo_no = @depo) OR (@depo = 0)))"
+ " OR ((sth_tip = 1) AND ((sth_cikis_depo_no = @depo) OR (@depo = 0)))"
+ " OR ((sth_tip = 2) AND (sth_giris_depo_no = @depo) AND (sth_giris_depo_no <> sth_cikis_depo_no))"
+ " OR ((sth_tip = 2) AND (sth_cikis_depo_no = @depo) AND (sth_giris_depo_no <> sth_cikis_depo_no)) )"
+ " AND (NOT (sth_cins IN (9, 15)))"
+ " GROUP BY B.BdnHar_VarBaglantiUId1, B.BdnHar_VarBaglantiUId2, B.BdnHar_VarBaglantiUId3, B.BdnHar_VarBaglantiUId4, B.BdnHar_VarBaglantiUId5";
        }

        /// <summary>
        /// <see cref="DepoDurumu"/> sorgusunun MSSQL lehçesine çevrilmiş hali.
        /// </summary>
        public static string DepoDurumuMssql()
        {
            return SorguLehcesi.MssqlCevir(DepoDurumu());
        }
    }
}
