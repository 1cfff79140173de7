/*
 * Rules for calling quote rows into order rows. They cover eligibility checks, remaining quantity
 * measured against what is already delivered or bound in the basket, user messages read from the
 * localization resource, and copying quote data into SIPARISLER rows or a FiyatTanimlamasi.
 * Several operations come in pairs, where an alinanTeklif flag selects the received-quote variant;
 * with the flag false, each variant delegates to the base method. The basket helpers count only
 * rows for which BagliMi holds and whose quote guid matches. The remaining quantity is compared
 * with KalanYeterMi, where MiktarToleransi absorbs floating-point noise. TekliftenUygula and
 * BirimFiyataUygula scale amounts by t.Oran(miktar), while display rows keep the full quote
 * amounts.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Teklif satırlarının sipariş satırlarına çağrılmasında kullanılan kurallar.
/// </summary>
public static class TeklifKarsilamaKurali
{
    /// <summary>Miktar karşılaştırmalarında kullanılan tolerans.</summary>
    public const double MiktarToleransi = 0.0001;

    /// <summary>Dönüşen satırın kalan miktarını geçmesi.</summary>
    public static string KalanAsildiIletisi
        => MikroLocalizationResource.teklif_cagir_kalan_asildi;

    /// <summary>
    /// Each message property reads MikroLocalizationResource on every access; nothing is cached
    /// here.
    /// </summary>
    public static string KaynakYokIletisi
        => MikroLocalizationResource.teklif_cagir_kaynak_yok;

    public static string BaskaCariIletisi
        => MikroLocalizationResource.teklif_cagir_baska_cari;

    /// <summary>Teklif bağlı satır varken bilinen servis sürümü 4261102'den eskiyse kayıt engeli iletisini döndürür.</summary>
    public static string KayitEngeli(bool teklifBagliSatirVar, int bilinenServisSurumu)
    {
        // An empty string means no block. That happens when there are no quote-bound rows, when
        // the version is zero or negative, or when it is 4261102 or higher. Example: bound rows
        // with version 4261101 return the message, and version 0 returns "".
        if (!teklifBagliSatirVar || bilinenServisSurumu <= 0 || bilinenServisSurumu >= 4261102)
        {
            return "";
        }
        return MikroLocalizationResource.teklif_cagir_servis_eski_kayit;
    }

    public static string StokFarkliIletisi
        => MikroLocalizationResource.teklif_cagir_stok_farkli;

    public static string StokDisiIletisi
        => MikroLocalizationResource.teklif_cagir_stok_disi;

    public static string EvrakTipiIletisi
        => MikroLocalizationResource.teklif_cagir_evrak_tipi;
    public static string PromosyonKilidiIletisi
        => MikroLocalizationResource.teklif_cagir_promosyon_kilidi;
    public static string CariDegisemezIletisi
        => MikroLocalizationResource.teklif_cagir_cari_degisemez;
    public static string SiparisKarsilamaYokIletisi
        => MikroLocalizationResource.teklif_cagir_siparis_karsilama_yok;
    public static string BireBirIletisi
        => MikroLocalizationResource.alinan_teklif_cagir_bire_bir;
    public static string AlinanEvrakTipiIletisi
        => MikroLocalizationResource.alinan_teklif_cagir_evrak_tipi;
    /// <summary>Evrak tipi verilen sipariş ise true.</summary>
    public static bool AlinanTeklifYonu(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.VerilenSiparis;

    /// <summary>
    /// With alinanTeklif false this delegates to the two-argument overload; with it true it applies
    /// the same threshold and returns the same message.
    /// </summary>
    public static string KayitEngeli(bool teklifBagliSatirVar, int bilinenServisSurumu, bool alinanTeklif)
    {
        if (!alinanTeklif)
        {
            return KayitEngeli(teklifBagliSatirVar, bilinenServisSurumu);
        }

        if (!teklifBagliSatirVar || bilinenServisSurumu <= 0 || bilinenServisSurumu >= 4261102)
        {
            return "";
        }
        return MikroLocalizationResource.teklif_cagir_servis_eski_kayit;
    }
/// <summary>
/// A quote row is callable only if all of these hold: it has a non-empty quote guid, it is not
/// foreign-currency, it has HareketTipi 0, it has a non-blank stock code, and its remaining amount
/// exceeds the tolerance.
/// </summary>
public static bool CagrilabilirMi(TeklifCagirmaSatiri satir)
    {
        if (satir == null || satir.TeklifGuid == Guid.Empty)
        {
            return false;
        }

        if (satir.DovizliMi || satir.HareketTipi != 0)
        {
            return false;
        }

        if (string.IsNullOrWhiteSpace(satir.StokKodu))
        {
            return false;
        }

        // Example: a Kalan of 0.00005 is at or below MiktarToleransi, so the row counts as used
        // up.
        return satir.Kalan > MiktarToleransi;
    }

    public static bool CagrilabilirMi(TeklifCagirmaSatiri satir, bool alinanTeklif)
    {
        if (!alinanTeklif)
        {
            return CagrilabilirMi(satir);
        }
        if (satir == null || satir.TeklifGuid == Guid.Empty)
        {
            return false;
        }
        if (satir.DovizliMi || satir.HareketTipi != 0)
        {
            return false;
        }
        // The received-quote variant tests the full Miktar instead of Kalan. This matches
        // AlinanKalan, which offers either the whole quote quantity or nothing.
        return !string.IsNullOrWhiteSpace(satir.StokKodu) && satir.Miktar > MiktarToleransi;
    }

    /// <summary>
    /// A basket row counts as bound only when the called flag is set and a non-empty quote guid is
    /// stored; one without the other is not enough.
    /// </summary>
    public static bool BagliMi(SIPARISLER satir)
        => satir != null && satir.TekliftenCagrildi && satir.sip_teklif_uid != Guid.Empty;

    /// <summary>Aynı teklifin sepette zaten bağlı olan satırlarının miktar toplamı.</summary>
    public static double SepetteBagliMiktar(IEnumerable<SIPARISLER> satirlar, Guid teklifGuid)
    {
        double toplam = 0d;
        // A null list or an empty guid gives 0, so rows without a quote never add up under an
        // empty key.
        if (satirlar == null || teklifGuid == Guid.Empty)
        {
            return toplam;
        }

        foreach (SIPARISLER satir in satirlar)
        {
            if (!BagliMi(satir) || satir.sip_teklif_uid != teklifGuid)
            {
                continue;
            }
            // Quantities of every bound row pointing at the same quote are summed, even when it is
            // split across several rows.
            toplam += satir.sip_miktar;
        }
        return toplam;
    }

    /// <summary>Teklif miktarından teslim edilen ve sepette bağlı miktar düşülerek bulunan kalan.</summary>
    public static double Kalan(TeklifCagirmaSatiri satir, double sepetteBagli)
    {
        if (satir == null)
        {
            return 0d;
        }
        // Example: Miktar 10, TeslimMiktar 3 and sepetteBagli 4 give 3. Miktar 10, TeslimMiktar 8
        // and sepetteBagli 4 would be -2 and clamps to 0.
        double kalan = satir.Miktar - satir.TeslimMiktar - sepetteBagli;
        return kalan > 0d ? kalan : 0d;
    }

    /// <summary>İstenen miktar tolerans dahilinde kalanı aşmıyorsa true.</summary>
    public static bool KalanYeterMi(double istenen, double kalan)
        => istenen <= kalan + MiktarToleransi;

    /// <summary>Sepette aynı teklife bağlı satır sayısı.</summary>
    public static int SepetteBagliSatirSayisi(IEnumerable<SIPARISLER> satirlar, Guid teklifGuid)
    {
        int adet = 0;
        // Same filter as SepetteBagliMiktar, but it counts rows instead of summing quantities.
        if (satirlar == null || teklifGuid == Guid.Empty)
        {
            return adet;
        }
        foreach (SIPARISLER satir in satirlar)
        {
            if (BagliMi(satir) && satir.sip_teklif_uid == teklifGuid)
            {
                adet++;
            }
        }
        return adet;
    }

    /// <summary>Sepette bağlı satır yoksa teklif miktarı, varsa 0.</summary>
    public static double AlinanKalan(TeklifCagirmaSatiri satir, int sepetteBagliSatir)
    {
        // Received quotes are all-or-nothing per basket. Example: Miktar 5 with no bound rows
        // gives 5, and with one bound row gives 0. A non-positive Miktar also gives 0.
        if (satir == null || sepetteBagliSatir > 0)
        {
            return 0d;
        }
        return satir.Miktar > 0d ? satir.Miktar : 0d;
    }
    /// <summary>
    /// Miktar teklif miktarından azsa kısmi dönüşüm uyarısını döndürür.
    /// </summary>
    public static string KismiDonusumUyarisi(TeklifCagirmaSatiri t, double miktar)
    {
        // No warning is returned for a null row, for a quote quantity within tolerance of zero,
        // for a non-positive request, or for a request within tolerance of the full quantity.
        // Example: Miktar 10 and miktar 4 pass and format 4, 10 and the difference 6 with N2 in
        // Kulturler.TR.
        if (t == null || t.Miktar <= MiktarToleransi || miktar <= 0d || miktar >= t.Miktar - MiktarToleransi)
        {
            return "";
        }
        return string.Format(System.Globalization.CultureInfo.CurrentCulture,
            MikroLocalizationResource.alinan_teklif_cagir_kismi_uyari,
            miktar.ToString("N2", Kulturler.TR),
            t.Miktar.ToString("N2", Kulturler.TR),
            (t.Miktar - miktar).ToString("N2", Kulturler.TR));
    }

    /// <summary>
    /// Teklif satırından gösterim amaçlı sipariş satırı üretir.
    /// </summary>
    public static SIPARISLER GorunumSatiri(TeklifCagirmaSatiri t, double sepetteBagli)
    {
        SIPARISLER s = new SIPARISLER();
        // A null quote still returns a fresh empty row, not null.
        if (t == null)
        {
            return s;
        }
        // The quote guid also serves as the row guid, so each display row is keyed by its quote.
        s.sip_Guid = t.TeklifGuid;
        s.sip_teklif_uid = t.TeklifGuid;
        s.sip_evrakno_seri = t.EvrakSeri ?? "";
        s.sip_evrakno_sira = t.EvrakSira;
        s.sip_satirno = t.SatirNo;
        s.sip_tarih = t.EvrakTarihi;
        // Every date field on the display row is taken from the quote date.
        s.sip_teslim_tarih = t.EvrakTarihi;
        s.sip_belge_tarih = t.EvrakTarihi;
        s.sip_create_date = t.EvrakTarihi;
        s.sip_lastup_date = t.EvrakTarihi;
        s.sip_musteri_kod = t.CariKodu ?? "";
        s.sip_satici_kod = t.SorumluKodu ?? "";
        s.sip_stok_kod = t.StokKodu ?? "";
        s.sto_isim = t.StokAdi ?? "";
        s.sip_birim_pntr = 1;
        // The unit pointer is forced to 1, and the first unit name is filled only when the quote
        // uses unit 1 or lower; otherwise it stays blank.
        s.sto_birim1_ad = t.BirimPntr <= 1 ? (t.BirimAdi ?? "") : "";
        s.sip_miktar = t.Miktar;
        // Adding the basket quantity makes sip_miktar minus sip_teslim_miktar equal the unclamped
        // result of the Kalan method.
        s.sip_teslim_miktar = t.TeslimMiktar + sepetteBagli;
        // A ratio of 1 keeps the quote's full amounts on the display row.
        TutarlariYaz(s, t, 1d);
        s.sip_aciklama = t.Aciklama ?? "";
        s.sip_projekodu = t.ProjeKodu ?? "";
        s.sip_cari_sormerk = t.CariSorumlulukMerkezi ?? "";
        s.sip_stok_sormerk = t.StokSorumlulukMerkezi ?? "";
        s.sip_teslimturu = t.TeslimTuru ?? "";
        s.sip_adresno = t.AdresNo;
        return s;
    }
    /// <summary>Alınan teklif için gösterim satırı; sepette bağlı satır varsa teslim miktarı teklif miktarıdır.</summary>
    public static SIPARISLER AlinanGorunumSatiri(TeklifCagirmaSatiri t, int sepetteBagliSatir)
    {
        SIPARISLER s = GorunumSatiri(t, 0d);
        if (t != null)
        {
            // The basket quantity passed in is 0, and the delivered value is then overwritten: the
            // full quote quantity once any bound row exists, otherwise 0, mirroring AlinanKalan.
            s.sip_teslim_miktar = sepetteBagliSatir > 0 ? t.Miktar : 0d;
        }
        return s;
    }

    /// <summary>
    /// Teklif satırının ticari koşullarını sipariş satırına kopyalar.
    /// Tutarlar, çağrılan miktarın teklif miktarına oranıyla ölçeklenir.
    /// </summary>
    public static void TekliftenUygula(SIPARISLER hedef, TeklifCagirmaSatiri t, double miktar)
    {
        // A null target or a null quote leaves everything unchanged, with no error.
        if (hedef == null || t == null)
        {
            return;
        }
        hedef.sip_teklif_uid = t.TeklifGuid;
        // The called flag is derived from the guid, so a quote without a guid leaves the row
        // unbound under BagliMi.
        hedef.TekliftenCagrildi = t.TeklifGuid != Guid.Empty;
        hedef.sip_miktar = miktar;
        // A non-positive unit pointer falls back to unit 1.
        hedef.sip_birim_pntr = t.BirimPntr > 0 ? t.BirimPntr : 1;
        hedef.sip_harekettipi = enum_sip_harekettipi.Stok;
        // Amounts are scaled by the value t.Oran returns for the requested quantity.
        TutarlariYaz(hedef, t, t.Oran(miktar));
        hedef.sip_satici_kod = t.SorumluKodu ?? "";
        hedef.sip_adresno = t.AdresNo;
        hedef.sip_opno = t.OdemePlani;
        hedef.sip_yetkili_uid = t.YetkiliUid;
        hedef.sip_paket_kod = t.PaketKodu ?? "";
        // Status is copied only when it is a defined enum value; otherwise the target keeps its
        // current status.
        if (Enum.IsDefined(typeof(enum_sip_durumu), t.Durumu))
        {
            hedef.sip_durumu = (enum_sip_durumu)t.Durumu;
        }
        // This field and the three that follow are copied only when non-empty, so a blank quote
        // field never erases a value already on the target.
        if (!string.IsNullOrEmpty(t.ProjeKodu))
        {
            hedef.sip_projekodu = t.ProjeKodu;
        }
        if (!string.IsNullOrEmpty(t.CariSorumlulukMerkezi))
        {
            hedef.sip_cari_sormerk = t.CariSorumlulukMerkezi;
        }
        if (!string.IsNullOrEmpty(t.StokSorumlulukMerkezi))
        {
            hedef.sip_stok_sormerk = t.StokSorumlulukMerkezi;
        }
        if (!string.IsNullOrEmpty(t.TeslimTuru))
        {
            hedef.sip_teslimturu = t.TeslimTuru;
        }
        // The measurements are copied together, and only when at least one is non-zero; if all are
        // zero the target keeps its own.
        if (t.Olcu1 != 0 || t.Olcu2 != 0 || t.Olcu3 != 0 || t.Olcu4 != 0 || t.Olcu5 != 0)
        {
            hedef.sip_Olcu1 = t.Olcu1;
            hedef.sip_Olcu2 = t.Olcu2;
            hedef.sip_Olcu3 = t.Olcu3;
            hedef.sip_Olcu4 = t.Olcu4;
            hedef.sip_Olcu5 = t.Olcu5;
        }
        if (t.FormulMiktarNo != 0 || t.FormulMiktar != 0)
        {
            hedef.sip_FormulMiktarNo = t.FormulMiktarNo;
            // The formula quantity is scaled by the same ratio as the amounts, while its number is
            // copied unchanged.
            hedef.sip_FormulMiktar = t.FormulMiktar * t.Oran(miktar);
        }
    }

    /// <summary>
    /// Alınan teklifte ayrıca geçerli teslim tarihi ve belge numarası da aktarılır.
    /// </summary>
    public static void TekliftenUygula(SIPARISLER hedef, TeklifCagirmaSatiri t, double miktar, bool alinanTeklif)
    {
        // The base copy runs first, so the received-quote extras below override it.
        TekliftenUygula(hedef, t, miktar);
        if (!alinanTeklif || hedef == null || t == null)
        {
            return;
        }
        // A year of 1900 or earlier counts as no date. Only the date part is stored.
        if (t.TeslimTarihi.Year > 1900)
        {
            hedef.sip_teslim_tarih = t.TeslimTarihi.Date;
        }
        if (!string.IsNullOrWhiteSpace(t.BelgeNo))
        {
            hedef.sip_belgeno = t.BelgeNo;
        }
    }
    /// <summary>
    /// Unit price, application types and pointers are copied as they are; only the amounts are
    /// multiplied by oran. Example: oran 0.5 turns BrutTutar 200 and Iskonto1 20 into 100 and 10,
    /// while sip_b_fiyat stays the same.
    /// </summary>
    private static void TutarlariYaz(SIPARISLER s, TeklifCagirmaSatiri t, double oran)
    {
        s.sip_b_fiyat = t.BirimFiyati;
        s.sip_tutar = t.BrutTutar * oran;
        s.sip_iskonto_1 = t.Iskonto1 * oran;
        s.sip_iskonto_2 = t.Iskonto2 * oran;
        s.sip_iskonto_3 = t.Iskonto3 * oran;
        s.sip_iskonto_4 = t.Iskonto4 * oran;
        s.sip_iskonto_5 = t.Iskonto5 * oran;
        s.sip_iskonto_6 = t.Iskonto6 * oran;
        s.sip_masraf_1 = t.Masraf1 * oran;
        s.sip_masraf_2 = t.Masraf2 * oran;
        s.sip_masraf_3 = t.Masraf3 * oran;
        s.sip_masraf_4 = t.Masraf4 * oran;
        s.sip_iskonto1 = t.IskontoTuru1;
        s.sip_iskonto2 = t.IskontoTuru2;
        s.sip_iskonto3 = t.IskontoTuru3;
        s.sip_iskonto4 = t.IskontoTuru4;
        s.sip_iskonto5 = t.IskontoTuru5;
        s.sip_iskonto6 = t.IskontoTuru6;
        s.sip_masraf1 = t.MasrafTuru1;
        s.sip_masraf2 = t.MasrafTuru2;
        s.sip_masraf3 = t.MasrafTuru3;
        s.sip_masraf4 = t.MasrafTuru4;
        s.sip_isk1 = t.SatirIskonto1;
        s.sip_isk2 = t.SatirIskonto2;
        s.sip_isk3 = t.SatirIskonto3;
        s.sip_isk4 = t.SatirIskonto4;
        s.sip_isk5 = t.SatirIskonto5;
        s.sip_isk6 = t.SatirIskonto6;
        s.sip_mas1 = t.SatirMasraf1;
        s.sip_mas2 = t.SatirMasraf2;
        s.sip_mas3 = t.SatirMasraf3;
        s.sip_mas4 = t.SatirMasraf4;
        s.sip_vergi_pntr = t.VergiPntr;
        s.sip_vergi = t.Vergi * oran;
        s.sip_masvergi_pntr = t.MasrafVergiPntr;
        s.sip_masvergi = t.MasrafVergi * oran;
        s.sip_vergisiz_fl = t.Vergisiz;
        s.sip_doviz_cinsi = t.DovizCinsi;
        // A non-positive rate falls back to 1. The alternate rate is written only when it is
        // positive; otherwise the target keeps its value.
        s.sip_doviz_kuru = t.DovizKuru > 0d ? t.DovizKuru : 1d;
        if (t.AltDovizKuru > 0d)
        {
            s.sip_alt_doviz_kuru = t.AltDovizKuru;
        }
        s.sip_fiyat_liste_no = t.FiyatListeNo;
    }
    /// <summary>
    /// Sipariş satırından teklif çağırma satırı anlık görüntüsü üretir.
    /// </summary>
    public static TeklifCagirmaSatiri SiparisSatirindanAnlikGoruntu(SIPARISLER s)
    {
        TeklifCagirmaSatiri t = new TeklifCagirmaSatiri();
        // A null order row gives an empty snapshot rather than null.
        if (s == null)
        {
            return t;
        }
        t.TeklifGuid = s.sip_teklif_uid;
        t.EvrakTarihi = s.sip_tarih;
        t.CariKodu = s.sip_musteri_kod ?? "";
        // Enum fields are stored as ints; TekliftenUygula converts Durumu back only when the value
        // is defined.
        t.HareketTipi = (int)s.sip_harekettipi;
        t.StokKodu = s.sip_stok_kod ?? "";
        t.StokAdi = s.sto_isim ?? "";
        t.BirimPntr = s.sip_birim_pntr;
        t.Miktar = s.sip_miktar;
        // Delivered quantity starts at zero and is not copied from sip_teslim_miktar.
        t.TeslimMiktar = 0d;
        t.BirimFiyati = s.sip_b_fiyat;
        t.BrutTutar = s.sip_tutar;
        t.FiyatListeNo = s.sip_fiyat_liste_no;
        t.Iskonto1 = s.sip_iskonto_1;
        t.Iskonto2 = s.sip_iskonto_2;
        t.Iskonto3 = s.sip_iskonto_3;
        t.Iskonto4 = s.sip_iskonto_4;
        t.Iskonto5 = s.sip_iskonto_5;
        t.Iskonto6 = s.sip_iskonto_6;
        t.Masraf1 = s.sip_masraf_1;
        t.Masraf2 = s.sip_masraf_2;
        t.Masraf3 = s.sip_masraf_3;
        t.Masraf4 = s.sip_masraf_4;
        t.IskontoTuru1 = s.sip_iskonto1;
        t.IskontoTuru2 = s.sip_iskonto2;
        t.IskontoTuru3 = s.sip_iskonto3;
        t.IskontoTuru4 = s.sip_iskonto4;
        t.IskontoTuru5 = s.sip_iskonto5;
        t.IskontoTuru6 = s.sip_iskonto6;
        t.MasrafTuru1 = s.sip_masraf1;
        t.MasrafTuru2 = s.sip_masraf2;
        t.MasrafTuru3 = s.sip_masraf3;
        t.MasrafTuru4 = s.sip_masraf4;
        t.SatirIskonto1 = s.sip_isk1;
        t.SatirIskonto2 = s.sip_isk2;
        t.SatirIskonto3 = s.sip_isk3;
        t.SatirIskonto4 = s.sip_isk4;
        t.SatirIskonto5 = s.sip_isk5;
        t.SatirIskonto6 = s.sip_isk6;
        t.SatirMasraf1 = s.sip_mas1;
        t.SatirMasraf2 = s.sip_mas2;
        t.SatirMasraf3 = s.sip_mas3;
        t.SatirMasraf4 = s.sip_mas4;
        t.VergiPntr = s.sip_vergi_pntr;
        t.Vergi = s.sip_vergi;
        t.MasrafVergiPntr = s.sip_masvergi_pntr;
        t.MasrafVergi = s.sip_masvergi;
        t.Vergisiz = s.sip_vergisiz_fl;
        t.DovizCinsi = s.sip_doviz_cinsi;
        t.DovizKuru = s.sip_doviz_kuru;
        t.AltDovizKuru = s.sip_alt_doviz_kuru;
        t.OdemePlani = s.sip_opno;
        t.Aciklama = s.sip_aciklama ?? "";
        t.SorumluKodu = s.sip_satici_kod ?? "";
        t.AdresNo = s.sip_adresno;
        t.ProjeKodu = s.sip_projekodu ?? "";
        t.CariSorumlulukMerkezi = s.sip_cari_sormerk ?? "";
        t.StokSorumlulukMerkezi = s.sip_stok_sormerk ?? "";
        t.TeslimTuru = s.sip_teslimturu ?? "";
        t.YetkiliUid = s.sip_yetkili_uid;
        t.Durumu = (int)s.sip_durumu;
        t.PaketKodu = s.sip_paket_kod ?? "";
        t.Olcu1 = s.sip_Olcu1;
        t.Olcu2 = s.sip_Olcu2;
        t.Olcu3 = s.sip_Olcu3;
        t.Olcu4 = s.sip_Olcu4;
        t.Olcu5 = s.sip_Olcu5;
        t.FormulMiktarNo = s.sip_FormulMiktarNo;
        t.FormulMiktar = s.sip_FormulMiktar;
        t.TeslimTarihi = s.sip_teslim_tarih;
        t.BelgeNo = s.sip_belgeno ?? "";
        return t;
    }

    /// <summary>
    /// Teklif satırının fiyat, döviz ve iskonto bilgilerini fiyat tanımlamasına uygular.
    /// </summary>
    public static void BirimFiyataUygula(FiyatTanimlamasi f, TeklifCagirmaSatiri t, double miktar)
    {
        if (f == null || t == null)
        {
            return;
        }
        // The ratio is computed once and reused for every discount in mode 2.
        double oran = t.Oran(miktar);
        // All writes sit between BeginInit and EndInit; any new assignment belongs between them.
        f.BeginInit();
        f.FiyatBrut = t.BirimFiyati;
        f.DovizCinsi = t.DovizCinsi;
        // Without a Kur object, only DovizCinsi carries the currency.
        if (f.Kur != null)
        {
            f.Kur.dov_no = t.DovizCinsi;
            f.Kur.dov_fiyat = t.DovizKuru > 0d ? t.DovizKuru : 1d;
        }
        f.Iskonto_1_UygulamaSekli = t.IskontoTuru1;
        f.Iskonto_2_UygulamaSekli = t.IskontoTuru2;
        f.Iskonto_3_UygulamaSekli = t.IskontoTuru3;
        f.Iskonto_4_UygulamaSekli = t.IskontoTuru4;
        f.Iskonto_5_UygulamaSekli = t.IskontoTuru5;
        f.Iskonto_6_UygulamaSekli = t.IskontoTuru6;
        f.Masraf_1_UygulamaSekli = t.MasrafTuru1;
        f.Masraf_2_UygulamaSekli = t.MasrafTuru2;
        f.Masraf_3_UygulamaSekli = t.MasrafTuru3;
        f.Masraf_4_UygulamaSekli = t.MasrafTuru4;
        // onceki accumulates the earlier discount amounts so that mode 1 works on what is left.
        // Example: brut 100, Iskonto1 10 and Iskonto2 9 in mode 1 give 9/(100-10)*100 = 10.
        double onceki = 0d;
        f.Iskonto_1_YuzdeVeyaMiktar = IskontoGosterimi(t.IskontoTuru1, t.Iskonto1, t.BrutTutar, onceki, t.Miktar, oran);
        onceki += t.Iskonto1;
        f.Iskonto_2_YuzdeVeyaMiktar = IskontoGosterimi(t.IskontoTuru2, t.Iskonto2, t.BrutTutar, onceki, t.Miktar, oran);
        onceki += t.Iskonto2;
        f.Iskonto_3_YuzdeVeyaMiktar = IskontoGosterimi(t.IskontoTuru3, t.Iskonto3, t.BrutTutar, onceki, t.Miktar, oran);
        onceki += t.Iskonto3;
        f.Iskonto_4_YuzdeVeyaMiktar = IskontoGosterimi(t.IskontoTuru4, t.Iskonto4, t.BrutTutar, onceki, t.Miktar, oran);
        onceki += t.Iskonto4;
        f.Iskonto_5_YuzdeVeyaMiktar = IskontoGosterimi(t.IskontoTuru5, t.Iskonto5, t.BrutTutar, onceki, t.Miktar, oran);
        onceki += t.Iskonto5;
        f.Iskonto_6_YuzdeVeyaMiktar = IskontoGosterimi(t.IskontoTuru6, t.Iskonto6, t.BrutTutar, onceki, t.Miktar, oran);
        f.EndInit();
    }

    /// <summary>
    /// İskonto uygulama şekline göre fiyat tanımlamasında gösterilecek yüzde veya tutarı hesaplar.
    /// </summary>
    private static double IskontoGosterimi(int sekil, double iskonto, double brut, double oncekiIskontolar, double teklifMiktari, double oran)
    {
        // A zero discount, a zero gross or a non-positive quote quantity shows 0, which also
        // avoids dividing by them.
        if (iskonto == 0d || brut == 0d || teklifMiktari <= 0d)
        {
            return 0d;
        }
        switch (sekil)
        {
            // Mode 0 gives a percentage of gross. Example: 15 on a gross of 300 gives 5.
            case 0:
                return iskonto / brut * 100d;
            // Mode 1 gives a percentage of the remainder after earlier discounts; a zero remainder
            // gives 0.
            case 1:
                double kalan = brut - oncekiIskontolar;
                return kalan != 0d ? iskonto / kalan * 100d : 0d;
            // Mode 2 shows the amount scaled by the called-quantity ratio.
            case 2:
                return iskonto * oran;
            // Mode 3 gives the amount per unit of quote quantity. Example: 30 over 10 gives 3.
            case 3:
                return iskonto / teklifMiktari;
            // Any other mode shows 0.
            default:
                return 0d;
        }
    }
}
