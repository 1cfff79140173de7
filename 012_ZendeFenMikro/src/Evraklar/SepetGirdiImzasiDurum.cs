using System;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Ekran girdilerinin sepet imzasına katılması bayrağını, bağlanan okuyucu üzerinden zamanlı önbellekle okur.
    /// </summary>
    public static class SepetGirdiImzasiDurum
    {
        /// <summary>Önbellek süresi (ms).</summary>
        public const long OnbellekMs = 30000;

        /// <summary>Kapatma bayrağının anahtarı.</summary>
        public const string KapatmaBayragi = "sepet_girdi_imzasi_kapat";

        /// <summary>
        /// Kararı okur; her çağrıda gider. Sık çağrılan imza yollarında bunu doğrudan çağırmayın.
        /// </summary>
        public static Func<bool> GirdiImzasiKarariniOku;

        private static bool _okundu;
        private static long _sonOkumaTick;
        /// <summary>
        /// Starts at true so the fallback before any read matches the unbound result.
        /// </summary>
        private static bool _sonSonuc = true;

        /// <summary>
        /// Okunmuş değeri önbellekten döndürür; süre dolunca yeniden okur. Okunamazsa veya bağlı değilse
        /// <see langword="true"/> döner ve bu değer de önbelleğe alınır.
        /// </summary>
        public static bool Aktif
        {
            get
            {
                long dortgen = Saat();
                // Within 30000 ms of the last read the cached value is returned, e.g. a read at
                // 1000 serves every call until 30999.
                if(_okundu && dortgen - _sonOkumaTick < OnbellekMs)
                    return _sonSonuc;

                bool sonuc;
                // A fallback true is cached too, so a failing reader is only retried after the
                // cache period.
                try { sonuc = GirdiImzasiKarariniOku?.Invoke() ?? true; }
                catch(Exception) { sonuc = true; }

                _sonSonuc = sonuc;
                // The read time is the clock value taken before the call, so a slow reader does
                // not lengthen the cache window.
                _sonOkumaTick = dortgen;
                _okundu = true;
                return sonuc;
            }
        }

        /// <summary>Okuyucuyu, saati ve önbelleği sıfırlar.</summary>
        public static void Sifirla()
        {
            GirdiImzasiKarariniOku = null;
            // Tests may swap the clock, so a reset restores the system tick count alongside the
            // reader and cache.
            Saat                  = () => System.Diagnostics.Stopwatch.GetTimestamp() * 1000 / System.Diagnostics.Stopwatch.Frequency;
            _okundu               = false;
            _sonOkumaTick         = 0;
            _sonSonuc             = true;
        }

        /// <summary>Önbellek süresinin ölçüldüğü zaman kaynağı (ms).</summary>
        public static Func<long> Saat = () => System.Diagnostics.Stopwatch.GetTimestamp() * 1000 / System.Diagnostics.Stopwatch.Frequency;
    }
}
