namespace ZendeFen.Data.Abstract;

/// <summary>
/// Warehouse and stock filters of the inventory report. Each field holds one code or a comma list
/// of codes; an empty field does not filter.
/// </summary>
public sealed class RaporStokEnvanterSuzgeci
{
    public string DepoNo { get; set; } = "";
    public string StokKodu { get; set; } = "";
    public string StokAnaGrupKodu { get; set; } = "";
    public string StokUreticiKodu { get; set; } = "";
    public string StokMarkaKodu { get; set; } = "";
    public string StokReyonKodu { get; set; } = "";
    public string StokKategoriKodu { get; set; } = "";
}

/// <summary>
/// Filters shared by the sales and order reports: warehouse, project, responsibility centre,
/// representative, stock and customer codes (one code or a comma list; empty = no filter).
/// </summary>
public sealed class RaporStokHareketSuzgeci
{
    public string DepoNo { get; set; } = "";
    public string ProjeKodu { get; set; } = "";
    public string SorumlulukMerkeziKodu { get; set; } = "";
    public string CariPersonelKodu { get; set; } = "";
    public string StokKodu { get; set; } = "";
    public string StokAnaGrupKodu { get; set; } = "";
    public string StokUreticiKodu { get; set; } = "";
    public string StokMarkaKodu { get; set; } = "";
    public string StokReyonKodu { get; set; } = "";
    public string StokKategoriKodu { get; set; } = "";
    public string CariKodu { get; set; } = "";
    public string CariBolgeKodu { get; set; } = "";
    public string CariGrupKodu { get; set; } = "";
}

/// <summary>
/// Filters of the report of open items to collect or pay: project, responsibility centre,
/// representative and customer codes (one code or a comma list; empty = no filter).
/// </summary>
public sealed class RaporTahsilatSuzgeci
{
    public string ProjeKodu { get; set; } = "";
    public string SorumlulukMerkeziKodu { get; set; } = "";
    public string CariPersonelKodu { get; set; } = "";
    public string CariKodu { get; set; } = "";
    public string CariBolgeKodu { get; set; } = "";
    public string CariGrupKodu { get; set; } = "";
}
