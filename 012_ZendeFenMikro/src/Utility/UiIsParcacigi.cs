/*
 * Routes work to a UI dispatcher that is registered once through Baglan. When no dispatcher is
 * registered, or the dispatcher fails before starting the work, the work runs directly on the
 * calling thread.
 */
using System;

namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// UI thread dağıtıcısı. UI bootstrap kodu bir kez <see cref="Baglan"/> çağırır;
    /// sonraki tüm arka plan → UI yönlendirmeleri bu helper üzerinden geçer.
    /// </summary>
    public static class UiIsParcacigi
    {
        private static Action<Action> _calistir;

        /// <summary>Caller, UI iş parçacığında olunup olunmadığını söyleyen sorguyu enjekte eder.</summary>
        public static Func<bool> AnaIsParcacigindaMi;

        /// <summary>
        /// UI yönlendiricisini kaydeder (örn. <c>Control.Invoke</c> sarmalayıcısı).
        /// İkinci çağrı önceki değerin üzerine yazar; null verilirse bağ kaldırılır.
        /// </summary>
        public static void Baglan(Action<Action> calistir) => _calistir = calistir;

        /// <summary>
        /// <see cref="Baglan"/> sonrası gerçek UI yönlendirici kaydedilmiş mi?
        /// </summary>
        public static bool Bagli => _calistir != null;

        /// <summary>
        /// İşi kayıtlı UI yönlendiricisi üzerinden çalıştırır; yönlendirici yoksa
        /// ya da hata atarsa iş doğrudan çağrılır. Null iş yok sayılır.
        /// </summary>
        public static void Calistir(System.Action @is)
        {
            if (@is == null) return;
            // The field is read once into a local, so a concurrent Baglan cannot change the
            // dispatcher between the null check and the call.
            var dagitici = _calistir;
            if (dagitici == null)
            {
                // Yönlendirici yok — doğrudan çalıştır.
                @is();
                return;
            }
            var basladi = false;
            // basladi is set only once the dispatcher actually runs the work. The catch filter
            // therefore runs the fallback only for failures before that point, so an exception
            // thrown by the work itself propagates and the work is never run twice.
            try { dagitici(() => { basladi = true; @is(); }); }
            catch (Exception) when (!basladi)
            {
                // Yönlendirici hata attı — işi doğrudan çalıştır.
                @is();
            }
        }
    }
}
