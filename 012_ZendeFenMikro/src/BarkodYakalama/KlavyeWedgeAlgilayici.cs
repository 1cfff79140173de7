using System.Text;

namespace ZendeFen.Mikro.BarkodYakalama
{
    /// <summary>
    /// Klavye wedge modunda çalışan tarayıcıların karakter karakter ürettiği akışı
    /// insan yazımından ayırt eden küçük state machine.
    ///
    /// Tarayıcılar karakterleri çok kısa aralıklarla gönderir; iki tuş arası süre eşiği
    /// geçmeyen ve sonlandırıcı ile biten, yeterince uzun tampon barkod kabul edilir.
    /// </summary>
    public class KlavyeWedgeAlgilayici
    {
        private readonly int _maksTusArasiMs;
        private readonly int _minUzunluk;
        private readonly int _maksUzunluk;

        /// <summary>
        /// This is the time of the last appended character on the caller's millisecond clock. It
        /// only matters while the buffer is non-empty.
        /// </summary>
        private long _sonTusMs;
        private readonly StringBuilder _tampon = new StringBuilder();

        public KlavyeWedgeAlgilayici(int maksTusArasiMs = 80, int minUzunluk = 3, int maksUzunluk = 200)
        {
            _maksTusArasiMs = maksTusArasiMs;
            _minUzunluk = minUzunluk;
            _maksUzunluk = maksUzunluk;
        }

        /// <summary>Normal bir karakter geldi (terminator DEĞİL). Tampon birikir; aralık
        /// eşiği geçtiyse eski tamponu at (kullanıcı yazıyordu).</summary>
        public void KarakterGeldi(char karakter, long simdiMs)
        {
            // The first character has nothing to compare against, so it always starts a new
            // buffer.
            if (_tampon.Length > 0)
            {
                var aralik = simdiMs - _sonTusMs;
                // Negatif aralıkta (saat geri gitti) da tamponu sıfırla.
                if (aralik > _maksTusArasiMs || simdiMs < _sonTusMs)
                    _tampon.Clear();
            }
            // A full buffer is dropped instead of grown. With the default of 200, the 201st
            // character starts a fresh buffer of length 1.
            if (_tampon.Length >= _maksUzunluk)
                _tampon.Clear();

            _tampon.Append(karakter);
            _sonTusMs = simdiMs;
        }

        /// <summary>Terminator geldi. Tampon min uzunluk + hız eşiğini geçiyorsa barkod
        /// olarak döner; aksi halde null. Her durumda tampon sıfırlanır.</summary>
        public string? TerminatorGeldi(long simdiMs)
        {
            string? sonuc = null;
            // The terminator must also arrive within the gap threshold. With defaults and the last
            // character at 1000 ms, a terminator at 1080 is accepted and one at 1081 is rejected.
            var aralik = simdiMs - _sonTusMs;
            // A buffer shorter than minUzunluk (default 3) returns null, as does a clock that
            // moved backwards.
            if (_tampon.Length >= _minUzunluk
                && simdiMs >= _sonTusMs
                && aralik <= _maksTusArasiMs)
            {
                sonuc = _tampon.ToString();
            }
            // The buffer is cleared on every terminator, whether or not a barcode was returned.
            _tampon.Clear();
            return sonuc;
        }
    }
}
