using System;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Runtime karar okuyucu taşıyıcı statik sınıfı.
    /// Varsayilan deger true (acik); <see cref="KarariOku"/> yoksa veya hata verirse true doner.
    /// </summary>
    public static class FiyatEtiketiIlkHatadaDurDurum
    {
        public const string KapatmaBayragi = "fiyat_etiketi_ilk_hatada_dur_kapat";
        /// <summary>
        /// Shared static field; the last assigned reader wins.
        /// </summary>
        public static Func<bool>? KarariOku;
        public static bool Acik
        {
            get
            {
                // The reader runs again on every read of Acik; only a false result turns it off,
                // and errors give true.
                try { return KarariOku?.Invoke() ?? true; }
                catch (Exception) { return true; }
            }
        }
    }
}
