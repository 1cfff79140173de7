/*
 * Builds the printable text of a stock price label for one document line. It loads the stock and a
 * barcode, then picks a template file from the selected form, the domestic flag and the barcode
 * type, and reads that file through the injected source. Each placeholder is then replaced with a
 * stock, price, barcode, colour/size or label-info value. Prices come either from the document
 * line itself or from a second price list named by a user parameter, with VAT optionally added and
 * units 2 to 4 converted by their coefficients. Every replacement goes through one wrapper that
 * applies an escaping function built from the current template, so that function must exist before
 * the first replacement.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Stok etiketi yazdırma formunun metin tarafı: seçili etiket şablonu
    /// okunuyor ve içindeki alanlar stok satırının değerleriyle dolduruluyor.
    /// Şablon metni dışarıdan (<see cref="IFiyatEtiketiFormKaynagi"/>) alınıyor.
    /// </summary>
    public sealed class FiyatEtiketiMetni
    {
        /// <summary>
        /// Supplies the form selection, the wholesale/retail flag, the customer discount code, the
        /// source depot, the payment plan, the document price list and the per-line addition info
        /// that the document prices are read from.
        /// </summary>
        private readonly Evrak _evrak;
        /// <summary>
        /// Used twice per label: its Var member is handed to the template-choice rule, and its
        /// OkuAsync reads the chosen file.
        /// </summary>
        private readonly IFiyatEtiketiFormKaynagi _kaynak;
        /// <summary>
        /// Warning sink; a null callback given to the constructor becomes a no-op, so the warning
        /// calls below never need a null check.
        /// </summary>
        private readonly Action<string> _uyari;
        // Etiket bilgisi alınamadığında kullanıcıyı bir kez uyarmak için.
        private bool etiketBilgisiUyarisiVerildi;
        /// <summary>
        /// Escaping function for substituted values, rebuilt from each template in SatirMetniAsync
        /// and read by DegerDegistirme; as instance state, the function from the latest call is the
        /// one in effect, so calls on one instance should not overlap.
        /// </summary>
        private Func<string, string> _kacis;

        /// <summary>
        /// The document and the template source are required and throw ArgumentNullException when
        /// null; the warning callback is optional.
        /// </summary>
        public FiyatEtiketiMetni(Evrak evrak, IFiyatEtiketiFormKaynagi kaynak, Action<string> uyari)
        {
            _evrak = evrak ?? throw new ArgumentNullException(nameof(evrak));
            _kaynak = kaynak ?? throw new ArgumentNullException(nameof(kaynak));
            _uyari = uyari ?? (_ => { });
        }

        /// <summary>
        /// Etiket şablonunun okunacağı metin kodlamasının kullanıcı parametresindeki sırası.
        /// </summary>
        public static int TextEncoderOku()
        {
            // The integer is passed unchanged to the template source's OkuAsync as the encoding
            // selector; how it maps to an encoding is decided by that source.
            return AppBase.KullaniciParametreleri._GetParametre("StokEtiketiYazdirmaTextEncoder")._GetInt;
        }

        /// <summary>
        /// Tek bir stok satırı için alanları doldurulmuş etiket metnini döndürür.
        /// </summary>
        public async Task<string> SatirMetniAsync(STOK_HAREKETLERI item, int x, CancellationToken ct = default)
        {
            // Read on every call, so a changed parameter applies to the next label without
            // rebuilding this object.
            int TextEncoder = TextEncoderOku();

            // The stock is fetched with the document's wholesale/retail flag; every later field,
            // price and barcode comes from this object.
            Stok stok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(item.sth_stok_kod, _evrak.GetToptanPerakende());
            string secilenForm = _evrak.FiyatEtiketiFormDosyalariSelectedValue;

            // A null result triggers the warning only if none has been given yet; the same flag
            // also guards the label-info warning further down, so an instance warns at most once
            // across all calls.
            int? yerliYabanci = await IxmeTroDataServices.StokEtiketBilgi.YerliYabanciAsync(stok.sto_kod);
            if (yerliYabanci == null && !etiketBilgisiUyarisiVerildi)
            {
                etiketBilgisiUyarisiVerildi = true;
                _uyari(MikroLocalizationResource.genel_bilgiler_cekilemedi);
            }

            bool YerliUretim = false;
            // GetValueOrDefault turns null into 0, so a failed lookup also selects the domestic
            // template: null → 0 → YerliUretim true; 1 → false.
            if (yerliYabanci.GetValueOrDefault() == 0)
                YerliUretim = true;

            // Stays empty when a colour- or size-tracked stock has no colour/size movements on the
            // line, and the empty text is what BarkodTipi then receives.
            string StokBarkod = "";
            if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
            {
                // Each iteration overwrites StokBarkod, so with several movements only the last
                // movement's barcode decides the barcode type.
                foreach (var beden_hareket in item.renk_beden_hareketleri)
                {
                    int _RenkNo = beden_hareket.GetRenkNo();
                    int _BedenNo = beden_hareket.GetBedenNo();
                    // The dimension the stock does not track is forced to 0; for a size-only stock
                    // the colour becomes 0 while the size still comes from the movement.
                    if (stok.sto_renkDetayli == false)
                        _RenkNo = 0;
                    if (stok.sto_bedenli_takip == false)
                        _BedenNo = 0;
                    StokBarkod = await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 1, _RenkNo, _BedenNo);
                }
            }
            else
            {
                // Untracked stock asks for the unit-1 barcode with null colour and size rather
                // than 0.
                StokBarkod = await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 1, null, null);
            }

            // The barcode type is derived from the barcode text and is one of the three inputs
            // that choose the template file.
            string BarkodTipi = FiyatEtiketiKurali.BarkodTipi(StokBarkod);

            // Chooses the template path from the selected form, the domestic flag and the barcode
            // type, with the source's Var member handed in for the rule to use.
            string seciliEtiketAdresi = FiyatEtiketiKurali.SablonDosyasi(secilenForm, YerliUretim, BarkodTipi, _kaynak.Var);

            // The cancellation token is passed only to this read; the data-service calls in this
            // method do not receive it.
            string StokEtiketi = await _kaynak.OkuAsync(seciliEtiketAdresi, TextEncoder, ct);
            string all = StokEtiketi;

            // The text passes through BelgelenenAdlar before the escaping function is built and
            // before any token is searched, so every later Contains check and replacement sees its
            // output.
            all = FiyatEtiketiKurali.BelgelenenAdlar(all);
            // Must run before the first DegerDegistirme call, because the wrapper passes this
            // function into every replacement.
            _kacis = EtiketDegerKacisi.Kur(all);

            // Plain stock fields are substituted unconditionally; a template without the token is
            // simply left as the rule returns it.
            all = DegerDegistirme(all, "[stok_kodu", stok.sto_kod);
            all = DegerDegistirme(all, "[stok_ismi", stok.sto_isim);
            all = DegerDegistirme(all, "[stok_kisa_ismi", stok.sto_kisa_ismi);
            all = DegerDegistirme(all, "[stok_yabanci_ismi", stok.sto_yabanci_isim);
            // The currency symbol comes from the currency of the stock's unit price in its
            // addition info, looked up in the application's currency table.
            all = DegerDegistirme(all, "[doviz_sembol", AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(stok.ekleme_bilgileri.BirimFiyat.DovizCinsi).Kur_sembol);
            // VAT rates are looked up by the stock's retail and wholesale tax pointers and
            // formatted with "N0", so a rate of 18 prints as "18".
            all = DegerDegistirme(all, "[perakende_kdv_yuzde", AppBase._vergitanimlari[stok.sto_perakende_vergi_yeni].Yuzde.ToString("N0"));
            all = DegerDegistirme(all, "[toptan_kdv_yuzde", AppBase._vergitanimlari[stok.sto_toptan_vergi_yeni].Yuzde.ToString("N0"));
            all = DegerDegistirme(all, "[1.birim_adi", stok.sto_birim1_ad);
            all = DegerDegistirme(all, "[2.birim_adi", stok.sto_birim2_ad);
            all = DegerDegistirme(all, "[3.birim_adi", stok.sto_birim3_ad);
            all = DegerDegistirme(all, "[4.birim_adi", stok.sto_birim4_ad);
            // Coefficient text is produced by KatsayiMetni, not by a fixed numeric format.
            all = DegerDegistirme(all, "[1.birim_katsayi", FiyatEtiketiKurali.KatsayiMetni(stok.sto_birim1_katsayi));
            all = DegerDegistirme(all, "[2.birim_katsayi", FiyatEtiketiKurali.KatsayiMetni(stok.sto_birim2_katsayi));
            all = DegerDegistirme(all, "[3.birim_katsayi", FiyatEtiketiKurali.KatsayiMetni(stok.sto_birim3_katsayi));
            all = DegerDegistirme(all, "[4.birim_katsayi", FiyatEtiketiKurali.KatsayiMetni(stok.sto_birim4_katsayi));
            // Weights use four decimals and dimensions two; these use the current culture, whereas
            // the price tokens below use Kulturler.TR.
            all = DegerDegistirme(all, "[1.birim_agirlik", stok.sto_birim1_agirlik.ToString("N4"));
            all = DegerDegistirme(all, "[2.birim_agirlik", stok.sto_birim2_agirlik.ToString("N4"));
            all = DegerDegistirme(all, "[3.birim_agirlik", stok.sto_birim3_agirlik.ToString("N4"));
            all = DegerDegistirme(all, "[4.birim_agirlik", stok.sto_birim4_agirlik.ToString("N4"));
            all = DegerDegistirme(all, "[1.birim_dara", stok.sto_birim1_dara.ToString("N2"));
            all = DegerDegistirme(all, "[2.birim_dara", stok.sto_birim2_dara.ToString("N2"));
            all = DegerDegistirme(all, "[3.birim_dara", stok.sto_birim3_dara.ToString("N2"));
            all = DegerDegistirme(all, "[4.birim_dara", stok.sto_birim4_dara.ToString("N2"));
            all = DegerDegistirme(all, "[1.birim_en", stok.sto_birim1_en.ToString("N2"));
            all = DegerDegistirme(all, "[2.birim_en", stok.sto_birim2_en.ToString("N2"));
            all = DegerDegistirme(all, "[3.birim_en", stok.sto_birim3_en.ToString("N2"));
            all = DegerDegistirme(all, "[4.birim_en", stok.sto_birim4_en.ToString("N2"));
            all = DegerDegistirme(all, "[1.birim_boy", stok.sto_birim1_boy.ToString("N2"));
            all = DegerDegistirme(all, "[2.birim_boy", stok.sto_birim2_boy.ToString("N2"));
            all = DegerDegistirme(all, "[3.birim_boy", stok.sto_birim3_boy.ToString("N2"));
            all = DegerDegistirme(all, "[4.birim_boy", stok.sto_birim4_boy.ToString("N2"));
            all = DegerDegistirme(all, "[1.birim_yukseklik", stok.sto_birim1_yukseklik.ToString("N2"));
            all = DegerDegistirme(all, "[2.birim_yukseklik", stok.sto_birim2_yukseklik.ToString("N2"));
            all = DegerDegistirme(all, "[3.birim_yukseklik", stok.sto_birim3_yukseklik.ToString("N2"));
            all = DegerDegistirme(all, "[4.birim_yukseklik", stok.sto_birim4_yukseklik.ToString("N2"));
            all = DegerDegistirme(all, "[uretici_kodu", stok.sto_uretici_kodu);
            all = DegerDegistirme(all, "[model_kodu", stok.sto_model_kodu);
            all = DegerDegistirme(all, "[ana_grup_kodu", stok.sto_anagrup_kod);
            all = DegerDegistirme(all, "[alt_grup_kodu", stok.sto_altgrup_kod);
            all = DegerDegistirme(all, "[reyon_kodu", stok.sto_reyon_kodu);
            all = DegerDegistirme(all, "[ambalaj_kodu", stok.sto_ambalaj_kodu);
            all = DegerDegistirme(all, "[marka_kodu", stok.sto_marka_kodu);
            all = DegerDegistirme(all, "[sektor_kodu", stok.sto_sektor_kodu);
            all = DegerDegistirme(all, "[sezon_kodu", stok.sto_sezon_kodu);
            all = DegerDegistirme(all, "[kategori_kodu", stok.sto_kategori_kodu);
            // The second-list tokens are handled before "[1.birim_fiyat" and the other plain price
            // tokens because each contains the shorter token as a prefix; a Contains check for
            // "[1.birim_fiyat" would also match "[1.birim_fiyat2".
            if (all.Contains("[1.birim_fiyat2"))
            {
                // The list number comes from the StokEtiketiFiyat2ListeNo parameter;
                // GetirVeyaVarsayilanAsync is used, so a missing list falls back to its default.
                FiyatListesi iki_fl = await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyat2ListeNo")._GetInt);
                // The fifth argument is the unit index (1 here); the customer's sales discount
                // code, the source depot and the payment plan are the other lookup inputs.
                FiyatTanimlamasi iki_ft = await IxmeTroDataServices.Fiyat.FiyatListesindenBulAsync(stok, item.sth_vergi_pntr, iki_fl.sfl_sirano, iki_fl.sfl_kdvdahil, 1, _evrak.cari.cari_satis_isk_kod, _evrak.KaynakDepo.dep_no, _evrak.OdemePlani, AppBase._vergitanimlari);
                // With no matching price definition the price is 0, but the token is then filled
                // with an empty string rather than a zero.
                double iki_fiyat = iki_ft?.FiyatNetMasrafli ?? 0;
                // VAT is added from percentages: a net price of 100 at 20% gives 120, and an
                // expense total of 10 at an expense tax of 10% adds 1 more, giving 121.
                if (iki_ft != null && AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    iki_fiyat += iki_fiyat / 100 * AppBase._vergitanimlari[item.sth_vergi_pntr].Yuzde;
                    iki_fiyat += iki_ft.MasrafTutariToplam / 100 * AppBase._vergitanimlari[item.sth_masraf_vergi_pntr].Yuzde;
                }
                // The decimal count comes from StokEtiketiFiyatOndalikHaneSayisi; with 2 the
                // format is "N2" in Turkish culture, so 1234.5 prints as "1.234,50".
                all = DegerDegistirme(all, "[1.birim_fiyat2", iki_ft == null ? "" : iki_fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            if (all.Contains("[2.birim_fiyat2"))
            {
                FiyatListesi iki_fl = await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyat2ListeNo")._GetInt);
                FiyatTanimlamasi iki_ft = await IxmeTroDataServices.Fiyat.FiyatListesindenBulAsync(stok, item.sth_vergi_pntr, iki_fl.sfl_sirano, iki_fl.sfl_kdvdahil, 2, _evrak.cari.cari_satis_isk_kod, _evrak.KaynakDepo.dep_no, _evrak.OdemePlani, AppBase._vergitanimlari);
                double iki_fiyat = iki_ft?.FiyatNetMasrafli ?? 0;
                if (iki_ft != null && AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    iki_fiyat += iki_fiyat / 100 * AppBase._vergitanimlari[item.sth_vergi_pntr].Yuzde;
                    iki_fiyat += iki_ft.MasrafTutariToplam / 100 * AppBase._vergitanimlari[item.sth_masraf_vergi_pntr].Yuzde;
                }
                // Units 2 to 4 convert the unit-1 style price with the unit's coefficient through
                // BirimFiyati after VAT has been added.
                iki_fiyat = FiyatEtiketiKurali.BirimFiyati(iki_fiyat, stok.sto_birim2_katsayi);
                all = DegerDegistirme(all, "[2.birim_fiyat2", iki_ft == null ? "" : iki_fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            // These tokens end in 3 and 4 rather than 2, yet they still read the second price list
            // from the same StokEtiketiFiyat2ListeNo parameter.
            if (all.Contains("[3.birim_fiyat3"))
            {
                FiyatListesi iki_fl = await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyat2ListeNo")._GetInt);
                FiyatTanimlamasi iki_ft = await IxmeTroDataServices.Fiyat.FiyatListesindenBulAsync(stok, item.sth_vergi_pntr, iki_fl.sfl_sirano, iki_fl.sfl_kdvdahil, 3, _evrak.cari.cari_satis_isk_kod, _evrak.KaynakDepo.dep_no, _evrak.OdemePlani, AppBase._vergitanimlari);
                double iki_fiyat = iki_ft?.FiyatNetMasrafli ?? 0;
                if (iki_ft != null && AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    iki_fiyat += iki_fiyat / 100 * AppBase._vergitanimlari[item.sth_vergi_pntr].Yuzde;
                    iki_fiyat += iki_ft.MasrafTutariToplam / 100 * AppBase._vergitanimlari[item.sth_masraf_vergi_pntr].Yuzde;
                }
                iki_fiyat = FiyatEtiketiKurali.BirimFiyati(iki_fiyat, stok.sto_birim3_katsayi);
                all = DegerDegistirme(all, "[3.birim_fiyat3", iki_ft == null ? "" : iki_fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            if (all.Contains("[4.birim_fiyat4"))
            {
                FiyatListesi iki_fl = await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyat2ListeNo")._GetInt);
                FiyatTanimlamasi iki_ft = await IxmeTroDataServices.Fiyat.FiyatListesindenBulAsync(stok, item.sth_vergi_pntr, iki_fl.sfl_sirano, iki_fl.sfl_kdvdahil, 4, _evrak.cari.cari_satis_isk_kod, _evrak.KaynakDepo.dep_no, _evrak.OdemePlani, AppBase._vergitanimlari);
                double iki_fiyat = iki_ft?.FiyatNetMasrafli ?? 0;
                if (iki_ft != null && AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    iki_fiyat += iki_fiyat / 100 * AppBase._vergitanimlari[item.sth_vergi_pntr].Yuzde;
                    iki_fiyat += iki_ft.MasrafTutariToplam / 100 * AppBase._vergitanimlari[item.sth_masraf_vergi_pntr].Yuzde;
                }
                iki_fiyat = FiyatEtiketiKurali.BirimFiyati(iki_fiyat, stok.sto_birim4_katsayi);
                all = DegerDegistirme(all, "[4.birim_fiyat4", iki_ft == null ? "" : iki_fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            // The document price is read from the x-th stock addition entry of the document, not
            // from a price list lookup.
            if (all.Contains("[1.birim_fiyat"))
            {
                double fiyat = _evrak.GetStokEklemeBilgileri(x).BirimFiyat.FiyatNetMasrafli;
                if (AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    // VAT here is the line's stored per-unit VAT amount added as-is, not
                    // recomputed from a percentage as in the second-list blocks.
                    fiyat += item.KdvTutariBirim;
                }
                all = DegerDegistirme(all, "[1.birim_fiyat", fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            if (all.Contains("[2.birim_fiyat"))
            {
                double fiyat = _evrak.GetStokEklemeBilgileri(x).BirimFiyat.FiyatNetMasrafli;
                if (AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    fiyat += item.KdvTutariBirim;
                }
                // Same unit conversion as for the second list, applied to the document price.
                fiyat = FiyatEtiketiKurali.BirimFiyati(fiyat, stok.sto_birim2_katsayi);
                all = DegerDegistirme(all, "[2.birim_fiyat", fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            if (all.Contains("[3.birim_fiyat"))
            {
                double fiyat = _evrak.GetStokEklemeBilgileri(x).BirimFiyat.FiyatNetMasrafli;
                if (AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    fiyat += item.KdvTutariBirim;
                }
                fiyat = FiyatEtiketiKurali.BirimFiyati(fiyat, stok.sto_birim3_katsayi);
                all = DegerDegistirme(all, "[3.birim_fiyat", fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            if (all.Contains("[4.birim_fiyat"))
            {
                double fiyat = _evrak.GetStokEklemeBilgileri(x).BirimFiyat.FiyatNetMasrafli;
                if (AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    fiyat += item.KdvTutariBirim;
                }
                fiyat = FiyatEtiketiKurali.BirimFiyati(fiyat, stok.sto_birim4_katsayi);
                all = DegerDegistirme(all, "[4.birim_fiyat", fiyat.ToString("N" + AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt, Kulturler.TR));
            }
            // Handled before "[kilogram_fiyati" for the same prefix reason; the price is always
            // looked up for unit 1.
            if (all.Contains("[kilogram_fiyati2"))
            {
                FiyatListesi iki_fl = await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyat2ListeNo")._GetInt);
                FiyatTanimlamasi iki_ft = await IxmeTroDataServices.Fiyat.FiyatListesindenBulAsync(stok, item.sth_vergi_pntr, iki_fl.sfl_sirano, iki_fl.sfl_kdvdahil, 1, _evrak.cari.cari_satis_isk_kod, _evrak.KaynakDepo.dep_no, _evrak.OdemePlani, AppBase._vergitanimlari);
                double iki_fiyat = iki_ft?.FiyatNetMasrafli ?? 0;
                if (iki_ft != null && AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    iki_fiyat += iki_fiyat / 100 * AppBase._vergitanimlari[item.sth_vergi_pntr].Yuzde;
                    iki_fiyat += iki_ft.MasrafTutariToplam / 100 * AppBase._vergitanimlari[item.sth_masraf_vergi_pntr].Yuzde;
                }
                // KilogramFiyatiMetni receives the price, the unit-1 weight and the decimal count
                // and produces the final text.
                all = DegerDegistirme(all, "[kilogram_fiyati2",
                    iki_ft == null ? "" : FiyatEtiketiKurali.KilogramFiyatiMetni(iki_fiyat, stok.sto_birim1_agirlik,
                        AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt));
            }
            if (all.Contains("[kilogram_fiyati"))
            {
                // Same document price and VAT handling as the "[1.birim_fiyat" block, then turned
                // into a per-kilogram text.
                double fiyat = _evrak.GetStokEklemeBilgileri(x).BirimFiyat.FiyatNetMasrafli;
                if (AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatKdvDahilYazdir")._GetBoolean)
                {
                    fiyat += item.KdvTutariBirim;
                }
                all = DegerDegistirme(all, "[kilogram_fiyati",
                    FiyatEtiketiKurali.KilogramFiyatiMetni(fiyat, stok.sto_birim1_agirlik,
                        AppBase.KullaniciParametreleri._GetParametre("StokEtiketiFiyatOndalikHaneSayisi")._GetInt));
            }
            // For colour/size stock each movement makes its own replacement call with its own
            // barcode; when the line has no movements no call is made and the token stays in the
            // text.
            if (all.Contains("[1.birim_barkod"))
            {
                if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                {
                    foreach (var beden_hareket in item.renk_beden_hareketleri)
                    {
                        int _RenkNo = beden_hareket.GetRenkNo();
                        int _BedenNo = beden_hareket.GetBedenNo();
                        if (stok.sto_renkDetayli == false)
                            _RenkNo = 0;
                        if (stok.sto_bedenli_takip == false)
                            _BedenNo = 0;

                        // The second argument is the unit index, 1 here and 2 to 4 in the
                        // following blocks.
                        all = DegerDegistirme(all, "[1.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 1, _RenkNo, _BedenNo));
                    }
                }
                else
                {
                    all = DegerDegistirme(all, "[1.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 1, null, null));
                }
            }
            // Same as the unit-1 barcode block but requests the unit-2 barcode.
            if (all.Contains("[2.birim_barkod"))
            {
                if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                {
                    foreach (var beden_hareket in item.renk_beden_hareketleri)
                    {
                        int _RenkNo = beden_hareket.GetRenkNo();
                        int _BedenNo = beden_hareket.GetBedenNo();
                        if (stok.sto_renkDetayli == false)
                            _RenkNo = 0;
                        if (stok.sto_bedenli_takip == false)
                            _BedenNo = 0;
                        all = DegerDegistirme(all, "[2.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 2, _RenkNo, _BedenNo));
                    }
                }
                else
                {
                    all = DegerDegistirme(all, "[2.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 2, null, null));
                }
            }
            // Same pattern for unit 3; colour and size are zeroed exactly as in the blocks above.
            if (all.Contains("[3.birim_barkod"))
            {
                if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                {
                    foreach (var beden_hareket in item.renk_beden_hareketleri)
                    {
                        int _RenkNo;
                        int _BedenNo;
                        _RenkNo = beden_hareket.GetRenkNo();
                        _BedenNo = beden_hareket.GetBedenNo();
                        if (stok.sto_renkDetayli == false)
                            _RenkNo = 0;
                        if (stok.sto_bedenli_takip == false)
                            _BedenNo = 0;
                        all = DegerDegistirme(all, "[3.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 3, _RenkNo, _BedenNo));
                    }
                }
                else
                {
                    all = DegerDegistirme(all, "[3.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 3, null, null));
                }
            }
            // Same pattern for unit 4.
            if (all.Contains("[4.birim_barkod"))
            {
                if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                {
                    foreach (var beden_hareket in item.renk_beden_hareketleri)
                    {
                        int _RenkNo;
                        int _BedenNo;
                        _RenkNo = beden_hareket.GetRenkNo();
                        _BedenNo = beden_hareket.GetBedenNo();
                        if (stok.sto_renkDetayli == false)
                            _RenkNo = 0;
                        if (stok.sto_bedenli_takip == false)
                            _BedenNo = 0;
                        all = DegerDegistirme(all, "[4.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 4, _RenkNo, _BedenNo));
                    }
                }
                else
                {
                    all = DegerDegistirme(all, "[4.birim_barkod", await IxmeTroDataServices.Barkod.KodGetirAsync(stok.sto_kod, 4, null, null));
                }
            }
            // The colour and size definitions are looked up by the stock's own codes, and each
            // movement resolves its name against them.
            if (all.Contains("[renk"))
            {
                var beden_tanimi = await IxmeTroDataServices.RenkBeden.BedenGetirVeyaBosAsync(stok.sto_beden_kodu);
                var renk_tanimi = await IxmeTroDataServices.RenkBeden.RenkGetirVeyaBosAsync(stok.sto_renk_kodu);
                foreach (var beden_hareket in item.renk_beden_hareketleri)
                {
                    string _BedenAdi = beden_hareket.GetBedenAdi(beden_tanimi);
                    string _RenkAdi = beden_hareket.GetRenkAdi(renk_tanimi);

                    // One replacement per movement, in movement order.
                    all = DegerDegistirme(all, "[renk", _RenkAdi);
                }
                // This final empty replacement blanks any "[renk" token still present, including
                // the case with no movements at all.
                all = DegerDegistirme(all, "[renk", "");
            }
            // Same approach as the colour token but fills size names.
            if (all.Contains("[beden"))
            {
                var beden_tanimi = await IxmeTroDataServices.RenkBeden.BedenGetirVeyaBosAsync(stok.sto_beden_kodu);
                var renk_tanimi = await IxmeTroDataServices.RenkBeden.RenkGetirVeyaBosAsync(stok.sto_renk_kodu);
                foreach (var beden_hareket in item.renk_beden_hareketleri)
                {
                    string _BedenAdi = beden_hareket.GetBedenAdi(beden_tanimi);
                    string _RenkAdi = beden_hareket.GetRenkAdi(renk_tanimi);

                    all = DegerDegistirme(all, "[beden", _BedenAdi);
                }
                // Blanks any "[beden" token left after the loop.
                all = DegerDegistirme(all, "[beden", "");
            }
            // All three flags are computed first so that at most one label-info request is made
            // for the origin and both date tokens.
            bool menseiIstensin = all.Contains("[mensei");
            // The first date token always refers to the document's own price list.
            int fiyat1ListeNo = _evrak.FiyatListesi.sfl_sirano;
            int fiyat2ListeNo = AppBase.KullaniciParametreleri
                ._GetParametre("StokEtiketiFiyat2ListeNo")._GetInt;
            bool fiyat1Istensin = all.Contains("[son_fiyat_degisiklik_tarihi");
            bool fiyat2Istensin = all.Contains("[son_fiyat2_degisiklik_tarihi");
            if (menseiIstensin || fiyat1Istensin || fiyat2Istensin)
            {
                List<int> fiyatListeleri = new List<int>();
                if (fiyat1Istensin)
                    fiyatListeleri.Add(fiyat1ListeNo);
                // Duplicates are skipped: if the document list and the parameter list are both 3
                // and both dates are requested, the request carries just [3], and both tokens are
                // resolved against list 3.
                if (fiyat2Istensin && !fiyatListeleri.Contains(fiyat2ListeNo))
                    fiyatListeleri.Add(fiyat2ListeNo);

                // A single request carries the stock code, the origin flag, the wanted lists, the
                // source depot and the payment plan.
                StokEtiketBilgileri etiketByrc = await IxmeTroDataServices.StokEtiketBilgi.GetirAsync(
                    StokEtiketBilgiIstegi.EtiketAlanlariIcin(stok.sto_kod, menseiIstensin, fiyatListeleri,
                        _evrak.KaynakDepo.dep_no, _evrak.OdemePlani));
                // A null result shares the once-only warning flag with the earlier
                // domestic/foreign lookup.
                if (etiketByrc == null && !etiketBilgisiUyarisiVerildi)
                {
                    etiketBilgisiUyarisiVerildi = true;
                    _uyari(MikroLocalizationResource.genel_bilgiler_cekilemedi);
                }

                if (menseiIstensin)
                    all = DegerDegistirme(all, "[mensei", etiketByrc?.Mensei ?? "");
                if (fiyat1Istensin)
                    all = DegerDegistirme(all, "[son_fiyat_degisiklik_tarihi", TarihMetni(etiketByrc, fiyat1ListeNo));
                if (fiyat2Istensin)
                    all = DegerDegistirme(all, "[son_fiyat2_degisiklik_tarihi", TarihMetni(etiketByrc, fiyat2ListeNo));
            }

            // Tokens not recognised by the checks above are returned unchanged.
            return all;
        }

        /// <summary>Verilen fiyat listesinin son değişiklik tarihini metin olarak
        /// döndürür; bilgi ya da tarih yoksa "" döner.</summary>
        public static string TarihMetni(StokEtiketBilgileri bilgi, int listeNo)
        {
            // Missing label info yields empty text rather than an exception.
            if (bilgi == null)
                return "";
            DateTime? tarih = bilgi.TarihBul(listeNo);
            // Produces day and month zero-padded, a four-digit year and a 24-hour time; no culture
            // is passed, so the current culture supplies the time separator.
            return tarih == null ? "" : tarih.Value.ToString("dd.MM.yyyy HH:mm");
        }

        private string DegerDegistirme(string all, string kontrol, string deger)
        {
            // Every substitution in this class passes through here so that the escaping function
            // built for the current template is always applied.
            return FiyatEtiketiKurali.DegerDegistirme(all, kontrol, deger, _kacis);
        }
    }
}
