/*
 * Calls ISiparisOnaylamaRepository for the approval list, approve and reject, and returns each
 * outcome as a SiparisOnaylamaSonucu instead of throwing. Cancellation is the one exception let
 * through; every other exception becomes an error result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Sipariş onay/reddet ekranının liste okuması ve onay/reddet işlemleri.
/// </summary>
public sealed class SiparisOnaylamaService
{
    private readonly ISiparisOnaylamaRepository _repo;

    public SiparisOnaylamaService(ISiparisOnaylamaRepository repo) => _repo = repo;

    public async Task<SiparisOnaylamaSonucu> ListeAsync(enum_CariListelemeSecenekleri secenek, string aktifGrup, string temsilciKodu,
        bool proforma, enum_sip_tip sipTip, int imlec = 0, int adet = 0,
        CancellationToken ct = default)
    {
        try
        {
            // A null page from the repository becomes an unpaged page with no rows. The
            // SiparisOnaylamaSayfasi overload of Tamam keeps the page's SayfalandiMi flag.
            return SiparisOnaylamaSonucu.Tamam(await _repo.ListeAsync(secenek, aktifGrup, temsilciKodu, proforma, sipTip, imlec, adet, ct)
                ?? SiparisOnaylamaSayfasi.Tumu(Array.Empty<SiparisOnaylamaListItem>()));
        }
        catch (OperationCanceledException) { throw; }
        catch (Exception e) { return SiparisOnaylamaSonucu.Hatali(e); }
    }

    public Task<SiparisOnaylamaSonucu> OnaylaAsync(string evrakSeri, string evrakSira, bool proforma, enum_sip_tip sipTip, CancellationToken ct = default)
        => IslemAsync(() => _repo.OnaylaAsync(evrakSeri, evrakSira, proforma, sipTip, ct));

    public Task<SiparisOnaylamaSonucu> ReddetAsync(string evrakSeri, string evrakSira, string kapamaNedeni, bool proforma,
        enum_sip_tip sipTip, CancellationToken ct = default)
        => IslemAsync(() => _repo.ReddetAsync(evrakSeri, evrakSira, kapamaNedeni, proforma, sipTip, ct));

    /// <summary>
    /// Shared by approve and reject. The repository call returns no data, so success carries an
    /// empty row list.
    /// </summary>
    private static async Task<SiparisOnaylamaSonucu> IslemAsync(Func<Task> islem)
    {
        try { await islem(); return SiparisOnaylamaSonucu.Tamam(Array.Empty<SiparisOnaylamaListItem>()); }
        catch (OperationCanceledException) { throw; }
        catch (Exception e) { return SiparisOnaylamaSonucu.Hatali(e); }
    }
}
