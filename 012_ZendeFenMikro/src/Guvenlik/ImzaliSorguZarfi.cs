/*
 * Signs and verifies query envelopes with ECDSA over SHA-256. Imzala and Dogrula both encode
 * KanonikMetin as UTF-8, so a change to any field in the canonical text breaks an existing
 * signature. AnahtarUret makes a P-256 pair: the base64 PKCS#8 private key goes to Imzala, and the
 * base64 SubjectPublicKeyInfo public key goes to Dogrula. Dogrula accepts an envelope if any one
 * of the given public keys verifies it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ZendeFen.Mikro.Guvenlik
{
    /// <summary>
    /// İmzalı sorgu zarfı — anahtar taşınmaz, SQL bütünlüğü kontrol edilir.
    /// </summary>
    public sealed class ImzaliSorguZarfi
    {
        /// <summary>Sürüm etiketi — kanonik metnin biçimini sabitler.</summary>
        public const string Bicim = "fenvelia-sorgu-v1";

        public string Ad { get; set; } = "";
        public string Sql { get; set; } = "";
        public Dictionary<string, string> ParametreSemasi { get; set; } = new();
        public List<string> YetkiKapsami { get; set; } = new();

        /// <summary>Asgari servis sürümü; doğrulamaya kanonik metnin
        /// parçası olarak girer.</summary>
        public int AsgariServisSurumu { get; set; } = 0;

        /// <summary>
        /// Base64 signature over KanonikMetin. It is not part of the canonical text itself.
        /// </summary>
        public string Imza { get; set; } = "";

        /// <summary>İmzalanacak UTF-8 metin — üretici ve doğrulayıcı
        /// aynı kodu kullanmak zorunda.</summary>
        public string KanonikMetin()
        {
            StringBuilder sb = new StringBuilder();
            // Fields go one per line in a fixed order, and the last line has no trailing newline.
            sb.Append(Bicim).Append('\n');
            sb.Append(Ad ?? "").Append('\n');
            sb.Append(Sql ?? "").Append('\n');
            // The invariant culture keeps the number's digits the same under every locale.
            sb.Append(AsgariServisSurumu.ToString(CultureInfo.InvariantCulture)).Append('\n');
            // Blank scopes are dropped and the rest are sorted ordinally, so list order does not
            // matter. For example, ["b","a"," "] gives "a,b".
            sb.Append(string.Join(",", (YetkiKapsami ?? new List<string>()).Where(x => !string.IsNullOrWhiteSpace(x)).OrderBy(x => x, StringComparer.Ordinal))).Append('\n');
            // Parameters are sorted by key as "key:value". For example, {y:int, x:text} gives
            // "x:text,y:int".
            sb.Append(string.Join(",", (ParametreSemasi ?? new Dictionary<string, string>()).OrderBy(x => x.Key, StringComparer.Ordinal).Select(x => x.Key + ":" + x.Value)));
            return sb.ToString();
        }
    }

    public static class SorguZarfiKriptosu
    {
        public static bool Dogrula(ImzaliSorguZarfi zarf, IReadOnlyCollection<string> acikAnahtarlar)
        {
            if (zarf == null || acikAnahtarlar == null || acikAnahtarlar.Count == 0) return false;
            if (string.IsNullOrWhiteSpace(zarf.Imza) || string.IsNullOrWhiteSpace(zarf.Sql)) return false;

            byte[] imza;
            // Malformed base64 gives false rather than an exception.
            try { imza = Convert.FromBase64String(zarf.Imza); }
            catch { return false; }

            byte[] metin = Encoding.UTF8.GetBytes(zarf.KanonikMetin());
            foreach (string b64 in acikAnahtarlar)
            {
                // Blank entries are skipped. An import or verify failure in the catch below moves
                // on to the next key.
                if (string.IsNullOrWhiteSpace(b64)) continue;
                try
                {
                    using System.Security.Cryptography.ECDsa ec = System.Security.Cryptography.ECDsa.Create();
                    ec.ImportSubjectPublicKeyInfo(Convert.FromBase64String(b64), out _);
                    if (ec.VerifyData(metin, imza, System.Security.Cryptography.HashAlgorithmName.SHA256))
                        return true;
                }
                catch { /* Bu anahtarla geçmedi — bir sonrakini dene. */ }
            }
            return false;
        }

        public static string Imzala(ImzaliSorguZarfi zarf, string ozelAnahtarBase64)
        {
            if (zarf == null) throw new ArgumentNullException(nameof(zarf));
            if (string.IsNullOrWhiteSpace(ozelAnahtarBase64)) throw new ArgumentNullException(nameof(ozelAnahtarBase64));

            using System.Security.Cryptography.ECDsa ec = System.Security.Cryptography.ECDsa.Create();
            // Unlike Dogrula, this throws when the key is malformed.
            ec.ImportPkcs8PrivateKey(Convert.FromBase64String(ozelAnahtarBase64), out _);
            byte[] metin = Encoding.UTF8.GetBytes(zarf.KanonikMetin());
            return Convert.ToBase64String(ec.SignData(metin, System.Security.Cryptography.HashAlgorithmName.SHA256));
        }

        public static (string OzelPkcs8Base64, string AcikSpkiBase64) AnahtarUret()
        {
            using System.Security.Cryptography.ECDsa ec = System.Security.Cryptography.ECDsa.Create(System.Security.Cryptography.ECCurve.NamedCurves.nistP256);
            return (Convert.ToBase64String(ec.ExportPkcs8PrivateKey()), Convert.ToBase64String(ec.ExportSubjectPublicKeyInfo()));
        }
    }
}
