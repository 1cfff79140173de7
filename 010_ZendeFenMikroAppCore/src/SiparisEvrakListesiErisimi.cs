/*
 * Lists order documents and inter-warehouse order documents by turning a settings object into a
 * service request. Each GetirAsync copies the settings it needs, replaces null strings with empty
 * ones, casts enums to int and adds the paging values imlec and adet. It then calls Normalize on
 * the request and passes it to the matching SiparisEvrakListesiService method.
 */
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Sipariş + depolar arası evrak listesi okuyucusu.</summary>
public sealed class SiparisEvrakListesiErisimi
{
    private readonly SiparisEvrakListesiService _servis;

    public SiparisEvrakListesiErisimi(SiparisEvrakListesiService servis) => _servis = servis;

    /// <summary>Sipariş evrak listesi.</summary>
    public Task<List<SiparisEvrakListItem>> GetirAsync(SiparisEvrakSecimiSettings ayar, CancellationToken ct = default, int imlec = 0, int adet = 0)
    {
        // Example: a null SearchString and a null EvrakSeri both reach the request as empty
        // strings, and SiparisTipi goes in as its underlying int. The date range and
        // DisTicaretDahilMi are copied unchanged.
        var istek = new SiparisEvrakListesiIstegi
        {
            Arama = ayar.SearchString ?? "",
            Imlec = imlec,
            Adet = adet,
            Tip = (int)ayar.SiparisTipi,
            Cins = (int)ayar.SiparisCinsi,
            Seri = ayar.EvrakSeri ?? "",
            CariKodu = ayar.CariKodu ?? "",
            Siralama = (int)ayar.SiparisSiralamaSekli,
            TeslimDurumu = (int)ayar.TeslimDurumu,
            DepoNo = ayar.DepoNo,
            BaslangicTarihi = ayar.baslangic_tarihi,
            BitisTarihi = ayar.bitis_tarihi,
            DisTicaretDahilMi = ayar.DisTicaretDahilMi,
        }.Normalize();
        return _servis.GetEvrakListesiAsync(istek, ct);
    }

    /// <summary>Depolar arası evrak listesi.</summary>
    public Task<List<SiparisEvrakListItem>> GetirAsync(DepolarArasiSiparisEvrakSecimiSettings ayar, CancellationToken ct = default, int imlec = 0, int adet = 0)
    {
        // The inter-warehouse request carries source and target depots instead of type, kind, cari
        // code and dates.
        var istek = new DepolarArasiEvrakListesiIstegi
        {
            Arama = ayar.SearchString ?? "",
            Imlec = imlec,
            Adet = adet,
            Seri = ayar.EvrakSeri ?? "",
            KaynakDepo = ayar.KaynakDepo,
            HedefDepo = ayar.HedefDepo,
            Siralama = (int)ayar.SiparisSiralamaSekli,
            TeslimDurumu = (int)ayar.TeslimDurumu,
        }.Normalize();
        return _servis.GetDepolarArasiListesiAsync(istek, ct);
    }
}
