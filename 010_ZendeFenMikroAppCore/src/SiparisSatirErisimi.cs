/*
 * Fetches order lines by gathering a long parameter list into one SiparisSatirIstegi and passing
 * it to SiparisSatirService.GetSatirlarAsync. Paging (imlec, adet) and the unmatched-stock, cins
 * and haricCins filters are optional trailing parameters placed after the cancellation token.
 */
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Sipariş satırı okuyucusu.</summary>
public sealed class SiparisSatirErisimi
{
    private readonly SiparisSatirService _servis;

    public SiparisSatirErisimi(SiparisSatirService servis) => _servis = servis;

    /// <summary>Parametrelerden <c>SiparisSatirIstegi</c> oluşturup sipariş satırlarını getirir.</summary>
    public Task<List<SIPARISLER>> GetirAsync(string? cariKodu, enum_sip_orderby siralama, int limit, string? aramaMetni,
        siparis_teslim_durumu teslimDurumu, enum_sip_tip siparisTipi, int cariGrupNo, int firmaNo, int subeNo,
        bool srmrkDetayli, string? srmrkKodu, int depoNo, CancellationToken ct = default, int imlec = 0, int adet = 0,
        bool eslesmeyenStokDahil = false, int cins = -1, int haricCins = -1)
    {
        // Null cari, search and responsibility-centre codes become empty strings, enums stay
        // typed, and no Normalize call is made before the service call. Cins and haricCins stay -1
        // when the caller omits them.
        var istek = new SiparisSatirIstegi
        {
            CariKodu = cariKodu ?? "",
            Siralama = siralama,
            Limit = limit,
            AramaMetni = aramaMetni ?? "",
            TeslimDurumu = teslimDurumu,
            SiparisTipi = siparisTipi,
            CariGrupNo = cariGrupNo,
            FirmaNo = firmaNo,
            SubeNo = subeNo,
            SorumlulukMerkeziDetayli = srmrkDetayli,
            SorumlulukMerkeziKodu = srmrkKodu ?? "",
            DepoNo = depoNo,
            Imlec = imlec,
            Adet = adet,
            EslesmeyenStokDahil = eslesmeyenStokDahil,
            Cins = cins,
            HaricCins = haricCins,
        };
        return _servis.GetSatirlarAsync(istek, ct);
    }
}
