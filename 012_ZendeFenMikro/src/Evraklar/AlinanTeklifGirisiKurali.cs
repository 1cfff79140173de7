/*
 * Decides whether an issued order can be entered as a received offer. The evaluation runs at
 * document, definition, row content and save level. EvrakEngeli and SecimEngeli gate selection,
 * IcerikDenetle and SatirlariDenetle check rows and return an error code, and Ileti turns that
 * code into a message. Rows have ten amount slots, six discounts followed by four expenses; each
 * slot carries an amount and a type, and all rows that use a slot must agree on its type.
 * KayitEngeli repeats the version, availability and content checks at save time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>Alınan teklif girişi karar çekirdeği. Saf, servissiz — kabul ve
/// kayıt aynı cevabı verir. Aday carili evrak bu girişe uygun değildir.</summary>
public static class AlinanTeklifGirisiKurali
{
    /// <summary>
    /// NaN and both infinities count as non-finite.
    /// </summary>
    private static bool IsFinite(double d) => !double.IsNaN(d) && !double.IsInfinity(d);

    /// <summary>İskonto (6) ve masraf (4) yuvalarının sayısı.</summary>
    public const int YuvaSayisi = 10;

    /// <summary>Verilen sipariş; konsinye ve aday carili değil.</summary>
    public static bool EvrakUygunMu(
        enum_GenelEvrakTipleri evrakTipi, bool konsinyeSiparis, bool adayCarili)
        => evrakTipi == enum_GenelEvrakTipleri.VerilenSiparis
            && !konsinyeSiparis && !adayCarili;

    /// <summary>Evrak seviyesi.</summary>
    public static string EvrakEngeli(Evrak evrak)
    {
        // Only a new record (yenikayit) qualifies; a document that is already saved gets the
        // document-type message.
        if (evrak == null || !EvrakUygunMu(
                evrak.evraktipi, evrak.KonsinyeSiparisMi, evrak.AdayCariliMi) || !evrak.yenikayit)
            return MikroLocalizationResource.alinan_teklif_giris_evrak_tipi;
        if (evrak.TeklifBagliSatirVarMi() || evrak.GetTeklifKaynakSatirlari().Count > 0)
            return MikroLocalizationResource.alinan_teklif_giris_teklif_bagli;

        // A document already marked as a received offer skips the availability check, so it stays
        // workable even when the feature is off for this user.
        if (!evrak.AlinanTeklifMi &&
            !AlinanTeklifGirisiDurum.Kullanilabilir(evrak.kullaniciParametreleri))
            return MikroLocalizationResource.alinan_teklif_giris_kapali;
        return "";
    }

    /// <summary>Tanım seviyesi.</summary>
    public static string SecimEngeli(Evrak evrak, AlinanTeklifTanimKarti tanim)
    {
        // Document-level obstacles are reported before a missing or invalid definition.
        string engel = EvrakEngeli(evrak);
        if (engel != "") return engel;
        if (!TanimGecerliMi(tanim?.Kodu))
            return MikroLocalizationResource.alinan_teklif_giris_tanim_yok;
        return "";
    }

    /// <summary>Boş ve uzun kod geçerli değil.</summary>
    public static bool TanimGecerliMi(string kod)
    {
        // The code is valid when its trimmed length is between 1 and 25 characters.
        string b = (kod ?? "").Trim();
        return b.Length > 0 && b.Length <= 25;
    }

    public static enum_AlinanTeklifGirisHatasi IcerikDenetle(Evrak evrak)
    {
        // A null document is reported as having no rows.
        if (evrak == null) return enum_AlinanTeklifGirisHatasi.SatirYok;
        if (!EvrakUygunMu(evrak.evraktipi, evrak.KonsinyeSiparisMi, evrak.AdayCariliMi))
            return enum_AlinanTeklifGirisHatasi.EvrakTipi;
        if (!TanimGecerliMi(evrak.AlinanTeklifKodu))
            return enum_AlinanTeklifGirisHatasi.TanimYok;
        return SatirlariDenetle(evrak.GetSiparisler());
    }

    public static enum_AlinanTeklifGirisHatasi SatirlariDenetle(IEnumerable<SIPARISLER> satirlar)
    {
        // Null rows are dropped first, so a list containing only nulls gives SatirYok.
        var liste = (satirlar ?? Enumerable.Empty<SIPARISLER>())
            .Where(s => s != null).ToList();
        if (liste.Count == 0) return enum_AlinanTeklifGirisHatasi.SatirYok;

        // The first failing row decides the result, and within a row the checks run in this order.
        // For example, if row 1 has a zero price and row 2 is linked to an offer, the result is
        // Fiyatsiz.
        foreach (var s in liste)
        {
            if (s.sip_teklif_uid != Guid.Empty) return enum_AlinanTeklifGirisHatasi.TeklifBagli;
            if (s.sip_doviz_cinsi != 0) return enum_AlinanTeklifGirisHatasi.Dovizli;
            if (s.sip_harekettipi != SiparisHareketTipi.Normal)
                return enum_AlinanTeklifGirisHatasi.StokDisi;
            if ((s.renk_beden_hareketleri?.Count ?? 0) > 0
                || (s.stok_serinolari?.Count ?? 0) > 0)
                return enum_AlinanTeklifGirisHatasi.Varyantli;
            if (PartiLotlu(s) || OtvLu(s))
                return enum_AlinanTeklifGirisHatasi.DesteklenmeyenSatir;
            if (!SonluPozitif(s.sip_miktar) || !SonluPozitif(s.sip_b_fiyat)
                || !SayilarSonlu(s)) return enum_AlinanTeklifGirisHatasi.Fiyatsiz;
        }

        // Slot-type consistency runs only after every row has passed the per-row checks.
        if (!IskontoTurleriTutarliMi(liste))
            return enum_AlinanTeklifGirisHatasi.IskontoTuruKarisik;
        return enum_AlinanTeklifGirisHatasi.Yok;
    }

    public static bool PartiLotlu(SIPARISLER s)
        => (s?.sip_parti_kodu ?? "").Trim().Length > 0;

    public static bool OtvLu(SIPARISLER s)
        => s != null && s.sip_otvtutari != 0;

    /// <summary>
    /// Zero, negative and non-finite values all fail.
    /// </summary>
    public static bool SonluPozitif(double x) => IsFinite(x) && x > 0;

    public static bool SayilarSonlu(SIPARISLER s) =>
        s != null && IsFinite(s.sip_tutar)
        && IsFinite(s.sip_iskonto_1) && IsFinite(s.sip_iskonto_2)
        && IsFinite(s.sip_iskonto_3) && IsFinite(s.sip_iskonto_4)
        && IsFinite(s.sip_iskonto_5) && IsFinite(s.sip_iskonto_6)
        && IsFinite(s.sip_masraf_1) && IsFinite(s.sip_masraf_2)
        && IsFinite(s.sip_masraf_3) && IsFinite(s.sip_masraf_4)
        && IsFinite(s.sip_vergi) && IsFinite(s.sip_masvergi)
        && IsFinite(s.sip_doviz_kuru) && IsFinite(s.sip_alt_doviz_kuru);

    /// <summary>
    /// Out-of-range slots read as amount 0, so they never count as used.
    /// </summary>
    public static double YuvaTutari(SIPARISLER s, int yuva) => yuva switch
    {
        0 => s.sip_iskonto_1, 1 => s.sip_iskonto_2, 2 => s.sip_iskonto_3,
        3 => s.sip_iskonto_4, 4 => s.sip_iskonto_5, 5 => s.sip_iskonto_6,
        6 => s.sip_masraf_1, 7 => s.sip_masraf_2, 8 => s.sip_masraf_3,
        9 => s.sip_masraf_4, _ => 0,
    };

    /// <summary>
    /// An out-of-range slot falls back to the default type, which is 1 for any index other than 0.
    /// </summary>
    public static int YuvaTuru(SIPARISLER s, int yuva) => yuva switch
    {
        0 => s.sip_iskonto1, 1 => s.sip_iskonto2, 2 => s.sip_iskonto3,
        3 => s.sip_iskonto4, 4 => s.sip_iskonto5, 5 => s.sip_iskonto6,
        6 => s.sip_masraf1, 7 => s.sip_masraf2, 8 => s.sip_masraf3,
        9 => s.sip_masraf4, _ => VarsayilanTur(yuva),
    };

    /// <summary>
    /// Slot 0 defaults to type 0; every other slot defaults to type 1.
    /// </summary>
    public static int VarsayilanTur(int yuva) => yuva == 0
        ? 0
        : 1;

    /// <summary>
    /// Any amount whose absolute value is above 1e-9 counts as used, so negative amounts count too.
    /// </summary>
    public static bool YuvaKullanilmis(SIPARISLER s, int yuva)
        => Math.Abs(YuvaTutari(s, yuva)) > 0.000000001;

    public static bool[] KullanilanYuvalar(IEnumerable<SIPARISLER> satirlar)
    {
        var r = new bool[YuvaSayisi];
        foreach (var s in (satirlar ?? Enumerable.Empty<SIPARISLER>()).Where(x => x != null))
            for (int y = 0; y < YuvaSayisi; y++)
                r[y] |= YuvaKullanilmis(s, y);
        return r;
    }

    /// <summary>Evrak geneli tür: yuvayı kullanan ilk satırın türü, yoksa
    /// yuvanın varsayılan türü.</summary>
    public static int[] EvrakGeneliTurler(IEnumerable<SIPARISLER> satirlar)
    {
        var liste = (satirlar ?? Enumerable.Empty<SIPARISLER>()).Where(x => x != null).ToList();
        var r = new int[YuvaSayisi];
        for (int y = 0; y < YuvaSayisi; y++)
        {
            int yuva = y;
            var baska = liste.FirstOrDefault(s => YuvaKullanilmis(s, yuva));
            // For example, if no row uses slot 6, its document-wide type is the default 1.
            r[y] = baska != null ? YuvaTuru(baska, y) : VarsayilanTur(y);
        }
        return r;
    }

    /// <summary>Kullanılan her yuvada satırların türleri aynı mı.</summary>
    public static bool IskontoTurleriTutarliMi(IEnumerable<SIPARISLER> satirlar)
    {
        var liste = (satirlar ?? Enumerable.Empty<SIPARISLER>()).Where(x => x != null).ToList();
        for (int y = 0; y < YuvaSayisi; y++)
        {
            int yuva = y;
            // Rows with a zero amount in a slot are ignored. If two rows put non-zero amounts in
            // slot 0 with types 0 and 1, the method returns false.
            if (liste.Where(s => YuvaKullanilmis(s, yuva))
                .Select(s => YuvaTuru(s, yuva)).Distinct().Count() > 1) return false;
        }
        return true;
    }

    public static string KayitEngeli(Evrak evrak, int bilinenServisSurumu)
        => KayitEngeli(evrak, bilinenServisSurumu, AppBase.MikroVersiyonu);

    public static string KayitEngeli(Evrak evrak, int bilinenServisSurumu, int mikroVersiyonu)
    {
        // Only documents already marked as received offers are checked at save time.
        if (evrak == null || !evrak.AlinanTeklifMi) return "";
        // Unlike the candidate-account rule, an unknown service version (0 or below) blocks the
        // save here.
        if (bilinenServisSurumu <= 0) return MikroLocalizationResource.alinan_teklif_giris_servis_bilinmiyor;
        if (!AlinanTeklifGirisiSozlesmesi.KayitEngeliSurumu(bilinenServisSurumu))
            return MikroLocalizationResource.alinan_teklif_giris_servis_eski;
        if (!AlinanTeklifGirisiDurum.Kullanilabilir(evrak.kullaniciParametreleri, mikroVersiyonu))
            return MikroLocalizationResource.alinan_teklif_giris_kapali;
        // The content check runs last, so version and availability messages take priority over row
        // errors.
        return Ileti(IcerikDenetle(evrak));
    }

    /// <summary>
    /// Yok maps to an empty string, meaning no obstacle; any unlisted code falls back to the
    /// document-type message.
    /// </summary>
    public static string Ileti(enum_AlinanTeklifGirisHatasi hata) => hata switch
    {
        enum_AlinanTeklifGirisHatasi.Yok => "",
        enum_AlinanTeklifGirisHatasi.EvrakTipi => MikroLocalizationResource.alinan_teklif_giris_evrak_tipi,
        enum_AlinanTeklifGirisHatasi.TanimYok => MikroLocalizationResource.alinan_teklif_giris_tanim_yok,
        enum_AlinanTeklifGirisHatasi.SatirYok => MikroLocalizationResource.alinan_teklif_giris_satir_yok,
        enum_AlinanTeklifGirisHatasi.TeklifBagli => MikroLocalizationResource.alinan_teklif_giris_teklif_bagli,
        enum_AlinanTeklifGirisHatasi.Dovizli => MikroLocalizationResource.alinan_teklif_giris_dovizli,
        enum_AlinanTeklifGirisHatasi.StokDisi => MikroLocalizationResource.alinan_teklif_giris_stok_disi,
        enum_AlinanTeklifGirisHatasi.Varyantli => MikroLocalizationResource.alinan_teklif_giris_varyant,
        enum_AlinanTeklifGirisHatasi.Fiyatsiz => MikroLocalizationResource.alinan_teklif_giris_fiyatsiz,
        enum_AlinanTeklifGirisHatasi.IskontoTuruKarisik => MikroLocalizationResource.alinan_teklif_giris_iskonto_turu,
        enum_AlinanTeklifGirisHatasi.DesteklenmeyenSatir => MikroLocalizationResource.alinan_teklif_giris_desteklenmeyen_satir,
        _ => MikroLocalizationResource.alinan_teklif_giris_evrak_tipi,
    };
}
