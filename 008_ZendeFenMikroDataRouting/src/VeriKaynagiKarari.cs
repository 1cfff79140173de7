namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// <see cref="VeriKaynagiKararVerici.KararVer(VeriKaynagiModu,bool,bool)"/>
    /// sonucunda hangi kaynağın hangi nedenle seçildiğinin yapısal anlatımı.
    /// </summary>
    public readonly struct VeriKaynagiKarari
    {
        /// <summary>
        /// The reason is not checked against Sebepler here. Dustu and the display only recognise
        /// those constants.
        /// </summary>
        public VeriKaynagiKarari(DataSource kaynak, string sebep, VeriKaynagiModu mod)
        {
            Kaynak = kaynak;
            Sebep = sebep;
            Mod = mod;
        }

        /// <summary>
        /// <see cref="VeriKaynagiKarari"/> nedenlerinin (<see cref="Sebep"/>)
        /// sabit adları.
        /// </summary>
        public static class Sebepler
        {
            public const string YalnizCevrimdisi = "YalnizCevrimdisi";
            public const string YalnizCevrimdisi_YerelYok = "YalnizCevrimdisi_YerelYok";
            public const string YalnizCevrimici = "YalnizCevrimici";
            /// <summary>
            /// <see cref="VeriKaynagiModu.YalnizCevrimici"/> + uzak uç YOK.
            /// </summary>
            public const string YalnizCevrimici_UcYok = "YalnizCevrimici_UcYok";
            public const string OtomatikCevrimdisiOnce = "OtomatikCevrimdisiOnce";
            /// <summary>
            /// Otomatik (çevrimdışı önce) modda yerel okuma uygun değil, API'ye düşüyor.
            /// </summary>
            public const string OtomatikCevrimdisiOnce_ApiyeDustu = "OtomatikCevrimdisiOnce_ApiyeDustu";
            /// <summary>
            /// Otomatik (çevrimdışı önce) modda ne yerel okuma ne API uygun;
            /// son çare olarak yerel kaynak kullanılır.
            /// </summary>
            public const string OtomatikCevrimdisiOnce_SenkronsuzYerel = "OtomatikCevrimdisiOnce_SenkronsuzYerel";
            /// <summary>
            /// This constant is not produced by either KararVer overload shown here. In the
            /// offline-first mode, the both-unavailable case yields
            /// OtomatikCevrimdisiOnce_SenkronsuzYerel instead.
            /// </summary>
            public const string OtomatikCevrimdisiOnce_IkisiDeYok = "OtomatikCevrimdisiOnce_IkisiDeYok";
            public const string OtomatikCevrimiciOnce = "OtomatikCevrimiciOnce";
            /// <summary>Otomatik (online önce) modunda API yok → SQLite'a düş.</summary>
            public const string OtomatikCevrimiciOnce_SqliteyeDustu = "OtomatikCevrimiciOnce_SqliteyeDustu";
            /// <summary>
            /// This constant is not produced by KararVer either. The online-first mode returns
            /// OtomatikCevrimiciOnce_SqliteyeDustu even when offline reading is also unavailable.
            /// </summary>
            public const string OtomatikCevrimiciOnce_IkisiDeYok = "OtomatikCevrimiciOnce_IkisiDeYok";
            public const string AgHatasi = "AgHatasi";
        }

        /// <summary>
        /// Nihai kaynak (<see cref="DataSource.Yok"/> = hiçbiri/yok).
        /// </summary>
        public DataSource Kaynak { get; }

        /// <summary>
        /// <see cref="Sebepler"/> sabitlerinden biri.
        /// </summary>
        public string Sebep { get; }

        public VeriKaynagiModu Mod { get; }

        /// <summary>
        /// This is false only for the online-only mode when the remote endpoint is unavailable.
        /// Every other path picks Api or Sqlite.
        /// </summary>
        public bool KaynakVar => Kaynak != DataSource.Yok;

        /// <summary>
        /// Otomatik mod tercih ettiği kaynaktan başka bir kaynağa düştüyse
        /// <see langword="true"/>.
        /// </summary>
        public bool Dustu => Sebep == Sebepler.OtomatikCevrimdisiOnce_ApiyeDustu
            || Sebep == Sebepler.OtomatikCevrimiciOnce_SqliteyeDustu
            || Sebep == Sebepler.OtomatikCevrimdisiOnce_SenkronsuzYerel;
    }
}
