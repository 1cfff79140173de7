using System;
using System.Collections.Concurrent;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Host başına kayıtlı sertifika parmak izi ve HTTPS portu; pin'i tutmayan hostlar için
/// HTTP'ye düşüş ve pin reddi işaretleri.
/// </summary>
public static class MusteriTlsDurum
{
    /// <summary>
    /// HTTP'ye düşmeye izin verilip verilmediğini okuyan temsilci; bağlı değilse izin verilir.
    /// </summary>
    public static Func<bool> HttpyeDusmeKarariniOku;

    /// <summary>
    /// Any exception from the delegate counts as permission, the same fallback as with no delegate.
    /// </summary>
    public static bool HttpyeDusmeAcik
    {
        get
        {
            try { return HttpyeDusmeKarariniOku?.Invoke() ?? true; }
            catch { return true; }
        }
        set => HttpyeDusmeKarariniOku = () => value;
    }

    public sealed record Kayit(string ParmakIzi, string HttpsPort);

    /// <summary>
    /// Host keys are case-insensitive, so "Srv" and "srv" share one entry.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Kayit> _harita =
        new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// HTTP'ye düşürülmüş hostlar ve tutmayan pin değerleri.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> _httpZorunlu =
        new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Pin'i tutmayan hostlar ve beklenen parmak izleri.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> _pinReddi =
        new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Host için parmak izini ve HTTPS portunu kaydeder; parmak izi boşsa kaydı siler.
    /// Farklı ya da boş bir parmak izi, hostun HTTP'ye düşüş işaretini kaldırır.</summary>
    public static void Kaydet(string host, string parmakIzi, string httpsPort = null)
    {
        // Accepts a bare host or a full URL; the scheme, path and port are stripped first.
        var h = HostAyikla(host);
        if (h == "") return;
        // A host stays downgraded only while the new print equals the pin that failed; anything
        // else lifts the downgrade.
        if (_httpZorunlu.TryGetValue(h, out var beklenen))
        {
            var eslesiyor = !string.IsNullOrWhiteSpace(parmakIzi) &&
                !string.IsNullOrWhiteSpace(beklenen) &&
                string.Equals(parmakIzi.Trim(), beklenen, StringComparison.OrdinalIgnoreCase);
            // If either side is blank there is nothing to compare, so the downgrade is lifted as
            // well.
            var kanitsiz = string.IsNullOrWhiteSpace(parmakIzi) || string.IsNullOrWhiteSpace(beklenen);
            if (kanitsiz || !eslesiyor)
                _httpZorunlu.TryRemove(h, out _);
        }
        // A blank print deletes the stored pin, so no HTTPS upgrade happens for this host.
        if (string.IsNullOrWhiteSpace(parmakIzi))
        {
            _harita.TryRemove(h, out _);
            return;
        }
        // The print is stored trimmed and a null port is stored as an empty string.
        _harita[h] = new Kayit(parmakIzi.Trim(), (httpsPort ?? "").Trim());
    }

    public static Kayit Bul(string host)
    {
        var h = HostAyikla(host);
        if (h == "") return null;
        // A downgraded host reports no record even when one is stored, which stops the URL
        // upgrade.
        if (_httpZorunlu.ContainsKey(h)) return null;
        return _harita.TryGetValue(h, out var k) ? k : null;
    }

    /// <summary>Hostu HTTP'ye düşürülmüş olarak işaretler ve tutmayan pin'i saklar.</summary>
    public static void HttpyeDus(string host, string tutmayanPin)
    {
        var h = HostAyikla(host);
        if (h == "") return;
        // A null pin is stored as an empty string, so the host is still marked as downgraded.
        _httpZorunlu[h] = (tutmayanPin ?? "").Trim();
    }

    public static bool HttpyeDusuruldu(string host)
    {
        var h = HostAyikla(host);
        return h != "" && _httpZorunlu.ContainsKey(h);
    }

    public static void HttpDususleriniSifirla() => _httpZorunlu.Clear();

    public static void PinReddiIsaretle(string host, string beklenenPin)
    {
        var h = HostAyikla(host);
        if (h == "") return;
        // An empty expected pin is stored as an empty string, which PinReddiVarMi returns instead
        // of null.
        _pinReddi[h] = (beklenenPin ?? "").Trim();
    }

    /// <summary>Host için pin reddi varsa beklenen parmak izi; yoksa null.</summary>
    public static string PinReddiVarMi(string host)
    {
        var h = HostAyikla(host);
        return h != "" && _pinReddi.TryGetValue(h, out var p) ? p : null;
    }

    public static void PinReddiSifirla() => _pinReddi.Clear();

    /// <summary>
    /// Host için geçerli pin (kayıtlı parmak izi); kayıt yoksa ya da host HTTP'ye düşürülmüşse null.
    /// </summary>
    public static string PinIcin(string host) => Bul(host)?.ParmakIzi;

    /// <summary>Ham host / "https://host:port/yol" → host.</summary>
    internal static string HostAyikla(string deger)
    {
        var d = (deger ?? "").Trim();
        if (d.Length == 0) return "";
        var sema = d.IndexOf("://", StringComparison.Ordinal);
        if (sema >= 0) d = d.Substring(sema + 3);
        var yol = d.IndexOf('/');
        if (yol >= 0) d = d.Substring(0, yol);
        var port = d.LastIndexOf(':');
        // The colon must come after the first character, so a leading ':' is kept; bracketed IPv6
        // addresses are not handled.
        if (port > 0) d = d.Substring(0, port);
        return d.Trim();
    }
}
