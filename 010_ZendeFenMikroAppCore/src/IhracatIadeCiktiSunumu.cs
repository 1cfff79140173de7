/*
 * Supplies do-nothing versions of the barcode, save, user-interaction and busy-indicator surfaces,
 * each of whose methods completes at once. Only SessizKullaniciEtkilesimi keeps state: it records
 * toasts, questions and info messages in lists that can be read afterwards.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public sealed class SessizBarkodYuzeyi : IBarkodYuzeyi
{
    public Task OkumaBasarili() { return Task.CompletedTask; }
    public Task OkumaBasarisiz() { return Task.CompletedTask; }
    public Task Odaklan() { return Task.CompletedTask; }
    public Task EkraniTazele() { return Task.CompletedTask; }
}

public sealed class SessizKayitYuzeyi : IKayitYuzeyi
{
    public Task TaslagiIptalEt() { return Task.CompletedTask; }
    public Task GuncellemeBaslat() { return Task.CompletedTask; }
    public Task KayitSonrasiniIsle() { return Task.CompletedTask; }
}

public sealed class SessizKullaniciEtkilesimi : IKullaniciEtkilesimi
{
    public List<string> Toastlar { get; } = [];
    public List<string> Sorular { get; } = [];
    public List<string> Bilgiler { get; } = [];

    public Task ToastGoster(string mesaj)
    {
        // A null message is stored as an empty string, so the list never holds null.
        Toastlar.Add(mesaj ?? "");
        return Task.CompletedTask;
    }

    /// <summary>
    /// Each question is logged as title and message joined by "|" and always answered false, so any
    /// step waiting on a yes is declined.
    /// </summary>
    public Task<bool> Sor(string baslik, string mesaj, string evet, string hayir)
    {
        Sorular.Add(baslik + "|" + mesaj);
        return Task.FromResult(false);
    }

    public Task Bilgi(string baslik, string mesaj, string tamam)
    {
        Bilgiler.Add(baslik + "|" + mesaj);
        return Task.CompletedTask;
    }
}

public sealed class SessizMesguliyetGostergesi : IMesguliyetGostergesi
{
    public Task Goster(string baslik) { return Task.CompletedTask; }
    public Task Gizle() { return Task.CompletedTask; }
}
