using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.BedenHareketleri;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL: renk/beden stok hareketleri. BEDEN_HAREKETLERI tablosu read-only.</summary>
public class RenkBedenHareketSqlRepository : IRenkBedenHareketRepository
{
    #region Nesneler (Statics, Variables, Constructors...)
    private readonly ISqlConnectionFactory _factory;

    public RenkBedenHareketSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }
    #endregion

    /// <summary>
    /// Belirtilen hareket türü ve hareket UID'sine ait renk/beden hareketlerini veritabanından getirir.
    /// </summary>
    /// <param name="tipi">Hareket türü.</param>
    /// <param name="harUid">Hareket GUID'i. Mikro v16 ve üzerinde sorgu bununla yapılır.</param>
    /// <param name="drecidDbcno">Depo satırı RECindeki DBCno. Mikro v15 ve altında sorgu bununla yapılır.</param>
    /// <param name="drecidRecno">Depo satırı RECinci. Mikro v15 ve altında sorgu bununla yapılır.</param>
    /// <param name="ct">İptal belirteci.</param>
    public Task<List<BEDEN_HAREKETLERI>> GetHareketlerAsync(enum_BdnHar_Tipi tipi, Guid harUid, int drecidDbcno, int drecidRecno, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        // The connection is disposed when the method returns, after the list has been fully read.
        using var conn = _factory.CreateOpenConnection();
        var mikroVersion = MikroUtility.GetMikroVersiyon(conn.Database);
        List<BEDEN_HAREKETLERI> list;
        // Version 17 and above uses the V17 query and exactly 16 uses V16; both look up by harUid.
        // Version 15 and below ignores harUid and uses the DBCno/RECno pair.
        if (mikroVersion > 16)
        {
            list = StokData.V17_GetStokRenkBedenHareketleri(conn, tipi, harUid);
        }
        else if (mikroVersion > 15)
        {
            list = StokData.V16_GetStokRenkBedenHareketleri(conn, tipi, harUid);
        }
        else
        {
            list = StokData.V15_GetStokRenkBedenHareketleri(conn, tipi, drecidDbcno, drecidRecno);
        }
        // All work runs synchronously, so the returned task is already complete. Cancellation is
        // checked only once, before the connection opens.
        return Task.FromResult(list);
    }
}
