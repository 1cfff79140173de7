/*
 * Builds SQL LIKE patterns and a client-side folded form so that searches treat Turkish letters
 * and their ASCII look-alikes as equal. LikeDeseni and HarfDuyarsizLikeDeseni expand each affected
 * character into a bracket class; the second also adds upper-case forms and a [xX] class for other
 * letters. Katla maps each character to one lower-case ASCII-like character. Eslesir folds both
 * the text and the search term with Katla before an ordinal, in-order word match.
 */
using System;
using System.Text;

namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// Türkçe arama yardımcıları.
    ///   * SQL tarafında: Harf duyarsız LIKE deseni (I/İ/ı, ş/Ş, ğ/Ğ, ç/Ç, ö/Ö, ü/Ü eşbenzer)
    ///   * İstemci tarafında: Katla() — Türkçe karakterleri ASCII eşdeğerleriyle normalize et
    /// </summary>
    public static class TurkceArama
    {
        /// <summary>
        /// SQL LIKE desenine çevir: I/ı ↔ [iı], ş/Ş ↔ [sş], ğ/Ğ ↔ [gğ], ç/Ç ↔ [cç], ö/Ö ↔ [oö], ü/Ü ↔ [uü]
        /// Örn: "ill" → "[iı]ll".
        /// </summary>
        public static string LikeDeseni(string arama)
        {
            if (string.IsNullOrEmpty(arama)) return "";

            // The capacity is only a starting size: a matched letter grows to four characters
            // ("[iı]"), and every other character stays one.
            StringBuilder sb = new(arama.Length * 3);
            foreach (char c in arama)
            {
                switch (c)
                {
                    // Upper-case ASCII forms map to the same lower-case class, so "Işık" becomes
                    // "[iı][sş][iı]k".
                    case 'I': case 'i': case 'İ': case 'ı': sb.Append("[iı]"); break;
                    case 'S': case 's': case 'Ş': case 'ş': sb.Append("[sş]"); break;
                    case 'C': case 'c': case 'Ç': case 'ç': sb.Append("[cç]"); break;
                    case 'G': case 'g': case 'Ğ': case 'ğ': sb.Append("[gğ]"); break;
                    case 'O': case 'o': case 'Ö': case 'ö': sb.Append("[oö]"); break;
                    case 'U': case 'u': case 'Ü': case 'ü': sb.Append("[uü]"); break;
                    // A literal '[' would open a class in LIKE, so it is wrapped as "[[]". '%' and
                    // '_' fall through to the default case and are appended unchanged.
                    case '[': sb.Append("[[]"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// SQL tarafında harf (case) duyarsız aramak için.
        /// Türkçe harfler büyük/küçük ve noktalı/noktasız tüm biçimleriyle tek sınıfa açılır
        /// (örn. "i" → "[iIıİ]"); diğer harfler "[xX]" biçiminde, harf olmayanlar olduğu gibi eklenir.
        /// </summary>
        public static string HarfDuyarsizLikeDeseni(string arama)
        {
            if (string.IsNullOrEmpty(arama)) return "";
            // Six characters per input character covers the longest output, a class such as
            // "[iIıİ]".
            StringBuilder sb = new(arama.Length * 6);
            for (int i = 0; i < arama.Length; i++)
            {
                char c = arama[i];
                switch (c)
                {
                    case 'I': case 'i': case 'İ': case 'ı':
                        sb.Append("[iIıİ]");
                        // continue skips the generic letter handling after the switch, so these
                        // characters get only their Turkish class.
                        continue;
                    case 'S': case 's': case 'Ş': case 'ş':
                        sb.Append("[sSşŞ]");
                        continue;
                    case 'C': case 'c': case 'Ç': case 'ç':
                        sb.Append("[cCçÇ]");
                        continue;
                    case 'G': case 'g': case 'Ğ': case 'ğ':
                        sb.Append("[gGğĞ]");
                        continue;
                    case 'O': case 'o': case 'Ö': case 'ö':
                        sb.Append("[oOöÖ]");
                        continue;
                    case 'U': case 'u': case 'Ü': case 'ü':
                        sb.Append("[uUüÜ]");
                        continue;
                    case '[':
                        sb.Append("[[]");
                        continue;
                }
                // Diğer harfler — char-level ToLower/ToUpper.
                char lower = char.ToLowerInvariant(c);
                char upper = char.ToUpperInvariant(c);
                // Letters whose invariant lower and upper forms differ get a two-letter class, so
                // 'a' becomes "[aA]". Digits, spaces and caseless letters are appended as they
                // are.
                if (char.IsLetter(c) && lower != upper)
                {
                    sb.Append('[').Append(lower).Append(upper).Append(']');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Türkçe→ASCII katlama. Türkçe (ve şapkalı) karakterleri ASCII eşdeğerine çevirir,
        /// diğer karakterleri küçük harfe indirir.
        /// </summary>
        public static string Katla(string metin)
        {
            if (string.IsNullOrEmpty(metin)) return "";
            // Each input character yields exactly one output character, so the folded text has the
            // same length as the input.
            StringBuilder sb = new(metin.Length);
            foreach (char r in metin)
            {
                char x;
                switch (r)
                {
                    case 'I': case 'i': case 'Î': case 'î':
                    case 'İ': case 'ı':
                        x = 'i'; break;
                    case 'Ş': case 'ş': x = 's'; break;
                    case 'Ç': case 'ç': x = 'c'; break;
                    case 'Ğ': case 'ğ': x = 'g'; break;
                    case 'Ö': case 'ö': x = 'o'; break;
                    case 'Ü': case 'ü': case 'Û': case 'û': x = 'u'; break;
                    case 'Â': case 'â': x = 'a'; break;
                    default: x = char.ToLowerInvariant(r); break;
                }
                sb.Append(x);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Metin, arama terimini Türkçe katlama sonrası içeriyor mu?
        /// Arama boş/whitespace ise <c>true</c>; aksi durumda aramadaki kelimeler
        /// metinde sırayla (ordinal) aranır.
        /// </summary>
        public static bool Eslesir(string metin, string arama)
        {
            // The search term is folded first, so an empty or whitespace-only term returns true
            // before the text is read, even when metin is null.
            string katlanmisArama = Katla(arama);

            if (string.IsNullOrWhiteSpace(katlanmisArama))
                return true;

            string katlanmisMetin = Katla(metin);

            // Çoklu kelime arama: "KALEM TUŞLU" -> "kalem" ve ardından "tuslu" aranır.
            int searchIndex = 0;
            foreach (string kelime in katlanmisArama.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // Each word must occur at or after the end of the previous match. For the text
                // "Kalem Tuşlu" (folded to "kalem tuslu"), the term "tuşlu kalem" finds "tuslu" at
                // 6, moves on to 11 and then fails to find "kalem". Words match as substrings, and
                // only spaces separate them.
                int foundIndex = katlanmisMetin.IndexOf(kelime, searchIndex, System.StringComparison.Ordinal);
                if (foundIndex < 0)
                    return false;
                searchIndex = foundIndex + kelime.Length;
            }

            return true;
        }
    }
}
