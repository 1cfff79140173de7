using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Sunucunun döndürdüğü HTTP adresini, host için kayıtlı bir pin varsa
/// (<see cref="MusteriTlsDurum"/>) HTTPS'ye çevirir; yoksa adres olduğu gibi kalır.
/// </summary>
public static class MusteriUcUrlMobil
{
    public static string PinliUrl(string url)
    {
        var u = url ?? "";
        if (u.Length == 0) return u;
        if (u.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) return u;
        if (!u.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) return u;

        var govde = u.Substring("http://".Length);
        var yolIndeks = govde.IndexOf('/');
        var yerel = yolIndeks >= 0 ? govde.Substring(0, yolIndeks) : govde;
        var yolKalan = yolIndeks >= 0 ? govde.Substring(yolIndeks) : "";
        var host = yerel;
        var port = 0;
        var ayr = yerel.LastIndexOf(':');
        if (ayr > 0)
        {
            host = yerel.Substring(0, ayr);
            // A port that fails to parse leaves port at 0, so the stored HTTPS port is used
            // instead.
            int.TryParse(yerel.Substring(ayr + 1).Trim(), out port);
        }

        var kayit = MusteriTlsDurum.Bul(host);
        // A downgraded host also returns null from Bul, so it stays on HTTP.
        if (kayit == null) return u; // kanıtsız: otomatik yukarı çıkılmaz

        // HTTPS portu HTTP portunun bir fazlası; adreste port yoksa kayıttaki port
        var httpsPort = port > 0 ? port + 1 : 0;
        if (httpsPort <= 0) int.TryParse(kayit.HttpsPort, out httpsPort);
        // Port bilinmiyorsa varsayılan HTTPS portu kullanılır.
        if (httpsPort <= 0) return "https://" + host + yolKalan;
        return $"https://{host}:{httpsPort}{yolKalan}";
    }
}
