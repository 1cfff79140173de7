using System;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Otomatik kayıt için zamanlayıcının çekirdeği.
    /// Değiştikten sonra hemen yazmaz; aralık dolunca bir kez yazar ve beklerken
    /// gelen yeni değişiklikler aynı yazmaya biner. Zamanlayıcı yapılarından
    /// bağımsız tutuldu ki her uygulama kendi zamanlayıcısını buraya bağlasın.
    /// </summary>
    public sealed class AutosaveKuyrugu
    {
        /// <summary>Varsayılan aralık: 5000 ms.</summary>
        public const int VarsayilanAralikMs = 5000;

        private readonly Action _yaz;
        private readonly Action<int> _zamanla;

        /// <summary>
        /// _kirli means there are changes since the last write. _zamanlayiciKurulu means a one-shot
        /// timer is pending, so at most one _zamanla request is ever outstanding.
        /// </summary>
        private bool _kirli;
        private bool _zamanlayiciKurulu;

        /// <param name="yaz">Değişiklikleri dosyaya yazan işlev.</param>
        /// <param name="zamanla">Gecikme (ms) verilip bir kez çağrılacak; verilen süre dolunca
        /// çağıran taraftan <see cref="ZamanGeldi"/> çağrılması beklenir.</param>
        /// <param name="aralikMs">0 ya da negatifse <see cref="VarsayilanAralikMs"/>.</param>
        public AutosaveKuyrugu(Action yaz, Action<int> zamanla, int aralikMs = VarsayilanAralikMs)
        {
            _yaz = yaz ?? throw new ArgumentNullException("yaz");
            _zamanla = zamanla ?? throw new ArgumentNullException("zamanla");
            AralikMs = aralikMs > 0 ? aralikMs : VarsayilanAralikMs;
        }

        /// <summary>Geri sayım süresi.</summary>
        public int AralikMs { get; }

        /// <summary>Yazılmamış bekleyen değişiklik var mı.</summary>
        public bool BekleyenVar => _kirli;

        /// <summary>
        /// Bir şey değiştiğinde çağrılır. Zamanlayıcı kurulu değilse aralık kadar
        /// sonrasına tek seferlik bir zamanlayıcı kurar; kuruluysa yalnızca kirli
        /// bayrağını kaldırır (böylece aralık uzamaz, hepsi tek yazmaya biner).
        /// </summary>
        public void Degisti()
        {
            _kirli = true;
            // With a 5000 ms interval, changes at 0, 1000 and 4000 ms produce one write at about
            // 5000 ms.
            if (_zamanlayiciKurulu) return;

            _zamanlayiciKurulu = true;
            _zamanla(AralikMs);
        }

        /// <summary>Zamanlayıcı dolduğunda çağrılır; bekleyen değişiklik yoksa bir şey yapmaz.</summary>
        public void ZamanGeldi()
        {
            // This is cleared before writing, so a Degisti raised during _yaz schedules a fresh
            // timer instead of being lost.
            _zamanlayiciKurulu = false;
            YazGerekiyorsa();
        }

        /// <summary>Aralığı beklemeden yazar (kapatırken, kaydederken).</summary>
        public void Simdi()
        {
            // The timer flag is left alone here. A pending timer still fires later and finds
            // nothing dirty.
            YazGerekiyorsa();
        }

        /// <summary>
        /// Kalıcı kayıt alındığında ya da otomatik kayıt silindiğinde çağrılır:
        /// bekleyen değişiklik yazılmadan düşürülür.
        /// </summary>
        public void Iptal()
        {
            // Any pending timer stays set. Its ZamanGeldi will find nothing to write.
            _kirli = false;
        }

        private void YazGerekiyorsa()
        {
            if (!_kirli) return;
            // This is cleared before _yaz runs. If _yaz throws, those changes are not retried
            // until Degisti is called again.
            _kirli = false;
            _yaz();
        }
    }
}
