/*
 * Builds and checks signatures for management requests. The fields, ending with the operation name
 * and a UTC timestamp, are joined with '|' and passed together with the fixed key to
 * GenelUtility.EncryptText. The Dogrula methods reject blank fields, unparsable timestamps and
 * timestamps outside the tolerance window, then rebuild the signature from the received fields and
 * compare it with the sent one in constant time. Generic and file signatures reuse the four-field
 * Uret/Dogrula pair, so a generic signature for program P equals an Uret signature for user P.
 * Group and sub-group signatures have their own five- and seven-field texts.
 */
using System;
using System.Globalization;

namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// Yönetim isteği imza üretme ve doğrulama.
    ///
    /// <code>
    /// İmzalanan metin:  alanlar "|" ile birleştirilir, son iki alan islem ve zamanDamgasi
    /// İmza:             GenelUtility.EncryptText ile şifrelenmiş metin
    /// Zaman damgası:    UTC, yyyyMMddHHmmss biçiminde
    /// </code>
    ///
    /// Doğrulama: sunucu aynı metni yeniden oluşturur ve gönderilen imzayla sabit-zamanlı
    /// karşılaştırır. Zaman damgası tolerans penceresinin dışındaysa (replay koruması)
    /// istek reddedilir.
    /// </summary>
    public static class YonetimImza
    {
        /// <summary>Varsayılan tolerans penceresi, dakika (±5 dk, replay koruması).</summary>
        public const int VarsayilanToleransDakika = 5;

        /// <summary>Zaman damgası biçimi — yyyyMMddHHmmss (14 hane, InvariantCulture, UTC).</summary>
        public const string ZamanFormat = "yyyyMMddHHmmss";

        /// <summary>Yönetim işlemi: admin listesi okuma.</summary>
        public const string IslemAdminBilgi = "admin-bilgi";
        /// <summary>Yönetim işlemi: admin listesi yazma.</summary>
        public const string IslemAdminYaz = "admin-yaz";
        /// <summary>Yönetim işlemi: tekil parametre okuma.</summary>
        public const string IslemParamOku = "param-oku";
        /// <summary>Yönetim işlemi: tekil parametre yazma.</summary>
        public const string IslemParamYaz = "param-yaz";
        /// <summary>Yönetim işlemi: grup parametresi okuma.</summary>
        public const string IslemGrupParamOku = "grup-param-oku";
        /// <summary>Yönetim işlemi: grup parametresi yazma.</summary>
        public const string IslemGrupParamYaz = "grup-param-yaz";
        /// <summary>Yönetim işlemi: grup kodu listesi okuma.</summary>
        public const string IslemGrupKodListe = "grup-kod-liste";
        /// <summary>Yönetim işlemi: alt grup parametresi okuma.</summary>
        public const string IslemGrupAltParamOku = "grup-alt-param-oku";
        /// <summary>Yönetim işlemi: alt grup parametresi yazma.</summary>
        public const string IslemGrupAltParamYaz = "grup-alt-param-yaz";
        /// <summary>Yönetim işlemi: alt grup kodu listesi okuma.</summary>
        public const string IslemGrupAltKodListe = "grup-alt-kod-liste";
        /// <summary>Yönetim işlemi: genel parametre okuma.</summary>
        public const string IslemParamGenelSelect = "param-genel-select";
        /// <summary>Yönetim işlemi: genel parametre yazma.</summary>
        public const string IslemParamGenelYaz = "param-genel-yaz";
        /// <summary>Yönetim işlemi: genel parametre silme.</summary>
        public const string IslemParamGenelSil = "param-genel-sil";
        /// <summary>Yönetim işlemi: dosya listeleme.</summary>
        public const string IslemDosyaListe = "dosya-liste";
        /// <summary>Yönetim işlemi: dosya indirme.</summary>
        public const string IslemDosyaIndir = "dosya-indir";
        /// <summary>Yönetim işlemi: dosya yükleme.</summary>
        public const string IslemDosyaYukle = "dosya-yukle";
        /// <summary>Yönetim işlemi: dosya silme.</summary>
        public const string IslemDosyaSil = "dosya-sil";

        /// <summary>
        /// The same key is used for every kind of signature. Verification succeeds only if the
        /// signing side used this key and EncryptText gives the same output for the same input.
        /// </summary>
        private const string Anahtar = "<IMZA_ANAHTARI>";

        /// <summary>Verilen UTC zamanı <c>yyyyMMddHHmmss</c> biçiminde zaman damgasına çevirir.</summary>
        public static string ZamanDamgasiUret(DateTime zamanUtc)
            => zamanUtc.ToString(ZamanFormat, CultureInfo.InvariantCulture);

        /// <summary>
        /// <c>firmaId|kullanici|islem|zamanDamgasi</c> metninin imzasını üretir.
        /// </summary>
        public static string Uret(string firmaId, string kullanici, string islem, string zamanDamgasi)
            => GenelUtility.EncryptText(Anahtar, firmaId + "|" + kullanici + "|" + islem + "|" + zamanDamgasi, true);

        /// <summary>
        /// Grup-anahtarli yonetim op imzasi.
        /// Imzalanan metin: <c>firmaId|program|kod|islem|zamanDamgasi</c> (5 alan).
        /// </summary>
        public static string UretGrup(string firmaId, string program, string kod, string islem, string zamanDamgasi)
            => GenelUtility.EncryptText(Anahtar, firmaId + "|" + program + "|" + kod + "|" + islem + "|" + zamanDamgasi, true);

        /// <summary>Alt grup-anahtarli imza.
        /// Imzalanan metin: <c>firmaId|program|topKod|anaGrubu|altKod|islem|zamanDamgasi</c> (7 alan).</summary>
        public static string UretGrupAlt(string firmaId, string program, string topKod, string anaGrubu,
                                         string altKod, string islem, string zamanDamgasi)
            => GenelUtility.EncryptText(Anahtar,
                firmaId + "|" + program + "|" + topKod + "|" + anaGrubu + "|" + altKod + "|"
                    + islem + "|" + zamanDamgasi, true);

        /// <summary>
        /// <see cref="Uret"/> imzasını doğrular: alanlar dolu olmalı, zaman damgası tolerans
        /// penceresinde olmalı ve yeniden üretilen imza sabit-zamanlı karşılaştırmada eşleşmeli.
        /// </summary>
        public static bool Dogrula(string firmaId, string kullanici, string islem,
                                   string zamanDamgasi, string imza,
                                   DateTime simdiUtc, int toleransDakika = VarsayilanToleransDakika)
        {
            // Any null or whitespace field fails verification before any parsing or encryption is
            // done.
            if (string.IsNullOrWhiteSpace(firmaId) || string.IsNullOrWhiteSpace(kullanici)
                || string.IsNullOrWhiteSpace(islem) || string.IsNullOrWhiteSpace(zamanDamgasi)
                || string.IsNullOrWhiteSpace(imza))
                return false;

            // The timestamp must be exactly 14 digits in the invariant format. The parsed value
            // has an unspecified kind and is compared directly with simdiUtc, so the sender must
            // have stamped it in UTC.
            if (!DateTime.TryParseExact(zamanDamgasi, ZamanFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var damga))
                return false;

            // The window is symmetric and inclusive: with the default of 5 minutes, a stamp 5
            // minutes old or 5 minutes ahead passes, and one 6 minutes off fails.
            if (Math.Abs((simdiUtc - damga).TotalMinutes) > toleransDakika)
                return false;

            string beklenen;
            // Any exception while rebuilding the signature counts as a failed verification instead
            // of being propagated.
            try { beklenen = Uret(firmaId, kullanici, islem, zamanDamgasi); }
            catch { return false; }

            // The result comes only from the constant-time comparison of the rebuilt and received
            // strings.
            return SabitZamanliEsitMi(beklenen, imza);
        }

        /// <summary>
        /// Alt grup-anahtarli imza DOGRULAMA — yeniden olusturulan imza gonderilenle
        /// sabit-zamanli karsilastirilir.
        /// </summary>
        public static bool DogrulaGrupAlt(string firmaId, string program, string topKod, string anaGrubu,
                                          string altKod, string islem,
                                          string zamanDamgasi, string imza,
                                          DateTime simdiUtc, int toleransDakika = VarsayilanToleransDakika)
        {
            // Unlike the other fields, altKod only has to be non-null, so an empty sub-code is
            // signed and verified as an empty field between two '|' characters.
            if (string.IsNullOrWhiteSpace(firmaId) || string.IsNullOrWhiteSpace(program)
                || string.IsNullOrWhiteSpace(topKod) || string.IsNullOrWhiteSpace(anaGrubu)
                || altKod == null
                || string.IsNullOrWhiteSpace(islem) || string.IsNullOrWhiteSpace(zamanDamgasi)
                || string.IsNullOrWhiteSpace(imza))
                return false;

            if (!DateTime.TryParseExact(zamanDamgasi, ZamanFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var damga))
                return false;

            if (Math.Abs((simdiUtc - damga).TotalMinutes) > toleransDakika)
                return false;

            string beklenen;
            try { beklenen = UretGrupAlt(firmaId, program, topKod, anaGrubu, altKod, islem, zamanDamgasi); }
            catch { return false; }

            return SabitZamanliEsitMi(beklenen, imza);
        }

        /// <summary>
        /// Grup-anahtarli yonetim op imzasi DOGRULAMA — yeniden olusturulan imza
        /// gonderilenle sabit-zamanli karsilastirilir. kod bos olabilir, null olamaz.
        /// </summary>
        public static bool DogrulaGrup(string firmaId, string program, string kod, string islem,
                                       string zamanDamgasi, string imza,
                                       DateTime simdiUtc, int toleransDakika = VarsayilanToleransDakika)
        {
            // kod is checked only for null, so an empty group code is valid and signs as an empty
            // field.
            if (string.IsNullOrWhiteSpace(firmaId) || string.IsNullOrWhiteSpace(program)
                || kod == null
                || string.IsNullOrWhiteSpace(islem) || string.IsNullOrWhiteSpace(zamanDamgasi)
                || string.IsNullOrWhiteSpace(imza))
                return false;

            if (!DateTime.TryParseExact(zamanDamgasi, ZamanFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var damga))
                return false;

            if (Math.Abs((simdiUtc - damga).TotalMinutes) > toleransDakika)
                return false;

            string beklenen;
            try { beklenen = UretGrup(firmaId, program, kod, islem, zamanDamgasi); }
            catch { return false; }

            return SabitZamanliEsitMi(beklenen, imza);
        }

        /// <summary>Genel yonetim op imzasi.
        /// Imzalanan metin: <c>firmaId|program|islem|zamanDamgasi</c> (4 alan).</summary>
        public static string UretGenel(string firmaId, string program, string islem, string zamanDamgasi)
            => Uret(firmaId, program, islem, zamanDamgasi);

        /// <summary>
        /// Genel yonetim op imzasi DOGRULAMA.
        /// Imzalanan metin: <c>firmaId|program|islem|zamanDamgasi</c> (4 alan).
        /// </summary>
        public static bool DogrulaGenel(string firmaId, string program, string islem,
                                        string zamanDamgasi, string imza,
                                        DateTime simdiUtc, int toleransDakika = VarsayilanToleransDakika)
            => Dogrula(firmaId, program, islem, zamanDamgasi, imza, simdiUtc, toleransDakika);

        /// <summary>Dosya op imzasi.
        /// Imzalanan metin: <c>firmaId|gorelYol|islem|zamanDamgasi</c> (4 alan; bos yol ".").</summary>
        public static string UretDosya(string firmaId, string gorelYol, string islem, string zamanDamgasi)
            => Uret(firmaId, DosyaYolNormal(gorelYol), islem, zamanDamgasi);

        /// <summary>Dosya op imzasi DOGRULAMA.</summary>
        public static bool DogrulaDosya(string firmaId, string gorelYol, string islem,
                                        string zamanDamgasi, string imza,
                                        DateTime simdiUtc, int toleransDakika = VarsayilanToleransDakika)
            => Dogrula(firmaId, DosyaYolNormal(gorelYol), islem, zamanDamgasi, imza, simdiUtc, toleransDakika);

        /// <summary>
        /// A null, empty or whitespace path becomes ".", and any other path is trimmed, so " a/b "
        /// and "a/b" sign identically. Both UretDosya and DogrulaDosya call this method, which
        /// keeps the signed text the same on both sides.
        /// </summary>
        private static string DosyaYolNormal(string gorelYol)
        {
            if (!string.IsNullOrWhiteSpace(gorelYol))
                return gorelYol.Trim();
            return ".";
        }

        private static bool SabitZamanliEsitMi(string a, string b)
        {
            // A null on either side never counts as equal.
            if (a == null || b == null) return false;
            // Seeding h with the length difference makes strings of different length unequal even
            // when one is a prefix of the other: "ab" and "abc" give h = 1.
            int h = a.Length ^ b.Length;
            // Every position up to the shorter length is visited and differences are ORed in, with
            // no early return, so the time taken does not depend on where the first mismatch is.
            // "abc" against "abd" leaves h non-zero at index 2.
            for (int i = 0; i < a.Length && i < b.Length; i++) h |= a[i] ^ b[i];
            return h == 0;
        }
    }
}
