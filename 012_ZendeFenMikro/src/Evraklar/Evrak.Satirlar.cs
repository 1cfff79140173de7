/*
 * Builds, edits and totals the document's lines. AddUrun turns a stock and its ekleme_bilgileri
 * into one row in the list chosen by document type; SatirTutarlari computes the gross, six
 * cascading discounts and four costs, and VergiYuzdesi supplies the rate. Services and costs go
 * through CariSatiri into _hizmetHareketleri. Satirlar picks the same list back for editing, so
 * the row indexes given to GetStokKodu, SetSatirMiktar, DeleteSatir and GetStokEklemeBilgileri
 * refer to that list. In order fulfilment, Karsila keeps each linked order row's sip_teslim_miktar
 * in step with the basket on every add, quantity change and delete, and Numarala keeps row numbers
 * equal to list positions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.EtiketBas;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Masraflar;
using ZendeFen.Mikro.SatinalmaTalepleri;
using ZendeFen.Mikro.SayimSonuclari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrakın satırları. Evrak tipi satırın hangi listeye gireceğini belirler: siparişler
/// SIPARISLER'e, depolar arası sipariş DEPOLAR_ARASI_SIPARISLER'e, iade talepleri, satınalma ve üretim
/// talepleri, sayım ve etiket basımı kendi listelerine, diğer stok evrakları STOK_HAREKETLERI'ne.
/// Satır tutarı = brüt birim fiyat × miktar; altı iskonto sırayla düşülür, dört masraf eklenir,
/// KDV kalan net tutar üzerinden satırın vergi işaretçisindeki oranla hesaplanır.
/// </summary>
public partial class Evrak
{
    /// <summary>
    /// Not readonly because SetStokHareketleri can replace the whole list.
    /// </summary>
    private List<STOK_HAREKETLERI> _stokHareketleri = new();
    /// <summary>
    /// In order fulfilment this list also holds the orders being fulfilled, whose sip_teslim_miktar
    /// Karsila updates.
    /// </summary>
    private readonly List<SIPARISLER> _siparisler = new();
    private readonly List<DEPOLAR_ARASI_SIPARISLER> _depolarArasiSiparisler = new();
    private readonly List<IADE_TALEPLERI> _iadeTalepleri = new();
    private readonly List<SATINALMA_TALEPLERI> _satinalmaTalepleri = new();
    private readonly List<SAYIM_SONUCLARI> _sayimSonuclari = new();
    private readonly List<ETIKET_BAS> _etiketBas = new();
    /// <summary>
    /// Holds both pallets loaded for the waybill and pallets only scanned; IrsaliyedeVar and
    /// Okutuldu tell them apart.
    /// </summary>
    private readonly List<MUHUR_PALETLERI> _muhurPaletleri = new();
    private readonly List<CARI_HESAP_HAREKETLERI> _genelCariHareketleri = new();
    private readonly List<CARI_HESAP_HAREKETLERI> _stokCariHareketleri = new();
    /// <summary>
    /// Finance documents put their cari lines here instead of in _genelCariHareketleri.
    /// </summary>
    private readonly List<CARI_HESAP_HAREKETLERI> _tahsilatHareketleri = new();
    /// <summary>
    /// Filled by both AddMasraf and AddHizmet, which number rows in one shared sequence.
    /// </summary>
    private readonly List<CARI_HESAP_HAREKETLERI> _hizmetHareketleri = new();

    /// <summary>
    /// The getters return the live lists, so changes made by callers alter the document directly
    /// and bypass renumbering and fulfilment bookkeeping.
    /// </summary>
    public List<STOK_HAREKETLERI> GetStokHareketleri() => _stokHareketleri;
    public List<SIPARISLER> GetSiparisler() => _siparisler;
    public List<DEPOLAR_ARASI_SIPARISLER> GetDepolarArasiSiparisHareketleri() => _depolarArasiSiparisler;
    public List<IADE_TALEPLERI> GetIadeTalepleriHareketleri() => _iadeTalepleri;
    public List<SATINALMA_TALEPLERI> GetSatinalmaTalepleriHareketleri() => _satinalmaTalepleri;
    public List<SAYIM_SONUCLARI> GetSayimSonuclariHareketleri() => _sayimSonuclari;
    public List<ETIKET_BAS> GetEtiketBasHareketleri() => _etiketBas;
    public List<MUHUR_PALETLERI> GetMuhurPaletHareketleri() => _muhurPaletleri;
    public List<CARI_HESAP_HAREKETLERI> GetGenelCariHesapHareketleri() => _genelCariHareketleri;
    public List<CARI_HESAP_HAREKETLERI> GetStokCariHesapHareketleri() => _stokCariHareketleri;
    public List<CARI_HESAP_HAREKETLERI> GetTahsilatHareketleri() => _tahsilatHareketleri;
    public List<CARI_HESAP_HAREKETLERI> GetHizmetHareketleri() => _hizmetHareketleri;

    /// <summary>
    /// A null argument installs an empty list; the rows keep their existing sth_satirno.
    /// </summary>
    public void SetStokHareketleri(List<STOK_HAREKETLERI> hareketler) => _stokHareketleri = hareketler ?? new List<STOK_HAREKETLERI>();

    public void AddStokHareketi(STOK_HAREKETLERI hareket)
    {
        if (hareket == null) return;
        // The number is the count before adding, so rows are numbered 0, 1, 2 in insertion order.
        hareket.sth_satirno = _stokHareketleri.Count;
        _stokHareketleri.Add(hareket);
    }

    /// <summary>Tahsilat/tediye evraklarında tahsilat satırı, diğerlerinde genel cari satırı.</summary>
    public void AddGenelCariHesapHareketleri(CARI_HESAP_HAREKETLERI hareket)
    {
        if (hareket == null) return;
        // The target list follows the document type at the time of the call.
        var liste = EvrakTipiKimligi.FinansEvragiMi(evraktipi) ? _tahsilatHareketleri : _genelCariHareketleri;
        hareket.cha_satir_no = liste.Count;
        liste.Add(hareket);
    }

    public void AddMuhurPaletHareketi(MUHUR_PALETLERI palet)
    {
        // Null pallets are ignored, and duplicates are not checked here.
        if (palet != null) _muhurPaletleri.Add(palet);
    }

    /// <summary>İrsaliyede bu kodla yüklenmiş palet var mı.</summary>
    public bool EvdebexPaletVarMi(string paletKodu)
        => _muhurPaletleri.Any(p => p.IrsaliyedeVar && p.PaletKodu == paletKodu);

    /// <summary>Okutulan paleti işaretler; yüklenen paletler arasında yoksa irsaliyede olmayan palet olarak eklenir.</summary>
    public void AddMuhurPalet(string paletKodu)
    {
        // Lookup is by pallet code across all pallets, loaded or not, so scanning the same code
        // twice marks one pallet instead of adding two.
        var palet = _muhurPaletleri.FirstOrDefault(p => p.PaletKodu == paletKodu);
        if (palet == null)
        {
            // An unknown code is added as not on the waybill, under MuhurAcilis; a null code is
            // stored as the empty string.
            palet = new MUHUR_PALETLERI { MuhurKodu = MuhurAcilis, PaletKodu = paletKodu ?? "", IrsaliyedeVar = false };
            _muhurPaletleri.Add(palet);
        }
        // Marking is idempotent: repeated scans only set the flag again.
        palet.Okutuldu = true;
    }

    /// <summary>Masraf satırı: tutar ve vergi işaretçisiyle gider hesabına cari satırı.</summary>
    public void AddMasraf(Masraf masraf)
    {
        if (masraf == null) return;
        // Quantity 1, an empty code and six zero discounts mean the cari amount is the cost plus
        // its tax; for example, 100 at 20 percent gives 120.
        var h = CariSatiri(enum_cha_kasa_hizmet.Giderimiz, "", 1, masraf.tutar, new double[6], masraf.vergi_pntr, "", "");
        h.cha_aciklama = masraf.aciklama ?? "";
        h.cha_satir_no = _hizmetHareketleri.Count;
        _hizmetHareketleri.Add(h);
    }

    /// <summary>Hizmet satırı: hizmetin miktar, brüt birim fiyat ve iskontolarıyla.</summary>
    public void AddHizmet(Hizmet hizmet, string projeKodu, string sorumlulukMerkeziKodu)
    {
        if (hizmet == null) return;
        // The gross, discounts and costs come from the service's price definition and quantity, as
        // for stock lines.
        var t = SatirTutarlari(hizmet.BirimFiyat, hizmet.Miktar);
        var h = CariSatiri(enum_cha_kasa_hizmet.Hizmetimiz, hizmet.hiz_kod, hizmet.Miktar, t.Tutar, t.Iskonto, hizmet.hiz_KDV, projeKodu, sorumlulukMerkeziKodu);
        h.cha_ft_masraf1 = t.Masraf[0]; h.cha_ft_masraf2 = t.Masraf[1]; h.cha_ft_masraf3 = t.Masraf[2]; h.cha_ft_masraf4 = t.Masraf[3];
        h.cha_aciklama = hizmet.Aciklama ?? "";
        // CariSatiri's amount and tax leave out the costs, so both are recomputed here from the
        // full net. Example: 2 × 50 = 100, discount 10, cost 5 → net 95, tax at 20 percent 19,
        // cha_meblag 114.
        double net = t.Net;
        double kdv = net * VergiYuzdesi(hizmet.hiz_KDV) / 100;
        VergiYaz(h, hizmet.hiz_KDV, kdv);
        h.cha_meblag = net + kdv;
        // Numbered by the shared hizmet/masraf list before adding.
        h.cha_satir_no = _hizmetHareketleri.Count;
        _hizmetHareketleri.Add(h);
    }

    private CARI_HESAP_HAREKETLERI CariSatiri(enum_cha_kasa_hizmet kasaHizmet, string kod, double miktar, double brut, double[] iskonto,
        int vergiPntr, string projeKodu, string sorumlulukMerkeziKodu)
    {
        // iskonto must have six entries: all are summed here and read by index 0 to 5 below.
        double net = brut - iskonto.Sum();
        double kdv = net * VergiYuzdesi(vergiPntr) / 100;
        // Header values are copied into the row when it is created, so later header changes do not
        // reach rows already added.
        var h = new CARI_HESAP_HAREKETLERI
        {
            cha_Guid = Guid.NewGuid(),
            cha_tarihi = EvrakTarihi,
            cha_belge_tarih = BelgeTarihi,
            cha_belge_no = BelgeNo,
            cha_evrakno_seri = EvrakNoSeri,
            cha_evrakno_sira = EvrakNoSira,
            cha_kod = CariKodu,
            cha_satici_kodu = TemsilciKodu,
            cha_kasa_hizmet = kasaHizmet,
            cha_kasa_hizkod = kod ?? "",
            cha_miktari = miktar,
            cha_aratoplam = brut,
            cha_ft_iskonto1 = iskonto[0], cha_ft_iskonto2 = iskonto[1], cha_ft_iskonto3 = iskonto[2],
            cha_ft_iskonto4 = iskonto[3], cha_ft_iskonto5 = iskonto[4], cha_ft_iskonto6 = iskonto[5],
            cha_vergipntr = vergiPntr,
            cha_meblag = net + kdv,
            cha_d_cins = DovizCinsi,
            cha_d_kur = Kur?.dov_fiyat ?? 1,
            cha_altd_kur = alternatifdovizkuru?.dov_fiyat ?? 1,
            cha_projekodu = string.IsNullOrEmpty(projeKodu) ? proje.pro_kodu : projeKodu,
            cha_srmrkkodu = string.IsNullOrEmpty(sorumlulukMerkeziKodu) ? sorumlulukmerkezi.som_kod : sorumlulukMerkeziKodu,
            cha_normal_Iade = normaliade,
            cha_ticaret_turu = TicaretTuru,
            cha_firmano = Firma.fir_sirano,
            cha_subeno = Sube.Sube_no,
            cha_create_user = mikrouserno,
            cha_lastup_user = mikrouserno,
            cha_create_date = DateTime.Now,
            cha_lastup_date = DateTime.Now,
        };
        // Puts the tax in the slot chosen by the pointer.
        VergiYaz(h, vergiPntr, kdv);
        return h;
    }

    /// <summary>KDV tutarı, işaretçi 1..10 ise o dilime, değilse birinci dilime yazılır.</summary>
    private static void VergiYaz(CARI_HESAP_HAREKETLERI h, int pntr, double kdv)
    {
        // All ten slots are cleared first, so calling again with another pointer leaves no old
        // amount behind.
        h.cha_vergi1 = h.cha_vergi2 = h.cha_vergi3 = h.cha_vergi4 = h.cha_vergi5 = 0;
        h.cha_vergi6 = h.cha_vergi7 = h.cha_vergi8 = h.cha_vergi9 = h.cha_vergi10 = 0;
        switch (pntr)
        {
            case 2: h.cha_vergi2 = kdv; break;
            case 3: h.cha_vergi3 = kdv; break;
            case 4: h.cha_vergi4 = kdv; break;
            case 5: h.cha_vergi5 = kdv; break;
            case 6: h.cha_vergi6 = kdv; break;
            case 7: h.cha_vergi7 = kdv; break;
            case 8: h.cha_vergi8 = kdv; break;
            case 9: h.cha_vergi9 = kdv; break;
            case 10: h.cha_vergi10 = kdv; break;
            // Pointer 1, 0, negatives and anything above 10 all land in the first slot.
            default: h.cha_vergi1 = kdv; break;
        }
    }

    // ── satır tutarları ──

    private sealed class Tutarlar
    {
        public double Tutar;
        public double[] Iskonto = new double[6];
        public double[] Masraf = new double[4];
        /// <summary>
        /// Costs add to the gross and discounts subtract from it; for example, 100 - 19 + 5 = 86.
        /// </summary>
        public double Net => Tutar - Iskonto.Sum() + Masraf.Sum();
    }

    /// <summary>
    /// Uygulama şekli: 0 brüt tutarın yüzdesi, 1 o ana kadarki ara tutarın yüzdesi, 2 birim başına
    /// tutar (miktarla çarpılır), 3 satır toplam tutarı.
    /// </summary>
    private static Tutarlar SatirTutarlari(FiyatTanimlamasi f, double miktar)
    {
        // A null definition is replaced by a default one, so the calculation still runs.
        f ??= new FiyatTanimlamasi();
        var t = new Tutarlar { Tutar = f.FiyatBrut * miktar };
        // ara is the running subtotal: each discount lowers it and each cost raises it, so mode 1
        // entries apply to what is left after all earlier entries.
        double ara = t.Tutar;
        var isk = new[]
        {
            (f.Iskonto_1_UygulamaSekli, f.Iskonto_1_YuzdeVeyaMiktar), (f.Iskonto_2_UygulamaSekli, f.Iskonto_2_YuzdeVeyaMiktar),
            (f.Iskonto_3_UygulamaSekli, f.Iskonto_3_YuzdeVeyaMiktar), (f.Iskonto_4_UygulamaSekli, f.Iskonto_4_YuzdeVeyaMiktar),
            (f.Iskonto_5_UygulamaSekli, f.Iskonto_5_YuzdeVeyaMiktar), (f.Iskonto_6_UygulamaSekli, f.Iskonto_6_YuzdeVeyaMiktar),
        };
        // Example with gross 10 × 10 = 100: discount 1 in mode 0 at 10 gives 10 (ara 90), then
        // discount 2 in mode 1 at 10 gives 9 (ara 81).
        for (int i = 0; i < 6; i++)
        {
            t.Iskonto[i] = Uygula(isk[i].Item1, isk[i].Item2, t.Tutar, ara, miktar);
            ara -= t.Iskonto[i];
        }
        var mas = new[]
        {
            (f.Masraf_1_UygulamaSekli, f.Masraf_1_YuzdeVeyaMiktar), (f.Masraf_2_UygulamaSekli, f.Masraf_2_YuzdeVeyaMiktar),
            (f.Masraf_3_UygulamaSekli, f.Masraf_3_YuzdeVeyaMiktar), (f.Masraf_4_UygulamaSekli, f.Masraf_4_YuzdeVeyaMiktar),
        };
        // Costs follow all the discounts; continuing the example, a mode 1 cost of 10 gives 8.1
        // and raises ara to 89.1.
        for (int i = 0; i < 4; i++)
        {
            t.Masraf[i] = Uygula(mas[i].Item1, mas[i].Item2, t.Tutar, ara, miktar);
            ara += t.Masraf[i];
        }
        return t;
    }

    /// <summary>
    /// Any mode other than 0, 1 or 2 uses the value as a fixed line amount.
    /// </summary>
    private static double Uygula(int sekil, double deger, double brut, double ara, double miktar) => sekil switch
    {
        0 => brut * deger / 100,
        1 => ara * deger / 100,
        2 => deger * miktar,
        _ => deger,
    };

    /// <summary>Vergi işaretçisinin oranı; evrakın vergi tanımlarından.</summary>
    private double VergiYuzdesi(int pntr)
    {
        var tanimlar = Parametreler.vergitanimlari;
        // Missing definitions or a pointer outside 0..Count-1 give a rate of 0, so the tax becomes
        // 0 instead of failing.
        if (tanimlar == null || pntr < 0 || pntr >= tanimlar.Count) return 0;
        return VergiTanimiSecici.YuzdeBul(tanimlar, pntr);
    }

    // ── satır ekleme ──

    /// <summary>
    /// Stoku evrak tipinin satır listesine ekler (miktar, birim, fiyat ve iskontolar
    /// <c>stok.ekleme_bilgileri</c>'nden). Sipariş karşılamada stok siparişlerde olmalı ve
    /// kalan miktarı (fazla karşılama yüzdesiyle) aşmamalıdır.
    /// </summary>
    public enum_evrak_siparis_ekleme_sonuc AddUrun(Stok stok, Depo depo)
    {
        // The checks run in this order and the first failing one decides the result; nothing is
        // added on any failure.
        if (stok == null) return enum_evrak_siparis_ekleme_sonuc.GenelHata;
        // Missing addition data falls back to a default object.
        var e = stok.ekleme_bilgileri ?? new StokEklemeBilgileri();
        if (e.Miktar == 0 && !EvrakTipiKimligi.SifirMiktarSerbestMi(evraktipi))
            return enum_evrak_siparis_ekleme_sonuc.MiktarSifirOlamaz;
        // The row limit counts GetKalemSayisi and is skipped when the stock already appears in the
        // list; a limit of 0 or less means no limit.
        if (Parametreler.MaksimumSatirSayisi > 0 && GetKalemSayisi() >= Parametreler.MaksimumSatirSayisi && !IsUrunListedeVar(stok.sto_kod))
            return enum_evrak_siparis_ekleme_sonuc.MaksimumSatirSayisinaUlasildi;
        // Serial entry is required only when sto_detay_takip is 3 and SeriNoGirisiVar allows it
        // for this document type.
        if (stok.sto_detay_takip == 3 && Evrak2.SeriPartiLotEvrakKurali.SeriNoGirisiVar(evraktipi, VerilenTeklifMi, kullaniciParametreleri))
        {
            if (e.serino_tanimlari == null || e.serino_tanimlari.Count == 0)
                return enum_evrak_siparis_ekleme_sonuc.SeriNoGirilmekZorunda;
            // Duplicates are checked by chz_serino against the serials in the stock movement rows
            // only.
            var sepettekiler = new HashSet<string>(_stokHareketleri.SelectMany(h => h.stok_serinolari).Select(s => s.chz_serino));
            if (e.serino_tanimlari.Any(s => sepettekiler.Contains(s.chz_serino)))
                return enum_evrak_siparis_ekleme_sonuc.SeriNoDahaOnceEklenmis;
        }

        // A null depot falls back to KaynakDepo.
        depo ??= KaynakDepo;
        var t = SatirTutarlari(e.BirimFiyat, e.Miktar);
        // Tax is taken on Net, which includes the costs.
        double kdv = t.Net * VergiYuzdesi(e.vergi_pntr) / 100;

        if (EvrakTipiKimligi.SiparisMi(evraktipi))
        {
            var satir = SiparisSatiri(stok, e, t, kdv, depo);
            // Rows tied to an offer are linked through TekliftenBagla first; any result other than
            // success is returned, and the row is not added.
            if (e.TeklifGuid != Guid.Empty)
            {
                var sonuc = TekliftenBagla(satir, e);
                if (sonuc != enum_evrak_siparis_ekleme_sonuc.UrunEklendi) return sonuc;
            }
            _siparisler.Add(satir);
        }
        else if (evraktipi == enum_GenelEvrakTipleri.DepolarArasiSiparis)
        {
            // The outgoing depot is the given one and the incoming depot is always HedefDepo; only
            // the gross price and total are stored, with no discounts.
            _depolarArasiSiparisler.Add(new DEPOLAR_ARASI_SIPARISLER
            {
                ssip_Guid = Guid.NewGuid(), ssip_tarih = EvrakTarihi, ssip_teslim_tarih = SevkTeslimTarihi,
                ssip_evrakno_seri = EvrakNoSeri, ssip_evrakno_sira = EvrakNoSira, ssip_satirno = _depolarArasiSiparisler.Count,
                ssip_stok_kod = stok.sto_kod, ssip_miktar = e.Miktar, ssip_birim_pntr = e.sth_birim_pntr,
                ssip_b_fiyat = e.BirimFiyat?.FiyatBrut ?? 0, ssip_tutar = t.Tutar, ssip_aciklama = e.Aciklama1,
                ssip_cikdepo = depo.dep_no, ssip_girdepo = HedefDepo.dep_no, ssip_paket_kod = e.paket_kodu,
                ssip_projekodu = Kod(e.proje_kodu, proje.pro_kodu), ssip_sormerkezi = Kod(e.sorumluluk_merkezi_kodu, sorumlulukmerkezi.som_kod),
                renk_beden_hareketleri = Kopya(e.renk_beden_hareketleri), stok_serinolari = Kopya(e.serino_tanimlari),
            });
        }
        else if (EvrakTipiKimligi.IadeTalepFisiMi(evraktipi))
        {
            // Return requests keep discounts and costs but no tax; itlp_tip is 0 for
            // AlisIadeTalepFisiSatisinIadesi and 1 for every other return request type.
            _iadeTalepleri.Add(new IADE_TALEPLERI
            {
                itlp_Guid = Guid.NewGuid(), itlp_tarihi = EvrakTarihi, itlp_teslim_tarihi = SevkTeslimTarihi,
                itlp_evrak_seri = EvrakNoSeri, itlp_evrak_sira = EvrakNoSira, itlp_satir_no = _iadeTalepleri.Count,
                itlp_belge_no = BelgeNo, itlp_belge_tarihi = BelgeTarihi, itlp_musteri_kodu = CariKodu, itlp_satici_Kodu = TemsilciKodu,
                itlp_stok_kodu = stok.sto_kod, itlp_miktari = e.Miktar, itlp_birim_fiyat = e.BirimFiyat?.FiyatBrut ?? 0, itlp_tutar = t.Tutar,
                itlp_iskonto_1 = t.Iskonto[0], itlp_iskonto_2 = t.Iskonto[1], itlp_iskonto_3 = t.Iskonto[2],
                itlp_iskonto_4 = t.Iskonto[3], itlp_iskonto_5 = t.Iskonto[4], itlp_iskonto_6 = t.Iskonto[5],
                itlp_masraf_1 = t.Masraf[0], itlp_masraf_2 = t.Masraf[1], itlp_masraf_3 = t.Masraf[2], itlp_masraf_4 = t.Masraf[3],
                itlp_doviz_cinsi = e.BirimFiyat?.DovizCinsi ?? 0, itlp_doviz_kuru = e.BirimFiyat?.Kur?.dov_fiyat ?? 1,
                itlp_depo_no = depo.dep_no, itlp_opno = OdemePlani, itlp_fiyat_listeno = FiyatListesi.sfl_sirano,
                itlp_parti_kodu = e.parti_kodu, itlp_lot_no = e.lot_no, itlp_aciklama = e.Aciklama1,
                itlp_projekodu = Kod(e.proje_kodu, proje.pro_kodu), itlp_sor_merk_kodu = Kod(e.sorumluluk_merkezi_kodu, sorumlulukmerkezi.som_kod),
                itlp_firmano = Firma.fir_sirano, itlp_subeno = Sube.Sube_no, itlp_create_user = mikrouserno, itlp_lastup_user = mikrouserno,
                itlp_tip = evraktipi == enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi ? 0 : 1,
                sto_isim = stok.sto_isim, sto_toptan_vergi_yeni = e.vergi_pntr,
                sto_birim1_ad = stok.sto_birim1_ad, sto_birim2_ad = stok.sto_birim2_ad, sto_birim3_ad = stok.sto_birim3_ad, sto_birim4_ad = stok.sto_birim4_ad,
                sto_birim1_katsayi = stok.sto_birim1_katsayi, sto_birim2_katsayi = stok.sto_birim2_katsayi,
                sto_birim3_katsayi = stok.sto_birim3_katsayi, sto_birim4_katsayi = stok.sto_birim4_katsayi,
                renk_beden_hareketleri = Kopya(e.renk_beden_hareketleri),
            });
        }
        else if (evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalep || evraktipi == enum_GenelEvrakTipleri.UretimTalepFisi)
        {
            // Purchase and production requests store quantity and codes only, without prices.
            _satinalmaTalepleri.Add(new SATINALMA_TALEPLERI
            {
                stl_Guid = Guid.NewGuid(), stl_tarihi = EvrakTarihi, stl_teslim_tarihi = SevkTeslimTarihi,
                stl_evrak_seri = EvrakNoSeri, stl_evrak_sira = EvrakNoSira, stl_satir_no = _satinalmaTalepleri.Count,
                stl_belge_no = BelgeNo, stl_belge_tarihi = BelgeTarihi, stl_Stok_kodu = stok.sto_kod, stl_miktari = e.Miktar,
                stl_depo_no = depo.dep_no, stl_parti_kodu = e.parti_kodu, stl_lot_no = e.lot_no, stl_aciklama = e.Aciklama1,
                stl_projekodu = Kod(e.proje_kodu, proje.pro_kodu), stl_Sor_Merk = Kod(e.sorumluluk_merkezi_kodu, sorumlulukmerkezi.som_kod),
                stl_firmano = Firma.fir_sirano, stl_subeno = Sube.Sube_no, stl_create_user = mikrouserno, stl_lastup_user = mikrouserno,
                sto_isim = stok.sto_isim, renk_beden_hareketleri = Kopya(e.renk_beden_hareketleri),
            });
        }
        else if (evraktipi == enum_GenelEvrakTipleri.SayimSonuclariGirisFisi)
        {
            // Count rows keep only the first serial number and the first BEDEN_HAREKETLERI entry's
            // BdnHar_BedenNo, or empty and 0 when there are none.
            _sayimSonuclari.Add(new SAYIM_SONUCLARI
            {
                sym_Guid = Guid.NewGuid(), sym_tarihi = EvrakTarihi, sym_depono = depo.dep_no, sym_evrakno = EvrakNoSira,
                sym_satirno = _sayimSonuclari.Count, sym_Stokkodu = stok.sto_kod, sym_miktar1 = e.Miktar, sym_birim_pntr = e.sth_birim_pntr,
                sym_parti_kodu = e.parti_kodu, sym_lot_no = e.lot_no,
                sym_serino = e.serino_tanimlari?.FirstOrDefault()?.chz_serino ?? "",
                sym_renkno = e.renk_beden_hareketleri?.FirstOrDefault()?.BdnHar_BedenNo ?? 0,
            });
        }
        else if (evraktipi == enum_GenelEvrakTipleri.StokEtiketBasimi)
        {
            // The label count is rounded to an int with Math.Round's default to-even rule, so 2.5
            // becomes 2 and 3.5 becomes 4.
            _etiketBas.Add(new ETIKET_BAS
            {
                Etkb_Guid = Guid.NewGuid(), Etkb_evrakno_seri = EvrakNoSeri, Etkb_evrakno_sira = EvrakNoSira, Etkb_evrak_tarihi = EvrakTarihi,
                Etkb_satirno = _etiketBas.Count, Etkb_belge_no = BelgeNo, Etkb_belge_tarih = BelgeTarihi, Etkb_StokKodu = stok.sto_kod,
                Etkb_DepoNo = depo.dep_no, Etkb_Barkodu = e.etiket_basimi_barkod, Etkb_BasilacakMiktar = (int)Math.Round(e.Miktar),
                Etkb_EtiketTip = EtiketTipi, Etkb_BasimTipi = etiket_basimi_basim_tipi, Etkb_BasimAdet = EtiketBasimiEtiketAdeti,
                Etkb_aciklama = e.Aciklama1, sto_isim = stok.sto_isim,
            });
        }
        else
        {
            // bagli only carries the chosen order row's Guid to the new row created further down.
            STOK_HAREKETLERI bagli = null;
            if (sipariskarsilamami)
            {
                // In fulfilment the stock must appear among the order rows; together, all of its
                // order rows set the limit.
                var siparisSatirlari = _siparisler.Where(s => s.sip_stok_kod == stok.sto_kod).ToList();
                if (siparisSatirlari.Count == 0) return enum_evrak_siparis_ekleme_sonuc.UrunSiparisteYok;
                // Sepettekiler sipariş satırlarının teslim miktarında da durur (bkz. Karsila).
                double sepette = GetSepetStokMiktari(stok.sto_kod);
                // The limit includes the excess percentage: 8 remaining plus 2 already in the
                // basket at 10 percent gives 11, so adding 9 is accepted and 10 refused; 1e-9
                // absorbs rounding.
                double kalan = (siparisSatirlari.Sum(s => s.KalanMiktar) + sepette) * (1 + Parametreler.SiparisFazlaKarsilamaYuzdesi / 100);
                if (sepette + e.Miktar > kalan + 1e-9) return enum_evrak_siparis_ekleme_sonuc.UrunMiktariSiparisMiktarindanFazla;
                // Picks the first order row with something left, or the last row if none has; the
                // whole quantity is credited to that single row.
                var sip = siparisSatirlari.First(s => s.KalanMiktar > 0 || s == siparisSatirlari.Last());
                bagli = new STOK_HAREKETLERI { sth_sip_uid = sip.sip_Guid };
                // Siparişten alınan satır sipariş satırının birim fiyatı, iskontoları ve dövizini taşır.
                e.BirimFiyat = BirimFiyat(sip);
                // Amounts and tax are recomputed from the order row's per-unit price; e.BirimFiyat
                // changes in place, including on stok.ekleme_bilgileri when that was set.
                t = SatirTutarlari(e.BirimFiyat, e.Miktar);
                kdv = t.Net * VergiYuzdesi(e.vergi_pntr) / 100;
            }

            if (e.SatirBirlestir)
            {
                // A row merges only with an existing row of the same stock, unit, batch, lot and
                // gross unit price, equal within 1e-9.
                var ayni = _stokHareketleri.FirstOrDefault(h => h.sth_stok_kod == stok.sto_kod && h.sth_birim_pntr == e.sth_birim_pntr
                    && h.sth_parti_kodu == e.parti_kodu && h.sth_lot_no == e.lot_no
                    && Math.Abs(h.KdvHaricBrutFiyatBirim - (e.BirimFiyat?.FiyatBrut ?? 0)) < 1e-9);
                if (ayni != null)
                {
                    // The credited order is the existing row's link, not the one picked above.
                    if (sipariskarsilamami) Karsila(ayni.sth_sip_uid, e.Miktar);
                    // The existing row's amounts are scaled by the new-to-old quantity ratio, so
                    // the added quantity takes that row's per-unit prices.
                    MiktarOlcekle(ayni, ayni.sth_miktar + e.Miktar);
                    // The new entries are appended to the existing row's lists, and the row count
                    // stays the same.
                    ayni.renk_beden_hareketleri.AddRange(Kopya(e.renk_beden_hareketleri));
                    ayni.stok_serinolari.AddRange(Kopya(e.serino_tanimlari));
                    return enum_evrak_siparis_ekleme_sonuc.UrunEklendi;
                }
            }

            // A new row is built; if it is linked, the order row is credited with its quantity
            // before the row is stored and numbered.
            var h = StokHareketiSatiri(stok, e, t, kdv, depo);
            if (bagli != null)
            {
                h.sth_sip_uid = bagli.sth_sip_uid;
                Karsila(h.sth_sip_uid, h.sth_miktar);
            }
            AddStokHareketi(h);
        }
        return enum_evrak_siparis_ekleme_sonuc.UrunEklendi;
    }

    /// <summary>
    /// The line's own code wins unless it is null or empty; otherwise the header's code is used,
    /// with null turned into the empty string.
    /// </summary>
    private static string Kod(string satirdaki, string baslikdaki) => string.IsNullOrEmpty(satirdaki) ? baslikdaki ?? "" : satirdaki;

    /// <summary>
    /// Returns a new list holding the same element objects, so adding to either list later does not
    /// affect the other; null gives an empty list.
    /// </summary>
    private static List<BEDEN_HAREKETLERI> Kopya(List<BEDEN_HAREKETLERI> kaynak) => kaynak == null ? new() : new(kaynak);

    private static List<STOK_SERINO_TANIMLARI> Kopya(List<STOK_SERINO_TANIMLARI> kaynak) => kaynak == null ? new() : new(kaynak);

    /// <summary>
    /// sip_iskonto_1..6 hold discount amounts while sip_iskonto1..6 hold their application modes;
    /// sip_satirno is the list count before the caller adds the row.
    /// </summary>
    private SIPARISLER SiparisSatiri(Stok stok, StokEklemeBilgileri e, Tutarlar t, double kdv, Depo depo) => new SIPARISLER
    {
        sip_Guid = Guid.NewGuid(),
        sip_tarih = EvrakTarihi, sip_teslim_tarih = SevkTeslimTarihi, sip_belgeno = BelgeNo, sip_belge_tarih = BelgeTarihi,
        sip_evrakno_seri = EvrakNoSeri, sip_evrakno_sira = EvrakNoSira, sip_satirno = _siparisler.Count,
        sip_tip = evraktipi == enum_GenelEvrakTipleri.VerilenSiparis ? enum_sip_tip.Temin : enum_sip_tip.Talep,
        sip_cins = KonsinyeSiparisMi ? enum_sip_cins.KonsinyeSiparis
            : evraktipi == enum_GenelEvrakTipleri.ProformaSiparis ? enum_sip_cins.ProformaSiparis : enum_sip_cins.NormalSiparis,
        sip_musteri_kod = CariKodu, sip_satici_kod = TemsilciKodu, sip_stok_kod = stok.sto_kod,
        sip_miktar = e.Miktar, sip_birim_pntr = e.sth_birim_pntr, sip_b_fiyat = e.BirimFiyat?.FiyatBrut ?? 0, sip_tutar = t.Tutar,
        sip_iskonto_1 = t.Iskonto[0], sip_iskonto_2 = t.Iskonto[1], sip_iskonto_3 = t.Iskonto[2],
        sip_iskonto_4 = t.Iskonto[3], sip_iskonto_5 = t.Iskonto[4], sip_iskonto_6 = t.Iskonto[5],
        sip_iskonto1 = e.BirimFiyat?.Iskonto_1_UygulamaSekli ?? 0, sip_iskonto2 = e.BirimFiyat?.Iskonto_2_UygulamaSekli ?? 0,
        sip_iskonto3 = e.BirimFiyat?.Iskonto_3_UygulamaSekli ?? 0, sip_iskonto4 = e.BirimFiyat?.Iskonto_4_UygulamaSekli ?? 0,
        sip_iskonto5 = e.BirimFiyat?.Iskonto_5_UygulamaSekli ?? 0, sip_iskonto6 = e.BirimFiyat?.Iskonto_6_UygulamaSekli ?? 0,
        sip_masraf_1 = t.Masraf[0], sip_masraf_2 = t.Masraf[1], sip_masraf_3 = t.Masraf[2], sip_masraf_4 = t.Masraf[3],
        sip_vergi_pntr = e.vergi_pntr, sip_vergi = kdv,
        sip_doviz_cinsi = e.BirimFiyat?.DovizCinsi ?? 0, sip_doviz_kuru = e.BirimFiyat?.Kur?.dov_fiyat ?? 1,
        sip_alt_doviz_kuru = alternatifdovizkuru?.dov_fiyat ?? 1, sip_depono = depo.dep_no, sip_adresno = SevkAdresNo,
        sip_opno = OdemePlani, sip_fiyat_liste_no = FiyatListesi.sfl_sirano, sip_teslimturu = TeslimTuru,
        sip_aciklama = e.Aciklama1, sip_parti_kodu = e.parti_kodu, sip_paket_kod = e.paket_kodu,
        sip_projekodu = Kod(e.proje_kodu, proje.pro_kodu), sip_stok_sormerk = Kod(e.sorumluluk_merkezi_kodu, sorumlulukmerkezi.som_kod),
        sip_cari_sormerk = sorumlulukmerkezi.som_kod,
        sip_firmano = Firma.fir_sirano, sip_subeno = Sube.Sube_no, sip_create_user = mikrouserno, sip_lastup_user = mikrouserno,
        sip_create_date = DateTime.Now, sip_lastup_date = DateTime.Now,
        sto_isim = stok.sto_isim,
        sto_birim1_ad = stok.sto_birim1_ad, sto_birim2_ad = stok.sto_birim2_ad, sto_birim3_ad = stok.sto_birim3_ad, sto_birim4_ad = stok.sto_birim4_ad,
        sto_birim1_katsayi = stok.sto_birim1_katsayi, sto_birim2_katsayi = stok.sto_birim2_katsayi,
        sto_birim3_katsayi = stok.sto_birim3_katsayi, sto_birim4_katsayi = stok.sto_birim4_katsayi,
        renk_beden_hareketleri = Kopya(e.renk_beden_hareketleri), stok_serinolari = Kopya(e.serino_tanimlari),
    };

    /// <summary>Evrak tipinden hareketin yönü, cinsi ve evrak tipi; iade evraklarında yön tersine döner.</summary>
    private (enum_sth_tip Tip, enum_sth_cins Cins, enum_sth_evraktip EvrakTip, enum_sth_normal_iade NormalIade) HareketKimligi()
    {
        // Production document kinds come from UretimEvrakKimligi and take priority over the switch
        // below.
        if (UretimEvrakKimligi.TryGet(evraktipi, out var k))
            return (k.Tip, k.Cins, k.EvrakTip, k.NormalIade);
        // The document's normal/return flag sets the direction for invoices and waybills.
        var iade = normaliade == enum_cha_normal_Iade.Iade ? enum_sth_normal_iade.Iade : enum_sth_normal_iade.Normal;
        var cins = GetToptanPerakende() == enum_toptan_perakende.Perakende ? enum_sth_cins.Perakende : enum_sth_cins.Toptan;
        switch (evraktipi)
        {
            case enum_GenelEvrakTipleri.SatisFaturasi:
                // A return flips the direction but keeps the document kind; for example,
                // SatisFaturasi in return mode gives Giris with CikisFaturasi.
                return (iade == enum_sth_normal_iade.Iade ? enum_sth_tip.Giris : enum_sth_tip.Cikis, cins, enum_sth_evraktip.CikisFaturasi, iade);
            case enum_GenelEvrakTipleri.SatisIrsaliyesi:
            case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                return (iade == enum_sth_normal_iade.Iade ? enum_sth_tip.Giris : enum_sth_tip.Cikis,
                    evraktipi == enum_GenelEvrakTipleri.KonsinyeIrsaliyesi ? enum_sth_cins.Konsinye : cins, enum_sth_evraktip.CikisIrsaliyesi, iade);
            case enum_GenelEvrakTipleri.AlisFaturasi:
                return (iade == enum_sth_normal_iade.Iade ? enum_sth_tip.Cikis : enum_sth_tip.Giris, cins, enum_sth_evraktip.GirisFaturasi, iade);
            case enum_GenelEvrakTipleri.AlisIrsaliyesi:
            case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
                return (iade == enum_sth_normal_iade.Iade ? enum_sth_tip.Cikis : enum_sth_tip.Giris,
                    evraktipi == enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi ? enum_sth_cins.Konsinye : cins, enum_sth_evraktip.GirisIrsaliyesi, iade);
            // These two types are always returns of consignment kind, whatever normaliade holds.
            case enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi:
                return (enum_sth_tip.Giris, enum_sth_cins.Konsinye, enum_sth_evraktip.GirisIrsaliyesi, enum_sth_normal_iade.Iade);
            case enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi:
                return (enum_sth_tip.Cikis, enum_sth_cins.Konsinye, enum_sth_evraktip.CikisIrsaliyesi, enum_sth_normal_iade.Iade);
            // Transfers use DepoTransfer, which StokHareketiSatiri turns into both an outgoing and
            // an incoming depot.
            case enum_GenelEvrakTipleri.DepolarArasiSevk:
            case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi:
            case enum_GenelEvrakTipleri.DepolarArasiNakliyeOnaylama:
            case enum_GenelEvrakTipleri.StokVirmanFisi:
                return (enum_sth_tip.DepoTransfer, enum_sth_cins.DepolarArasi, enum_sth_evraktip.DepolarArasiTransferFisi, enum_sth_normal_iade.Normal);
            case enum_GenelEvrakTipleri.SayimGirisiDepoFisi:
            case enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi:
            case enum_GenelEvrakTipleri.MuhurIleMalKabulu:
                return (enum_sth_tip.Giris, cins, enum_sth_evraktip.DepoGirisFisi, enum_sth_normal_iade.Normal);
            // Every other type, including any not listed, becomes an outgoing depot slip.
            default:
                return (enum_sth_tip.Cikis, cins, enum_sth_evraktip.DepoCikisFisi, enum_sth_normal_iade.Normal);
        }
    }

    private STOK_HAREKETLERI StokHareketiSatiri(Stok stok, StokEklemeBilgileri e, Tutarlar t, double kdv, Depo depo)
    {
        var kimlik = HareketKimligi();
        // A positive line depot overrides the given depot.
        int satirDepo = e.satir_depo_no > 0 ? e.satir_depo_no : depo.dep_no;
        // The cari code is stored only when the document supports one or is fason; sth_isk_mas1..6
        // carry the discount modes and sth_isk_mas7..10 the cost modes.
        var h = new STOK_HAREKETLERI
        {
            sth_Guid = Guid.NewGuid(),
            sth_tarih = EvrakTarihi, sth_belge_no = BelgeNo, sth_belge_tarih = BelgeTarihi, sth_malkbl_sevk_tarihi = SevkTeslimTarihi,
            sth_evrakno_seri = EvrakNoSeri, sth_evrakno_sira = EvrakNoSira,
            sth_tip = kimlik.Tip, sth_cins = kimlik.Cins, sth_evraktip = kimlik.EvrakTip, sth_normal_iade = kimlik.NormalIade,
            sth_cari_kodu = IsCariDestekliyor() || UretimEvrakKimligi.FasonMu(evraktipi) ? CariKodu : "",
            sth_plasiyer_kodu = TemsilciKodu, sth_stok_kod = stok.sto_kod,
            sth_miktar = e.Miktar, sth_miktar2 = e.Miktar2, sth_birim_pntr = e.sth_birim_pntr,
            sth_tutar = t.Tutar,
            sth_iskonto1 = t.Iskonto[0], sth_iskonto2 = t.Iskonto[1], sth_iskonto3 = t.Iskonto[2],
            sth_iskonto4 = t.Iskonto[3], sth_iskonto5 = t.Iskonto[4], sth_iskonto6 = t.Iskonto[5],
            sth_masraf1 = t.Masraf[0], sth_masraf2 = t.Masraf[1], sth_masraf3 = t.Masraf[2], sth_masraf4 = t.Masraf[3],
            sth_isk_mas1 = e.BirimFiyat?.Iskonto_1_UygulamaSekli ?? 0, sth_isk_mas2 = e.BirimFiyat?.Iskonto_2_UygulamaSekli ?? 0,
            sth_isk_mas3 = e.BirimFiyat?.Iskonto_3_UygulamaSekli ?? 0, sth_isk_mas4 = e.BirimFiyat?.Iskonto_4_UygulamaSekli ?? 0,
            sth_isk_mas5 = e.BirimFiyat?.Iskonto_5_UygulamaSekli ?? 0, sth_isk_mas6 = e.BirimFiyat?.Iskonto_6_UygulamaSekli ?? 0,
            sth_isk_mas7 = e.BirimFiyat?.Masraf_1_UygulamaSekli ?? 0, sth_isk_mas8 = e.BirimFiyat?.Masraf_2_UygulamaSekli ?? 0,
            sth_isk_mas9 = e.BirimFiyat?.Masraf_3_UygulamaSekli ?? 0, sth_isk_mas10 = e.BirimFiyat?.Masraf_4_UygulamaSekli ?? 0,
            sth_vergi_pntr = e.vergi_pntr, sth_vergi = kdv,
            sth_har_doviz_cinsi = e.BirimFiyat?.DovizCinsi ?? 0, sth_har_doviz_kuru = e.BirimFiyat?.Kur?.dov_fiyat ?? 1,
            sth_alt_doviz_kuru = alternatifdovizkuru?.dov_fiyat ?? 1, sth_stok_doviz_cinsi = stok.sto_doviz_cinsi,
            sth_odeme_op = OdemePlani, sth_adres_no = SevkAdresNo, sth_fiyat_liste_no = FiyatListesi.sfl_sirano,
            sth_nakliyedeposu = NakliyeDepo.dep_no,
            sth_parti_kodu = e.parti_kodu, sth_lot_no = e.lot_no, sth_aciklama = e.Aciklama1,
            sth_proje_kodu = Kod(e.proje_kodu, proje.pro_kodu),
            sth_stok_srm_merkezi = Kod(e.sorumluluk_merkezi_kodu, sorumlulukmerkezi.som_kod), sth_cari_srm_merkezi = sorumlulukmerkezi.som_kod,
            sth_isemri_gider_kodu = e.sth_isemri_gider_kodu, sth_ismerkezi_kodu = e.is_merkezi_kodu,
            sth_firmano = Firma.fir_sirano, sth_subeno = Sube.Sube_no,
            sth_create_user = mikrouserno, sth_lastup_user = mikrouserno, sth_create_date = DateTime.Now, sth_lastup_date = DateTime.Now,
            PartiAciklama = e.PartiAciklama, Raf = e.Raf, UretimTarihi = e.UretimTarihi, SonKullanmaTarihi = e.SonKullanimTarihi,
            sto_isim = stok.sto_isim,
            sto_birim1_ad = stok.sto_birim1_ad, sto_birim2_ad = stok.sto_birim2_ad, sto_birim3_ad = stok.sto_birim3_ad, sto_birim4_ad = stok.sto_birim4_ad,
            sto_birim1_katsayi = stok.sto_birim1_katsayi, sto_birim2_katsayi = stok.sto_birim2_katsayi,
            sto_birim3_katsayi = stok.sto_birim3_katsayi, sto_birim4_katsayi = stok.sto_birim4_katsayi,
            renk_beden_hareketleri = Kopya(e.renk_beden_hareketleri), stok_serinolari = Kopya(e.serino_tanimlari),
        };
        // Giris sets only the incoming depot and Cikis only the outgoing; any other direction sets
        // the line depot as outgoing and HedefDepo as incoming.
        switch (kimlik.Tip)
        {
            case enum_sth_tip.Giris:
                h.sth_giris_depo_no = satirDepo;
                break;
            case enum_sth_tip.Cikis:
                h.sth_cikis_depo_no = satirDepo;
                break;
            default:
                h.sth_cikis_depo_no = satirDepo;
                h.sth_giris_depo_no = HedefDepo.dep_no;
                break;
        }
        return h;
    }

    // ── satır düzenleme ──

    /// <summary>Sepetteki satır listesi: evrak tipinin listesi; tahsilat evrakında tahsilat satırları.</summary>
    private IList Satirlar()
    {
        // The order of checks matters: order and request types are tested before finance, and
        // everything left over falls to stock movements.
        if (EvrakTipiKimligi.SiparisMi(evraktipi)) return _siparisler;
        if (evraktipi == enum_GenelEvrakTipleri.DepolarArasiSiparis) return _depolarArasiSiparisler;
        if (EvrakTipiKimligi.IadeTalepFisiMi(evraktipi)) return _iadeTalepleri;
        if (evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalep || evraktipi == enum_GenelEvrakTipleri.UretimTalepFisi) return _satinalmaTalepleri;
        if (evraktipi == enum_GenelEvrakTipleri.SayimSonuclariGirisFisi) return _sayimSonuclari;
        if (evraktipi == enum_GenelEvrakTipleri.StokEtiketBasimi) return _etiketBas;
        if (EvrakTipiKimligi.FinansEvragiMi(evraktipi)) return _tahsilatHareketleri;
        return _stokHareketleri;
    }

    /// <summary>Satır sayısı: evrak tipinin satırları ile hizmet/masraf ve genel cari satırları.</summary>
    public int GetKalemSayisi()
        => Satirlar().Count + (EvrakTipiKimligi.FinansEvragiMi(evraktipi) ? 0 : _hizmetHareketleri.Count + _genelCariHareketleri.Count);

    public string GetStokKodu(int satir)
    {
        var l = Satirlar();
        // Out-of-range rows and row types without a stock, such as collection lines, give the
        // empty string.
        if (satir < 0 || satir >= l.Count) return "";
        return l[satir] switch
        {
            STOK_HAREKETLERI h => h.sth_stok_kod,
            SIPARISLER s => s.sip_stok_kod,
            DEPOLAR_ARASI_SIPARISLER d => d.ssip_stok_kod,
            IADE_TALEPLERI i => i.itlp_stok_kodu,
            SATINALMA_TALEPLERI t => t.stl_Stok_kodu,
            SAYIM_SONUCLARI y => y.sym_Stokkodu,
            ETIKET_BAS b => b.Etkb_StokKodu,
            _ => "",
        };
    }

    /// <summary>
    /// Returns each row type's quantity field; label rows give their rounded integer count, and
    /// other types give 0.
    /// </summary>
    private double SatirMiktari(object satir) => satir switch
    {
        STOK_HAREKETLERI h => h.sth_miktar,
        SIPARISLER s => s.sip_miktar,
        DEPOLAR_ARASI_SIPARISLER d => d.ssip_miktar,
        IADE_TALEPLERI i => i.itlp_miktari,
        SATINALMA_TALEPLERI t => t.stl_miktari,
        SAYIM_SONUCLARI y => y.sym_miktar1,
        ETIKET_BAS b => b.Etkb_BasilacakMiktar,
        _ => 0,
    };

    public bool IsUrunListedeVar(string stokKodu)
    {
        // Rows are compared by stock code through GetStokKodu, so collection lines never match.
        for (int i = 0; i < Satirlar().Count; i++)
            if (GetStokKodu(i) == stokKodu) return true;
        return false;
    }

    /// <summary>Stokun sepetteki toplam miktarı (ana birimde).</summary>
    public double GetSepetStokMiktari(string stokKodu)
    {
        // Adds up SatirMiktari for every row with this stock code in the current list.
        var l = Satirlar();
        double toplam = 0;
        for (int i = 0; i < l.Count; i++)
            if (GetStokKodu(i) == stokKodu) toplam += SatirMiktari(l[i]);
        return toplam;
    }

    /// <summary>
    /// Sipariş karşılamada stokun siparişlerdeki kalanından sepettekinin düşülmüşü; sipariş
    /// karşılaması değilse stokun ekleme miktarı.
    /// </summary>
    public double KarsilanmasiGerekenMiktarBul(Stok stok)
    {
        if (stok == null) return 0;
        // Outside fulfilment the answer is the quantity about to be added, or 0 without addition
        // data.
        if (!sipariskarsilamami) return stok.ekleme_bilgileri?.Miktar ?? 0;
        // Sums KalanMiktar over this stock's order rows; a total of 0 or less returns 0.
        double kalan = _siparisler.Where(s => s.sip_stok_kod == stok.sto_kod).Sum(s => s.KalanMiktar);
        return kalan > 0 ? kalan : 0;
    }

    /// <summary>
    /// Sipariş karşılamada sepete giren miktar bağlı sipariş satırının teslim miktarına eklenir
    /// (çıkan miktar düşülür); sipariş satırları böylece karşılanan ve kalan miktarı gösterir.
    /// </summary>
    private void Karsila(Guid sipUid, double miktar)
    {
        // An empty Guid means the row is not linked, and nothing is credited; an unknown Guid is
        // ignored as well.
        if (sipUid == Guid.Empty) return;
        var s = _siparisler.FirstOrDefault(x => x.sip_Guid == sipUid);
        // Negative amounts take credit back, as deletes and quantity decreases do.
        if (s != null) s.sip_teslim_miktar += miktar;
    }

    /// <summary>
    /// Satırın miktarını değiştirir; tutar, iskonto, masraf ve KDV miktarla orantılı ölçeklenir.
    /// </summary>
    public enum_evrak_satir_miktar_duzenleme_sonuc SetSatirMiktar(int satir, double miktar)
    {
        var l = Satirlar();
        // Locked documents and bad indexes are refused before the quantity is checked.
        if (satir < 0 || satir >= l.Count || EvrakKilitli) return enum_evrak_satir_miktar_duzenleme_sonuc.EvrakUygunDegil;
        // Negative quantities are always refused; zero is refused unless the document type allows
        // it.
        if (miktar < 0 || (miktar == 0 && !EvrakTipiKimligi.SifirMiktarSerbestMi(evraktipi)))
            return enum_evrak_satir_miktar_duzenleme_sonuc.MiktarUygunDegil;
        switch (l[satir])
        {
            case STOK_HAREKETLERI h:
                if (sipariskarsilamami && h.sth_sip_uid != Guid.Empty)
                {
                    // Quantity already in the other basket rows tied to the same order row.
                    double digerleri = _stokHareketleri.Where(x => x != h && x.sth_sip_uid == h.sth_sip_uid).Sum(x => x.sth_miktar);
                    // Adding back this row and the others rebuilds the order row's open total.
                    // Example: KalanMiktar 3, others 3, this row 4 → limit 10 at 0 percent;
                    // setting 7 (3 + 7 = 10) passes and 8 fails.
                    double kalan = (_siparisler.Where(s => s.sip_Guid == h.sth_sip_uid).Sum(s => s.KalanMiktar) + digerleri + h.sth_miktar)
                                   * (1 + Parametreler.SiparisFazlaKarsilamaYuzdesi / 100);
                    if (digerleri + miktar > kalan + 1e-9) return enum_evrak_satir_miktar_duzenleme_sonuc.MiktarUygunDegil;
                    // Only the difference is credited: 4 → 7 adds 3, and 7 → 4 removes 3.
                    Karsila(h.sth_sip_uid, miktar - h.sth_miktar);
                }
                MiktarOlcekle(h, miktar);
                break;
            case SIPARISLER s:
                // Order rows are scaled by ratio like stock rows; an old quantity of 0 gives ratio
                // 0, which zeroes all amounts.
                double oran = s.sip_miktar == 0 ? 0 : miktar / s.sip_miktar;
                s.sip_tutar *= oran; s.sip_vergi *= oran;
                s.sip_iskonto_1 *= oran; s.sip_iskonto_2 *= oran; s.sip_iskonto_3 *= oran;
                s.sip_iskonto_4 *= oran; s.sip_iskonto_5 *= oran; s.sip_iskonto_6 *= oran;
                s.sip_masraf_1 *= oran; s.sip_masraf_2 *= oran; s.sip_masraf_3 *= oran; s.sip_masraf_4 *= oran;
                s.sip_miktar = miktar;
                break;
            case DEPOLAR_ARASI_SIPARISLER d:
                // Inter-depot order rows are repriced from their unit price instead of scaled.
                d.ssip_tutar = d.ssip_b_fiyat * miktar;
                d.ssip_miktar = miktar;
                break;
            case IADE_TALEPLERI i:
                // Return request rows scale the same way; no tax field is touched here.
                double o = i.itlp_miktari == 0 ? 0 : miktar / i.itlp_miktari;
                i.itlp_tutar *= o;
                i.itlp_iskonto_1 *= o; i.itlp_iskonto_2 *= o; i.itlp_iskonto_3 *= o;
                i.itlp_iskonto_4 *= o; i.itlp_iskonto_5 *= o; i.itlp_iskonto_6 *= o;
                i.itlp_masraf_1 *= o; i.itlp_masraf_2 *= o; i.itlp_masraf_3 *= o; i.itlp_masraf_4 *= o;
                i.itlp_miktari = miktar;
                break;
            // Requests and count rows only take the new quantity.
            case SATINALMA_TALEPLERI t:
                t.stl_miktari = miktar;
                break;
            case SAYIM_SONUCLARI y:
                y.sym_miktar1 = miktar;
                break;
            case ETIKET_BAS b:
                // The label count is rounded the same way as in AddUrun.
                b.Etkb_BasilacakMiktar = (int)Math.Round(miktar);
                break;
            // Collection lines and other row types cannot have their quantity changed.
            default:
                return enum_evrak_satir_miktar_duzenleme_sonuc.EvrakUygunDegil;
        }
        return enum_evrak_satir_miktar_duzenleme_sonuc.MiktarDuzenlendi;
    }

    private static void MiktarOlcekle(STOK_HAREKETLERI h, double miktar)
    {
        // Every amount is multiplied by new over old quantity: 4 → 6 gives 1.5, so tutar 40
        // becomes 60; an old quantity of 0 gives ratio 0 and zeroes all amounts.
        double oran = h.sth_miktar == 0 ? 0 : miktar / h.sth_miktar;
        h.sth_tutar *= oran; h.sth_vergi *= oran; h.sth_masraf_vergi *= oran;
        h.sth_otvtutari *= oran; h.sth_oivtutari *= oran;
        h.sth_iskonto1 *= oran; h.sth_iskonto2 *= oran; h.sth_iskonto3 *= oran;
        h.sth_iskonto4 *= oran; h.sth_iskonto5 *= oran; h.sth_iskonto6 *= oran;
        h.sth_masraf1 *= oran; h.sth_masraf2 *= oran; h.sth_masraf3 *= oran; h.sth_masraf4 *= oran;
        h.sth_miktar = miktar;
    }

    /// <summary>
    /// Satırı siler ve kalan satırları yeniden numaralar. <paramref name="paketiSil"/> ise aynı
    /// paket koduyla eklenmiş sipariş satırları da silinir; <paramref name="karsilamayiGeriAl"/>
    /// ise silinen hareketin bağlı olduğu sipariş satırı da evraktan çıkarılır.
    /// </summary>
    public void DeleteSatir(int satir, bool paketiSil = false, bool karsilamayiGeriAl = false)
    {
        var l = Satirlar();
        if (satir < 0 || satir >= l.Count) return;
        object silinen = l[satir];
        // The row is removed first; the order credit below does not need it in the list.
        l.RemoveAt(satir);
        // Only in fulfilment: the deleted quantity is taken back from the linked order row.
        if (sipariskarsilamami && silinen is STOK_HAREKETLERI k) Karsila(k.sth_sip_uid, -k.sth_miktar);
        if (paketiSil && silinen is SIPARISLER s && !string.IsNullOrEmpty(s.sip_paket_kod))
            _siparisler.RemoveAll(x => x.sip_paket_kod == s.sip_paket_kod);
        // The linked order row is dropped only when no remaining stock row still points at it.
        if (karsilamayiGeriAl && silinen is STOK_HAREKETLERI h && h.sth_sip_uid != Guid.Empty
            && !_stokHareketleri.Any(x => x.sth_sip_uid == h.sth_sip_uid))
            _siparisler.RemoveAll(x => x.sip_Guid == h.sth_sip_uid);
        // Renumbers every line list so that row numbers match positions again.
        Numarala();
    }

    /// <summary>
    /// Row numbers become 0-based list positions; the hizmet, masraf and cari lists are not
    /// renumbered here.
    /// </summary>
    private void Numarala()
    {
        for (int i = 0; i < _stokHareketleri.Count; i++) _stokHareketleri[i].sth_satirno = i;
        for (int i = 0; i < _siparisler.Count; i++) _siparisler[i].sip_satirno = i;
        for (int i = 0; i < _depolarArasiSiparisler.Count; i++) _depolarArasiSiparisler[i].ssip_satirno = i;
        for (int i = 0; i < _iadeTalepleri.Count; i++) _iadeTalepleri[i].itlp_satir_no = i;
        for (int i = 0; i < _satinalmaTalepleri.Count; i++) _satinalmaTalepleri[i].stl_satir_no = i;
        for (int i = 0; i < _sayimSonuclari.Count; i++) _sayimSonuclari[i].sym_satirno = i;
        for (int i = 0; i < _etiketBas.Count; i++) _etiketBas[i].Etkb_satirno = i;
    }

    /// <summary>
    /// Satırın ekleme bilgileri: miktar, birim, vergi, parti/lot, proje, alt listeler ve iskonto ile
    /// masrafların satır tutarından birim başına tutar olarak (uygulama şekli 2) fiyat tanımı.
    /// </summary>
    public StokEklemeBilgileri GetStokEklemeBilgileri(int satir)
    {
        // The type flags are always filled; an out-of-range row returns only these.
        var e = new StokEklemeBilgileri { EvrakTipi = evraktipi, VerilenTeklifMi = VerilenTeklifMi, AlinanTeklifGirisiMi = AlinanTeklifMi };
        var l = Satirlar();
        if (satir < 0 || satir >= l.Count) return e;
        switch (l[satir])
        {
            case STOK_HAREKETLERI h:
                e.Miktar = h.sth_miktar; e.Miktar2 = h.sth_miktar2; e.sth_birim_pntr = h.sth_birim_pntr; e.vergi_pntr = h.sth_vergi_pntr;
                e.parti_kodu = h.sth_parti_kodu; e.lot_no = h.sth_lot_no; e.Aciklama1 = h.sth_aciklama; e.proje_kodu = h.sth_proje_kodu;
                e.sorumluluk_merkezi_kodu = h.sth_stok_srm_merkezi; e.is_merkezi_kodu = h.sth_ismerkezi_kodu; e.sth_isemri_gider_kodu = h.sth_isemri_gider_kodu;
                e.PartiAciklama = h.PartiAciklama; e.Raf = h.Raf; e.UretimTarihi = h.UretimTarihi; e.SonKullanimTarihi = h.SonKullanmaTarihi;
                e.renk_beden_hareketleri = Kopya(h.renk_beden_hareketleri); e.serino_tanimlari = Kopya(h.stok_serinolari);
                e.FiyatListesiNo = h.sth_fiyat_liste_no;
                // Amounts are turned back into per-unit values in mode 2, so SatirTutarlari with
                // the same quantity reproduces the stored totals: 4 units, tutar 40, discount 8 →
                // 10 and 2 per unit, giving 40 and 8 again.
                e.BirimFiyat = BirimFiyat(h.sth_miktar, h.sth_tutar, h.sth_har_doviz_cinsi, h.sth_har_doviz_kuru,
                    new[] { h.sth_iskonto1, h.sth_iskonto2, h.sth_iskonto3, h.sth_iskonto4, h.sth_iskonto5, h.sth_iskonto6 },
                    new[] { h.sth_masraf1, h.sth_masraf2, h.sth_masraf3, h.sth_masraf4 });
                break;
            case SIPARISLER s:
                e.Miktar = s.sip_miktar; e.sth_birim_pntr = s.sip_birim_pntr; e.vergi_pntr = s.sip_vergi_pntr;
                e.parti_kodu = s.sip_parti_kodu; e.Aciklama1 = s.sip_aciklama; e.proje_kodu = s.sip_projekodu;
                e.sorumluluk_merkezi_kodu = s.sip_stok_sormerk; e.paket_kodu = s.sip_paket_kod; e.FiyatListesiNo = s.sip_fiyat_liste_no;
                e.renk_beden_hareketleri = Kopya(s.renk_beden_hareketleri); e.serino_tanimlari = Kopya(s.stok_serinolari);
                e.BirimFiyat = BirimFiyat(s);
                break;
            default:
                // Other row types report only their quantity.
                e.Miktar = SatirMiktari(l[satir]);
                break;
        }
        return e;
    }

    /// <summary>
    /// Reads an order row's stored amounts into a per-unit definition, used both for editing and
    /// for fulfilment pricing in AddUrun.
    /// </summary>
    private static FiyatTanimlamasi BirimFiyat(SIPARISLER s)
        => BirimFiyat(s.sip_miktar, s.sip_tutar, s.sip_doviz_cinsi, s.sip_doviz_kuru,
            new[] { s.sip_iskonto_1, s.sip_iskonto_2, s.sip_iskonto_3, s.sip_iskonto_4, s.sip_iskonto_5, s.sip_iskonto_6 },
            new[] { s.sip_masraf_1, s.sip_masraf_2, s.sip_masraf_3, s.sip_masraf_4 });

    private static FiyatTanimlamasi BirimFiyat(double miktar, double tutar, int dovizCinsi, double kur, double[] isk, double[] mas)
    {
        // Divides by quantity, giving 0 when the quantity is 0 so no division by zero occurs.
        double b(double x) => miktar == 0 ? 0 : x / miktar;
        // Every discount and cost is set to mode 2, an amount per unit; the rate object carries
        // the currency and the stored rate.
        return new FiyatTanimlamasi
        {
            FiyatBrut = b(tutar), DovizCinsi = dovizCinsi, Kur = new Kurlar.Kur { dov_no = dovizCinsi, dov_fiyat = kur },
            Iskonto_1_UygulamaSekli = 2, Iskonto_1_YuzdeVeyaMiktar = b(isk[0]), Iskonto_2_UygulamaSekli = 2, Iskonto_2_YuzdeVeyaMiktar = b(isk[1]),
            Iskonto_3_UygulamaSekli = 2, Iskonto_3_YuzdeVeyaMiktar = b(isk[2]), Iskonto_4_UygulamaSekli = 2, Iskonto_4_YuzdeVeyaMiktar = b(isk[3]),
            Iskonto_5_UygulamaSekli = 2, Iskonto_5_YuzdeVeyaMiktar = b(isk[4]), Iskonto_6_UygulamaSekli = 2, Iskonto_6_YuzdeVeyaMiktar = b(isk[5]),
            Masraf_1_UygulamaSekli = 2, Masraf_1_YuzdeVeyaMiktar = b(mas[0]), Masraf_2_UygulamaSekli = 2, Masraf_2_YuzdeVeyaMiktar = b(mas[1]),
            Masraf_3_UygulamaSekli = 2, Masraf_3_YuzdeVeyaMiktar = b(mas[2]), Masraf_4_UygulamaSekli = 2, Masraf_4_YuzdeVeyaMiktar = b(mas[3]),
        };
    }

    /// <summary>"{evrak tipi}MaksimumIskonto{n}Yuzdesi" parametresi; tanımsızsa 100.</summary>
    public double GetMaksimumIskontoYuzdesi(Stok stok, int iskontoNo, bool yuzde)
    {
        // The name starts with VerilenTeklif for outgoing offers and otherwise with the document
        // type's enum name, for example VerilenTeklifMaksimumIskonto2Yuzdesi.
        var p = kullaniciParametreleri._GetParametre((VerilenTeklifMi ? "VerilenTeklif" : evraktipi.ToString()) + "MaksimumIskonto" + iskontoNo + "Yuzdesi");
        double deger = p?._GetDouble ?? 0;
        // A missing or non-positive value gives 100.
        return deger > 0 ? deger : 100;
    }

    // ── toplamlar ──

    /// <summary>KDV toplamı: stok ve sipariş satırlarının KDV'si ile hizmet/masraf satırlarının vergileri.</summary>
    public double GetKdvTutari()
        => _stokHareketleri.Sum(h => h.sth_vergi + h.sth_masraf_vergi)
           + _siparisler.Sum(s => s.sip_vergi + s.sip_masvergi)
           + _hizmetHareketleri.Sum(c => c.KdvTutariToplam);

    /// <summary>
    /// Evrak yekünü (KDV dahil): satır net tutarları, KDV, ÖTV/ÖİV ve hizmet/masraf satırları;
    /// finans evraklarında tahsilat satırlarının meblağı, iade talebinde net tutar.
    /// </summary>
    public double GetYekun()
    {
        // Finance documents total only their collection lines.
        if (EvrakTipiKimligi.FinansEvragiMi(evraktipi)) return _tahsilatHareketleri.Sum(c => c.cha_meblag);
        // Rows add KdvHaricNetFiyatBirim × quantity plus their taxes; return requests add the net
        // only, and inter-depot orders, requests, counts and labels add nothing.
        double toplam = _stokHareketleri.Sum(h => h.KdvHaricNetFiyatBirim * h.sth_miktar + h.sth_vergi + h.sth_masraf_vergi + h.sth_otvtutari + h.sth_oivtutari)
                        + _siparisler.Sum(s => s.KdvHaricNetFiyatBirim * s.sip_miktar + s.sip_vergi + s.sip_masvergi + s.sip_otvtutari)
                        + _iadeTalepleri.Sum(i => i.KdvHaricNetFiyatBirim * i.itlp_miktari)
                        + _hizmetHareketleri.Sum(c => c.cha_meblag)
                        + _genelCariHareketleri.Sum(c => c.cha_meblag);
        return toplam;
    }

    /// <summary>Satırların KDV'sini evrakın vergi tanımlarıyla yeniden hesaplar.</summary>
    public void EvrakToplamlariGuncelle()
    {
        // Only stock and order rows are re-taxed, from KdvHaricNetFiyatBirim × quantity; tax-free
        // rows get 0, and hizmet rows keep their tax.
        foreach (var h in _stokHareketleri)
            h.sth_vergi = h.sth_vergisiz_fl ? 0 : h.KdvHaricNetFiyatBirim * h.sth_miktar * VergiYuzdesi(h.sth_vergi_pntr) / 100;
        foreach (var s in _siparisler)
            s.sip_vergi = s.sip_vergisiz_fl ? 0 : s.KdvHaricNetFiyatBirim * s.sip_miktar * VergiYuzdesi(s.sip_vergi_pntr) / 100;
    }
}
