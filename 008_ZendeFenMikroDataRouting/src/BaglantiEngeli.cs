using System;

namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// <b>Bağlantı-engeli durumu</b> — yalnız çevrimiçi çalışırken kaynağa ulaşılamadığında
    /// kullanıcıya gösterilecek uyarının görünürlüğünü tek noktada tutar. Kullanıcı uyarıyı
    /// kapatırsa, başarılı bir erişim ya da mod değişikliği olana dek yeniden gösterilmez.
    /// </summary>
    public sealed class BaglantiEngeliDurumu
    {
        private readonly object _kilit = new();
        private bool _gorunsun;
        private bool _susturuldu;

        /// <summary>Uyarı şu an gösterilmeli mi.</summary>
        public bool Gorunsun
        {
            get
            {
                lock (_kilit)
                {
                    return _gorunsun;
                }
            }
        }

        /// <summary>Kullanıcı uyarıyı kapattı mı.</summary>
        public bool Susturuldu
        {
            get
            {
                lock (_kilit)
                {
                    return _susturuldu;
                }
            }
        }

        /// <summary>Görünürlük değiştiğinde yeni değerle tetiklenir.</summary>
        public event Action<bool>? Degisti;

        /// <summary>Bir okuma başarısız olduğunda çağrılır.</summary>
        public void OkumaBasarisiz(VeriKaynagiModu mod) => Isle(mod, false);

        /// <summary>Bağlantı yoklamasının sonucunu bildirir.</summary>
        public void YoklamaSonucu(bool basarili, VeriKaynagiModu mod) => Isle(mod, basarili);

        /// <summary>Kullanıcı uyarıyı kapattığında çağrılır.</summary>
        public void KullaniciKapatti()
        {
            // Dismissing always sets the flag, even when nothing was visible, so a later failure
            // stays hidden until a success or a mode change resets it.
            bool oncekiGorunsun;
            lock (_kilit)
            {
                _susturuldu = true;
                oncekiGorunsun = _gorunsun;
                _gorunsun = false;
            }
            // The event is raised outside the lock so handlers can read Gorunsun or call back into
            // this object without deadlocking.
            if (oncekiGorunsun)
            {
                Degisti?.Invoke(false);
            }
        }

        /// <summary>
        /// Non-online modes and any success both clear the dismissal and hide the warning; only a
        /// failure in online-only mode can show it, and then only if the user has not dismissed it.
        /// </summary>
        private void Isle(VeriKaynagiModu mod, bool basarili)
        {
            bool degisti;
            bool yeniGorunsun;
            lock (_kilit)
            {
                if (mod != VeriKaynagiModu.YalnizCevrimici)
                {
                    _susturuldu = false;
                    yeniGorunsun = false;
                }
                else if (basarili)
                {
                    _susturuldu = false;
                    yeniGorunsun = false;
                }
                else
                {
                    yeniGorunsun = !_susturuldu;
                }
                // The event fires only on a real change, so repeated failures while the warning is
                // already visible raise no duplicate notifications.
                degisti = yeniGorunsun != _gorunsun;
                _gorunsun = yeniGorunsun;
            }
            if (degisti)
            {
                Degisti?.Invoke(yeniGorunsun);
            }
        }
    }

    /// <summary>Süreç genelinde paylaşılan bağlantı-engeli durumu.</summary>
    public static class BaglantiEngeli
    {
        /// <summary>
        /// One instance for the whole process: every tenant and request shares the same warning
        /// state.
        /// </summary>
        public static readonly BaglantiEngeliDurumu Ortak = new BaglantiEngeliDurumu();
    }
}
