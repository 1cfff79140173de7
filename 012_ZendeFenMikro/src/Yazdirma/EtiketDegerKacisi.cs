using System;
using System.Text.RegularExpressions;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Fiyat etiketine gömülen değerlerin (ör. "O'Brien") etiket dilinin denetim karakterleriyle
    /// çatışmasını önleyen, dil başına tek kaçış kuralı.
    /// Yalnız hedef dil saptandığında uygulanır; dil bilinmiyorsa değer dokunulmadan kalır.
    /// </summary>
    public static class EtiketDegerKacisi
    {
        private static readonly Regex Xpml = new Regex(@"<xpml>.*?</xpml>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        private static readonly Regex EplYazdir = new Regex(@"^P\d+(,\d+)?$", RegexOptions.CultureInvariant);

        /// <summary>Şablonun komutlarından hedef dili çıkarır; saptanamazsa <see cref="EtiketYaziciDili.Bilinmiyor"/>.</summary>
        public static EtiketYaziciDili DilTespit(string sablon)
        {
            if (string.IsNullOrEmpty(sablon))
                return EtiketYaziciDili.Bilinmiyor;
            // The order of checks matters. A ZPL or TEC marker wins even if the template also
            // contains lines that look like TSPL or EPL.
            if (sablon.IndexOf("^XA", StringComparison.OrdinalIgnoreCase) >= 0)
                return EtiketYaziciDili.Zpl;
            if (sablon.IndexOf("{D", StringComparison.Ordinal) >= 0 && sablon.IndexOf("|}", StringComparison.Ordinal) >= 0)
                return EtiketYaziciDili.Tec;

            bool tspl = false, tsplBaski = false, epl = false, eplBaski = false;
            // XPML blocks are replaced by a line break before scanning, so their contents cannot
            // be read as TSPL or EPL commands.
            foreach (var satir in Xpml.Replace(sablon, "\n").Split('\n'))
            {
                var temiz = satir.Trim();
                if (temiz.StartsWith("SIZE ", StringComparison.OrdinalIgnoreCase))
                    tspl = true;
                else if (temiz.StartsWith("PRINT", StringComparison.OrdinalIgnoreCase))
                    tsplBaski = true;
                if (temiz == "N")
                    epl = true;
                else if (EplYazdir.IsMatch(temiz))
                    eplBaski = true;
            }
            // A language is chosen only when both its setup command and its print command are
            // seen. SIZE alone or N alone gives Bilinmiyor.
            if (tspl && tsplBaski)
                return EtiketYaziciDili.Tspl;
            if (epl && eplBaski)
                return EtiketYaziciDili.Epl;
            return EtiketYaziciDili.Bilinmiyor;
        }

        /// <summary>Tek bir değeri hedef dilin kurallarına göre kaçışlar; <see cref="EtiketYaziciDili.Bilinmiyor"/> için değer DOKUNULMADAN döner.</summary>
        public static string Kacir(string deger, EtiketYaziciDili dil)
        {
            var metin = deger ?? "";
            if (metin.Length == 0)
                return metin;
            switch (dil)
            {
                case EtiketYaziciDili.Epl:
                    // Backslash is escaped first. Otherwise the backslashes added for quotes would
                    // be doubled again, so O"B becomes O\"B and not O\\"B.
                    return metin.Replace("\\", "\\\\").Replace("\"", "\\\"");
                case EtiketYaziciDili.Tspl:
                    return metin.Replace("\"", "\\[\"]");
                case EtiketYaziciDili.Zpl:
                    // ^ ve ~ boşluğa çevrilir.
                    return metin.Replace('^', ' ').Replace('~', ' ');
                case EtiketYaziciDili.Tec:
                    // TEC delimiters are swapped for look-alike characters, so the value no longer
                    // matches the original text exactly.
                    return metin.Replace('|', '/').Replace('{', '(').Replace('}', ')');
                default:
                    return metin;
            }
        }

        /// <summary>
        /// Şablondan (ve açma bayrağından) çözümlenen kaçış işlevi: hedef dil tespit edilemiyorsa null (kaçış yok,
        /// çıktı değişmez).
        /// </summary>
        public static Func<string, string> Kur(string sablon) => Kur(sablon, EtiketDuzeltmeleriDurum.DegerKacisi);

        /// <summary>
        /// Kaçışın açık olup olmadığı dışarıdan verilen kurucu.
        /// </summary>
        public static Func<string, string> Kur(string sablon, bool kacisAcik)
        {
            // Returning null means callers must treat a null function as "insert the value
            // unchanged".
            if (!kacisAcik)
                return null;
            var dil = DilTespit(sablon);
            if (dil == EtiketYaziciDili.Bilinmiyor)
                return null;
            return deger => Kacir(deger, dil);
        }
    }
}
