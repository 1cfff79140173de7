/*
 * Prepares a stock line entry form from its document: it copies document context (type, offer
 * flags, project, responsibility center, source depot, work center) into the row's
 * ekleme_bilgileri and sets unit, quantity, suggested price and discount ceilings. It also decides
 * which serial, batch, lot, shelf, project and responsibility center inputs apply. Most setters
 * write into stok.ekleme_bilgileri, so later reads depend on earlier calls; EtkinDepoNo, for
 * instance, falls back to the document's source depot only while no positive row depot is stored.
 * Girisler gathers the six visibility checks into one GecerliGirisler record, and the
 * last-movement helpers format date, quantity and price text with the Turkish culture.
 */
using ZendeFen.Mikro.Evraklar.Evrak2;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Evraklar
{
    public static class SatirFormuKurulumu
    {
        /// <summary>Stoğun 1-6. iskonto tavanlarına evrakın izin verdiği en yüksek iskonto yüzdelerini yazar.</summary>
        public static void IskontoTavanlariniAta(Evrak e, Stok stok)
        {
            // Ceiling indexes run from 1 to 6 inclusive, one call per discount slot; each ceiling
            // is the document's maximum percentage for that same slot.
            for (int a = 1; a <= 6; a++) {
                StokIskontoErisimi.TavanAta(stok, a, e.GetMaksimumIskontoYuzdesi(stok, a, true));
            }
        }

        /// <summary>
        /// Returns the integer parameter as text, for example 2 becomes "2", so callers can append
        /// it to a numeric format specifier such as "N".
        /// </summary>
        public static string KurusHaneSayisi(Parametreler p) => p._GetParametre("StokListelemeKurusHaneSayisi")._GetInt.ToString();

        /// <summary>Gider kodu ön değerini evrak tipi, iş emri kodu ve varsayılan gider kodu parametresiyle satıra uygular.</summary>
        public static void GiderKoduOnDegeriniUygula(Evrak e, Stok stok, Parametreler p)
        {
            // A missing DefaultGiderKodu parameter is turned into an empty string by the
            // null-conditional and coalesce, so the stock method always receives a non-null
            // default.
            stok.GiderKoduOnDegeriniUygula(e.evraktipi, e.IsEmriKodu, p._GetParametre("DefaultGiderKodu")?._GetString ?? "");
        }

        /// <summary>Satır depo alanını, evrakın kaynak deposu atanmalıysa ona eşleyerek günceller ve satırın depo numarasını döndürür.</summary>
        public static int SatirDepoOnDegeriniUygula(Evrak e, Stok stok)
        {
            // When the row depot field is hidden, nothing is written and 0 is returned, so the
            // stored row depot stays as it was.
            if(!stok.SatirDepoGoster) return 0;
            if(stok.SatirDepoOnDegerAtanmaliMi) stok.ekleme_bilgileri.satir_depo_no = e.KaynakDepo.dep_no;
            // The stored value is read back after the optional assignment, so a depot entered
            // earlier survives when no default is required. Zero or negative numbers collapse to
            // 0; for example, -1 returns 0.
            int depno = stok.ekleme_bilgileri.satir_depo_no;
            return depno > 0 ? depno : 0;
        }

        /// <summary>İş merkezi gösteriliyorsa, atanmalıysa evrakın ön değerini yazar ve etkin değeri (belli değilse "") döndürür.</summary>
        public static string IsMerkeziOnDegeriniUygula(Evrak e, Stok stok)
        {
            if(!stok.IsMerkeziGoster) return "";
            // Only writes the document's default when the row asks for it; otherwise an existing
            // code is kept. A null, empty or whitespace-only code is reported as "".
            if(stok.IsMerkeziOnDegerAtanmaliMi) stok.ekleme_bilgileri.is_merkezi_kodu = e.IsMerkeziOnDegeri;
            string deger = stok.ekleme_bilgileri.is_merkezi_kodu ?? "";
            return string.IsNullOrWhiteSpace(deger) ? "" : deger;
        }

        /// <summary>Formun ekleme bağlamını (evrak türü, teklif bayrakları) evraktan okuyarak satıra yazar.</summary>
        public static void EvrakBaglaminiAta(Evrak e, Stok stok)
        {
            // These three flags give the row the document context that later entry steps read from
            // ekleme_bilgileri.
            stok.ekleme_bilgileri.EvrakTipi = e.evraktipi;
            stok.ekleme_bilgileri.VerilenTeklifMi = e.VerilenTeklifMi;
            stok.ekleme_bilgileri.AlinanTeklifGirisiMi = e.AlinanTeklifMi;
        }

        /// <summary>Birimi yazar; birim 0 ise 1. birim kullanılır. Miktar gösterilen birimde geldiyse ana birime çevrilerek yazılır.</summary>
        public static void BirimVeMiktariAta(Stok stok, int birim, double miktar, bool miktarGosterilenBirimde)
        {
            // Unit 0 means "not chosen" and is mapped to the first unit before it is stored, so
            // the coefficient below is looked up for unit 1.
            if(birim == 0) birim = 1;
            stok.ekleme_bilgileri.sth_birim_pntr = birim;
            if(miktarGosterilenBirimde)
                miktar = BirimKatsayiCevirici.AnaBirime(miktar, BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(stok, birim)));
            stok.ekleme_bilgileri.Miktar = miktar;
        }

        /// <summary>
        /// Overwrites the row's project and responsibility center codes with the document's current
        /// ones.
        /// </summary>
        public static void ProjeVeSorumlulukMerkeziniEvraktanAta(Evrak e, Stok stok)
        {
            stok.ekleme_bilgileri.proje_kodu                            = e.proje.pro_kodu;
            stok.ekleme_bilgileri.sorumluluk_merkezi_kodu               = e.sorumlulukmerkezi.som_kod;
        }

        /// <summary>Fiyat önerisi varsa satır birim fiyatı olarak yazar.</summary>
        public static void FiyatOnerisiniUygula(Stok stok, double oneri)
        {
            // Zero or negative suggestions leave the existing gross unit price untouched.
            if(oneri > 0) stok.ekleme_bilgileri.BirimFiyat.FiyatBrut = oneri;
        }

        /// <summary>Miktarı seçilen seri no sayısına ayarlar.</summary>
        public static void SeriNoMiktariniAyarla(Stok stok)
        {
            // Both the visible quantity input and the stored quantity follow the number of
            // selected serial numbers; three selected serials give a quantity of 3.
            stok.MiktarGirisiValue = stok.ekleme_bilgileri.serino_tanimlari.Count;
            stok.ekleme_bilgileri.Miktar = stok.ekleme_bilgileri.serino_tanimlari.Count;
        }

        /// <summary>Satırın gerçek deposu: satır deposu girildiyse o, yoksa evrakın kaynak deposu.</summary>
        public static int EtkinDepoNo(Evrak e, Stok stok)
            => stok != null && stok.ekleme_bilgileri.satir_depo_no > 0 ? stok.ekleme_bilgileri.satir_depo_no : e.KaynakDepo.dep_no;

        /// <summary>
        /// Tracking type 3 marks serial tracking; the document-level rule must also allow serial
        /// entry for this document type and offer direction.
        /// </summary>
        public static bool SeriNoGirisiVar(Stok stok, enum_GenelEvrakTipleri evrakTipi, bool verilenTeklifMi, Parametreler p)
            => stok.sto_detay_takip == 3 && SeriPartiLotEvrakKurali.SeriNoGirisiVar(evrakTipi, verilenTeklifMi, p);

        /// <summary>
        /// Tracking types 1 and 2 both allow batch entry, so a type 2 item can get batch and lot
        /// inputs together.
        /// </summary>
        public static bool PartiGirisiVar(Stok stok, enum_GenelEvrakTipleri evrakTipi)
            => (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2) && SeriPartiLotEvrakKurali.PartiGirisiVar(evrakTipi);

        /// <summary>
        /// Lot entry is offered only for tracking type 2.
        /// </summary>
        public static bool LotGirisiVar(Stok stok, enum_GenelEvrakTipleri evrakTipi)
            => stok.sto_detay_takip == 2 && SeriPartiLotEvrakKurali.LotGirisiVar(evrakTipi);

        /// <summary>
        /// Shelf selection needs both a document that accepts shelf choice and the RafTakibiAktif
        /// parameter.
        /// </summary>
        public static bool RafSecimiVar(Evrak e, Parametreler p) => e.IsRafSecimineUygun() && p._GetParametre("RafTakibiAktif")._GetBoolean;

        /// <summary>Proje/Sorumluluk Merkezi alanları parametreyle görünür.</summary>
        public static bool ProjeAlaniVar(Parametreler p) => p._GetParametre("StokEklemeProjeKoduGoster")._GetBoolean;

        /// <summary>
        /// Reads the flag directly from the parameter set, with no document dependency.
        /// </summary>
        public static bool SorumlulukMerkeziAlaniVar(Parametreler p) => p._GetParametre("StokEklemeSorumlulukMerkeziGoster")._GetBoolean;

        /// <summary>
        /// Evaluates the six checks once, in record field order, so the form can read all input
        /// visibilities from one value.
        /// </summary>
        public static GecerliGirisler Girisler(Evrak e, Stok stok, Parametreler p)
            => new(SeriNoGirisiVar(stok, e.evraktipi, e.VerilenTeklifMi, p), PartiGirisiVar(stok, e.evraktipi), LotGirisiVar(stok, e.evraktipi), RafSecimiVar(e, p), ProjeAlaniVar(p), SorumlulukMerkeziAlaniVar(p));

        /// <summary>Son hareket satırının metinleri (tarih – miktar – fiyat).</summary>
        public static string SonHareketTarihMetni(StokSonHareketBilgileri item) => item.tarih.ToString("dd.MM.yyyy");

        /// <summary>
        /// Quantity uses two decimals in Turkish formatting followed by the first unit's name,
        /// whatever unit the row uses.
        /// </summary>
        public static string SonHareketMiktarMetni(StokSonHareketBilgileri item, Stok stok) => item.miktar.ToString("N2", Kulturler.TR) + " " + stok.sto_birim1_ad;

        /// <summary>
        /// Builds the price text in one of two shapes, both using the row's tax entry at vergi_pntr
        /// and the currency symbol of the movement's currency.
        /// </summary>
        public static string SonHareketFiyatMetni(StokSonHareketBilgileri item, Stok stok, bool kdvDahil)
        {
            string fiyat;
            // VAT-inclusive view converts the stored gross price with the row's tax percentage
            // before formatting; the other branch shows the stored price and labels VAT as added
            // on top.
            if(kdvDahil)
            {
                double kdvYuzde   = AppBase._vergitanimlari[stok.ekleme_bilgileri.vergi_pntr].Yuzde;
                double kdvDahilFiyat = Stoklar.FiyatListeleri.KdvCevirici.HaricindenDahile(item.fiyat_bilgisi.FiyatBrut, kdvYuzde);
                fiyat           = kdvDahilFiyat.ToString("N" + stok.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(item.fiyat_bilgisi.DovizCinsi).Kur_sembol;
                fiyat          += " (" + AppBase._vergitanimlari[stok.ekleme_bilgileri.vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ") " + MikroLocalizationResource.genel_net;
            }
            else
            {
                fiyat  = item.fiyat_bilgisi.FiyatBrut.ToString("N" + stok.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(item.fiyat_bilgisi.DovizCinsi).Kur_sembol;
                fiyat += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[stok.ekleme_bilgileri.vergi_pntr].KisaAdi + ") " + MikroLocalizationResource.genel_net;
            }
            return fiyat;
        }

        /// <summary>
        /// Holds the visibility decision for each optional input produced by Girisler.
        /// </summary>
        public sealed record GecerliGirisler(bool SeriNo, bool Parti, bool Lot, bool Raf, bool Proje, bool SorumlulukMerkezi);
    }
}
