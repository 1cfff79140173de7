using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Talrefen;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API (FenveliaAndroid routes). This part: payments (PashaBank, TT HotSales).
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// Logs in to the TT HotSales API: POSTs {"username","password"} as JSON to <paramref name="url"/>
    /// (the API's login_api/) in the same style as ApiTTHotSalesHandler's code_info call. The answer's
    /// token is the bearer of the later calls. Null when no HTTP answer arrives, the answer is not a
    /// 2xx or its body is not the login JSON; the caller then treats the login as failed.
    /// </summary>
    public static TalrefenTTLoginResponse TTLoginRequest(string url, string user, string pass)
    {
        try
        {
            var tampon = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(
                new TalrefenTTLoginRequest { username = user, password = pass }));
            var istek = (HttpWebRequest)WebRequest.Create(url);
            istek.Method = "POST";
            istek.ContentType = "application/json";
            istek.ContentLength = tampon.Length;
            istek.Timeout = 20000;
            istek.Headers.Add("charset", "utf-8");
            istek.Headers.Add("X-Requested-With", "XMLHttpRequest");
            istek.Headers.Add("X-Lang", "en/az");
            using (var akis = istek.GetRequestStream())
                akis.Write(tampon, 0, tampon.Length);

            using (var yanit = (HttpWebResponse)istek.GetResponse())
            using (var okuyucu = new StreamReader(yanit.GetResponseStream()))
                return JsonSerializer.Deserialize<TalrefenTTLoginResponse>(okuyucu.ReadToEnd(),
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
        catch (Exception ex) when (ex is WebException || ex is JsonException)
        {
            LogHelper.LogError("[TTLoginRequest] " + url + " : " + ex.Message);
            return null;
        }
    }
}
