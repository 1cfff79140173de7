using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Lookup lists of the desktop document-entry screens, one table per Mikro table.</summary>
public static class GenelData
{
    // Table name → query; the column names are the ones the screens bind to.
    private static readonly (string Tablo, string Sorgu)[] Sorgular =
    {
        ("STOKLAR", "SELECT sto_kod AS [KOD], sto_isim AS [İSİM] FROM STOKLAR WITH (NOLOCK) ORDER BY sto_kod"),
        ("HIZMET_HESAPLARI", "SELECT hiz_kod AS [KOD], hiz_isim AS [İSİM] FROM HIZMET_HESAPLARI WITH (NOLOCK) ORDER BY hiz_kod"),
        ("MASRAF_HESAPLARI", "SELECT msr_kod AS [KOD], msr_isim AS [İSİM] FROM MASRAF_HESAPLARI WITH (NOLOCK) ORDER BY msr_kod"),
        ("CARI_HESAPLAR", "SELECT cari_kod AS [KOD], cari_unvan1 AS [İSİM] FROM CARI_HESAPLAR WITH (NOLOCK) ORDER BY cari_kod"),
        ("KASALAR", "SELECT kas_kod AS [KOD], kas_isim AS [İSİM] FROM KASALAR WITH (NOLOCK) ORDER BY kas_kod"),
        ("BANKALAR", "SELECT ban_kod AS [KOD], ban_ismi AS [İSİM] FROM BANKALAR WITH (NOLOCK) ORDER BY ban_kod"),
        ("CARI_PERSONEL_TANIMLARI", "SELECT cari_per_kod AS [KOD], cari_per_adi AS [ADI], cari_per_soyadi AS [SOYADI] FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) ORDER BY cari_per_kod"),
        ("ODEME_PLANLARI", "SELECT odp_no AS [ÖDEME PLAN NO], odp_kodu AS [ÖDEME PLANI KODU], odp_adi AS [ÖDEME PLANI ADI] FROM ODEME_PLANLARI WITH (NOLOCK) ORDER BY odp_no"),
        ("DEPOLAR", "SELECT dep_no AS [DEPO NO], dep_adi AS [DEPO ADI] FROM DEPOLAR WITH (NOLOCK) ORDER BY dep_no"),
        ("PROJELER", "SELECT pro_kodu AS [PROJE KODU], pro_adi AS [PROJE ADI] FROM PROJELER WITH (NOLOCK) ORDER BY pro_kodu"),
        ("SORUMLULUK_MERKEZLERI", "SELECT som_kod AS [KODU], som_isim AS [ADI] FROM SORUMLULUK_MERKEZLERI WITH (NOLOCK) ORDER BY som_kod"),
        ("STOK_SATIS_FIYAT_LISTE_TANIMLARI", "SELECT sfl_sirano AS [SIRA NO], sfl_aciklama AS [AÇIKLAMA] FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WITH (NOLOCK) ORDER BY sfl_sirano"),
    };

    /// <summary>
    /// The lookup tables of the firm database, each named after its Mikro table: STOKLAR,
    /// HIZMET_HESAPLARI, MASRAF_HESAPLARI, CARI_HESAPLAR, KASALAR, BANKALAR (KOD, İSİM);
    /// CARI_PERSONEL_TANIMLARI (KOD); ODEME_PLANLARI (ÖDEME PLAN NO, ÖDEME PLANI KODU); DEPOLAR (DEPO NO,
    /// DEPO ADI); PROJELER (PROJE KODU, PROJE ADI); SORUMLULUK_MERKEZLERI (KODU, ADI);
    /// STOK_SATIS_FIYAT_LISTE_TANIMLARI (SIRA NO, AÇIKLAMA).
    /// </summary>
    public static DataSet GetLookupTablolar(SqlBaglantiBilgileri baglanti, string db)
    {
        var ds = new DataSet();
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        foreach (var (tablo, sorgu) in Sorgular)
        {
            var dt = new DataTable(tablo);
            using var cmd = sql.Connection.CreateCommand();
            cmd.CommandText = sorgu;
            using var adapter = new SqlDataAdapter(cmd);
            adapter.Fill(dt);
            ds.Tables.Add(dt);
        }
        return ds;
    }
}
