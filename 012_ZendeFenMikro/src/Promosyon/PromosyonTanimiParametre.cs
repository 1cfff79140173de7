/*
 * Builds the default parameter rows for a promotion definition and manages its condition lists.
 * Each row is a Parametre tagged with the fixed program name, the promotion code, a main group, a
 * subgroup, a 1-based position, a name and a text value. The constructor fills the general group
 * in a fixed order. The add methods build a new list for one named condition from a static default
 * table. The delete methods drop every list whose "sart_ismi" value matches. All rows go through
 * Ekle, which gives each row its position from the current length of its list, so the order of the
 * calls and of the tables sets the stored positions.
 */
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Promosyon;

/// <summary>
/// Bir promosyon tanımının saklanan parametreleri: "GenelAyarlar" grubu, evrak bazlı şartlar
/// ("EvrakBazliSart") ve satır bazlı bedelsiz ürünler ("SatirBazliBedelsizUrun"); her şart/ürün
/// kendi parametre listesidir ve adı "sart_ismi" parametresindedir. Her liste, tanım ekranının
/// okuyup yazdığı bütün parametrelerin varsayılan satırlarıyla kurulur (metinler "", sayılar ve
/// bayraklar "0", tarihler "ayarlanmamış" sayılan 2010-01-01, kullanım sınırları "sınırsız" -1).
/// </summary>
public class PromosyonTanimiParametre
{
    /// <summary>
    /// Written as the first field of every row this class creates, in the general group and in each
    /// condition list, so all of them share one program key.
    /// </summary>
    private const string Program = "PromosyonTanimlari";

    /// <summary>
    /// Defaults for one document-level condition, in stored order; Sart puts them after the
    /// "sart_ismi" row, so the seven entries become positions 2 to 8. The array is static and
    /// shared by every instance; only its name/value pairs are copied into new rows.
    /// </summary>
    private static readonly (string Adi, string Degeri)[] EvrakBazliSartVarsayilanlari =
    {
        ("sart_tipi", "0"), ("sart_operator", "0"), ("sart_deger", ""), ("sart_toplam_minimum_cesit", "0"), ("sart_toplam_minimum_cesit_miktari", "0"), ("sart_toplam_minimum_miktar", "0"), ("sart_toplam_minimum_tutar", "0")
    };

    /// <summary>
    /// Defaults for one line-level free-product condition. There are three match fields, a slot 1
    /// that has an extra "katsayi_olarak_kullan" flag, slots 2 to 24 with a bedelsiz/miktar pair
    /// each, and two closing fields. That makes 3 + 3 + 46 + 2 = 54 entries, so each list built
    /// from this table holds 55 rows counting "sart_ismi". Inserting an entry mid-table shifts the
    /// positions of every row after it.
    /// </summary>
    private static readonly (string Adi, string Degeri)[] SatirBazliBedelsizUrunVarsayilanlari =
    {
        ("sart_tipi", "0"), ("sart_operator", "0"), ("sart_deger", ""), ("sart_1_bedelsiz", "0"), ("sart_1_katsayi_olarak_kullan", "0"), ("sart_1_miktar", "0"), ("sart_2_bedelsiz", "0"), ("sart_2_miktar", "0"), ("sart_3_bedelsiz", "0"), ("sart_3_miktar", "0"), ("sart_4_bedelsiz", "0"), ("sart_4_miktar", "0"), ("sart_5_bedelsiz", "0"), ("sart_5_miktar", "0"), ("sart_6_bedelsiz", "0"), ("sart_6_miktar", "0"), ("sart_7_bedelsiz", "0"), ("sart_7_miktar", "0"), ("sart_8_bedelsiz", "0"), ("sart_8_miktar", "0"), ("sart_9_bedelsiz", "0"), ("sart_9_miktar", "0"), ("sart_10_bedelsiz", "0"), ("sart_10_miktar", "0"), ("sart_11_bedelsiz", "0"), ("sart_11_miktar", "0"), ("sart_12_bedelsiz", "0"), ("sart_12_miktar", "0"), ("sart_13_bedelsiz", "0"), ("sart_13_miktar", "0"), ("sart_14_bedelsiz", "0"), ("sart_14_miktar", "0"), ("sart_15_bedelsiz", "0"), ("sart_15_miktar", "0"), ("sart_16_bedelsiz", "0"), ("sart_16_miktar", "0"), ("sart_17_bedelsiz", "0"), ("sart_17_miktar", "0"), ("sart_18_bedelsiz", "0"), ("sart_18_miktar", "0"), ("sart_19_bedelsiz", "0"), ("sart_19_miktar", "0"), ("sart_20_bedelsiz", "0"), ("sart_20_miktar", "0"), ("sart_21_bedelsiz", "0"), ("sart_21_miktar", "0"), ("sart_22_bedelsiz", "0"), ("sart_22_miktar", "0"), ("sart_23_bedelsiz", "0"), ("sart_23_miktar", "0"), ("sart_24_bedelsiz", "0"), ("sart_24_miktar", "0"), ("satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun", "0"), ("maksimum_mf_miktari", "0")
    };

    /// <summary>
    /// The general settings list. The constructor always fills it, but the setter is public, so a
    /// caller can replace it with a list that lacks some or all of these defaults.
    /// </summary>
    public Parametreler genelayarlar { get; set; }
    /// <summary>
    /// One Parametreler per document-level condition, in the order they were added. Several entries
    /// may carry the same "sart_ismi", because adding does not check for duplicates.
    /// </summary>
    public List<Parametreler> evrak_bazli_sartlar { get; set; } = new List<Parametreler>();
    /// <summary>
    /// One Parametreler per line-level free-product condition. It follows the same rules as
    /// evrak_bazli_sartlar: kept in insertion order, with no uniqueness check on the name.
    /// </summary>
    public List<Parametreler> satir_bazli_bedelsiz_urunler { get; set; } = new List<Parametreler>();
    /// <summary>
    /// Set once in the constructor and read by Ekle for every row it creates. Rows made later by
    /// the add methods carry the same code as the general group.
    /// </summary>
    private readonly string _promosyonkodu;

    /// <summary>
    /// The code defaults to an empty string, so a definition without a code can still be built.
    /// Every row it creates then has an empty code field.
    /// </summary>
    public PromosyonTanimiParametre(string PromosyonKodu = "")
    {
        // This must run before any Ekle call, because Ekle reads _promosyonkodu. Null is turned
        // into an empty string so no row is created with a null code.
        _promosyonkodu = PromosyonKodu ?? "";
        // The general group starts empty and is filled only by the calls below. It gets 191 rows,
        // with positions 1 to 191 in call order.
        genelayarlar = new Parametreler();
        // The first row is built directly rather than through Ekle. Its position 1 is what Ekle
        // would have given, since the list is empty here, so the numbering stays continuous.
        genelayarlar.ParametreListesi.Add(new Parametre(Program, _promosyonkodu, "GenelAyarlar", "", 1, "promosyon_adi", ""));
        // The code appears twice: in every row's code field and here as its own named value, which
        // gets position 2.
        Ekle(genelayarlar, "GenelAyarlar", "", "promosyon_kodu", _promosyonkodu);
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefBedelsizUrunMiktar", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefBedelsizUrunMiktarCariKarttanOku", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefBedelsizUrunStokKodu", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefDeger", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefOperator", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefPromosyonMesaji", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefSartTipi", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefToplamMinimumMiktar", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefToplamMinimumMiktarCariKarttanOku", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefUygula", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefUygulanmisPromosyonMesaji", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "alinan_sipariste_uygula", "0");
        // Limits on how often the promotion applies to the same region, group, sector, account or
        // representative. They default to -1, which the summary calls unlimited; all other counts
        // in this group default to "0".
        Ekle(genelayarlar, "GenelAyarlar", "", "aynicaribolgeyeuygulamasiniri", "-1");
        Ekle(genelayarlar, "GenelAyarlar", "", "aynicarigrubauygulamasiniri", "-1");
        Ekle(genelayarlar, "GenelAyarlar", "", "aynicarisektoreuygulamasiniri", "-1");
        Ekle(genelayarlar, "GenelAyarlar", "", "aynicariyeuygulamasiniri", "-1");
        Ekle(genelayarlar, "GenelAyarlar", "", "aynitemsilciyeuygulamasiniri", "-1");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_bedelsiz_urun_miktar", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_bedelsiz_urun_stok_kodu", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_bedelsiz_urun_uygula", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_tutar_iskontosu_alani", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_tutar_iskontosu_uygula", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_yuzdesel_iskonto_alani", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_yuzdesel_iskonto_uygula", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_yuzdesel_iskonto_uygulama_alani", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrak_bazli_yuzdesel_iskonto_yuzdesi", "0");
        // From here on come four 30-slot families with the same slot number in the name: quantity,
        // stock code, stock type and minimum quantity. Slot 1 alone has a "katsayi_olarak_kullan"
        // flag. Each family is listed in full before the next begins, so slot k of quantity, code,
        // type and minimum have positions exactly 30 apart.
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar1", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar2", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar3", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar4", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar5", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar6", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar7", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar8", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar9", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar10", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar11", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar12", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar13", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar14", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar15", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar16", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar17", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar18", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar19", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar20", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar21", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar22", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar23", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar24", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar25", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar26", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar27", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar28", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar29", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_miktar30", "0");
        // Stock codes default to an empty text rather than "0", in line with the other code and
        // list fields in this group.
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu1", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu2", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu3", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu4", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu5", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu6", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu7", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu8", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu9", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu10", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu11", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu12", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu13", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu14", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu15", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu16", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu17", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu18", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu19", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu20", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu21", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu22", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu23", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu24", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu25", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu26", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu27", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu28", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu29", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stokkodu30", "");
        // Stock types are kept as numeric text and start at "0" like the other selector fields.
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi1", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi2", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi3", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi4", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi5", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi6", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi7", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi8", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi9", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi10", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi11", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi12", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi13", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi14", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi15", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi16", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi17", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi18", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi19", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi20", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi21", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi22", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi23", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi24", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi25", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi26", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi27", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi28", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi29", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_bedelsiz_stoktipi30", "0");
        // Maximum quantity caps by account region, group and sector. Each cap is followed by a
        // "_cari_bazli" flag, and both default to "0".
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_grup", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_grup_deger", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_maksimum_mf_miktari", "0");
        // These are the per-slot minimum quantities, slots 1 to 30, and they pair by number with
        // the quantity and stock code slots above.
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar1", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar2", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar3", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar4", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar5", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar6", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar7", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar8", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar9", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar10", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar11", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar12", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar13", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar14", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar15", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar16", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar17", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar18", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar19", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar20", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar21", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar22", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar23", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar24", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar25", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar26", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar27", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar28", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar29", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_minimum_miktar30", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "evrakbazlibedelsiz_temsilci_maksimum_mf_miktari", "0");
        // Target and promotion date ranges all start at the same fixed timestamp, which the
        // summary treats as "not set". Code reading these rows has to treat that value as empty,
        // not as a real date.
        Ekle(genelayarlar, "GenelAyarlar", "", "hedef_baslangic_tarihi", "2010-01-01 00:00:00");
        Ekle(genelayarlar, "GenelAyarlar", "", "hedef_bitis_tarihi", "2010-01-01 00:00:00");
        // Six flags, one for each discount index from 1 to 6, all starting at "0".
        Ekle(genelayarlar, "GenelAyarlar", "", "iskonto_1_sil", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "iskonto_2_sil", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "iskonto_3_sil", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "iskonto_4_sil", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "iskonto_5_sil", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "iskonto_6_sil", "0");
        // These are the promotion's own start and end dates. They use the same placeholder
        // timestamp as the target dates above.
        Ekle(genelayarlar, "GenelAyarlar", "", "promosyon_baslangic_tarihi", "2010-01-01 00:00:00");
        Ekle(genelayarlar, "GenelAyarlar", "", "promosyon_bitis_tarihi", "2010-01-01 00:00:00");
        Ekle(genelayarlar, "GenelAyarlar", "", "promosyon_grubu", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "promosyon_sirasi", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "sart_tipi", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "satis_faturasinda_uygula", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "satis_irsaliyesinde_uygula", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "siparis_karsilamada_uygula", "0");
        // The code-list filters (accounts, regions, groups, sectors, warehouses, payment plans,
        // projects, responsibility centres, representatives) start empty. The numeric limits in
        // between start at "0".
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_ana_cari_kodlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_cari_bolge_kodlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_cari_grup_kodlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_cari_kodlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_cari_maksimum_acik_bakiye", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_cari_sektor_kodlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_depolar", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_evrak_kapala_sekli", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_minimum_evrak_tutari", "0");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_odeme_planlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_proje_kodlari", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_sorumluluk_merkezleri", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "uygulanacak_temsilci_kodlari", "");
    }

    /// <summary>
    /// Appends a new list for a document-level condition whose subgroup and "sart_ismi" are both
    /// sartIsmi. An existing list with the same name is left in place, so calling this twice
    /// produces two lists.
    /// </summary>
    public void evrak_bazli_sart_ekle(string sartIsmi) => evrak_bazli_sartlar.Add(Sart("EvrakBazliSart", sartIsmi, EvrakBazliSartVarsayilanlari));

    /// <summary>
    /// Appends a 55-row line-level free-product list for sartIsmi. Like the document-level add, it
    /// does not check for duplicates.
    /// </summary>
    public void satir_bazli_bedelisiz_urun_ekle(string sartIsmi) => satir_bazli_bedelsiz_urunler.Add(Sart("SatirBazliBedelsizUrun", sartIsmi, SatirBazliBedelsizUrunVarsayilanlari));

    /// <summary>
    /// Removes every document-level condition list whose "sart_ismi" value equals sartIsmi. If none
    /// match, the list is left unchanged.
    /// </summary>
    public void evrak_bazli_sart_sil(string sartIsmi) => Sil(evrak_bazli_sartlar, sartIsmi);

    /// <summary>
    /// Removes every line-level free-product list whose "sart_ismi" value equals sartIsmi. When
    /// duplicates were added, all of them are removed in one call.
    /// </summary>
    public void satir_bazli_bedelisiz_urun_sil(string sartIsmi) => Sil(satir_bazli_bedelsiz_urunler, sartIsmi);

    /// <summary>
    /// The fifth argument is the list's length plus one, read before the add. It equals the new
    /// row's 1-based position, so rows get 1, 2, 3 and so on while the list only grows through this
    /// method. For example, a list holding 7 rows gives the next row 8.
    /// </summary>
    private void Ekle(Parametreler liste, string anaGrup, string altGrup, string adi, string degeri)
        => liste.ParametreListesi.Add(new Parametre(Program, _promosyonkodu, anaGrup, altGrup, liste.ParametreListesi.Count + 1, adi, degeri));

    /// <summary>
    /// Builds one condition list. Its main group is fixed by the caller, its subgroup is the
    /// condition name, and its rows come from the given default table.
    /// </summary>
    private Parametreler Sart(string anaGrup, string sartIsmi, (string Adi, string Degeri)[] varsayilanlar)
    {
        var p = new Parametreler();
        // The name row always comes first, at position 1. A null name is stored as an empty text
        // in both the subgroup and the value, so no row holds a null.
        Ekle(p, anaGrup, sartIsmi ?? "", "sart_ismi", sartIsmi ?? "");
        // The defaults are copied in table order and take positions 2 to length+1. The subgroup is
        // repeated on every row, so all of the condition's rows can be found by its name.
        foreach (var (adi, degeri) in varsayilanlar) Ekle(p, anaGrup, sartIsmi ?? "", adi, degeri);
        return p;
    }

    /// <summary>
    /// Matching uses == against the text of each list's "sart_ismi" row, so the case must match
    /// exactly. The comparison uses the value stored in the row, not the subgroup, so the two are
    /// expected to stay the same.
    /// </summary>
    private static void Sil(List<Parametreler> liste, string sartIsmi)
        => liste.RemoveAll(p => p._GetParametre("sart_ismi")._GetString == sartIsmi);
}
