/*
 * Plain data holders: a variant with its Guid, numeric type, code and name, and a quantity tied to
 * five linked Guids.
 */
namespace ZendeFen.Mikro.Varyantlar;

public class Varyant
{
    public Guid Varyant_Guid { get; set; }
    public int Varyant_Tip { get; set; }
    public string Varyant_Kod { get; set; } = "";
    public string Varyant_Isim { get; set; } = "";
}

public class VaryantDepoDurum
{
    public Guid VBag_Guid1 { get; set; }
    public Guid VBag_Guid2 { get; set; }
    public Guid VBag_Guid3 { get; set; }
    public Guid VBag_Guid4 { get; set; }
    public Guid VBag_Guid5 { get; set; }
    public double Miktar { get; set; }
}
