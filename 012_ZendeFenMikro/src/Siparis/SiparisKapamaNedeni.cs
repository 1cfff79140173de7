using System;

namespace ZendeFen.Mikro.Siparis
{
    /// <summary>
    /// A closing reason as the service lists it (KAPAMA_NEDENLERI_TANIMLARI): the code alone, or
    /// "code - name" when the name is sent along. The code is what is written to the order.
    /// </summary>
    public static class SiparisKapamaNedeni
    {
        private static readonly string[] Ayiraclar = { " — ", " - " };

        /// <summary>The code part, trimmed; "" for a null or blank text.</summary>
        public static string Kod(string ham)
        {
            string metin = (ham ?? "").Trim();
            int i = AyiracYeri(metin, out _);
            return (i < 0 ? metin : metin.Substring(0, i)).Trim();
        }

        /// <summary>The name part, trimmed; "" when the text carries only a code.</summary>
        public static string Ad(string ham)
        {
            string metin = (ham ?? "").Trim();
            int i = AyiracYeri(metin, out int uzunluk);
            return i < 0 ? "" : metin.Substring(i + uzunluk).Trim();
        }

        private static int AyiracYeri(string metin, out int uzunluk)
        {
            foreach (string ayirac in Ayiraclar)
            {
                int i = metin.IndexOf(ayirac, StringComparison.Ordinal);
                if (i >= 0)
                {
                    uzunluk = ayirac.Length;
                    return i;
                }
            }
            uzunluk = 0;
            return -1;
        }
    }
}
