namespace ZendeFen.Mikro.CariHesaplar.CariTeminatBilgileri;

/// <summary>Carinin teminatları; toplam teminat cari risk ve kalan kredi hesabında tanımlı kredi olarak kullanılır.</summary>
public class CariTeminatlari
{
    public List<CariTeminat> _teminatlar { get; set; } = new List<CariTeminat>();

    public double GetToplamTeminat()
    {
        double toplam = 0;
        foreach (CariTeminat t in _teminatlar)
            toplam += t.Tutar;
        return toplam;
    }
}

/// <summary>Tek bir teminat: tipi ve tutarı.</summary>
public class CariTeminat
{
    public enum_cari_teminat_tipleri teminat_tipi { get; set; }
    public double Tutar { get; set; }
}
