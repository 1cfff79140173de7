namespace ZendeFen.Mikro.Teklif;

/// <summary>Verilen teklif onayla/reddet isteğinin gövdesi: teklif seri/sıra ve (redde) kapama nedeni.</summary>
public sealed class TeklifOnayIslemi
{
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public string? KapamaNedeni { get; set; }
}

/// <summary>Onay/red cevabı: yazılan satır sayısı.</summary>
public sealed class TeklifOnayIslemSonucu
{
    public int EtkilenenSatir { get; set; }
}

/// <summary>Teklifin kalanını kapatma isteğinin gövdesi: teklif seri/sıra ve kapama nedeni.</summary>
public sealed class TeklifKalaniKapatIslemi
{
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public string? KapamaNedeni { get; set; }
}

/// <summary>Kalanı kapatma cevabı: kapatılan satır sayısı.</summary>
public sealed class TeklifKalaniKapatIslemSonucu
{
    public int EtkilenenSatir { get; set; }
}
