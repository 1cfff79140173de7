/*
 * Reads return-request document lists and their lines from the repository. The outcome is wrapped
 * in IadeTalepleriSonucu, one result type carrying a document list, lines or an error. The service
 * methods turn null repository results into empty arrays and every exception except cancellation
 * into a failed result, so callers check Basarili instead of catching.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IadeTalepleri;

namespace ZendeFen.Mikro.Services;

// İade talebi evrak listesi ve satırlarını depodan okur; hatalar sonuç nesnesine sarılır.
public sealed class IadeTalepleriService
{
    private readonly IIadeTalepleriRepository _repo;

    public IadeTalepleriService(IIadeTalepleriRepository repo) => _repo = repo;

    // İptal yeniden fırlatılır, diğer hatalar Hatali sonuç olarak döner.
    public async Task<IadeTalepleriSonucu> EvrakListesiAsync(string cariKodu, CancellationToken ct = default)
    {
        // The OperationCanceledException clause must stay before the general one; otherwise
        // cancellation would come back as a Hatali result.
        try
        {
            var evraklar = await _repo.EvrakListesiAsync(cariKodu, ct);
            // A null from the repository becomes an empty array, so Evraklar is not null on
            // success.
            return IadeTalepleriSonucu.Evrak(evraklar ?? System.Array.Empty<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem>());
        }
        catch (OperationCanceledException) { throw; }
        catch (Exception ex) { return IadeTalepleriSonucu.Hatali(ex); }
    }

    public async Task<IadeTalepleriSonucu> SatirlarAsync(string evrakSeri, int evrakSira, CancellationToken ct = default)
    {
        try
        {
            // Mirrors EvrakListesiAsync: null lines become an empty array, and cancellation is
            // rethrown while other errors become Hatali.
            var satirlar = await _repo.SatirlarAsync(evrakSeri, evrakSira, ct);
            return IadeTalepleriSonucu.Satir(satirlar ?? System.Array.Empty<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI>());
        }
        catch (OperationCanceledException) { throw; }
        catch (Exception ex) { return IadeTalepleriSonucu.Hatali(ex); }
    }
}

// İade talepleri okumasının sonucu: evrak listesi, satırlar veya hata.
public sealed class IadeTalepleriSonucu
{
    /// <summary>
    /// Each factory sets the list it does not use to an empty array rather than null.
    /// </summary>
    public IReadOnlyList<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem> Evraklar { get; }
    public IReadOnlyList<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI> Satirlar { get; }
    public Exception? Hata { get; }

    /// <summary>
    /// Success depends only on Hata being null, so an empty list with no error still counts as
    /// success.
    /// </summary>
    public bool Basarili => Hata is null;

    /// <summary>
    /// Empty string on success, otherwise the exception's Message.
    /// </summary>
    public string HataMetni => Hata?.Message ?? "";

    /// <summary>
    /// Private, so results are created only through the three factories below.
    /// </summary>
    private IadeTalepleriSonucu(IReadOnlyList<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem> evraklar, IReadOnlyList<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI> satirlar, Exception? hata)
    {
        Evraklar = evraklar;
        Satirlar = satirlar;
        Hata = hata;
    }

    // Evrakları List olarak döner (gerekirse kopyalar).
    public List<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem> EvrakListesi()
        => Evraklar as List<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem> ?? new List<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem>(Evraklar);

    // Satırları List olarak döner (gerekirse kopyalar).
    public List<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI> SatirListesi()
        => Satirlar as List<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI> ?? new List<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI>(Satirlar);

    /// <summary>
    /// If a List is passed here, EvrakListesi later returns that same instance, so changes made
    /// through it show in Evraklar.
    /// </summary>
    internal static IadeTalepleriSonucu Evrak(IReadOnlyList<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem> evraklar)
        => new(evraklar, System.Array.Empty<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI>(), null);

    /// <summary>
    /// As with Evrak, a List passed here is returned by SatirListesi without copying, while the
    /// empty array left in Evraklar is copied.
    /// </summary>
    internal static IadeTalepleriSonucu Satir(IReadOnlyList<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI> satirlar)
        => new(System.Array.Empty<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem>(), satirlar, null);

    /// <summary>
    /// Both lists are empty; Basarili becomes false and HataMetni yields the exception message.
    /// </summary>
    internal static IadeTalepleriSonucu Hatali(Exception hata)
        => new(System.Array.Empty<ZendeFen.Mikro.IadeTalepleri.IadeTalepleriListItem>(), System.Array.Empty<ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI>(), hata);
}
