/*
 * Maps each operation name to the sync conditions that must hold before a read may be served from
 * local data, and checks a caller's flag lookup against those conditions. The lookup table is
 * built once in a static dictionary and is not changed afterwards. Sartlar is the single read
 * path: GerekliParametreler and OfflineUygun both go through it, so a null or unknown operation
 * yields no conditions everywhere. OfflineUygun requires every condition to pass, and a condition
 * passes when any one of its names is on. It calls the caller-supplied delegate lazily, stopping
 * as soon as the outcome is known.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// Offline okumadan önce hangi senkron parametrelerinin açık olması
    /// gerektiğini operasyon başına tutan tek katalog. Bir operasyonun tüm
    /// şartları sağlanmalıdır; bir şart içindeki parametrelerden herhangi
    /// birinin açık olması o şart için yeterlidir
    /// (<see cref="SenkronSarti.HerhangiBiri"/>).
    ///
    /// Bilinmeyen operasyon → şart yok (boş küme).
    /// </summary>
    public static class SenkronKapsamKatalogu
    {
        /// <summary>
        /// Senkron ayar parametre adlarının öneki.
        /// </summary>
        public const string ParametreOneki = "SenkronizeEt_";

        /// <summary>
        /// Lookups are ordinal and case-sensitive, so callers should pass these constants rather
        /// than retyping the text. Each value here is also a catalog key; CariDetay's entry is
        /// written below as the identical literal.
        /// </summary>
        public const string CariDetay = "cari.detay";
        public const string RaporStokEnvanter = "rapor.stokenvanter";
        public const string RaporStokSatis = "rapor.stoksatis";
        public const string RaporStokSiparis = "rapor.stoksiparis";
        public const string RaporYapilacakTahsilatlar = "rapor.yapilacaktahsilatlar";

        /// <summary>
        /// Like the constants above, this value is matched exactly, so a differently cased string
        /// finds no entry and therefore gets no conditions.
        /// </summary>
        public const string StokNakliyedekiUrunler = "stok.nakliyedekiurunler";

        public const string EvrakDepolarArasiSiparis = "evrak.depolararasisiparis";

        /// <summary>
        /// Each array element is one condition that must be met. A plain string becomes a
        /// SenkronSarti through its implicit conversion from string, while
        /// SenkronSarti.HerhangiBiri groups alternatives so that either name being on satisfies
        /// that element. For example, "ICariBakiyeTopluRepository.GetTopluAsync" needs
        /// (CARI_HESAP_HAREKETLERI or its _OZET variant) and also STOK_HAREKETLERI. Because this is
        /// an indexer-style initializer, a repeated key silently replaces the earlier entry instead
        /// of throwing. Every name carries the ParametreOneki prefix.
        /// </summary>
        private static readonly Dictionary<string, SenkronSarti[]> _katalog =
            new Dictionary<string, SenkronSarti[]>(StringComparer.Ordinal)
            {
                ["cari.detay"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_SIPARISLER" },
                [RaporStokEnvanter] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                [RaporStokSatis] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                [RaporStokSiparis] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                [RaporYapilacakTahsilatlar] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI" },
                [StokNakliyedekiUrunler] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                [EvrakDepolarArasiSiparis] = new SenkronSarti[] { "SenkronizeEt_DEPOLAR_ARASI_SIPARISLER" },

                ["ICariHesapRepository.GetByKodAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR", "SenkronizeEt_CARI_HESAP_ADRESLERI", "SenkronizeEt_CARI_HESAP_YETKILILERI" },

                ["ICariHesapRepository.GetBakiyeAsync"] = new SenkronSarti[] { SenkronSarti.HerhangiBiri(new[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET" }) },

                ["ICariHesapRepository.GetRiskBilgileriAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_TEMINATLARI", "SenkronizeEt_ODEME_EMIRLERI", "SenkronizeEt_SIPARISLER", "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_DOVIZ_KURLARI" },
                ["ICariHesapRepository.GetYapilacakTahsilatlarAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_ODEME_PLANLARI" },
                ["ICariHesapRepository.GetAllAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR" },

                ["IStokListelemeRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_STOKLAR" },
                ["IStokPozisyonBayrakRepository.GetAsync"] = new SenkronSarti[] { "SenkronizeEt_STOKLAR" },
                ["IStokMaliyetRepository.GetAsync"] = new SenkronSarti[] { "SenkronizeEt_STOKLAR" },
                ["IStokSayfaVerileriRepository.GetAsync"] = new SenkronSarti[] { SenkronSarti.HerhangiBiri(new[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_STOK_HAREKETLERI_OZET" }), "SenkronizeEt_SIPARISLER", "SenkronizeEt_STOKLAR" },

                ["ICariListelemeRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR", "SenkronizeEt_CARI_HESAP_ADRESLERI" },

                ["ICariBakiyeTopluRepository.GetTopluAsync"] = new SenkronSarti[] { SenkronSarti.HerhangiBiri(new[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET" }), "SenkronizeEt_STOK_HAREKETLERI" },

                ["ICariZiyaretTopluRepository.GetZiyaretlerAsync"] = new SenkronSarti[] { "SenkronizeEt__ZIYARET_HAREKETLERI" },

                ["IRaporHareketsizCarilerRepository.GetHareketsizCarilerAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR", "SenkronizeEt_STOK_HAREKETLERI" },
                ["IRaporHareketsizCarilerRepository.GetHareketsizCarilerTarihliAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR", "SenkronizeEt_STOK_HAREKETLERI" },
                ["IVaryantRepository.GetVaryantAsync"] = new SenkronSarti[] { "SenkronizeEt_VARYANT_TANIMLARI" },
                ["IVaryantRepository.GetKirilimlarAsync"] = new SenkronSarti[] { "SenkronizeEt_VARYANT_TANIMLARI" },
                ["IVaryantRepository.GetDepoDurumuAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_BEDEN_HAREKETLERI", "SenkronizeEt_VARYANT_TANIMLARI" },

                ["IIsMerkeziRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_IS_MERKEZLERI" },
                ["IIsMerkeziRepository.GetByKodAsync"] = new SenkronSarti[] { "SenkronizeEt_IS_MERKEZLERI" },
                ["IIsEmriRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_ISEMIRLERI" },
                ["IIsEmriRepository.GetByKodAsync"] = new SenkronSarti[] { "SenkronizeEt_ISEMIRLERI" },
                ["IIsEmriRepository.GetPlanSatirlariAsync"] = new SenkronSarti[] { "SenkronizeEt_ISEMIRLERI" },
                ["IIsEmriRepository.GetUretimSatirlariAsync"] = new SenkronSarti[] { "SenkronizeEt_ISEMIRLERI" },
                ["IReceteRepository.GetSatirlarAsync"] = new SenkronSarti[] { "SenkronizeEt_URUN_RECETELERI" },
                ["IReceteRepository.ReceteVarMiAsync"] = new SenkronSarti[] { "SenkronizeEt_URUN_RECETELERI" },

                ["IStokRepository.GetStokAsync"] = new SenkronSarti[] { "SenkronizeEt_STOKLAR" },
                ["IStokRepository.GetStoklarTopluAsync"] = new SenkronSarti[] { "SenkronizeEt_STOKLAR" },
                ["IStokRepository.GetKaliteKontrolKoduAsync"] = new SenkronSarti[] { "SenkronizeEt_STOKLAR" },
                ["IProjeRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_PROJELER" },
                ["IProjeRepository.ListeAsync"] = new SenkronSarti[] { "SenkronizeEt_PROJELER" },
                ["ISorumlulukMerkeziRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_SORUMLULUK_MERKEZLERI" },
                ["ISorumlulukMerkeziRepository.ListeAsync"] = new SenkronSarti[] { "SenkronizeEt_SORUMLULUK_MERKEZLERI" },
                ["ISubeRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_SUBELER" },
                ["ISubeRepository.ListeAsync"] = new SenkronSarti[] { "SenkronizeEt_SUBELER" },
                ["IBarkodRepository.GetStokBarkodlariAsync"] = new SenkronSarti[] { "SenkronizeEt_BARKOD_TANIMLARI" },
                ["IMultiKodRepository.GetMultiKodAsync"] = new SenkronSarti[] { "SenkronizeEt_MULTIKOD_TANIMLARI" },
                ["IBarkodRepository.GetPartiBarkoduAsync"] = new SenkronSarti[] { "SenkronizeEt_BARKOD_TANIMLARI" },
                ["IFiyatListesiRepository.GetFiyatListesiAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_SATIS_FIYAT_LISTE_TANIMLARI" },
                ["IFiyatListesiRepository.GetFiyatListeleriAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_SATIS_FIYAT_LISTE_TANIMLARI" },
                ["IBarkodRepository.GetBarkodBilgisiAsync"] = new SenkronSarti[] { "SenkronizeEt_BARKOD_TANIMLARI" },
                ["IBarkodRepository.GetBarkodKoduAsync"] = new SenkronSarti[] { "SenkronizeEt_BARKOD_TANIMLARI" },
                ["IBarkodRepository.GetBarkodListAsync"] = new SenkronSarti[] { "SenkronizeEt_BARKOD_TANIMLARI" },
                ["IBarkodRepository.GetAsortiListAsync"] = new SenkronSarti[] { "SenkronizeEt_BARKOD_TANIMLARI" },

                ["IRenkBedenRepository.GetRenkTanimiAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_RENK_TANIMLARI" },
                ["IRenkBedenRepository.GetBedenTanimiAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_BEDEN_TANIMLARI" },

                ["ICariPersonelRepository.GetGenelListeAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_PERSONEL_TANIMLARI" },
                ["ICariPersonelRepository.GetTemsilciAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_PERSONEL_TANIMLARI" },
                ["ICariPersonelRepository.GetBolgeTemsilcileriAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_PERSONEL_TANIMLARI" },
                ["IPromosyonSayaciRepository.EvrakBazliBedelsizAsync"] = new SenkronSarti[] { "SenkronizeEt__CYVEVIO" },
                ["ICariBayrakRepository.GetBayraklarAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR" },

                ["ICariSifreRepository.OkuAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAPLAR" },
                ["IRenkBedenHareketRepository.GetHareketlerAsync"] = new SenkronSarti[] { "SenkronizeEt_BEDEN_HAREKETLERI" },
                ["ICariIskontoGrupRepository.GetIskontoGruplariAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_CARI_ISKONTO_TANIMLARI" },
                ["ICariEkstreRepository.GetEkstreAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI" },
                ["ICariHesapHareketRepository.GetBakiyeAsync"] = new SenkronSarti[] { SenkronSarti.HerhangiBiri(new[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET" }) },
                ["ICariHesapHareketRepository.GetEkstreAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI" },
                ["IFirmaTanimRepository.GetFirmaAsync"] = new SenkronSarti[] { "SenkronizeEt_FIRMALAR" },
                ["IKurRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_DOVIZ_KURLARI" },
                ["IDepoRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_DEPOLAR" },
                ["IDepoRepository.ListeAsync"] = new SenkronSarti[] { "SenkronizeEt_DEPOLAR" },
                ["IKasaRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_KASALAR" },
                ["IKasaRepository.ListeAsync"] = new SenkronSarti[] { "SenkronizeEt_KASALAR" },
                ["IBankaRepository.GetirAsync"] = new SenkronSarti[] { "SenkronizeEt_BANKALAR" },
                ["IBankaRepository.ListeAsync"] = new SenkronSarti[] { "SenkronizeEt_BANKALAR" },
                ["IBankaRepository.YerelBankalarAsync"] = new SenkronSarti[] { "SenkronizeEt_YEREL_BANKA_KODLARI" },
                ["IBankaRepository.YerelIllerAsync"] = new SenkronSarti[] { "SenkronizeEt_YEREL_BANKA_KODLARI" },
                ["IBankaRepository.YerelSubelerAsync"] = new SenkronSarti[] { "SenkronizeEt_YEREL_BANKA_KODLARI" },
                ["IFirmaTanimRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_FIRMALAR" },
                ["ISiparisTanimRepository.GetTeslimTurleriAsync"] = new SenkronSarti[] { "SenkronizeEt_TESLIM_TURLERI" },
                ["ISiparisSatirRepository.GetSatirlarAsync"] = new SenkronSarti[] { "SenkronizeEt_SIPARISLER", "SenkronizeEt_STOKLAR" },
                ["ISonEvrakUrunRepository.GetSonUrunlerAsync"] = new SenkronSarti[] { SenkronSarti.HerhangiBiri(new[] { "SenkronizeEt_SIPARISLER", "SenkronizeEt_PROFORMA_SIPARISLER" }) },
                ["ICariRotaRepository.GetRotaAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_ADRESLERI", "SenkronizeEt_CARI_HESAPLAR" },
                ["IGenelEvrakListesiRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_CARI_HESAPLAR" },
                ["IStokHareketListesiRepository.GetListeAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_STOKLAR" },
                ["IStokHareketSorguRepository.GetMuhurPaletleriAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                ["IStokHareketSorguRepository.GetSonIrsaliyeUrunleriAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                ["IEvrakStokHareketRepository.GetFaturaHareketleriAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_STOKLAR" },
                ["IEvrakOkumaRepository.GetEvrakAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_CARI_HESAP_HAREKETLERI", "SenkronizeEt_STOKLAR", "SenkronizeEt_CARI_HESAPLAR" },
                ["IEvrakOkumaRepository.GetSiparisEvrakAsync"] = new SenkronSarti[] { "SenkronizeEt_SIPARISLER", "SenkronizeEt_STOKLAR" },
                ["IEvrakOkumaRepository.GetProformaSiparisEvrakAsync"] = new SenkronSarti[] { "SenkronizeEt_PROFORMA_SIPARISLER", "SenkronizeEt_STOKLAR" },
                ["IEvrakOkumaRepository.GetDepolarArasiSiparisEvrakAsync"] = new SenkronSarti[] { "SenkronizeEt_DEPOLAR_ARASI_SIPARISLER", "SenkronizeEt_STOKLAR" },
                ["ISiparisEvrakListesiRepository.GetEvrakListesiAsync"] = new SenkronSarti[] { "SenkronizeEt_SIPARISLER", "SenkronizeEt_CARI_HESAPLAR" },
                ["ISiparisEvrakListesiRepository.GetDepolarArasiListesiAsync"] = new SenkronSarti[] { "SenkronizeEt_DEPOLAR_ARASI_SIPARISLER" },
                ["IStokSonHareketRepository.GetSonHareketlerAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI" },
                ["IRenkBedenDepoDurumRepository.GetHepsiAsync"] = new SenkronSarti[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_BEDEN_HAREKETLERI" },
                ["ICariPersonelRepository.GetTemsilciAdiAsync"] = new SenkronSarti[] { "SenkronizeEt_CARI_PERSONEL_TANIMLARI" },
                ["ITemsilciRaporuRepository.SatirlariOlusturAsync"] = new SenkronSarti[] { "SenkronizeEt_SIPARISLER", "SenkronizeEt_PROFORMA_SIPARISLER", "SenkronizeEt_CARI_HESAP_HAREKETLERI" },
                ["IDepoMevcuduRepository.HesaplaAsync"] = new SenkronSarti[] { SenkronSarti.HerhangiBiri(new[] { "SenkronizeEt_STOK_HAREKETLERI", "SenkronizeEt_STOK_HAREKETLERI_OZET" }) },
            };

        /// <summary>
        /// Exposes the dictionary's own key collection, so it holds exactly the operations listed
        /// above, with no guaranteed order.
        /// </summary>
        public static IReadOnlyCollection<string> Operasyonlar => _katalog.Keys;

        /// <summary>
        /// Operasyonun tüm şartlarındaki parametrelerin düzleştirilmiş listesi.
        /// </summary>
        public static IReadOnlyList<string> GerekliParametreler(string operasyon)
        {
            // Names are appended condition by condition in catalog order, and duplicates are not
            // removed, so a name used in two conditions appears twice. An unknown operation gives
            // an empty list.
            var sonuc = new List<string>();
            // Any-of groups contribute all of their alternatives here, so the list shows which
            // names are involved, not which of them must be on; OfflineUygun makes the actual
            // decision.
            foreach (var sart in Sartlar(operasyon))
                sonuc.AddRange(sart.Parametreler);
            return sonuc;
        }

        /// <summary>
        /// Returns the stored array for a known operation and an empty array otherwise, never null,
        /// so callers can enumerate the result without checks.
        /// </summary>
        public static IReadOnlyList<SenkronSarti> Sartlar(string operasyon)
        {
            // The null test comes first because Dictionary.TryGetValue throws
            // ArgumentNullException on a null key; this way a null operation is treated like an
            // unknown one.
            if (operasyon != null && _katalog.TryGetValue(operasyon, out var sartlar))
                return sartlar;
            // Array.Empty returns a shared zero-length instance, so this path allocates nothing.
            return Array.Empty<SenkronSarti>();
        }

        /// <summary>
        /// Offline okuma uygun mu: her şart için, şarttaki parametrelerden
        /// herhangi birinin senkron bayrağı açık olmalı. Bayrak okuması hata
        /// verirse o parametre kapalı sayılır.
        /// </summary>
        public static bool OfflineUygun(string operasyon, Func<string, bool> senkronAcikMi)
        {
            // Without a lookup function no flag can be confirmed, so the answer is a conservative
            // false rather than an exception.
            if (senkronAcikMi == null)
                return false;

            // An operation with no conditions, including a null or unknown name, never enters this
            // loop and falls through to true. Uncatalogued operations are therefore always
            // offline-eligible.
            foreach (var sart in Sartlar(operasyon))
            {
                // Reset for each condition; it records whether at least one alternative within
                // this condition is on.
                bool herhangiAcik = false;
                // A condition with an empty name list leaves herhangiAcik false, which makes the
                // whole operation ineligible.
                foreach (var ad in sart.Parametreler)
                {
                    bool acik;
                    // Errors are contained per name: a lookup that throws counts as off for that
                    // name only, and the next alternative in the same condition is still tried.
                    try
                    {
                        // The delegate receives the full prefixed name exactly as stored in the
                        // catalog, for example SenkronizeEt_STOKLAR.
                        acik = senkronAcikMi(ad);
                    }
                    catch
                    {
                        acik = false;
                    }

                    // The first name that is on settles the condition, so the delegate is not
                    // called for the remaining alternatives. For
                    // ICariHesapRepository.GetBakiyeAsync, if CARI_HESAP_HAREKETLERI is on, the
                    // _OZET flag is never queried. If it is off but _OZET is on, the condition
                    // still passes.
                    if (acik)
                    {
                        herhangiAcik = true;
                        break;
                    }
                }

                // One unmet condition is enough to reject, so later conditions are not evaluated
                // and their flags are not read.
                if (!herhangiAcik)
                    return false;
            }
            // Reached only when every condition had a name that was on, or when there were no
            // conditions at all.
            return true;
        }
    }
}
