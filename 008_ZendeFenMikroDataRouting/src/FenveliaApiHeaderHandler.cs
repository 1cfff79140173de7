/*
 * Outgoing-request handler that points each request at the active session's API address. It adds
 * the session's identity and credential headers before passing the request on.
 */
using System.Net.Http;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Her istege aktif firma+kullanici bilgisini baslik olarak ekler.</summary>
public sealed class FenveliaApiHeaderHandler : DelegatingHandler
{
    private readonly IFirmaSession _session;
    public FenveliaApiHeaderHandler(IFirmaSession session) => _session = session;

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // TabanAdres istemci olusturulurken o anki adresi aldigi icin, hostu her zaman suanki
        // oturuma gore yeniden yaz — aksi halde firma degisince eski adres kaliyordu.
        if (request.RequestUri != null && !string.IsNullOrEmpty(_session.ApiBaseUrl))
        {
            var baseAddr = _session.ApiBaseUrl.Trim();
            if (!baseAddr.Contains("://", StringComparison.Ordinal)) baseAddr = "http://" + baseAddr;
            baseAddr = Utility.MusteriUcUrlMobil.PinliUrl(baseAddr);
            // Because PathAndQuery starts with "/", only the scheme, host and port come from the
            // session address; the path comes from the original request.
            if (Uri.TryCreate(baseAddr, UriKind.Absolute, out var baseUri))
                request.RequestUri = new Uri(baseUri, request.RequestUri.PathAndQuery);
        }
        SetHeader(request, "firmaid", _session.FirmaId);
        SetHeader(request, "veritabani", _session.Veritabani);
        SetHeader(request, "kullanici_adi", _session.KullaniciAdi);
        SetHeader(request, "sifre", _session.Sifre);
        return base.SendAsync(request, cancellationToken);
    }

    /// <summary>
    /// Removing first keeps a reused request from carrying duplicate values. An empty session value
    /// leaves the header absent.
    /// </summary>
    private static void SetHeader(HttpRequestMessage req, string name, string value)
    {
        req.Headers.Remove(name);
        if (!string.IsNullOrEmpty(value)) req.Headers.Add(name, value);
    }
}
