/*
 * Sends GET or POST requests with HttpWebRequest and hands the raw response back. Gonder lets
 * HeaderKimlikIstek.Cevir rewrite the address through its ref argument. When Cevir returns true,
 * the request also gets HeaderKimlikIstek.HeaderEkle, and a 404 is recorded with GeriDusKaydet and
 * retried at the eskiUrl that Cevir gave out. Every address goes through
 * MusteriUcUrlMobil.PinliUrl, and certificates are checked by MusteriTlsPin.SslStreamCallback.
 */
using System;
using System.IO;
using System.Net;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Eski (ikili gövdeli) servis uçları için HttpWebRequest çağrıları. Başlık kimliği açık olan
/// hostlarda adres yeni uca çevrilir ve kimlik başlıkla gönderilir; yeni uç 404 verirse eski
/// uca bir kez geri düşülür. Bağlantı kurulamazsa null döner; HTTP hata durumunda yanıt
/// (durum koduyla) döner.
/// </summary>
public static class HttpWebUtility
{
    public static HttpWebResponse? GetWebResponsePost(string url, byte[] data, bool keepAlive, string acceptEncoding,
        int timeout, int readWriteTimeout, string type)
        => Gonder("POST", url, data, keepAlive, acceptEncoding, timeout, readWriteTimeout, type);

    public static HttpWebResponse? GetWebResponseGet(string url, bool keepAlive, string acceptEncoding,
        int timeout, int readWriteTimeout)
        => Gonder("GET", url, null, keepAlive, acceptEncoding, timeout, readWriteTimeout, null);

    /// <summary>Yanıt gövdesini okuyup atar; bağlantı yeniden kullanılabilsin diye.</summary>
    public static void GovdeyiBosalt(HttpWebResponse? response)
    {
        if (response == null) return;
        try
        {
            // Reads the body to its end into Stream.Null and disposes the stream; read errors are
            // swallowed, and a null response does nothing.
            using (Stream s = response.GetResponseStream())
                s?.CopyTo(Stream.Null);
        }
        catch { }
    }

    private static HttpWebResponse? Gonder(string metot, string url, byte[]? data, bool keepAlive, string acceptEncoding,
        int timeout, int readWriteTimeout, string? type)
    {
        string adres = url;
        bool mobilKimlik = HeaderKimlikIstek.Cevir(ref adres, out string eskiUrl);
        HttpWebResponse? yanit = Istek(metot, MusteriUcUrlMobil.PinliUrl(adres), data, keepAlive, acceptEncoding,
            timeout, readWriteTimeout, type, mobilKimlik);
        // Only a 404 on a rewritten address triggers the fallback, and other error statuses are
        // returned as they are. The retry passes false, so at most two requests are made.
        if (mobilKimlik && yanit != null && yanit.StatusCode == HttpStatusCode.NotFound)
        {
            HeaderKimlikIstek.GeriDusKaydet(adres);
            try { yanit.Close(); } catch { }
            // If the old address cannot be reached, null comes back even though the first request
            // got an answer.
            yanit = Istek(metot, MusteriUcUrlMobil.PinliUrl(eskiUrl), data, keepAlive, acceptEncoding,
                timeout, readWriteTimeout, type, false);
        }
        return yanit;
    }

    private static HttpWebResponse? Istek(string metot, string url, byte[]? data, bool keepAlive, string acceptEncoding,
        int timeout, int readWriteTimeout, string? type, bool mobilKimlik)
    {
        try
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = metot;
            request.KeepAlive = keepAlive;
            request.Timeout = timeout;
            request.ReadWriteTimeout = readWriteTimeout;
            request.ServerCertificateValidationCallback = MusteriTlsPin.SslStreamCallback;
            if (!string.IsNullOrEmpty(acceptEncoding))
                request.Headers[HttpRequestHeader.AcceptEncoding] = acceptEncoding;
            if (mobilKimlik)
                HeaderKimlikIstek.HeaderEkle(request);

            if (data != null)
            {
                // A full media type such as text/plain is kept, a bare type such as image becomes
                // image/octet-stream, and a null or empty type gives application/octet-stream.
                request.ContentType = string.IsNullOrEmpty(type) ? "application/octet-stream"
                    : type!.Contains("/") ? type : type + "/octet-stream";
                request.ContentLength = data.Length;
                using (Stream govde = request.GetRequestStream())
                    govde.Write(data, 0, data.Length);
            }
            return (HttpWebResponse)request.GetResponse();
        }
        catch (WebException ex) when (ex.Response is HttpWebResponse hata)
        {
            // A WebException that carries a response, such as a 500, becomes that response, so
            // callers read its status code and must close it themselves.
            return hata;
        }
        catch (Exception ex)
        {
            // Failures with no response at all, such as timeouts or refused connections, are
            // reported with the method as detail and give null.
            SenkronTelemetri.Hata("http_istek", ex, metot);
            return null;
        }
    }
}
