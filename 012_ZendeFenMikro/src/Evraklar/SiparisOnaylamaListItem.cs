namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// One order document waiting for approval: its header, its customer and representative, and its
/// line totals in the local currency.
/// </summary>
public class SiparisOnaylamaListItem
{
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public DateTime EvrakTarihi { get; set; }
    public DateTime TeslimTarihi { get; set; }
    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string TemsilciSoyadi { get; set; } = "";
    public double AraToplam { get; set; }
    public double Iskonto { get; set; }
    public double Masraf { get; set; }
    public double Vergi { get; set; }
    public int SatirSayisi { get; set; }
    public int DovizCinsi { get; set; }
}
