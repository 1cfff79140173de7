using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar.StokSerino;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Seri kartının (STOK_SERINO_TANIMLARI) Mikro uyumu için veritabanı tarafındaki okuma ve yazma işlemleri.
/// Uyum kapalıysa hiçbir şey yapılmaz.
/// </summary>
public static class SeriKartiMikroUyumuYazici
{
    /// <summary>
    /// Normal satış evrakında seri kartının garanti bitiş tarihini, stokun STOKLAR tablosundaki garanti süresi ve
    /// süre tipine göre hesaplar. Uyum kapalıysa, evrak normal satış değilse veya stok bulunamazsa null döner.
    /// </summary>
    public static DateTime? GarantiBitisi(SqlConnection baglanti, SqlTransaction islem, Evrak evrak, STOK_SERINO_TANIMLARI seri)
    {
        if (!SeriKartiMikroUyumu.Acik || !SeriKartiMikroUyumu.NormalSatisMi(evrak.evraktipi, evrak.normaliade))
        {
            return null;
        }
        // This runs on the caller's transaction, so the caller owns commit and rollback.
        using var cmd = new SqlCommand("SELECT sto_garanti_sure, sto_garanti_sure_tipi FROM STOKLAR WITH(NOLOCK) WHERE sto_kod = @kod", baglanti, islem);
        cmd.Parameters.AddWithValue("@kod", seri.chz_stok_kodu ?? "");
        using var rd = cmd.ExecuteReader();
        if (!rd.Read())
        {
            return null;
        }
        // A NULL warranty duration or duration type becomes 0 before the end date is computed.
        var sure = rd.IsDBNull(0) ? 0 : Convert.ToInt32(rd.GetValue(0));
        var sureTipi = rd.IsDBNull(1) ? 0 : Convert.ToInt32(rd.GetValue(1));
        return SeriKartiMikroUyumu.GarantiBitisi(seri.chz_st_tarih, sure, sureTipi);
    }

    /// <summary>Uyum açık ve evrak satış iadesi ise true döner.</summary>
    public static bool SatisIadesiYolu(Evrak evrak) => SeriKartiMikroUyumu.Acik && SeriKartiMikroUyumu.SatisIadesiMi(evrak.evraktipi, evrak.normaliade);
    /// <summary>Uyum açık ve evrak alış iadesi ise true döner.</summary>
    public static bool AlisIadesiYolu(Evrak evrak) => SeriKartiMikroUyumu.Acik && SeriKartiMikroUyumu.AlisIadesiMi(evrak.evraktipi, evrak.normaliade);

    /// <summary>
    /// Satış iadesinde boşaltılan seri kartı alanlarını, verilen anahtar kolonu (chz_Guid veya chz_RECno) ile bulunan kayıtta günceller.
    /// </summary>
    public static void SatisIadesiniYaz(SqlConnection baglanti, SqlTransaction islem, string anahtarKolon, object anahtar, int lastupUser)
    {
        // The key column name goes straight into the SQL text, so only these two names are
        // accepted. Any other name throws before a command is built.
        if (anahtarKolon != "chz_Guid" && anahtarKolon != "chz_RECno")
        {
            throw new ArgumentException($"Seri kartı anahtarı tanınmıyor: '{anahtarKolon}'.", nameof(anahtarKolon));
        }
        var alanlar = SeriKartiMikroUyumu.SatisIadesindeBosalanAlanlar;
        // With two fields, SET becomes "a = @p0, b = @p1". Each parameter index is the field's
        // list position, so the loop below must walk the same list in the same order.
        var set = string.Join(", ", alanlar.Select((a, i) => $"{a.Item1} = @p{i}"));
        using var cmd = new SqlCommand($"UPDATE STOK_SERINO_TANIMLARI SET chz_lastup_user = @lastup, chz_lastup_date = getdate(), {set} WHERE {anahtarKolon} = @anahtar", baglanti, islem);
        cmd.Parameters.AddWithValue("@lastup", lastupUser);
        for (var i = 0; i < alanlar.Count; i++)
        {
            cmd.Parameters.AddWithValue($"@p{i}", alanlar[i].Item2);
        }
        cmd.Parameters.AddWithValue("@anahtar", anahtar);
        // The affected-row count is ignored, so a key that matches no row changes nothing and
        // raises no error.
        cmd.ExecuteNonQuery();
    }
}
