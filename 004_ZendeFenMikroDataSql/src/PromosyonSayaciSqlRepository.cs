using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// SQL Server <see cref="IPromosyonSayaciRepository"/>: how many times a document-based
/// free-goods promotion has been applied, per breakdown, from the counters CyveVioData writes to
/// _CYVEVIO.
/// </summary>
public class PromosyonSayaciSqlRepository : IPromosyonSayaciRepository
{
    private readonly ISqlConnectionFactory _factory;

    public PromosyonSayaciSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// A breakdown whose key was not sent (null) is not read and stays 0; so do all of them while
    /// _CYVEVIO does not exist yet.
    /// </summary>
    public Task<PromosyonBedelsizSayaclari> EvrakBazliBedelsizAsync(PromosyonSayacAnahtarlari anahtarlar, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        var sayaclar = new PromosyonBedelsizSayaclari();
        if (anahtarlar == null || anahtarlar.Bos()) return Task.FromResult(sayaclar);
        using var conn = _factory.CreateOpenConnection();
        using (var yoklama = conn.CreateCommand())
        {
            yoklama.CommandText = "SELECT CASE WHEN OBJECT_ID(N'dbo._CYVEVIO', N'U') IS NULL THEN 0 ELSE 1 END";
            if (Convert.ToInt32(yoklama.ExecuteScalar()) == 0) return Task.FromResult(sayaclar);
        }
        foreach (enum_PromosyonSayacKirilimi kirilim in Enum.GetValues(typeof(enum_PromosyonSayacKirilimi)))
        {
            string deger = anahtarlar.Anahtar(kirilim);
            var (tabloId, kolon) = PromosyonSayacSatiri.Kirilim(kirilim);
            if (deger == null || kolon == null) continue;
            using var cmd = conn.CreateCommand();
            // The key column comes from PromosyonSayacSatiri's fixed list, its value as a parameter.
            cmd.CommandText = "SELECT TOP 1 Fenvelia_miktar1 FROM _CYVEVIO WITH (NOLOCK) WHERE Fenvelia_veri_tipi = 1 AND " + kolon +
                              " = @deger AND Fenvelia_promosyon_kodu = @kod " + PromosyonSayacSatiri.TercihSirasi(tabloId);
            cmd.Parameters.AddWithValue("@deger", deger);
            cmd.Parameters.AddWithValue("@kod", anahtarlar.PromosyonKodu ?? "");
            sayaclar.Yaz(kirilim, (int)SkalarDeger.Double(cmd.ExecuteScalar(), 0.0));
        }
        return Task.FromResult(sayaclar);
    }
}
