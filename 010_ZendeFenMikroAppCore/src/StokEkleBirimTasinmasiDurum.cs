namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Stok Ekleme'de birim taşınmasının açık mı yoksa durdurulmuş mu olduğu kararı.
    /// </summary>
    public static class StokEkleBirimTasinmasiDurum
    {
        /// <summary>Birim taşınmasının durdurulmasını işaretleyen bayrak adı.</summary>
        public const string KapatmaBayragi = "stok_ekle_birim_tasinmasi_kapat";

        /// <summary>Uç tarafından bağlanan okuma delegesi (bağlanmazsa/hata verirse "açık" sayılır).</summary>
        public static System.Func<bool> KarariOku;

        public static bool Acik
        {
            get
            {
                // True unless a bound KarariOku returns false; an unbound or throwing reader keeps
                // unit carry-over enabled.
                try { return KarariOku?.Invoke() ?? true; }
                catch (System.Exception) { return true; }
            }
        }
    }
}
