/*
 * Turns raw Talrefen TT service bodies and scanned codes into decisions, all through static
 * methods that share only constants. OnekUygun, UzunlukUygun and OkumaKapsaminda decide whether a
 * code is sent to the service or read at all. KodBilgisiCoz reads a body into a TTKodBilgisi,
 * using RedMetni for the short reason when it fails. A valid assort/unit pair is stored as a
 * "TT|assort|unit" marker text with IsaretKur. AdetSatirinaCevir later reads that marker back into
 * a shipping line and its code.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZendeFen.Mikro.Talrefen
{
    /// <summary>
    /// Talrefen TT kod bilgisi sonucu.
    /// </summary>
    public sealed class TTKodBilgisi
    {
        /// <summary>
        /// Failure paths that set only Ayrinti leave this at the enum's default value.
        /// </summary>
        public enum_TTKodDurumu Durum { get; set; }

        /// <summary>Servisin dondurdugu barkod (bastaki sifirlar atilmis).</summary>
        public string Barkod { get; set; } = "";

        public string AssortId { get; set; } = "";

        public string UnitId { get; set; } = "";

        /// <summary>Hatali durumlarda ham servis govdesinden uretilen kisa aciklama.</summary>
        public string Ayrinti { get; set; } = "";
    }

    /// <summary>Talrefen TT kod bilgisi istegi.</summary>
    public sealed class TTKodBilgisiIstegi
    {
        public string Kod { get; set; } = "";
    }

    /// <summary>Talrefen TT HTTP cagrisinin ham cevabi; durum ve baglanti hatasi ayri tutulur.</summary>
    public sealed class TTKodBilgisiCevabi
    {
        public bool Ulasildi { get; set; }

        public int HttpDurum { get; set; }

        public string Govde { get; set; } = "";

        public string Hata { get; set; } = "";
    }

    /// <summary>
    /// TT adet kodu katmani. Ekran, baglanti ve endpoint bilmez; kararlar ve JSON donusumu burada yapilir.
    /// </summary>
    public static class TTAdetKodu
    {
        public const string ParametreAdi = "TTAdetKoduOkuma";

        private const string KodOneki = "250";
        private const int EnFazlaKodUzunlugu = 25;
        private const string IsaretOneki = "TT|";
        private const int EnFazlaMetin = 300;
        /// <summary>
        /// A code of exactly 22 or 17 characters passes UzunlukUygun whatever its prefix.
        /// </summary>
        private static readonly int[] KodUzunluklari = [22, 17];
        private static readonly string[] HataAlanlari =
        [
            "message",
            "msg",
            "error",
            "error_message",
            "detail",
            "details",
            "description",
            "errors"
        ];

        public static bool OkumaKapsaminda(
            string kod,
            enum_GenelEvrakTipleri evrakTipi,
            Parametreler kullaniciParametreleri)
        {
            // Reading requires a sales invoice, a matching prefix and the user parameter set to
            // true. Because of short-circuiting, the parameter is looked up only after the first
            // two checks pass.
            return evrakTipi == enum_GenelEvrakTipleri.SatisFaturasi &&
                   OnekUygun(kod) &&
                   kullaniciParametreleri._GetParametre(ParametreAdi)._GetBoolean;
        }

        public static bool OnekUygun(string kod)
        {
            // "250" alone (length 3) fails, "2501" passes, and anything over 25 characters fails.
            return kod != null &&
                   kod.Length > KodOneki.Length &&
                   kod.Length <= EnFazlaKodUzunlugu &&
                   kod.StartsWith(KodOneki, StringComparison.Ordinal);
        }

        public static bool UzunlukUygun(string kod)
        {
            return kod != null && KodUzunluklari.Contains(kod.Length);
        }

        public static bool ServisIstegiUygun(string kod)
        {
            // This is wider than OkumaKapsaminda: a 17-character code not starting with "250" may
            // go to the service but is not read on its own.
            return OnekUygun(kod) || UzunlukUygun(kod);
        }

        public static TTKodBilgisi KodBilgisiCoz(string govde)
        {
            // A body that is not JSON, or is JSON but not an object, yields a result with only
            // Ayrinti set.
            JObject kok = NesneOku(govde);
            if (kok == null)
                return new TTKodBilgisi { Ayrinti = RedMetni(govde) };

            // A missing or empty status is accepted; only a present, non-success status rejects.
            string status = Metin(kok, "status");
            if (status != "" && !BasariMetni(status))
                return new TTKodBilgisi { Ayrinti = RedMetni(govde) };

            string aktif = Metin(kok, "activated");
            // A JSON boolean false reaches here as "False" through the invariant conversion, so
            // the case-insensitive compare catches it as well as "false" and "0".
            if (aktif.Equals("false", StringComparison.OrdinalIgnoreCase) || aktif == "0")
                return new TTKodBilgisi { Durum = enum_TTKodDurumu.AktifDegil };

            // Any non-empty withdraw_date counts as withdrawn. It is checked after activation, so
            // an inactive code reports AktifDegil first.
            if (Metin(kok, "withdraw_date") != "")
                return new TTKodBilgisi { Durum = enum_TTKodDurumu.Cekilmis };

            // TrimStart on the barcode turns "000869" into "869"; an all-zero barcode becomes ""
            // and is rejected below.
            var sonuc = new TTKodBilgisi
            {
                Barkod = Metin(kok, "barcode").TrimStart('0'),
                AssortId = Metin(kok, "assort_id"),
                UnitId = Metin(kok, "unit_id")
            };

            // If any field is missing, a fresh result is returned rather than the partly filled
            // one.
            if (sonuc.Barkod == "" || sonuc.AssortId == "" || sonuc.UnitId == "")
                return new TTKodBilgisi { Ayrinti = RedMetni(govde) };

            sonuc.Durum = enum_TTKodDurumu.Uygun;
            return sonuc;
        }

        public static bool CevapBasarili(string govde)
        {
            JObject cevap = NesneOku(govde);
            return cevap != null && BasariMetni(Metin(cevap, "status"));
        }

        /// <summary>
        /// Cevaptaki hata alanlarindan ilk dolu olan kisaltilarak doner;
        /// hicbiri yoksa govdenin kendisi kisaltilir.
        /// </summary>
        public static string RedMetni(string govde)
        {
            string temiz = (govde ?? "").Trim();
            if (temiz == "")
                return "";

            JObject kok = NesneOku(temiz);
            if (kok != null)
            {
                // The array order sets priority, so "message" wins over "error" when both are
                // filled.
                foreach (string alan in HataAlanlari)
                {
                    string deger = Metin(kok, alan);
                    if (deger != "")
                        return Kisalt(deger);
                }
            }
            return Kisalt(temiz);
        }

        /// <summary>AssortId/UnitId'yi parti aciklamasina yazilacak isarete cevirir.</summary>
        public static string IsaretKur(string assortId, string unitId)
        {
            // "A1" and "U2" give "TT|A1|U2". IsaretCoz accepts exactly three parts, so the pair
            // reads back only if neither value contains '|'.
            return IsaretOneki + assortId + "|" + unitId;
        }

        public static bool IsaretliMi(string partiAciklama)
        {
            return IsaretCoz(partiAciklama, out _, out _);
        }

        public static bool IsaretCoz(string partiAciklama, out string assortId, out string unitId)
        {
            // The out values are cleared first, so a false return always leaves them as empty
            // strings.
            assortId = "";
            unitId = "";
            if (partiAciklama == null || !partiAciklama.StartsWith(IsaretOneki, StringComparison.Ordinal))
                return false;

            string[] p = partiAciklama.Split('|');
            // "TT||U2", "TT|A1" and "TT|A1|U2|X" are all rejected.
            if (p.Length != 3 || p[1] == "" || p[2] == "")
                return false;

            assortId = p[1];
            unitId = p[2];
            return true;
        }

        /// <summary>
        /// Isaretten AssortId/UnitId'yi satira yazar, cnt=1 yapar ve kodu parti kodundan atar.
        /// </summary>
        public static bool AdetSatirinaCevir(Items satir, Codes kod, string partiAciklama, string partiKodu)
        {
            // When there is no valid marker, neither the line nor the code is modified.
            if (!IsaretCoz(partiAciklama, out string assortId, out string unitId))
                return false;

            satir.assort_id = assortId;
            satir.unit_id = unitId;
            // The line is set to a count of one to match the single TT code written below.
            satir.cnt = 1;
            kod.code = partiKodu ?? "";
            return true;
        }

        private static bool BasariMetni(string durum)
        {
            return durum.Equals("success", StringComparison.OrdinalIgnoreCase);
        }

        private static JObject NesneOku(string govde)
        {
            if (string.IsNullOrWhiteSpace(govde))
                return null;
            try
            {
                // DateParseHandling.None keeps date-like values such as withdraw_date as the text
                // that was sent, not as DateTime.
                using var okuyucu = new JsonTextReader(new StringReader(govde))
                {
                    DateParseHandling = DateParseHandling.None
                };
                return JToken.ReadFrom(okuyucu) as JObject;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static string Metin(JObject kok, string alan)
        {
            // The field lookup ignores case, so "Status" and "STATUS" also match.
            JToken deger = kok.GetValue(alan, StringComparison.OrdinalIgnoreCase);
            if (deger == null || deger.Type == JTokenType.Null)
                return "";
            // Objects and arrays, such as an "errors" list, are returned as compact JSON text.
            if (deger is not JValue jdeger)
                return deger
                    .ToString(Formatting.None)
                    .Trim();
            return (Convert.ToString(jdeger.Value, CultureInfo.InvariantCulture) ?? "")
                .Trim();
        }

        private static string Kisalt(string metin)
        {
            // A 350-character text becomes its first 300 characters plus the ellipsis, 301 in
            // total.
            return metin.Length > EnFazlaMetin
                ? metin[..EnFazlaMetin] + "…"
                : metin;
        }
    }
}
