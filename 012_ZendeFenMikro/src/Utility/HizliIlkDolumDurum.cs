namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// İlk tam dolumda hızlı yol kararı. Karar, dışarıdan atanabilen bir delege
    /// üzerinden okunur.
    /// </summary>
    public static class HizliIlkDolumDurum
    {
        public static System.Func<bool> HizliDolumKarariniOku;

        /// <summary>
        /// Hızlı yol kullanılsın mı? Delege atanmamışsa veya hata verirse true.
        /// </summary>
        public static bool Aktif
        {
            get
            {
                try
                {
                    // A missing delegate, or one that throws, counts as enabled, so the fast path
                    // is the default.
                    return HizliDolumKarariniOku?.Invoke() ?? true;
                }
                catch
                {
                    return true;
                }
            }
            // Setting replaces any assigned delegate with a fixed value; the earlier delegate is
            // dropped.
            set => HizliDolumKarariniOku = () => value;
        }

        /// <summary>Testlerde/yeniden açılışta temiz başlamak için.</summary>
        public static void Sifirla()
        {
            // Restores the default, so Aktif reads true again.
            HizliDolumKarariniOku = null;
        }
    }
}
