using System;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Sayım fişindeki &ldquo;fiyatsız&rdquo; kapatma kararını, bağlanan okuyucu üzerinden okur.
    /// </summary>
    public static class SayimFisiFiyatsizDurum
    {
        /// <summary>Kapatma bayrağının anahtarı.</summary>
        public const string KapatmaBayragi = "sayim_fisi_fiyatsiz_kapat";

        /// <summary>Kararı okuyan işlev; dışarıdan bağlanır.</summary>
        public static Func<bool> KarariOku;

        /// <summary>
        /// Bağlı olmadığında ve bağlı fakat okunamadığında <see langword="true"/> döner.
        /// </summary>
        public static bool Acik
        {
            get
            {
                // Both an unbound reader and a reader that throws give true, so a read failure
                // never switches this off.
                try { return KarariOku?.Invoke() ?? true; } catch(Exception) { return true; }
            }
        }
    }

    /// <summary>
    /// Sayımdaki &ldquo;sıfır miktar&rdquo; kapatma kararını, bağlanan okuyucu üzerinden okur.
    /// </summary>
    public static class SayimSifirMiktarDurum
    {
        /// <summary>Kapatma bayrağının anahtarı.</summary>
        public const string KapatmaBayragi = "sayim_sifir_miktar_kapat";

        /// <summary>Kararı okuyan işlev; dışarıdan bağlanır.</summary>
        public static Func<bool> KarariOku;

        /// <summary>Bağlı değilse ve bağlı fakat okunamadığında açıktır.</summary>
        public static bool Acik
        {
            get
            {
                // Same rule as the unpriced flag: unbound or failing reads count as open.
                try { return KarariOku?.Invoke() ?? true; } catch(Exception) { return true; }
            }
        }
    }
}
