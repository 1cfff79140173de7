/*
 * Turns a data-source mode plus online and offline eligibility into one decision that carries the
 * chosen source, a reason constant and the mode. The delegate overload evaluates eligibility
 * lazily, in the order the mode prefers. It then passes the computed flags to the bool overload,
 * which alone builds the result.
 */
using System;

namespace ZendeFen.Mikro.Data.Routing
{
    public static class VeriKaynagiKararVerici
    {
        public static VeriKaynagiKarari KararVer(
            VeriKaynagiModu mod,
            Func<bool> onlineUygunHesapla,
            Func<bool> offlineUygunHesapla)
        {
            switch (mod)
            {
                // Neither delegate is called; local-only mode never checks eligibility.
                case VeriKaynagiModu.YalnizCevrimdisi:
                    return KararVer(mod, onlineUygun: false, offlineUygun: true);
                case VeriKaynagiModu.YalnizCevrimici:
                    return KararVer(mod, onlineUygunHesapla(), offlineUygun: false);
                case VeriKaynagiModu.OtomatikCevrimiciOnce:
                    // Only the online check runs here. When it fails, the bool overload still
                    // returns SQLite with the fallback reason, not an empty source.
                    return onlineUygunHesapla()
                        ? KararVer(mod, onlineUygun: true, offlineUygun: false)
                        : KararVer(mod, onlineUygun: false, offlineUygun: false);
                // Also reached by any mode value not named above, which therefore behaves like
                // offline-first.
                default: // OtomatikCevrimdisiOnce
                    if (offlineUygunHesapla())
                        return KararVer(mod, onlineUygun: false, offlineUygun: true);

                    // The online check runs only after local reading has proved ineligible, so a
                    // working offline path avoids it entirely.
                    return KararVer(mod, onlineUygunHesapla(), offlineUygun: false);
            }
        }

        /// <summary>
        /// Hesaplanmış uygunluk bayraklarından tek bir kaynak/neden kararına
        /// eşler. Otomatik (çevrimdışı önce) modda ikisi de uygun değilse son
        /// çare olarak yerel kaynak seçilir.
        /// </summary>
        public static VeriKaynagiKarari KararVer(VeriKaynagiModu mod, bool onlineUygun, bool offlineUygun)
        {
            switch (mod)
            {
                case VeriKaynagiModu.YalnizCevrimdisi:
                    // Yalnızca yerel okuma yolu — API'ye bakmadan karar ver.
                    return new VeriKaynagiKarari(DataSource.Sqlite,
                        VeriKaynagiKarari.Sebepler.YalnizCevrimdisi, mod);
                case VeriKaynagiModu.YalnizCevrimici:
                    // This is the only mode that can yield DataSource.Yok, in which case KaynakVar
                    // is false.
                    return onlineUygun
                        ? new VeriKaynagiKarari(DataSource.Api,
                            VeriKaynagiKarari.Sebepler.YalnizCevrimici, mod)
                        : new VeriKaynagiKarari(DataSource.Yok,
                            VeriKaynagiKarari.Sebepler.YalnizCevrimici_UcYok, mod);
                case VeriKaynagiModu.OtomatikCevrimiciOnce:
                    return onlineUygun
                        ? new VeriKaynagiKarari(DataSource.Api, VeriKaynagiKarari.Sebepler.OtomatikCevrimiciOnce, mod)
                        : new VeriKaynagiKarari(DataSource.Sqlite, VeriKaynagiKarari.Sebepler.OtomatikCevrimiciOnce_SqliteyeDustu, mod);
                // Example: with offlineUygun false and onlineUygun false, the result is Sqlite
                // with OtomatikCevrimdisiOnce_SenkronsuzYerel, whose Dustu is true.
                default:
                    // Önce yerel, olmazsa API, o da olmazsa senkronsuz yerel.
                    if (offlineUygun)
                        return new VeriKaynagiKarari(DataSource.Sqlite, VeriKaynagiKarari.Sebepler.OtomatikCevrimdisiOnce, mod);
                    return onlineUygun
                        ? new VeriKaynagiKarari(DataSource.Api, VeriKaynagiKarari.Sebepler.OtomatikCevrimdisiOnce_ApiyeDustu, mod)
                        : new VeriKaynagiKarari(DataSource.Sqlite, VeriKaynagiKarari.Sebepler.OtomatikCevrimdisiOnce_SenkronsuzYerel, mod);
            }
        }
    }
}
