namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// Evrak indirme için servis yolu karar noktası (IadeTalepleriDurum ile aynı kalıp). Karar, dışarıdan
    /// atanabilen bir delege üzerinden okunur; delege yoksa ya da hata verirse servis yolu açıktır.
    /// </summary>
    public static class EvrakIndirmeDurum
    {
        public static System.Func<bool> ServisYoluKarariniOku;

        public static bool Acik
        {
            get
            {
                try { return ServisYoluKarariniOku?.Invoke() ?? true; }
                catch { return true; }
            }
            set => ServisYoluKarariniOku = () => value;
        }
    }
}
