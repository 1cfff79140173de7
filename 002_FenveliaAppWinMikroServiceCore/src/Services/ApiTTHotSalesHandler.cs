/*
 * Answers a code-information request by authenticating the caller, reading a small JSON body,
 * loading the external service address and credentials from the stored parameter set, and
 * forwarding the code to an external HTTP endpoint. Login tokens are kept in one process-wide
 * concurrent dictionary keyed by address and user, with an expiry measured on the monotonic tick
 * counter. If a cached token gives an unsuccessful answer, it is replaced once and the query is
 * retried. The external status and body, or an error text, are wrapped in one response object and
 * serialized back, and the blocking web calls run inside Task.Run.
 */
using ZendeFen.Mikro.Talrefen;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// TT HotSales kod bilgisini sunucu üzerinden sorar. Adres, kullanıcı ve şifre parametrelerden okunur;
/// belirteç "adres|kullanıcı" anahtarıyla 10 dk önbelleğe alınır, dış istek süresi 20 sn ile sınırlıdır.
/// Cevap: dış API'nin HTTP durumu ve gövdesi JSON olarak döner.
/// </summary>
public static class ApiTTHotSalesHandler
{
    /// <summary>
    /// Token lifetime in milliseconds: 10 × 60 × 1000 = 600,000, added to Environment.TickCount64
    /// when a token is stored.
    /// </summary>
    private const int BelirtecOmruMs = 10 * 60 * 1000;
    /// <summary>
    /// Applied to HttpWebRequest.Timeout for each code query, which gives 20 seconds.
    /// </summary>
    private const int ZamanAsimiMs = 20000;
    /// <summary>
    /// Limit on the incoming body, checked against both the declared Content-Length and the bytes
    /// actually read.
    /// </summary>
    private const int EnFazlaGovdeBayt = 4096;

    /// <summary>
    /// Lets the request JSON bind to TTKodBilgisiIstegi regardless of the casing of its property
    /// names.
    /// </summary>
    private static readonly JsonSerializerOptions _okumaAyari = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
    /// <summary>
    /// Shared by all requests and threads: the key is "address|user" compared ordinally, and the
    /// value holds the token with its expiry tick.
    /// </summary>
    private static readonly ConcurrentDictionary<string, (string Belirtec, long Sure)> _belirtecler =
        new ConcurrentDictionary<string, (string Belirtec, long Sure)>(StringComparer.Ordinal);

    public static async Task KodBilgisi(HttpContext ctx)
    {
        // A null identity ends the handler here without writing anything further.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        TTKodBilgisiCevabi cevap;
        var istek = await IstekOkuAsync(ctx);
        // A null request covers an oversize, empty, unreadable or malformed body, and the code
        // must also pass TTAdetKodu.ServisIstegiUygun before any database or network work starts.
        if (istek == null || !TTAdetKodu.ServisIstegiUygun(istek.Kod))
        {
            await CevapYaz(ctx, Hata("İstek geçersiz."));
            return;
        }

        string adres, kullanici, sifre;
        try
        {
            var parametre = ParametrelerDefault.IxmeTro();
            // Parameters are read from the database on every request, so a changed address or
            // password applies to the next call.
            ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, parametre, "IxmeTro", "", "", "");
            adres = parametre._GetParametre("TTHotSalesBaseUrl")._GetString;
            kullanici = parametre._GetParametre("TTHotSalesUserName")._GetString;
            sifre = parametre._GetParametre("TTHotSalesPassword")._GetString;
            // Sor is synchronous and runs on a pool thread; the abort token only stops the task if
            // it has not started yet.
            cevap = await Task.Run(() => Sor(adres, kullanici, sifre, istek.Kod), ctx.RequestAborted);
        }
        catch (OperationCanceledException) when (ctx.RequestAborted.IsCancellationRequested)
        {
            // A client disconnect ends the request silently, with no body written.
            return;
        }
        catch (Exception ex)
        {
            // A fresh trace code links the logged exception to the text the caller receives, and
            // the caller gets only that text.
            var kod = HataIzi.Yeni();
            LogHelper.LogError(HataIzi.GunlukOneki(kod) + "[api/TTKodBilgisi] kullanici=" + kimlik.KullaniciAdi + " : " + ex);
            cevap = Hata(HataIzi.KullaniciMetni(kod));
        }
        await CevapYaz(ctx, cevap);
    }

    private static TTKodBilgisiCevabi Sor(string adres, string kullanici, string sifre, string kod)
    {
        // Cache key, so different users on the same address hold separate tokens.
        var anahtar = adres + "|" + kullanici;
        // Produces a body of the form {"codes": <kod>}.
        var json = JsonSerializer.Serialize(new { codes = kod });

        // A cached entry is used only while its expiry is still ahead of the current tick: one
        // stored at tick 1,000 stays valid until tick 601,000.
        var belirtecVar = _belirtecler.TryGetValue(anahtar, out var onceki) && onceki.Sure > Environment.TickCount64;
        var belirtec = belirtecVar ? onceki.Belirtec : YeniBelirtec(anahtar, adres, kullanici, sifre);
        // An empty token means login failed, and YeniBelirtec has already removed the cache entry.
        if (belirtec == "")
            return Hata("TT girişi başarısız.");

        var cevap = KodSor(adres + "code_info/", belirtec, json);
        // A freshly obtained token's answer is returned whatever its status; a cached token's
        // answer is kept only on HTTP 200 with a body that TTAdetKodu.CevapBasarili accepts.
        if (!belirtecVar || (cevap.HttpDurum == 200 && TTAdetKodu.CevapBasarili(cevap.Govde)))
            return cevap;

        // Önbellekteki belirteç ölmüş — yenisini al ve bir kez daha dene.
        belirtec = YeniBelirtec(anahtar, adres, kullanici, sifre);
        // There is only one retry, and the second answer is returned as it is, even if it also
        // fails.
        return belirtec == "" ? Hata("TT girişi başarısız.") : KodSor(adres + "code_info/", belirtec, json);
    }

    private static string YeniBelirtec(string anahtar, string adres, string kullanici, string sifre)
    {
        // Both endpoint paths are appended straight onto the stored address, so that address has
        // to end with its own separator.
        var belirtec = MikroServiceHandler.TTLoginRequest(adres + "login_api/", kullanici, sifre)?.token ?? "";
        // Removing the entry on failure means the next call logs in again instead of reusing a
        // stale token.
        if (belirtec == "")
            _belirtecler.TryRemove(anahtar, out _);
        else
            _belirtecler[anahtar] = (belirtec, Environment.TickCount64 + BelirtecOmruMs);
        return belirtec;
    }

    private static TTKodBilgisiCevabi KodSor(string adres, string belirtec, string json)
    {
        try
        {
            var tampon = Encoding.UTF8.GetBytes(json);
            var istek = (HttpWebRequest)WebRequest.Create(adres);
            istek.Method = "POST";
            istek.ContentType = "application/json";
            // The length is the UTF-8 byte count, which differs from the character count when the
            // code has non-ASCII characters.
            istek.ContentLength = tampon.Length;
            istek.Timeout = ZamanAsimiMs;
            istek.Headers.Add("charset", "utf-8");
            istek.Headers.Add("X-Requested-With", "XMLHttpRequest");
            istek.Headers.Add("X-Lang", "en/az");
            istek.Headers.Add("Authorization", "Bearer " + belirtec);
            // This is a process-wide setting, applied before the request stream is opened.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (var akis = istek.GetRequestStream())
                akis.Write(tampon, 0, tampon.Length);

            // On the success path the response is disposed after Cevap has read its body.
            using (var yanit = (HttpWebResponse)istek.GetResponse())
                return Cevap(yanit);
        }
        catch (WebException ex) when (ex.Response is HttpWebResponse hata)
        {
            // HTTP 401/500 → istemci GetResponse'ta WebException fırlatır; gövde yine de okunabilir.
            using (hata)
                return Cevap(hata);
        }
        catch (WebException ex)
        {
            // Failures with no HTTP response, such as a timeout or refused connection, become an
            // error object carrying the exception message.
            LogHelper.LogError("[api/TTKodBilgisi] " + adres + " : " + ex.Message);
            return Hata(ex.Message);
        }
    }

    /// <summary>
    /// Ulasildi is true whenever the server answered, even with an error status, so callers must
    /// also check HttpDurum.
    /// </summary>
    private static TTKodBilgisiCevabi Cevap(HttpWebResponse yanit)
    {
        // Reads the whole body as text, and disposing the reader also closes the response stream.
        using (var akis = new StreamReader(yanit.GetResponseStream()))
            return new TTKodBilgisiCevabi
            {
                Ulasildi = true,
                HttpDurum = (int)yanit.StatusCode,
                Govde = akis.ReadToEnd()
            };
    }

    /// <summary>Body gövdesini okur. Boyut tavanı aşılırsa (Content-Length ya da okunan bayt toplamı),
    /// gövde boşsa ya da okuma hata verirse null döner — çağıran hata cevabı yazar.</summary>
    private static async Task<TTKodBilgisiIstegi> IstekOkuAsync(HttpContext ctx)
    {
        try
        {
            // Rejects the body early when the declared length is above 4,096 bytes, before any
            // read.
            if (ctx.Request.ContentLength.HasValue && ctx.Request.ContentLength.Value > EnFazlaGovdeBayt)
                return null;
            using (var tampon = new MemoryStream())
            {
                var parca = new byte[1024];
                int okunan;
                // Reads in 1,024-byte chunks until the end of the stream, honouring client abort.
                while ((okunan = await ctx.Request.Body.ReadAsync(parca.AsMemory(), ctx.RequestAborted)) > 0)
                {
                    // Catches bodies with no declared length: 4,000 buffered bytes plus a
                    // 1,024-byte chunk makes 5,024, which is above 4,096, so the method returns
                    // null.
                    if (tampon.Length + okunan > EnFazlaGovdeBayt)
                        return null;
                    tampon.Write(parca, 0, okunan);
                }
                // An empty body gives null, and a JSON body consisting only of the literal null
                // also deserializes to null.
                return tampon.Length == 0
                    ? null
                    : JsonSerializer.Deserialize<TTKodBilgisiIstegi>(tampon.ToArray(), _okumaAyari);
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a JSON syntax error or cancellation, is logged and reported
            // to the caller as an invalid request.
            LogHelper.LogError("[api/TTKodBilgisi] istek okunamadi: " + ex.Message);
            return null;
        }
    }

    /// <summary>
    /// Ulasildi is false for local failures, and a null text becomes an empty string.
    /// </summary>
    private static TTKodBilgisiCevabi Hata(string metin) => new TTKodBilgisiCevabi { Ulasildi = false, Hata = metin ?? "" };

    /// <summary>
    /// Success and error results go through the same serializer, so the caller sees one response
    /// shape.
    /// </summary>
    private static Task CevapYaz(HttpContext ctx, TTKodBilgisiCevabi cevap) =>
        ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(cevap));
}
