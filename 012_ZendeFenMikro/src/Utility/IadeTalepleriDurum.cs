namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// İade talepleri için servis yolu karar noktası. Karar, dışarıdan atanabilen
    /// bir delege üzerinden okunur.
    /// </summary>
    public static class IadeTalepleriDurum
    {
        public static System.Func<bool> ServisYoluKarariniOku;

        /// <summary>
        /// Servis yolu açık mı? Delege atanmamışsa veya hata verirse true.
        /// </summary>
        public static bool Acik
        {
            get
            {
                try
                {
                    // A missing delegate, or one that throws, counts as open, so the service path
                    // is the default.
                    return ServisYoluKarariniOku?.Invoke() ?? true;
                }
                catch
                {
                    return true;
                }
            }
            // Setting replaces any assigned delegate with a fixed value; the earlier delegate is
            // dropped.
            set => ServisYoluKarariniOku = () => value;
        }

        /// <summary>Testlerde/yeniden açılışta temiz başlamak için.</summary>
        public static void Sifirla()
        {
            // Restores the default, so Acik reads true again.
            ServisYoluKarariniOku = null;
        }
    }
}
