/*
 * Carries a read-source decision and offers static hooks through which the application injects the
 * decision logic and the mode queries. KararVer asks the injected KararVerici for a decision per
 * operation id and falls back to Yerel when the delegate is missing or throws. The mode properties
 * wrap their injected queries with fixed defaults for missing or failing delegates.
 * KaynakYokMesaji turns a decision's Sebep into a localized message, and Sifirla clears the
 * injected hooks.
 */
using System;

namespace ZendeFen.Mikro.Utility
{
    #region VeriKaynagiKarari

    /// <summary>
    /// Bir okuma isteginin NEREDEN okunacagina dair karar.
    /// Otomatik modda "online basarisiz -> yerel" geri-dusmesi icin ctor
    /// OtomatikMod belirtebilir.
    /// </summary>
    public readonly struct VeriKaynagiKararSonucu
    {
        /// <summary>
        /// This is the fallback decision: local only, reason "KopruYok" and not automatic mode, so
        /// SorguHatasindaYereleDusulebilir is false for it.
        /// </summary>
        public static readonly VeriKaynagiKararSonucu Yerel
            = new VeriKaynagiKararSonucu(true, false, "KopruYok");

        public VeriKaynagiKararSonucu(bool yereldenOku, bool sunucudanOku, string sebep,
            bool otomatikMod = false)
        {
            YereldenOku = yereldenOku;
            SunucudanOku = sunucudanOku;
            // A null reason is stored as an empty string, which KaynakYokMesaji maps to its
            // default message.
            Sebep = sebep ?? "";
            OtomatikMod = otomatikMod;
        }

        /// <summary>Karar otomatik modda mi verildi.</summary>
        public bool OtomatikMod { get; }

        /// <summary>Otomatik modda sunucudan okuma denendigi icin online sorgu basarisiz olursa yerele dus hakki.</summary>
        public bool SorguHatasindaYereleDusulebilir => OtomatikMod && SunucudanOku;

        /// <summary>
        /// Both flags may be true, or both false; both being false is what KaynakYok reports.
        /// </summary>
        public bool YereldenOku { get;  }
        public bool SunucudanOku { get;  }

        /// <summary>Iki kaynak da uygun degil — KaynakYokMesaji gosterilir.</summary>
        public bool KaynakYok => !YereldenOku && !SunucudanOku;

        public string Sebep { get;  }
    }

    #endregion

    #region VeriKaynagiModuDurum

    /// <summary>
    /// Veri kaynagi mod durumu ve operasyon bazli kaynak karari.
    /// Caller karar verici ve secim sorgularini enjekte eder.
    /// </summary>
    public static class VeriKaynagiModuDurum
    {
        /// <summary>
        /// Operasyon adi ve online-uygunluk sorgusu alip kaynak kararini veren delegate.
        /// </summary>
        public static Func<string, Func<bool>, VeriKaynagiKararSonucu> KararVerici;

        /// <summary>Operasyonun cevrimdisi okunmaya uygun olup olmadigini soyler.</summary>
        public static Func<string, bool> OfflineUygunOku;

        /// <summary>Caller (Uygulama) cift-mod secim setini enjekte eder.</summary>
        public static Func<bool> CiftModAcikMi;

        /// <summary>Caller (Uygulama) rapor-cift-modu secim setini enjekte eder.</summary>
        public static Func<bool> RaporCiftModuAcikMi;

        /// <summary>
        /// Caller (Uygulama) yalniz-cevrimici secimini enjekte eder.
        /// </summary>
        public static Func<bool> YalnizCevrimiciMiOku;

        #region Kaynak-yok/Cift-mod/Offline-uygunluk sorgu noktasi

        /// <summary>
        /// Uygun kaynak yoksa kullaniciya gosterilecek mesaj.
        /// - "YalnizCevrimdisi_YerelYok" — cevrimdisi secili fakat yerel kaynak yok.<br/>
        /// - "YalnizCevrimici_UcYok" — cevrimici secili fakat sunucu ucu yok.<br/>
        /// - Diğer — ikisi de uygun değil.<br/>
        /// Kaynak metni bulunamazsa anahtarin kendisi doner.
        /// </summary>
        /// <param name="sebep">VeriKaynagiKararSonucu.Sebep</param>
        public static string KaynakYokMesaji(string sebep)
        {
            string anahtar;
            switch (sebep)
            {
                case "YalnizCevrimdisi_YerelYok":
                    // nameof yields the resource property name as the lookup key, so renaming the
                    // resource breaks the build rather than the lookup.
                    anahtar = nameof(MikroLocalizationResource.veri_kaynagi_yok_yalniz_cevrimdisi);
                    break;
                case "YalnizCevrimici_UcYok":
                    anahtar = nameof(MikroLocalizationResource.veri_kaynagi_yok_yalniz_cevrimici);
                    break;
                default:
                    anahtar = nameof(MikroLocalizationResource.veri_kaynagi_yok_ikisi_de);
                    break;
            }
            // The key itself is the fallback, so the method never returns null. A missing, blank
            // or failing lookup for a null or unknown reason yields "veri_kaynagi_yok_ikisi_de".
            var mesaj = anahtar;
            try
            {
                var raw = MikroLocalizationResource.ResourceManager.GetString(anahtar, MikroLocalizationResource.Culture);
                mesaj = string.IsNullOrWhiteSpace(raw) ? anahtar : raw;
            }
            catch { mesaj = anahtar; }
            return mesaj;
        }

        /// <summary>
        /// Operasyon cevrimdisi okunmaya uygun mu? Sorgu tanimli degilse true, hata atarsa false.
        /// </summary>
        /// <param name="operasyon">Operasyon kimligi (bkz. <see cref="Operasyonlar"/>).</param>
        public static bool OfflineUygunMu(string operasyon)
        {
            // A missing query counts as offline-capable, while a query that throws counts as not
            // capable.
            try { return OfflineUygunOku?.Invoke(operasyon) ?? true; }
            catch { return false; }
        }

        /// <summary>
        /// Yalniz-cevrimici mod secili mi? Sorgu tanimli degilse ya da hata atarsa false.
        /// </summary>
        public static bool YalnizCevrimiciMi
        {
            get { try { return YalnizCevrimiciMiOku?.Invoke() ?? false; } catch { return false; } }
        }

        /// <summary>
        /// Yalniz-cevrimici mod seciliyse ekrana eklenecek uyari metni; degilse null.
        /// </summary>
        public static string CevrimdisiVeriUyarisi()
        {
            // The text starts with a space so it can be appended directly to an existing caption.
            if (!YalnizCevrimiciMi) return null;
            return " (çevrimdışı veriden)";
        }

        /// <summary>
        /// Cift-mod acik mi? Karar verici yoksa false; sorgu yoksa ya da hata atarsa true.
        /// </summary>
        public static bool CiftMod
        {
            get
            {
                // Without a decision delegate, dual mode is always off whatever CiftModAcikMi
                // says. With a decision delegate, a missing or throwing query turns dual mode on.
                if (KararVerici == null)
                    return false;
                try { return CiftModAcikMi?.Invoke() ?? true; }
                catch (Exception) { return true; }
            }
        }

        /// <summary>
        /// Rapor cift-modu acik mi? Karar verici yoksa false; sorgu yoksa ya da hata atarsa true.
        /// </summary>
        public static bool RaporCiftModu
        {
            get
            {
                if (KararVerici == null)
                    return false;
                // Uses the same defaults as CiftMod, but reads RaporCiftModuAcikMi.
                try { return RaporCiftModuAcikMi?.Invoke() ?? true; }
                catch { return true; }
            }
        }

        #endregion

        #region Karar verici

        /// <summary>
        /// Bir operasyon icin kaynak karari ver. Caller karar verici tanimlamadiysa ya da
        /// karar verici hata atarsa yerel kaynak secilir.
        /// </summary>
        /// <param name="operasyon">Operasyon kimligi.</param>
        /// <param name="onlineUygunHesapla">Online okuma uygun mu sorusu; null ise false kabul edilir.</param>
        public static VeriKaynagiKararSonucu KararVer(string operasyon, Func<bool> onlineUygunHesapla)
        {
            try
            {
                // The delegate is read once into a local so it cannot change between the null
                // check and the call.
                var verici = KararVerici;
                if (verici == null) return VeriKaynagiKararSonucu.Yerel;
                // A null online check is replaced by DummyOnline, so the decision delegate never
                // receives null. Any exception the delegate throws becomes Yerel, including one
                // raised by the online check if the delegate calls it.
                return verici(operasyon, onlineUygunHesapla ?? DummyOnline);
            }
            catch { return VeriKaynagiKararSonucu.Yerel; }

            static bool DummyOnline() => false;
        }

        /// <summary>
        /// Enjekte edilen karar verici ve secim sorgularini temizler.
        /// </summary>
        public static void Sifirla()
        {
            // After this call, KararVer returns Yerel, CiftMod and RaporCiftModu are false and
            // OfflineUygunMu is true. YalnizCevrimiciMiOku is not cleared here.
            KararVerici = null;
            CiftModAcikMi = null;
            RaporCiftModuAcikMi = null;
            OfflineUygunOku = null;
        }

        #endregion

        #region Operasyon ID sabitleri

        /// <summary>
        /// Kaynak karari verilen operasyonlarin kimlikleri.
        /// </summary>
        public static class Operasyonlar
        {
            /// <summary>
            /// Tumu below is written out by hand, so a new id must also be added there to be
            /// included.
            /// </summary>
            public const string CariDetay = "cari.detay";
            public const string RaporStokEnvanter = "rapor.stokenvanter";
            public const string RaporStokSatis = "rapor.stoksatis";
            public const string RaporStokSiparis = "rapor.stoksiparis";
            public const string RaporYapilacakTahsilatlar = "rapor.yapilacaktahsilatlar";
            public const string StokNakliyedekiUrunler = "stok.nakliyedekiurunler";
            public const string EvrakDepolarArasiSiparis = "evrak.depolararasisiparis";

            /// <summary>Tum operasyon kimlikleri.</summary>
            public static readonly string[] Tumu =
            {
                CariDetay,
                RaporStokEnvanter,
                RaporStokSatis,
                RaporStokSiparis,
                RaporYapilacakTahsilatlar,
                StokNakliyedekiUrunler,
                EvrakDepolarArasiSiparis
            };
        }
        #endregion
    }
    #endregion
}
