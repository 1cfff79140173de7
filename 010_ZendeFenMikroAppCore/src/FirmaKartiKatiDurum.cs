using System;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Runtime karar okuyucu taşıyıcı statik sınıfı.
    /// Cagiran taraf kendi okuma yolunu <see cref="KarariOku"/> delegate'ine baglar;
    /// delegate yoksa veya hata verirse varsayilan olarak acik (true) kabul edilir.
    /// </summary>
    public static class FirmaKartiKatiDurum
    {
        public const string KapatmaBayragi = "firma_karti_kati_kapat";
        /// <summary>
        /// One process-wide slot; each assignment replaces the previous reader.
        /// </summary>
        public static Func<bool>? KarariOku;
        public static bool Acik
        {
            get
            {
                // Only a reader that returns false turns the feature off; a missing reader, or any
                // exception it throws, gives true.
                try { return KarariOku?.Invoke() ?? true; }
                catch (Exception) { return true; }
            }
        }
    }
}
