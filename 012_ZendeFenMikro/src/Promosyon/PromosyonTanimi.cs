/*
 * Turns one stored promotion definition into a flat object, then combines the results that the
 * eligibility check writes into it. The constructor reads every scalar setting from the general
 * parameter set, using a key spelled like its property. It also maps each stored document-level
 * condition and line-level free item to its own object. Nothing is evaluated at construction: the
 * _uygun flags, each condition's sart_uygun and sart_katsayi, the target progress values and the
 * free-item lists are filled afterwards. The computed properties at the end read those written
 * values, so promosyon_uygun only means something once the check has set every flag it ANDs
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Promosyon;

/// <summary>
/// Uygulamadaki bir promosyon: <see cref="PromosyonTanimiParametre"/>'den okunan ayarlar, uygunluk
/// denetiminin her koşul için yazdığı "_uygun" bayrakları, evrak bazlı şartlar, satır bazlı bedelsiz
/// ürünler ve uygulanacak bedelsiz ürün listeleri.
/// </summary>
public class PromosyonTanimi
{
    /// <summary>
    /// Fills every setting property from tanim in one pass. The result flags, the hedef progress
    /// and cari values, and the free-item result lists keep their initial values here, ready for
    /// the check to write them.
    /// </summary>
    public PromosyonTanimi(PromosyonTanimiParametre tanim)
    {
        // A null tanim becomes a new empty definition, so the member accesses below start from an
        // object rather than a null reference.
        tanim ??= new PromosyonTanimiParametre();
        // Every scalar setting comes from this one keyed set. Each key string is the property name
        // spelled exactly, odd spellings included, so renaming a property does not rename its
        // stored key. The string here and the stored setting name must change together, or the
        // property stops receiving that setting's value.
        Parametreler g = tanim.genelayarlar;
        promosyon_kodu = g._GetParametre("promosyon_kodu")._GetString;
        HedefBedelsizUrunMiktar = g._GetParametre("HedefBedelsizUrunMiktar")._GetDouble;
        // This flag and HedefToplamMinimumMiktarCariKarttanOku below are what the two Get
        // properties consult. They choose between the tanim value read here and the cari value
        // assigned later.
        HedefBedelsizUrunMiktarCariKarttanOku = g._GetParametre("HedefBedelsizUrunMiktarCariKarttanOku")._GetBoolean;
        HedefBedelsizUrunStokKodu = g._GetParametre("HedefBedelsizUrunStokKodu")._GetString;
        HedefDeger = g._GetParametre("HedefDeger")._GetString;
        // The stored int is cast straight to the enum. C# accepts any int in such a cast, so a
        // number with no named member still becomes a value, one that equals none of the named
        // cases in later comparisons. The same holds for every enum cast in this constructor.
        HedefOperator = (enum_promosyon_operator)g._GetParametre("HedefOperator")._GetInt;
        HedefSartTipi = (enum_promosyon_urun_sart_tipi)g._GetParametre("HedefSartTipi")._GetInt;
        HedefToplamMinimumMiktar = g._GetParametre("HedefToplamMinimumMiktar")._GetDouble;
        HedefToplamMinimumMiktarCariKarttanOku = g._GetParametre("HedefToplamMinimumMiktarCariKarttanOku")._GetBoolean;
        // HedefUygula switches the target rule in promosyon_uygun on or off. When it is false,
        // HedefGerceklesenMiktar, HedefUygulanmis and the minimum are not looked at. When it is
        // true, the document passes only if the achieved amount reaches the minimum and the target
        // promotion is not yet marked as applied.
        HedefUygula = g._GetParametre("HedefUygula")._GetBoolean;
        alinan_sipariste_uygula = g._GetParametre("alinan_sipariste_uygula")._GetBoolean;
        // The five ayni limits are read as doubles from their own keys, one per grouping. Each is
        // a separate setting, and none is combined with another here.
        aynicaribolgeyeuygulamasiniri = g._GetParametre("aynicaribolgeyeuygulamasiniri")._GetDouble;
        aynicarigrubauygulamasiniri = g._GetParametre("aynicarigrubauygulamasiniri")._GetDouble;
        aynicarisektoreuygulamasiniri = g._GetParametre("aynicarisektoreuygulamasiniri")._GetDouble;
        aynicariyeuygulamasiniri = g._GetParametre("aynicariyeuygulamasiniri")._GetDouble;
        aynitemsilciyeuygulamasiniri = g._GetParametre("aynitemsilciyeuygulamasiniri")._GetDouble;
        // These single-item evrak bazli bedelsiz settings are separate from the thirty-slot
        // evrakbazlibedelsiz series below. The two groups use different key prefixes, with and
        // without underscores, and their keys must not be mixed up.
        evrak_bazli_bedelsiz_urun_miktar = g._GetParametre("evrak_bazli_bedelsiz_urun_miktar")._GetDouble;
        // The key keeps the property's spelling letter for letter. It has to match the stored
        // setting name for this flag to take that setting's value.
        evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan = g._GetParametre("evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan")._GetBoolean;
        evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar = g._GetParametre("evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar")._GetDouble;
        evrak_bazli_bedelsiz_urun_stok_kodu = g._GetParametre("evrak_bazli_bedelsiz_urun_stok_kodu")._GetString;
        evrak_bazli_bedelsiz_urun_uygula = g._GetParametre("evrak_bazli_bedelsiz_urun_uygula")._GetBoolean;
        // Both alani settings are read as plain ints and stored without an enum. The yuzdesel
        // uygulama alani read a few lines below is different: it is cast.
        evrak_bazli_tutar_iskontosu_alani = g._GetParametre("evrak_bazli_tutar_iskontosu_alani")._GetInt;
        evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari = g._GetParametre("evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari")._GetDouble;
        evrak_bazli_tutar_iskontosu_uygula = g._GetParametre("evrak_bazli_tutar_iskontosu_uygula")._GetBoolean;
        evrak_bazli_yuzdesel_iskonto_alani = g._GetParametre("evrak_bazli_yuzdesel_iskonto_alani")._GetInt;
        evrak_bazli_yuzdesel_iskonto_uygula = g._GetParametre("evrak_bazli_yuzdesel_iskonto_uygula")._GetBoolean;
        evrak_bazli_yuzdesel_iskonto_uygulama_alani = (enum_promosyon_evrak_bazli_yuzdesel_iskonto_uygulama_sekli)g._GetParametre("evrak_bazli_yuzdesel_iskonto_uygulama_alani")._GetInt;
        evrak_bazli_yuzdesel_iskonto_yuzdesi = g._GetParametre("evrak_bazli_yuzdesel_iskonto_yuzdesi")._GetDouble;
        // Thirty numbered free-item slots follow as four series: bedelsiz miktar, stock code,
        // stock type and minimum quantity, plus the extra flag on slot 1. Each slot has its own
        // literal key and property, with no loop or array. Adding a thirty-first slot therefore
        // means a new key read here, a new property below, and updating by name any code that
        // walks the slots.
        evrakbazlibedelsiz_bedelsiz_miktar1 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar1")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan")._GetBoolean;
        evrakbazlibedelsiz_bedelsiz_miktar2 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar2")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar3 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar3")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar4 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar4")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar5 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar5")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar6 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar6")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar7 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar7")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar8 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar8")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar9 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar9")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar10 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar10")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar11 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar11")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar12 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar12")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar13 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar13")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar14 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar14")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar15 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar15")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar16 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar16")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar17 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar17")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar18 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar18")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar19 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar19")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar20 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar20")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar21 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar21")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar22 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar22")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar23 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar23")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar24 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar24")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar25 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar25")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar26 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar26")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar27 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar27")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar28 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar28")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar29 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar29")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_miktar30 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar30")._GetDouble;
        evrakbazlibedelsiz_bedelsiz_stokkodu1 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu1")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu2 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu2")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu3 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu3")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu4 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu4")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu5 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu5")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu6 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu6")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu7 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu7")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu8 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu8")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu9 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu9")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu10 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu10")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu11 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu11")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu12 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu12")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu13 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu13")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu14 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu14")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu15 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu15")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu16 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu16")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu17 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu17")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu18 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu18")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu19 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu19")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu20 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu20")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu21 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu21")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu22 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu22")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu23 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu23")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu24 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu24")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu25 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu25")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu26 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu26")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu27 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu27")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu28 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu28")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu29 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu29")._GetString;
        evrakbazlibedelsiz_bedelsiz_stokkodu30 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu30")._GetString;
        // Stock types come in as ints and stay ints; no enum cast is applied to them.
        evrakbazlibedelsiz_bedelsiz_stoktipi1 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi1")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi2 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi2")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi3 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi3")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi4 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi4")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi5 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi5")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi6 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi6")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi7 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi7")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi8 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi8")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi9 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi9")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi10 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi10")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi11 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi11")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi12 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi12")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi13 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi13")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi14 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi14")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi15 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi15")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi16 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi16")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi17 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi17")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi18 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi18")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi19 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi19")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi20 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi20")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi21 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi21")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi22 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi22")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi23 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi23")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi24 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi24")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi25 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi25")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi26 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi26")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi27 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi27")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi28 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi28")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi29 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi29")._GetInt;
        evrakbazlibedelsiz_bedelsiz_stoktipi30 = g._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi30")._GetInt;
        // The region, group and sector maxima are each followed by a cari_bazli boolean read from
        // its own key. The overall and temsilci maxima, read further down, come without such a
        // flag.
        evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari = g._GetParametre("evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari")._GetDouble;
        evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli = g._GetParametre("evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli")._GetBoolean;
        evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari = g._GetParametre("evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari")._GetDouble;
        evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli = g._GetParametre("evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli")._GetBoolean;
        evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari = g._GetParametre("evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari")._GetDouble;
        evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli = g._GetParametre("evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli")._GetBoolean;
        // The group is described with the same enum that a condition uses for sart_tipi, and its
        // compared value is held as a string in evrakbazlibedelsiz_grup_deger. This mirrors
        // sart_tipi and sart_deger in EvrakBazliUrunSartiTanimi.
        evrakbazlibedelsiz_grup = (enum_promosyon_urun_sart_tipi)g._GetParametre("evrakbazlibedelsiz_grup")._GetInt;
        evrakbazlibedelsiz_grup_deger = g._GetParametre("evrakbazlibedelsiz_grup_deger")._GetString;
        evrakbazlibedelsiz_maksimum_mf_miktari = g._GetParametre("evrakbazlibedelsiz_maksimum_mf_miktari")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar1 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar1")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar2 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar2")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar3 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar3")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar4 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar4")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar5 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar5")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar6 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar6")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar7 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar7")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar8 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar8")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar9 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar9")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar10 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar10")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar11 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar11")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar12 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar12")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar13 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar13")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar14 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar14")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar15 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar15")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar16 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar16")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar17 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar17")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar18 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar18")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar19 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar19")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar20 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar20")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar21 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar21")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar22 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar22")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar23 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar23")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar24 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar24")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar25 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar25")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar26 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar26")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar27 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar27")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar28 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar28")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar29 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar29")._GetDouble;
        evrakbazlibedelsiz_minimum_miktar30 = g._GetParametre("evrakbazlibedelsiz_minimum_miktar30")._GetDouble;
        evrakbazlibedelsiz_temsilci_maksimum_mf_miktari = g._GetParametre("evrakbazlibedelsiz_temsilci_maksimum_mf_miktari")._GetDouble;
        // The hedef period bounds are read with _GetDateTime into DateTime properties. DateTime is
        // a value type, so these properties can never hold null.
        hedef_baslangic_tarihi = g._GetParametre("hedef_baslangic_tarihi")._GetDateTime;
        hedef_bitis_tarihi = g._GetParametre("hedef_bitis_tarihi")._GetDateTime;
        // Six separate iskonto sil flags, one per numbered discount slot from 1 to 6, each read
        // from its own key.
        iskonto_1_sil = g._GetParametre("iskonto_1_sil")._GetBoolean;
        iskonto_2_sil = g._GetParametre("iskonto_2_sil")._GetBoolean;
        iskonto_3_sil = g._GetParametre("iskonto_3_sil")._GetBoolean;
        iskonto_4_sil = g._GetParametre("iskonto_4_sil")._GetBoolean;
        iskonto_5_sil = g._GetParametre("iskonto_5_sil")._GetBoolean;
        iskonto_6_sil = g._GetParametre("iskonto_6_sil")._GetBoolean;
        promosyon_adi = g._GetParametre("promosyon_adi")._GetString;
        // The promotion's own start and end dates have matching _uygun flags, and those two flags
        // are the first two terms of promosyon_uygun.
        promosyon_baslangic_tarihi = g._GetParametre("promosyon_baslangic_tarihi")._GetDateTime;
        promosyon_bitis_tarihi = g._GetParametre("promosyon_bitis_tarihi")._GetDateTime;
        // This one value sets the mode of both computed condition properties. With
        // sadeceteksartyeterli, any one matching condition is enough and the multiplier is the
        // largest katsayi. Every other value, unnamed ones included, means all conditions must
        // match and the smallest katsayi is taken.
        sart_tipi = (enum_promosyon_sart_tipi)g._GetParametre("sart_tipi")._GetInt;
        // The document-kind booleans stay separate properties. promosyon_uygun does not read them;
        // it reads only evrak_tipi_uygun, which the check sets.
        satis_faturasinda_uygula = g._GetParametre("satis_faturasinda_uygula")._GetBoolean;
        satis_irsaliyesinde_uygula = g._GetParametre("satis_irsaliyesinde_uygula")._GetBoolean;
        siparis_karsilamada_uygula = g._GetParametre("siparis_karsilamada_uygula")._GetBoolean;
        // The uygulanacak code lists are kept as the raw stored strings, and this class does not
        // split or match them. Each list reaches promosyon_uygun only through its matching _uygun
        // flag, and every one of those flags must be true.
        uygulanacak_ana_cari_kodlari = g._GetParametre("uygulanacak_ana_cari_kodlari")._GetString;
        uygulanacak_cari_bolge_kodlari = g._GetParametre("uygulanacak_cari_bolge_kodlari")._GetString;
        uygulanacak_cari_grup_kodlari = g._GetParametre("uygulanacak_cari_grup_kodlari")._GetString;
        uygulanacak_cari_kodlari = g._GetParametre("uygulanacak_cari_kodlari")._GetString;
        // The balance limit and the minimum document total are the only numeric uygulanacak
        // settings. Like the lists, their outcome reaches promosyon_uygun only through a flag, not
        // through a comparison made here.
        uygulanacak_cari_maksimum_acik_bakiye = g._GetParametre("uygulanacak_cari_maksimum_acik_bakiye")._GetDouble;
        uygulanacak_cari_sektor_kodlari = g._GetParametre("uygulanacak_cari_sektor_kodlari")._GetString;
        uygulanacak_depolar = g._GetParametre("uygulanacak_depolar")._GetString;
        // Its flag, uygulanacak_evrak_kapala_sekli_uygun, is the one result flag that starts true.
        // Leaving this condition unchecked therefore does not block the promotion.
        uygulanacak_evrak_kapala_sekli = (enum_promosyon_evrak_kapama_sekli)g._GetParametre("uygulanacak_evrak_kapala_sekli")._GetInt;
        uygulanacak_minimum_evrak_tutari = g._GetParametre("uygulanacak_minimum_evrak_tutari")._GetDouble;
        uygulanacak_odeme_planlari = g._GetParametre("uygulanacak_odeme_planlari")._GetString;
        uygulanacak_proje_kodlari = g._GetParametre("uygulanacak_proje_kodlari")._GetString;
        uygulanacak_sorumluluk_merkezleri = g._GetParametre("uygulanacak_sorumluluk_merkezleri")._GetString;
        uygulanacak_temsilci_kodlari = g._GetParametre("uygulanacak_temsilci_kodlari")._GetString;
        // Replaces the initializer's empty list with one condition object per stored parameter
        // set, in stored order. Each object reads its own keys. A null entry becomes a condition
        // built from an empty parameter set by that constructor, not a null element.
        evrak_bazli_sartlar = tanim.evrak_bazli_sartlar.Select(p => new EvrakBazliUrunSartiTanimi(p)).ToList();
        // The same one-to-one, order-keeping mapping for the line-level free items.
        satir_bazli_bedelsiz_urunler = tanim.satir_bazli_bedelsiz_urunler.Select(p => new SatirBazliBedelsizUrun(p)).ToList();
    }

    public string promosyon_kodu { get; set; } = "";

    /// <summary>
    /// Target settings as read from the definition. Callers get the two miktar values through
    /// GetHedefBedelsizUrunMiktar and GetHedefToplamMinimumMiktar, which may swap in the cari-side
    /// values, so reading these properties directly skips the cari card choice.
    /// </summary>
    public double HedefBedelsizUrunMiktar { get; set; }
    public bool HedefBedelsizUrunMiktarCariKarttanOku { get; set; }
    public string HedefBedelsizUrunStokKodu { get; set; } = "";
    public string HedefDeger { get; set; } = "";
    /// <summary>
    /// The operator and field type use the same enums that a document-level condition uses.
    /// </summary>
    public enum_promosyon_operator HedefOperator { get; set; }
    public enum_promosyon_urun_sart_tipi HedefSartTipi { get; set; }
    public double HedefToplamMinimumMiktar { get; set; }
    public bool HedefToplamMinimumMiktarCariKarttanOku { get; set; }
    public bool HedefUygula { get; set; }
    public bool alinan_sipariste_uygula { get; set; }
    public double aynicaribolgeyeuygulamasiniri { get; set; }
    public double aynicarigrubauygulamasiniri { get; set; }
    public double aynicarisektoreuygulamasiniri { get; set; }
    public double aynicariyeuygulamasiniri { get; set; }
    public double aynitemsilciyeuygulamasiniri { get; set; }
    public double evrak_bazli_bedelsiz_urun_miktar { get; set; }
    public bool evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan { get; set; }
    public double evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar { get; set; }
    public string evrak_bazli_bedelsiz_urun_stok_kodu { get; set; } = "";
    public bool evrak_bazli_bedelsiz_urun_uygula { get; set; }
    public int evrak_bazli_tutar_iskontosu_alani { get; set; }
    public double evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari { get; set; }
    public bool evrak_bazli_tutar_iskontosu_uygula { get; set; }
    public int evrak_bazli_yuzdesel_iskonto_alani { get; set; }
    public bool evrak_bazli_yuzdesel_iskonto_uygula { get; set; }
    public enum_promosyon_evrak_bazli_yuzdesel_iskonto_uygulama_sekli evrak_bazli_yuzdesel_iskonto_uygulama_alani { get; set; }
    public double evrak_bazli_yuzdesel_iskonto_yuzdesi { get; set; }
    /// <summary>
    /// Property side of the thirty slots. The constructor overwrites the initial zero and empty
    /// values for every slot, so after construction each slot holds whatever its key produced. Code
    /// that picks a tier has to address these properties one by one, by number.
    /// </summary>
    public double evrakbazlibedelsiz_bedelsiz_miktar1 { get; set; }
    public bool evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar2 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar3 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar4 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar5 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar6 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar7 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar8 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar9 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar10 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar11 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar12 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar13 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar14 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar15 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar16 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar17 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar18 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar19 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar20 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar21 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar22 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar23 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar24 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar25 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar26 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar27 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar28 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar29 { get; set; }
    public double evrakbazlibedelsiz_bedelsiz_miktar30 { get; set; }
    public string evrakbazlibedelsiz_bedelsiz_stokkodu1 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu2 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu3 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu4 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu5 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu6 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu7 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu8 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu9 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu10 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu11 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu12 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu13 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu14 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu15 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu16 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu17 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu18 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu19 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu20 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu21 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu22 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu23 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu24 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu25 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu26 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu27 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu28 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu29 { get; set; } = "";
    public string evrakbazlibedelsiz_bedelsiz_stokkodu30 { get; set; } = "";
    /// <summary>
    /// Stock types stay plain ints, numbered 1 to 30 like the codes and quantities.
    /// </summary>
    public int evrakbazlibedelsiz_bedelsiz_stoktipi1 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi2 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi3 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi4 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi5 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi6 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi7 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi8 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi9 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi10 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi11 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi12 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi13 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi14 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi15 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi16 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi17 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi18 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi19 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi20 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi21 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi22 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi23 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi24 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi25 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi26 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi27 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi28 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi29 { get; set; }
    public int evrakbazlibedelsiz_bedelsiz_stoktipi30 { get; set; }
    /// <summary>
    /// Three maximum and cari_bazli pairs, grouped by name: region, group and sector.
    /// </summary>
    public double evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari { get; set; }
    public bool evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli { get; set; }
    public double evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari { get; set; }
    public bool evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli { get; set; }
    public double evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari { get; set; }
    public bool evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli { get; set; }
    public enum_promosyon_urun_sart_tipi evrakbazlibedelsiz_grup { get; set; }
    public string evrakbazlibedelsiz_grup_deger { get; set; } = "";
    public double evrakbazlibedelsiz_maksimum_mf_miktari { get; set; }
    /// <summary>
    /// Thirty minimum quantities, numbered like the free-item slots. The tier actually reached is
    /// not computed here; the check writes it into evrakbazlibedelsiz_uygulanacak_miktar and its
    /// stock code.
    /// </summary>
    public double evrakbazlibedelsiz_minimum_miktar1 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar2 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar3 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar4 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar5 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar6 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar7 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar8 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar9 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar10 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar11 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar12 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar13 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar14 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar15 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar16 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar17 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar18 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar19 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar20 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar21 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar22 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar23 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar24 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar25 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar26 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar27 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar28 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar29 { get; set; }
    public double evrakbazlibedelsiz_minimum_miktar30 { get; set; }
    public double evrakbazlibedelsiz_temsilci_maksimum_mf_miktari { get; set; }
    /// <summary>
    /// Target period bounds with no _uygun flag of their own, so they do not enter promosyon_uygun
    /// as a separate term.
    /// </summary>
    public DateTime hedef_baslangic_tarihi { get; set; }
    public DateTime hedef_bitis_tarihi { get; set; }
    public bool iskonto_1_sil { get; set; }
    public bool iskonto_2_sil { get; set; }
    public bool iskonto_3_sil { get; set; }
    public bool iskonto_4_sil { get; set; }
    public bool iskonto_5_sil { get; set; }
    public bool iskonto_6_sil { get; set; }
    public string promosyon_adi { get; set; } = "";
    public DateTime promosyon_baslangic_tarihi { get; set; }
    public DateTime promosyon_bitis_tarihi { get; set; }
    public enum_promosyon_sart_tipi sart_tipi { get; set; }
    public bool satis_faturasinda_uygula { get; set; }
    public bool satis_irsaliyesinde_uygula { get; set; }
    public bool siparis_karsilamada_uygula { get; set; }
    public string uygulanacak_ana_cari_kodlari { get; set; } = "";
    public string uygulanacak_cari_bolge_kodlari { get; set; } = "";
    public string uygulanacak_cari_grup_kodlari { get; set; } = "";
    public string uygulanacak_cari_kodlari { get; set; } = "";
    public double uygulanacak_cari_maksimum_acik_bakiye { get; set; }
    public string uygulanacak_cari_sektor_kodlari { get; set; } = "";
    public string uygulanacak_depolar { get; set; } = "";
    public enum_promosyon_evrak_kapama_sekli uygulanacak_evrak_kapala_sekli { get; set; }
    public double uygulanacak_minimum_evrak_tutari { get; set; }
    public string uygulanacak_odeme_planlari { get; set; } = "";
    public string uygulanacak_proje_kodlari { get; set; } = "";
    public string uygulanacak_sorumluluk_merkezleri { get; set; } = "";
    public string uygulanacak_temsilci_kodlari { get; set; } = "";

    // ── uygunluk denetiminin yazdığı bayraklar ──

    public bool evrak_tipi_uygun { get; set; }
    /// <summary>
    /// Every result flag starts false except the kapama sekli flag, so a check that never runs
    /// keeps promosyon_uygun false. The check must set each of these to true for the promotion to
    /// apply. A single false anywhere rejects the document, because promosyon_uygun only ANDs them.
    /// </summary>
    public bool promosyon_baslangic_tarihi_uygun { get; set; }
    public bool promosyon_bitis_tarihi_uygun { get; set; }
    /// <summary>
    /// The five cari flags are separate terms. A cari has to pass its own code list, the main cari
    /// list, and the group, sector and region lists all at once, not just one of them.
    /// </summary>
    public bool uygulanacak_ana_cari_kodlari_uygun { get; set; }
    public bool uygulanacak_cari_bolge_kodlari_uygun { get; set; }
    public bool uygulanacak_cari_grup_kodlari_uygun { get; set; }
    public bool uygulanacak_cari_kodlari_uygun { get; set; }
    /// <summary>
    /// The balance and minimum-total results sit in the same AND as the list checks, so either one
    /// being false rejects the document on its own.
    /// </summary>
    public bool uygulanacak_cari_maksimum_acik_bakiye_uygun { get; set; }
    public bool uygulanacak_cari_sektor_kodlari_uygun { get; set; }
    public bool uygulanacak_depolar_uygun { get; set; }
    /// <summary>
    /// Starts true, unlike every other flag. If the check leaves it untouched it does not block
    /// promosyon_uygun, and only an explicit false rejects a document on kapama sekli.
    /// </summary>
    public bool uygulanacak_evrak_kapala_sekli_uygun { get; set; } = true;
    public bool uygulanacak_minimum_evrak_tutari_uygun { get; set; }
    /// <summary>
    /// The ödeme planı, depo, sorumluluk merkezi, proje and temsilci results come right after the
    /// dates in promosyon_uygun. They follow the same rule: false until the check passes them.
    /// </summary>
    public bool uygulanacak_odeme_planlari_uygun { get; set; }
    public bool uygulanacak_proje_kodlari_uygun { get; set; }
    public bool uygulanacak_sorumluluk_merkezleri_uygun { get; set; }
    public bool uygulanacak_temsilci_kodlari_uygun { get; set; }

    /// <summary>
    /// The constructor always replaces this list. Its Count drives the no-condition case of both
    /// computed properties below: zero conditions pass and give multiplier 1. That early Count test
    /// matters in any-one mode, where Any on an empty list would return false. Example with
    /// sart_uygun true, false, true: any-one mode passes and all-of mode fails.
    /// </summary>
    public List<EvrakBazliUrunSartiTanimi> evrak_bazli_sartlar { get; set; } = new List<EvrakBazliUrunSartiTanimi>();
    public List<SatirBazliBedelsizUrun> satir_bazli_bedelsiz_urunler { get; set; } = new List<SatirBazliBedelsizUrun>();

    /// <summary>Evrak bazlı bedelsiz ürün grubunda ulaşılan kademenin miktarı ve ürünü (uygunluk denetimi yazar).</summary>
    public double evrakbazlibedelsiz_uygulanacak_miktar { get; set; }
    /// <summary>
    /// Not read from settings. It starts empty, and the check writes it together with the miktar
    /// above as the reached tier's stock code.
    /// </summary>
    public string evrakbazlibedelsiz_uygulanacak_stok_kodu { get; set; } = "";

    /// <summary>Uygulamada evrağa bedelsiz eklenecek stoklar ve miktarları (aynı sırada).</summary>
    public List<string> evrak_bazli_bedelsiz_urun_stok_kodu_listesi { get; set; } = new List<string>();
    /// <summary>
    /// Nothing here keeps the two lists the same length. Code that adds a stock code must add its
    /// miktar at the same index, and removing from one list without the other shifts every later
    /// pair.
    /// </summary>
    public List<double> evrak_bazli_bedelsiz_urun_miktar_listesi { get; set; } = new List<double>();

    /// <summary>Hedef döneminde gerçekleşen miktar ve promosyonun daha önce uygulanmış olması.</summary>
    public double HedefGerceklesenMiktar { get; set; }
    /// <summary>
    /// Neither value comes from settings. They start at 0 and false, and must be set before
    /// promosyon_uygun is read while HedefUygula is on. Example: with a required 100, achieved 100
    /// and HedefUygulanmis false, the document passes, because the test is &gt;=. Achieved 99
    /// fails, and so does achieved 150 once HedefUygulanmis is true.
    /// </summary>
    public bool HedefUygulanmis { get; set; }

    /// <summary>Cari kartından okunan hedef değerleri ("CariKarttanOku" açıkken kullanılır).</summary>
    public double HedefToplamMinimumMiktarCari { get; set; }
    /// <summary>
    /// Both start at 0 and are not read from settings, so with a CariKarttanOku flag on and no
    /// value assigned, the matching Get property returns 0. A required total of 0 then lets any
    /// non-negative achieved amount meet the target. Example: toplam flag on, cari value 80 and
    /// tanim value 100 give a requirement of 80.
    /// </summary>
    public double HedefBedelsizUrunMiktarCari { get; set; }

    /// <summary>Hedefte verilecek bedelsiz miktar: cari kartından ya da tanımdan.</summary>
    public double GetHedefBedelsizUrunMiktar => HedefBedelsizUrunMiktarCariKarttanOku ? HedefBedelsizUrunMiktarCari : HedefBedelsizUrunMiktar;

    /// <summary>Hedefe ulaşmak için gereken toplam miktar: cari kartından ya da tanımdan.</summary>
    public double GetHedefToplamMinimumMiktar => HedefToplamMinimumMiktarCariKarttanOku ? HedefToplamMinimumMiktarCari : HedefToplamMinimumMiktar;

    /// <summary>
    /// Evrak bazlı şartlar: şart yoksa uygun; "bütün şartlar karşılanmalı"da hepsi, "tek şart
    /// yeterli"de en az biri uygun olmalı.
    /// </summary>
    public bool evrak_bazli_sartlar_uygun
        => evrak_bazli_sartlar.Count == 0
           || (sart_tipi == enum_promosyon_sart_tipi.sadeceteksartyeterli
               ? evrak_bazli_sartlar.Any(s => s.sart_uygun)
               : evrak_bazli_sartlar.All(s => s.sart_uygun));

    /// <summary>
    /// Bedelsiz ürün katsayısı: uygun şartların katsayılarından "bütün şartlar"da en küçüğü, "tek
    /// şart"ta en büyüğü; şart yoksa 1.
    /// </summary>
    public double evrak_bazli_bedelsiz_urun_miktar_katsayi
    {
        // Computes the multiplier on every read from the conditions' current sart_uygun and
        // sart_katsayi. It is not cached, so it always reflects whatever the check last wrote.
        get
        {
            // Only matching conditions contribute, and their int katsayi values become double on
            // return.
            var uygunlar = evrak_bazli_sartlar.Where(s => s.sart_uygun).Select(s => s.sart_katsayi).ToList();
            // Checked against the full list, not the filtered one, so a promotion with no
            // conditions gets the neutral multiplier 1.
            if (evrak_bazli_sartlar.Count == 0) return 1;
            // Conditions exist but none matched, so the result is 0. This test also has to come
            // before Max or Min, which throw InvalidOperationException on an empty sequence.
            if (uygunlar.Count == 0) return 0;
            // Example with katsayi 3 matched, 5 matched and 2 not matched: any-one mode gives 5
            // and all-of mode gives 3, because unmatched conditions are dropped before Min.
            // Whether the set as a whole passed is decided by evrak_bazli_sartlar_uygun, so in
            // all-of mode this value can be non-zero while that property is false.
            return sart_tipi == enum_promosyon_sart_tipi.sadeceteksartyeterli ? uygunlar.Max() : uygunlar.Min();
        }
    }

    /// <summary>
    /// Evrak promosyona uygun mu: tarih, ödeme planı, depo, sorumluluk merkezi, proje, temsilci,
    /// cari (kod, ana cari, grup, sektör, bölge), bakiye, evrak tutarı, evrak tipi ve kapama
    /// şekli koşulları ile evrak bazlı şartlar; hedef uygulanıyorsa hedefe ulaşılmış ve hedef
    /// promosyonu daha önce uygulanmamış olmalı.
    /// </summary>
    public bool promosyon_uygun
        => promosyon_baslangic_tarihi_uygun && promosyon_bitis_tarihi_uygun
           && uygulanacak_odeme_planlari_uygun && uygulanacak_depolar_uygun && uygulanacak_sorumluluk_merkezleri_uygun
           && uygulanacak_proje_kodlari_uygun && uygulanacak_temsilci_kodlari_uygun
           && uygulanacak_cari_kodlari_uygun && uygulanacak_ana_cari_kodlari_uygun && uygulanacak_cari_grup_kodlari_uygun
           && uygulanacak_cari_sektor_kodlari_uygun && uygulanacak_cari_bolge_kodlari_uygun
           && uygulanacak_cari_maksimum_acik_bakiye_uygun && uygulanacak_minimum_evrak_tutari_uygun
           && evrak_tipi_uygun && uygulanacak_evrak_kapala_sekli_uygun
           && evrak_bazli_sartlar_uygun
           && (!HedefUygula || (HedefGerceklesenMiktar >= GetHedefToplamMinimumMiktar && !HedefUygulanmis));
}
