/*
 * Applies and cancels promotions on an Evrak, in two steps when a free-product stock code lists
 * several codes. UygulaAsync walks every definition with the given promotion code. It works out a
 * free stock code and quantity from the document-based settings, the
 * evrakbazlibedelsiz_uygulanacak fields and the Hedef settings, stores them on the definition as
 * one-item lists, and then calls PromosyonUygulaAsync on the document. If a stock code contains
 * commas, it instead returns StokSecimiGerekli with the fetched stocks and does not apply. The
 * caller then passes the user's choice to StokSecimiTamamlaAsync, which writes it through
 * SecimiYaz and applies. IptalAsync re-runs the eligibility check before cancelling.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Evrak uzerindeki promosyonlari uygulayip iptal eden akis.
/// Birden fazla stok adayi varsa secim {StokSecimiTamamlaAsync} ile tamamlanir.
/// </summary>
public static class PromosyonUygulamaAkisi
{
  /// <summary>Evrak uzerindeki promosyonu {promosyon_kodu} ile uygular. Birden fazla stok
  /// adayi varsa uygulamaya devam etmez, {StokSecimiGerekli} adimini dondurur.</summary>
  /// <param name="_evrak">Promosyonu uygulanacak evrak.</param>
  /// <param name="promosyonlar">Promosyon tanimlari.</param>
  /// <param name="promosyon_kodu">Uygulanacak promosyonun kodu.</param>
  /// <param name="BekleyenOfflineEvraklar">Bekleyen offline evraklari okuyan fonksiyon.</param>
  /// <param name="bildirimler">Kullaniciya gosterilecek bildirimler.</param>
  /// <returns>Uygulandi ya da stok secimi gerekli adimi.</returns>
  public static async Task<PromosyonUygulamaAdimi> UygulaAsync(
    Evrak _evrak,
    IReadOnlyList<PromosyonTanimi> promosyonlar,
    string promosyon_kodu,
    Func<IEnumerable<Evrak>> BekleyenOfflineEvraklar,
    ICollection<string> bildirimler)
  {
    // Every definition whose code matches is processed, not just the first. If none matches, the
    // loop does nothing and the promotion is still applied at the end.
    foreach (PromosyonTanimi promosyon in promosyonlar)
    {
      if (promosyon.promosyon_kodu != promosyon_kodu)
        continue;

      // Only this block depends on evrak_bazli_sartlar_uygun. The evrakbazlibedelsiz_uygulanacak
      // block and the Hedef block below run for any matching definition.
      if (promosyon.evrak_bazli_sartlar_uygun)
      {
        // The same bekleyenleriOku function is passed to every PromosyonTavani.Kirp call below.
        System.Func<IEnumerable<Evrak>> bekleyenleriOku = PromosyonOncekiMiktar.BirKezOku(BekleyenOfflineEvraklar);

        if (promosyon.evrak_bazli_bedelsiz_urun_uygula)
        {
          string stok_kodu = promosyon.evrak_bazli_bedelsiz_urun_stok_kodu;
          // Example: miktar 2 with katsayi 3 gives 6, and a maksimum_miktar of 5 then lowers it to
          // 5. A maksimum_miktar of 0 or less leaves it uncapped.
          double miktar = promosyon.evrak_bazli_bedelsiz_urun_miktar;
          if (promosyon.evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan)
            miktar = miktar * promosyon.evrak_bazli_bedelsiz_urun_miktar_katsayi;
          if ((promosyon.evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar > 0)
              && (promosyon.evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar < miktar))
            miktar = promosyon.evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar;

          // The counter keys only get the codes of those caps that are active, so the counter
          // service is asked only for the dimensions that will be checked.
          var anahtarlar = new CyveVio.PromosyonSayacAnahtarlari
          {
            PromosyonKodu = promosyon.promosyon_kodu
          };
          // The cari key is set whenever there is a quantity, because the cari cap below is
          // checked for any positive miktar.
          if (miktar > 0)
            anahtarlar.CariKodu = _evrak.cari.cari_kod;
          if (promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari > 0)
            anahtarlar.TemsilciKodu = _evrak.TemsilciKodu;
          if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari > 0)
          {
            // The cari_bazli flags route a region, sector or group cap to the cari key instead of
            // the region, sector or group code.
            if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
              anahtarlar.CariKodu = _evrak.cari.cari_kod;
            else
              anahtarlar.BolgeKodu = _evrak.cari.cari_bolge_kodu;
          }
          if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari > 0)
          {
            if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
              anahtarlar.CariKodu = _evrak.cari.cari_kod;
            else
              anahtarlar.SektorKodu = _evrak.cari.cari_sektor_kodu;
          }
          if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari > 0)
          {
            if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
              anahtarlar.CariKodu = _evrak.cari.cari_kod;
            else
              anahtarlar.GrupKodu = _evrak.cari.cari_grup_kodu;
          }

          // When anahtarlar.Bos() is true, an empty counter object is used and the counter service
          // is not called.
          CyveVio.PromosyonBedelsizSayaclari onceki = anahtarlar.Bos()
            ? new CyveVio.PromosyonBedelsizSayaclari()
            : await IxmeTroDataServices.PromosyonSayaci.EvrakBazliBedelsizAsync(anahtarlar, default);
          // Sayac okunamazsa bildirim eklenir ve bedelsiz miktar 0 kabul edilir.
          if (onceki is null) { bildirimler.Add(MikroLocalizationResource.evrakgirisi_promosyon_sayaci_okunamadi); miktar = 0; }
          // The null case gets an empty counter object so that the onceki.Cari, Temsilci, Bolge,
          // Sektor and Grup reads below can run.
          onceki ??= new();
          // Each Kirp call takes the quantity left by the previous one, so the caps are applied in
          // a chain in this order. The predicate picks which pending offline documents count
          // toward this cap.
          if (miktar > 0)
            miktar = PromosyonTavani.Kirp(miktar, onceki.Cari, promosyon.evrakbazlibedelsiz_maksimum_mf_miktari,
              bekleyenleriOku, promosyon.promosyon_kodu, t => t.cari.cari_kod == _evrak.cari.cari_kod);

          // Unlike the cari cap, the temsilci, region, sector and group caps are called even when
          // miktar is already 0.
          if (promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari > 0)
            miktar = PromosyonTavani.Kirp(miktar, onceki.Temsilci, promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari,
              bekleyenleriOku, promosyon.promosyon_kodu, t => t.TemsilciKodu == _evrak.TemsilciKodu);

          // The cari_bazli flag picks both the stored counter (onceki.Cari or onceki.Bolge) and
          // the predicate, so both measure the same dimension. The sector and group caps follow
          // the same pattern.
          if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari > 0)
            miktar = PromosyonTavani.Kirp(
              miktar,
              promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli ? onceki.Cari : onceki.Bolge,
              promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari,
              bekleyenleriOku, promosyon.promosyon_kodu,
              t => (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli
                      ? t.cari.cari_kod == _evrak.cari.cari_kod
                      : t.cari.cari_bolge_kodu == _evrak.cari.cari_bolge_kodu));
          if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari > 0)
            miktar = PromosyonTavani.Kirp(
              miktar,
              promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli ? onceki.Cari : onceki.Sektor,
              promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari,
              bekleyenleriOku, promosyon.promosyon_kodu,
              t => (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli
                      ? t.cari.cari_kod == _evrak.cari.cari_kod
                      : t.cari.cari_sektor_kodu == _evrak.cari.cari_sektor_kodu));
          if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari > 0)
            miktar = PromosyonTavani.Kirp(
              miktar,
              promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli ? onceki.Cari : onceki.Grup,
              promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari,
              bekleyenleriOku, promosyon.promosyon_kodu,
              t => (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli
                      ? t.cari.cari_kod == _evrak.cari.cari_kod
                      : t.cari.cari_grup_kodu == _evrak.cari.cari_grup_kodu));

          // A comma-separated code such as "A,B" is split into ["A","B"]. Those stocks are fetched
          // as Toptan, and the method returns the capped miktar for the user to split between
          // them, skipping PromosyonUygulaAsync.
          if (stok_kodu.Contains(','))
          {
            string[] _stoklar = stok_kodu.Split(',');
            var _promosyon_stok_listesi = await IxmeTroDataServices.Stok.GetirTopluAsync(_stoklar, enum_toptan_perakende.Toptan, default);
            return PromosyonUygulamaAdimi.StokSecimiGerekli(promosyon_kodu, _stoklar, miktar, _promosyon_stok_listesi);
          }
          // A single code gets one-item, index-aligned stock and quantity lists.
          promosyon.evrak_bazli_bedelsiz_urun_stok_kodu_listesi = new() { stok_kodu };
          promosyon.evrak_bazli_bedelsiz_urun_miktar_listesi = new() { miktar };
        }
      }

      // This block and the Hedef block write the same two lists, so when several blocks match, the
      // last one to run replaces the earlier values.
      if (!string.IsNullOrEmpty(promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu)
          && (promosyon.evrakbazlibedelsiz_uygulanacak_miktar > 0))
      {
        if (promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu.Contains(","))
        {
          string[] _stoklar = promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu.Split(',');
          var _promosyon_stok_listesi = await IxmeTroDataServices.Stok.GetirTopluAsync(_stoklar, enum_toptan_perakende.Toptan, default);
          return PromosyonUygulamaAdimi.StokSecimiGerekli(promosyon_kodu, _stoklar,
            promosyon.evrakbazlibedelsiz_uygulanacak_miktar, _promosyon_stok_listesi);
        }
        promosyon.evrak_bazli_bedelsiz_urun_stok_kodu_listesi = new() { promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu };
        promosyon.evrak_bazli_bedelsiz_urun_miktar_listesi = new() { promosyon.evrakbazlibedelsiz_uygulanacak_miktar };
      }

      // Hedef bedelsiz urun cari bayraklari veritabanindan okunur.
      var cari_bayraklari = await IxmeTroDataServices.CariBayrak.OkuAsync(_evrak.cari.cari_kod,
        [enum_CariBayragi.ck_halkomisyon_yuzdesi, enum_CariBayragi.ck_posongorulenpesinatyuzdesi]);
      if (cari_bayraklari is not null)
      {
        promosyon.HedefToplamMinimumMiktarCari = cari_bayraklari.HalKomisyonYuzdesi;
        promosyon.HedefBedelsizUrunMiktarCari = cari_bayraklari.PosOngorulenPesinatYuzdesi;
      }
      if (promosyon.HedefUygula && promosyon.promosyon_uygun)
      {
        string hedef_stok_kodu = promosyon.HedefBedelsizUrunStokKodu;
        // GetHedefBedelsizUrunMiktar is read after the cari flags are copied, so it sees the
        // updated values.
        double hedef_miktar = promosyon.GetHedefBedelsizUrunMiktar;
        if (hedef_stok_kodu.Contains(","))
        {
          string[] _stoklar = hedef_stok_kodu.Split(',');
          var _promosyon_stok_listesi = await IxmeTroDataServices.Stok.GetirTopluAsync(_stoklar, enum_toptan_perakende.Toptan, default);
          return PromosyonUygulamaAdimi.StokSecimiGerekli(promosyon_kodu, _stoklar, hedef_miktar, _promosyon_stok_listesi);
        }
        promosyon.evrak_bazli_bedelsiz_urun_stok_kodu_listesi = new() { hedef_stok_kodu };
        promosyon.evrak_bazli_bedelsiz_urun_miktar_listesi = new() { hedef_miktar };
      }
    }

    // This is reached only when no block returned StokSecimiGerekli.
    await _evrak.PromosyonUygulaAsync(promosyon_kodu);
    return PromosyonUygulamaAdimi.Uygulandi;
  }

  /// <summary>Promosyon uygunlugunu yeniden denetler ve promosyonu evraktan iptal eder.</summary>
  public static async Task IptalAsync(
    Evrak _evrak,
    IReadOnlyList<PromosyonTanimi> promosyonlar,
    string promosyon_kodu,
    IPromosyonVeriKaynagi veri)
  {
    // Eligibility is recomputed before the cancel, so the cancel runs against up-to-date promotion
    // state.
    await PromosyonUygunlukMotoru.PromosyonUygunlukKontoluYapAsync(_evrak, promosyonlar, veri);
    _evrak.PromosyonIptalEt(promosyon_kodu);
  }

  /// <summary>Kullanicinin sectigi stok ve miktarlarini promosyona yazar ve promosyonu uygular.</summary>
  public static async Task StokSecimiTamamlaAsync(
    Evrak _evrak,
    IReadOnlyList<PromosyonTanimi> promosyonlar,
    string promosyon_kodu,
    IEnumerable<GenelListMiktar> liste)
  {
    foreach (PromosyonTanimi promosyon in promosyonlar)
    {
      // Here definitions with evrak_bazli_sartlar_uygun false are skipped entirely, including the
      // uygulanacak and Hedef branches.
      if (promosyon.promosyon_kodu != promosyon_kodu || !promosyon.evrak_bazli_sartlar_uygun)
        continue;

      if (promosyon.evrak_bazli_bedelsiz_urun_uygula)
        SecimiYaz(promosyon, liste);

      // SecimiYaz runs only for comma-separated codes, which are the cases where UygulaAsync asked
      // for a choice.
      if (!string.IsNullOrEmpty(promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu)
          && (promosyon.evrakbazlibedelsiz_uygulanacak_miktar > 0)
          && promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu.Contains(","))
        SecimiYaz(promosyon, liste);

      // Only the PosOngorulenPesinatYuzdesi flag is read here, and it refreshes
      // HedefBedelsizUrunMiktarCari before GetHedefBedelsizUrunMiktar is checked.
      var cari_bayraklari = await IxmeTroDataServices.CariBayrak.OkuAsync(_evrak.cari.cari_kod,
        [enum_CariBayragi.ck_posongorulenpesinatyuzdesi]);
      if (cari_bayraklari is not null)
        promosyon.HedefBedelsizUrunMiktarCari = cari_bayraklari.PosOngorulenPesinatYuzdesi;

      // This check does not test HedefUygula or promosyon_uygun. It can call SecimiYaz again with
      // the same list, which rebuilds the same result.
      if (!string.IsNullOrEmpty(promosyon.HedefBedelsizUrunStokKodu)
          && (promosyon.GetHedefBedelsizUrunMiktar > 0)
          && promosyon.HedefBedelsizUrunStokKodu.Contains(","))
        SecimiYaz(promosyon, liste);
    }

    await _evrak.PromosyonUygulaAsync(promosyon_kodu);
  }

  /// <summary>
  /// Replaces both lists with new ones, so earlier values are dropped. Only choices with Miktar
  /// above 0 are kept, at matching indexes. An empty or all-zero choice leaves both lists empty.
  /// </summary>
  private static void SecimiYaz(PromosyonTanimi promosyon, IEnumerable<GenelListMiktar> liste)
  {
    promosyon.evrak_bazli_bedelsiz_urun_stok_kodu_listesi = new();
    promosyon.evrak_bazli_bedelsiz_urun_miktar_listesi = new();
    foreach (GenelListMiktar secim in liste)
    {
      if (secim.Miktar > 0)
      {
        promosyon.evrak_bazli_bedelsiz_urun_stok_kodu_listesi.Add(secim.Kod);
        promosyon.evrak_bazli_bedelsiz_urun_miktar_listesi.Add(secim.Miktar);
      }
    }
  }
}
