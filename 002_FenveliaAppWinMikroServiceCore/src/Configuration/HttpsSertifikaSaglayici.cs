/*
 * Supplies a self-signed TLS server certificate that is kept as a PFX file in a data folder and
 * reused across runs. UretVeyaYukle loads the stored file and returns it while it has more than 30
 * days left; otherwise, or if loading fails, it calls YeniSertifikaUret to build a new RSA-2048
 * certificate, saves it and loads it. The new certificate's alternative names come from
 * YerelIpv4Adresleri. ParmakIzi gives a SHA-256 fingerprint of a certificate, and
 * PortBindEdilebilir tests a port by briefly listening on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Fenvelia.App.Win.MikroService.Core.Configuration;

public static class HttpsSertifikaSaglayici
{
    private const string DosyaAdi = "fenvelia-mikro-tls.pfx";
    /// <summary>
    /// Renewal window in days: a stored certificate expiring in 20 days is replaced, while one
    /// expiring in 40 days is reused.
    /// </summary>
    private const int YenilemeEsigiGun = 30;

    /// <summary>
    /// Returns null if any step throws, such as creating the folder, generating the certificate or
    /// loading it, so callers must handle a missing certificate.
    /// </summary>
    public static X509Certificate2 UretVeyaYukle(string veriKlasoru)
    {
        try
        {
            Directory.CreateDirectory(veriKlasoru);
            string yol = Path.Combine(veriKlasoru, DosyaAdi);

            // Mevcut sertifika geçerliyse (yaklaşan son kullanmaya kadar kullan)
            if (File.Exists(yol))
            {
                try
                {
                    var mevcut = X509CertificateLoader.LoadPkcs12FromFile(yol, null,
                        keyStorageFlags: X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.MachineKeySet);
                    if (mevcut.NotAfter > DateTime.UtcNow.AddDays(YenilemeEsigiGun))
                        return mevcut;
                    // The stale certificate is disposed before a new one is made; a load exception
                    // reaches the same regeneration path through the empty catch.
                    mevcut.Dispose();
                }
                catch { /* bozuk/süresi dolmuş — yeniden üret */ }
            }

            byte[] pfxBytes = YeniSertifikaUret();
            try { File.WriteAllBytes(yol, pfxBytes); } catch { /* yazılamazsa da bellekten çalış */ }
            // Uses the same storage flags as the reuse path, so a newly generated certificate and
            // a reloaded one are stored the same way.
            return X509CertificateLoader.LoadPkcs12(pfxBytes, null,
                X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.MachineKeySet);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Hex SHA-256 hash of the encoded certificate, not the SHA-1 value that the Thumbprint
    /// property gives.
    /// </summary>
    public static string ParmakIzi(X509Certificate2 cert) => cert.GetCertHashString(HashAlgorithmName.SHA256);

    // ----------------------------------------------------------------- üretim

    private static byte[] YeniSertifikaUret()
    {
        using var rsa = RSA.Create(2048);
        var req = new CertificateRequest(new X500DistinguishedName("CN=SellaTro"),
            rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

        // Alternative names are the fixed DNS name plus each IPv4 address the host resolves for
        // itself at generation time, so clients connecting by LAN IP can match it.
        var san = new SubjectAlternativeNameBuilder();
        san.AddDnsName("sellatro");
        foreach (var ip in YerelIpv4Adresleri()) san.AddIpAddress(ip);
        req.CertificateExtensions.Add(san.Build());

        // Marks the certificate as an end-entity certificate, not a certificate authority.
        req.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
        req.CertificateExtensions.Add(new X509KeyUsageExtension(
            X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DigitalSignature, false));
        req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(
            new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false)); // TLS sunucu

        // Validity starts one day back so small clock differences between machines do not make a
        // fresh certificate look not yet valid, and it lasts five years.
        using var cert = req.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5));
        return cert.Export(X509ContentType.Pfx);
    }

    private static IEnumerable<IPAddress> YerelIpv4Adresleri()
    {
        IPAddress[] adresler;
        // A resolution failure gives an empty sequence, leaving only the DNS name in the
        // certificate.
        try { adresler = Dns.GetHostAddresses(Dns.GetHostName()); }
        catch { yield break; }
        foreach (var ip in adresler)
            if (ip.AddressFamily == AddressFamily.InterNetwork) yield return ip;
    }

    /// <summary>Portun boşta olup olmadığını (anlık dinleme denemesiyle) sınar.</summary>
    public static bool PortBindEdilebilir(int port)
    {
        TcpListener l = null;
        try
        {
            // Listens on all interfaces, so a port taken on any address gives false; the listener
            // is stopped at once, so the result reflects only this moment.
            l = new TcpListener(IPAddress.Any, port);
            l.Start();
            return true;
        }
        catch { return false; }
        finally { try { l?.Stop(); } catch { } }
    }
}
