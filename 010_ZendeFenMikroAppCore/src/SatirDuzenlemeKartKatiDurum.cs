namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Satırların kendi düzenleme kartında açılıp açılmayacağı kararı.
    /// </summary>
    public static class SatirDuzenlemeKartKatiDurum
    {
        /// <summary>Satırın kendi düzenleme kartında açılmasını durduran bayrak adı.</summary>
        public const string KapatmaBayragi = "satir_duzenleme_kart_kati_kapat";

        /// <summary>Uç tarafından bağlanan okuma delegesi (bağlanmazsa/hata verirse "açık" sayılır).</summary>
        public static System.Func<bool> KarariOku;

        /// <summary>
        /// True unless a bound KarariOku returns false, so an unbound or failing reader keeps lines
        /// opening in their own edit card.
        /// </summary>
        public static bool Acik
        {
            get
            {
                // An exception from the reader is swallowed and read as open, so a faulty binding
                // never blocks the card.
                try { return KarariOku?.Invoke() ?? true; }
                catch (System.Exception) { return true; }
            }
        }
    }
}
