using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Müşteri ucu sertifikasının doğrulama kuralı: host için kayıtlı pin varsa sertifikanın
/// SHA-256 parmak izi onunla karşılaştırılır; pin yoksa yalnız süresi dolmuş sertifika
/// hatası hoş görülür.
/// </summary>
public static class MusteriTlsPin
{
    /// <summary>Parmak izi tutuyor mu? <paramref name="beklenenPin"/> = kayıtlı SHA-256 parmak izi
    /// (büyük/küçük harf duyarsız).</summary>
    public static bool Dogrula(X509Certificate leaf, string beklenenPin)
    {
        // With no leaf or a blank pin the check fails; there is no permissive fallback here.
        if (leaf == null || string.IsNullOrWhiteSpace(beklenenPin)) return false;
        return string.Equals(
            leaf.GetCertHashString(System.Security.Cryptography.HashAlgorithmName.SHA256),
            beklenenPin.Trim(),
            StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Sertifika kararı: pin varsa yalnız pin'e göre; tutmazsa tanılama kaydı yapılır ve
    /// pin reddi işaretlenir.
    /// </summary>
    public static bool SslKarari(
        string host,
        X509Certificate leaf,
        X509Chain chain,
        SslPolicyErrors errors)
    {
        // A downgraded host yields no pin and falls through to the time-only rule below.
        var pin = MusteriTlsDurum.PinIcin(host);
        if (!string.IsNullOrWhiteSpace(pin))
        {
            // When a pin exists, chain errors are ignored entirely; only the print decides.
            if (Dogrula(leaf, pin)) return true;
            // The telemetry and rejection bookkeeping are wrapped so that a failure there cannot
            // turn the rejection into an acceptance.
            try
            {
                // Yalnız tanılama; hata kararı etkilemez.
                SenkronTelemetri.PinTutmadi(host, pin,
                    leaf != null ? leaf.GetCertHashString(System.Security.Cryptography.HashAlgorithmName.SHA256) : null);
                MusteriTlsDurum.PinReddiIsaretle(host, pin);
            }
            catch { }
            return false;
        }

        // Used only when no pin exists for the host.
        return SadeceSuresiDolmusSertifikayiKabulEt(chain, errors);
    }

    /// <summary>
    /// Adapter for the SslStream validation callback; the host is read from the stream (on .NET
    /// Framework from the HttpWebRequest), and any
    /// other sender gives a null host.
    /// </summary>
    public static bool SslStreamCallback(
        object sender,
        X509Certificate cert,
        X509Chain chain,
        SslPolicyErrors errors)
#if NETFRAMEWORK
        => SslKarari((sender as System.Net.HttpWebRequest)?.Address.Host, cert, chain, errors);
#else
        => SslKarari((sender as SslStream)?.TargetHostName, cert, chain, errors);
#endif

    /// <summary>
    /// Hata yoksa kabul eder; yalnız zincir hatası varsa ve zincirdeki her hata
    /// süreyle ilgiliyse (NotTimeValid / NotTimeNested) kabul eder.
    /// </summary>
    public static bool SadeceSuresiDolmusSertifikayiKabulEt(X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        // Anything other than chain errors alone, such as a name mismatch, is rejected.
        if (sslPolicyErrors == SslPolicyErrors.None) return true;
        if (sslPolicyErrors != SslPolicyErrors.RemoteCertificateChainErrors) return false;
        // An empty status list with chain errors reported cannot be proven to be time-only, so it
        // is rejected.
        if (chain == null || chain.ChainStatus.Length == 0) return false;
        foreach (var status in chain.ChainStatus)
            if ((status.Status & ~(X509ChainStatusFlags.NotTimeValid | X509ChainStatusFlags.NotTimeNested)) != 0) return false;
        return true;
    }
}
