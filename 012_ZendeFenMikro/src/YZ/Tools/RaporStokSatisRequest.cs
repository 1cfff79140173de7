/*
 * Request body for the stock sales report, marked with [Tool] so ToolSchemaGenerator can emit a
 * definition for it. Every property is a string with an initializer default.
 */
namespace ZendeFen.Mikro.YZ.Tools;

/// <summary>
/// No parameter passes required: true, so the generated input_schema has an empty required array,
/// and GetJsonType maps every property to "string".
/// </summary>
[Tool("rapor_stok_satis", "LEGACY Windows-endpoint DTO (not exposed to any LLM). POST /ai/rapor-stok-satis on the customer Windows service builds a stock/product sales report with grouping, sorting and configurable amount/quantity columns. baslangic_tarihi / bitis_tarihi define the date range (yyyy-MM-dd). gruplandirma / siralama / tutar*_secenek / miktar*_secenek values are the enums in Rapor/Genel/Enumler.cs (enum_gruplandirma_secenekleri etc.). Response is a FLAT JSON array of rows (RaporStokSatisListItem): kodu, adi, birim_adi, tutar1/tutar2/tutar3, miktar1/miktar2/miktar3, net_tutar, net_maliyet. There is no navigation_stack/current_level wrapper and no drill-down endpoint.")]
public class RaporStokSatisRequest
{
    [ToolParam("Report start date in yyyy-MM-dd format")]
    public string baslangic_tarihi { get; set; } = "";

    [ToolParam("Report end date in yyyy-MM-dd format")]
    public string bitis_tarihi { get; set; } = "";

    /// <summary>
    /// ToSnakeCase renders this as cari_kodu in the schema. The other property names are already
    /// lower case with underscores and pass through unchanged.
    /// </summary>
    [ToolParam("Optional. Filter by account codes separated by commas. Account code can be found by calling the cari_list tool. If left empty, the SERVER substitutes the user's own CariKodu parameter (KullaniciParametreleri) as the filter — NOT necessarily all accounts.")]
    public string CariKodu { get; set; } = "";


    /// <summary>
    /// The property initializers supply the values used when nothing overwrites them, e.g. grouping
    /// by Ay and sorting by Tutar1.
    /// </summary>
    [ToolParam("Grouping option: Stok, Cari, Temsilci, Ay, Gun, Proje, SorumlulukMerkezi, StokAnaGrubu, StokUretici, StokMarka, StokReyon, StokKategori, CariBolge, CariGrup, Depo. Default: Ay")]
    public string gruplandirma { get; set; } = "Ay";

    [ToolParam("Sort option: Kod, Isim, Tutar1, Tutar2, Tutar3, Miktar1, Miktar2, Miktar3. Default: Tutar1")]
    public string siralama { get; set; } = "Tutar1";

    [ToolParam("Amount column 1: Gosterme, BrutTutar, IskontoTutari, NetTutar, NetTutarKdvDahil, NetKarTutari, NetKarYuzdesi, NetMaliyet. Default: NetTutar")]
    public string tutar1_secenek { get; set; } = "NetTutar";

    [ToolParam("Amount column 2: same options as tutar1. Default: Gosterme")]
    public string tutar2_secenek { get; set; } = "Gosterme";

    [ToolParam("Amount column 3: same options as tutar1. Default: Gosterme")]
    public string tutar3_secenek { get; set; } = "Gosterme";

    [ToolParam("Quantity column 1: Gosterme, BrutSatisMiktari, IadeMiktari, NetSatisMiktari, NetSatisMiktariBirim2, CariAdresSayisi, NetSatisMiktariBirim3. Default: NetSatisMiktari")]
    public string miktar1_secenek { get; set; } = "NetSatisMiktari";

    [ToolParam("Quantity column 2: same options as miktar1. Default: Gosterme")]
    public string miktar2_secenek { get; set; } = "Gosterme";

    [ToolParam("Quantity column 3: same options as miktar1. Default: Gosterme")]
    public string miktar3_secenek { get; set; } = "Gosterme";
}
