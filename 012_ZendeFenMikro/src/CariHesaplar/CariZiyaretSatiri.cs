namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Toplu ziyaret sonucunda tek bir cari / adres no çifti.
/// </summary>
public sealed class CariZiyaretSatiri
{
    /// <summary>
    /// One pair is identified by the customer code and this address number together.
    /// </summary>
    public int AdresNo { get; set; }

    public string CariKodu { get; set; } = "";
}
