using System;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// E-İrsaliye alan uzunluklarının uygulanıp uygulanmayacağı kararı.
    /// Açıkken her alan resmî uzunluğuyla sınırlanır, kapalıyken sınır uygulanmaz.
    /// </summary>
    public static class EIrsaliyeAlanUzunlukDurum
    {
        /// <summary>
        /// Uzunluk sınırlarını kapatmak için kullanılan bayrağın adı.
        /// </summary>
        public const string KapatmaBayragi = "eirsaliye_alan_uzunlugu_kapat";

        /// <summary>
        /// Karar kaynağı. <c>null</c> (varsayılan) ya da işlev exception atarsa
        /// uzunluk sınırları açık kabul edilir.
        /// </summary>
        public static Func<bool>? KarariOku;

        /// <summary>
        /// Resmî uzunluk açıksa (kapatma bayrağı yoksa) <c>true</c>.
        /// </summary>
        public static bool Acik
        {
            get
            {
                // Both a missing source and a throwing source count as limits on, so a broken
                // setting never silently removes the limits.
                try { return KarariOku?.Invoke() ?? true; }
                catch (Exception) { return true; }
            }
        }

        /// <summary>
        /// Resmî uzunluk (<c>N</c>) için: açık durumda <paramref name="uzunluk"/>,
        /// kapalıyken <see cref="int.MaxValue"/> döner.
        /// </summary>
        public static int Sinir(int uzunluk)
        {
            // int.MaxValue acts as "no limit": any length check against it passes.
            return Acik ? uzunluk : int.MaxValue;
        }

        /// <summary>
        /// Each property re-reads Acik on every access, so a change in KarariOku takes effect on
        /// the next read without any caching.
        /// </summary>
        public static int KargoNo { get { return Sinir(50); } }

        public static int AsamaNo { get { return Sinir(50); } }

        public static int TasimaYontemi { get { return Sinir(50); } }

        public static int AracTipi { get { return Sinir(50); } }

        public static int GuzergahKodu { get { return Sinir(50); } }

        public static int DetayBilgi { get { return Sinir(127); } }

        public static int SoforAdi { get { return Sinir(50); } }

        public static int SoforSoyadi { get { return Sinir(50); } }

        /// <summary>
        /// For example, this returns 11 while limits are on and int.MaxValue once the disabling
        /// flag is set.
        /// </summary>
        public static int SoforTckn { get { return Sinir(11); } }

        public static int Plaka { get { return Sinir(15); } }

        public static int MatbuBelgeNo { get { return Sinir(50); } }
    }
}
