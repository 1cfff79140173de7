using System;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Rapor
{
    /// <summary>
    /// Rapor görevlerinin veri okuyucusuna statik erişim sağlayan tek merkezli geçit.
    /// </summary>
    public static class RaporVeri
    {
        private static IRaporVeriOkuyucu _okuyucu;

        /// <summary>
        /// Atanmış okuyucuyu döndürür; yoksa port kayıt defterinden çözümler.
        /// Kayıt yoksa uydurma çözüm yerine açık hata fırlatılır.
        /// </summary>
        public static IRaporVeriOkuyucu Okuyucu
        {
            get
            {
                if (_okuyucu != null)
                {
                    return _okuyucu;
                }

                // Resolved only on the first read and then cached. A later registry change is not
                // seen until Sifirla runs.
                IRaporVeriOkuyucu okuyucu = PortKayitDefteri.Cozumle<IRaporVeriOkuyucu>();

                if (okuyucu == null)
                {
                    // Nothing is cached on failure, so the next read asks the registry again.
                    throw PortKayitDefteri.KayitYok<IRaporVeriOkuyucu>("RaporVeri");
                }

                _okuyucu = okuyucu;
                return _okuyucu;
            }
            set
            {
                // Null is refused here. Sifirla is the way to clear the reader and force it to be
                // resolved again.
                _okuyucu = value ?? throw new ArgumentNullException(nameof(value), "RaporVeri.Okuyucu null olamaz: rapor görevleri okuma yapamaz hâle gelir.");
            }
        }

        /// <summary>
        /// Okuyucuyu temizler; bir sonraki erişimde yeniden çözümlenir.
        /// </summary>
        public static void Sifirla()
        {
            _okuyucu = null;
        }
    }

    /// <summary>
    /// Keep-alive kararı: çağıran tarafça atanan delegeden okunur.
    /// </summary>
    public static class RaporKeepAliveDurum
    {
        public static System.Func<bool> KeepAliveKarariniOku;

        /// <summary>
        /// Delegenin sonucu; delege yoksa ya da hata fırlatırsa açık (true).
        /// </summary>
        public static bool Acik
        {
            get
            {
                try
                {
                    // With no delegate assigned, keep-alive stays on. Only a delegate returning
                    // false turns it off.
                    return KeepAliveKarariniOku?.Invoke() ?? true;
                }
                catch (System.Exception)
                {
                    // Delege hata verirse güvenli varsayılan = açık.
                    return true;
                }
            }
        }
    }

    /// <summary>
    /// Toplu okuma kararı: çağıran tarafça atanan delegeden okunur; delege
    /// yoksa ya da hata fırlatırsa açık sayılır.
    /// </summary>
    public static class RaporTopluOkumaDurum
    {
        public static System.Func<bool> TopluOkumaKarariniOku;

        public static bool Acik
        {
            get
            {
                try
                {
                    // Same rule as keep-alive: bulk reading is off only when the delegate runs and
                    // returns false.
                    return TopluOkumaKarariniOku?.Invoke() ?? true;
                }
                catch (System.Exception)
                {
                    // Delege hata verirse güvenli varsayılan = AÇIK.
                    return true;
                }
            }
        }
    }
}
