/*
 * Turns a licence-status response body into a LisansDurumuBilgisi. Coz first screens out blank or
 * error text, then parses the root with System.Text.Json. Small readers fill each field and give
 * an empty, null or false value when a property is missing or has the wrong kind. Coz then derives
 * KalanGun from two parsed dates. The tazelenme stamp is copied into every returned result,
 * whether readable or not.
 */
using System;
using System.Globalization;
using System.Text.Json;

namespace ZendeFen.Mikro
{
    /// <summary>
    /// Lisans sunucusunun lisans durumu cevabini cozer. Saf mantik: hic agla
    /// konusmaz. Alan
    /// adlari sunucuyla birebir (maksMikroSurum, uyelikBitis, lisansBitis,
    /// sunucuTarihi, premiumBitis, premiumSuresiz, premiumYetkili, lisansTipi).
    /// Bilinmeyen/eksik alanlar yutulur; bozuk/bos govde veya "Hata:..." metni
    /// Okunabildi=false ile doner.
    /// </summary>
    public static class LisansDurumuCozumleyici
    {
        public static LisansDurumuBilgisi Coz(string govde, DateTime? tazelenme = null)
        {
            LisansDurumuBilgisi bos = new LisansDurumuBilgisi { Okunabildi = false, Tazelenme = tazelenme };

            // The check ignores case and leading whitespace, so a body such as "  hata: x" is also
            // returned as unreadable.
            if (string.IsNullOrWhiteSpace(govde) || govde.TrimStart().StartsWith("Hata", StringComparison.OrdinalIgnoreCase))
            {
                return bos;
            }

            try
            {
                using JsonDocument doc = JsonDocument.Parse(govde);
                JsonElement kok = doc.RootElement;

                var bilgi = new LisansDurumuBilgisi
                {
                    LisansTipi = Metin(kok, "lisansTipi"),
                    MaksMikroSurum = Tamsayi(kok, "maksMikroSurum") ?? 0,
                    UyelikBitis = Tarih(kok, "uyelikBitis"),
                    LisansBitis = Tarih(kok, "lisansBitis"),
                    PremiumBitis = Tarih(kok, "premiumBitis"),
                    PremiumSuresiz = Mantik(kok, "premiumSuresiz"),
                    PremiumYetkili = Mantik(kok, "premiumYetkili"),
                    Tazelenme = tazelenme,
                    Okunabildi = true,
                };

                DateTime? sunucuSaati = Tarih(kok, "sunucuTarihi");
                // KalanGun stays null unless both dates parsed. The server's reported time is
                // used, not the local clock.
                if (bilgi.PremiumBitis is DateTime p && sunucuSaati is DateTime s)
                {
                    // The count is whole days rounded down. A premium end on the 10th at 00:00
                    // against a server time of the 7th at 18:00 is 2.25 days, giving 2. A past end
                    // gives a negative count.
                    bilgi.KalanGun = (int)Math.Floor((p - s).TotalDays);
                }

                return bilgi;
            }
            catch (JsonException)
            {
                // Malformed JSON yields the same unreadable shape as a blank body.
                return new LisansDurumuBilgisi { Okunabildi = false, Tazelenme = tazelenme };
            }
        }

        private static string Metin(JsonElement kok, string ad)
        {
            return kok.TryGetProperty(ad, out JsonElement el) && el.ValueKind == JsonValueKind.String
                ? (el.GetString() ?? "")
                : "";
        }

        /// <summary>
        /// Only a JSON number that fits in Int32 counts. A string "5", 5.5 or an out-of-range value
        /// gives null, which Coz turns into 0.
        /// </summary>
        private static int? Tamsayi(JsonElement kok, string ad)
        {
            return kok.TryGetProperty(ad, out JsonElement el)
                && el.ValueKind == JsonValueKind.Number
                && el.TryGetInt32(out int deger)
                    ? deger
                    : null;
        }

        /// <summary>
        /// JSON true or any non-zero integer such as 1 or -1 counts as true. False, 0, strings,
        /// fractional numbers and missing properties all give false.
        /// </summary>
        private static bool Mantik(JsonElement kok, string ad)
        {
            return kok.TryGetProperty(ad, out JsonElement el) && (
                el.ValueKind == JsonValueKind.True
                || (el.ValueKind == JsonValueKind.Number && el.TryGetInt32(out int sayi) && sayi != 0));
        }

        private static DateTime? Tarih(JsonElement kok, string ad)
        {
            if (!kok.TryGetProperty(ad, out JsonElement el) || el.ValueKind != JsonValueKind.String)
            {
                return null;
            }
            // The string is parsed with invariant culture and taken as UTC when it has no offset.
            // An offset value is converted to UTC, so the KalanGun subtraction compares like with
            // like.
            bool gecerli = DateTime.TryParse(
                el.GetString() ?? "",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal,
                out DateTime deger);
            return gecerli ? deger : null;
        }
    }
}
