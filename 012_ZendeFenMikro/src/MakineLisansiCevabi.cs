/*
 * Reads a machine-licence reply into MakineLisansiBilgisi and answers whether a module is
 * licensed. Coz normalises the body and routes it by its first character to a pipe-separated
 * reader or a JSON reader. Both readers share TarihOku for the expiry date and return a default,
 * unreadable object for any shape they cannot use. ModulLisansli then checks readability, expiry
 * against UTC now, and module membership.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZendeFen.Mikro
{
    /// <summary>Lisans sunucusunun makine lisansi cevabinin aradaki bicimi.</summary>
    public sealed class MakineLisansiBilgisi
    {
        public bool Okunabildi { get; set; }
        /// <summary>
        /// Because this default is in the past, an unfilled object also fails the expiry test.
        /// </summary>
        public DateTime SonlanmaTarihi { get; set; } = new DateTime(1980, 1, 1);
        public string Moduller { get; set; } = "";
        public string Sahibi { get; set; } = "";

        /// <summary>True only for a readable, unexpired licence whose module list names <paramref name="modul"/>.</summary>
        public bool ModulLisansli(string modul)
        {
            if (!Okunabildi || SonlanmaTarihi < DateTime.UtcNow || string.IsNullOrEmpty(modul)) return false;
            // Commas, semicolons and spaces all separate modules, and matching ignores case, so
            // "A, b;C" matches "a", "B" or "c".
            foreach (string m in Moduller.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                if (string.Equals(m.Trim(), modul, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
    }

    /// <summary>
    /// Lisans sunucusu makine lisansi cevabini cozer; hem eski "tarih|moduller|sahip"
    /// govdesi hem JSON govdesi desteklenir. Hata, bos ya da "Hata:..." govdeleri
    /// okunamaz doner.
    /// </summary>
    public static class MakineLisansiCevabi
    {
        /// <summary>ISO-8601 tarih bicimi.</summary>
        public const string TarihBicimi = "yyyy-MM-ddTHH:mm:ss.fffffffZ";

        public static MakineLisansiBilgisi Coz(string govde)
        {
            // The first trim exposes a leading byte-order mark so it can be dropped, and the
            // second trim removes whitespace after it.
            string metin = (govde ?? "").Trim().TrimStart('\uFEFF').Trim();
            if (metin.Length == 0 || metin.StartsWith("Hata", StringComparison.OrdinalIgnoreCase)) return new MakineLisansiBilgisi();
            return metin.StartsWith("{", StringComparison.Ordinal) ? JsonCoz(metin) : MetinCoz(metin);
        }

        private static MakineLisansiBilgisi MetinCoz(string metin)
        {
            string[] parca = metin.Split('|');
            // At least three fields and a parseable date are required. Fields past the third are
            // ignored.
            if (parca.Length < 3 || !TarihOku(parca[0], out DateTime tarih)) return new MakineLisansiBilgisi();
            return new MakineLisansiBilgisi
            {
                Okunabildi = true,
                SonlanmaTarihi = tarih,
                Moduller = parca[1],
                Sahibi = parca[2]
            };
        }

        private static MakineLisansiBilgisi JsonCoz(string metin)
        {
            JObject kok;
            try
            {
                kok = JObject.Parse(metin);
            }
            catch (JsonException)
            {
                return new MakineLisansiBilgisi();
            }
            // A missing expiry becomes empty, fails TarihOku and makes the whole reply unreadable.
            // Missing modules or owner just become empty strings.
            if (!TarihOku((string)kok["LisansSonlanmaTarihi"] ?? "", out DateTime tarih)) return new MakineLisansiBilgisi();
            return new MakineLisansiBilgisi
            {
                Okunabildi = true,
                SonlanmaTarihi = tarih,
                Moduller = (string)kok["LisansliModuller"] ?? "",
                Sahibi = (string)kok["LisansSahibi"] ?? ""
            };
        }

        private static bool TarihOku(string metin, out DateTime tarih)
        {
            string kirpik = (metin ?? "").Trim();
            // The exact seven-digit-fraction Z form is tried first. Any other invariant date, such
            // as "2030-01-01", passes the looser parse. Both are normalised to UTC.
            return DateTime.TryParseExact(kirpik, TarihBicimi, CultureInfo.InvariantCulture,
                       DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out tarih)
                || DateTime.TryParse(kirpik, CultureInfo.InvariantCulture,
                       DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out tarih);
        }
    }
}
