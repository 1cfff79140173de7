/*
 * Holds one promotion's free-quantity counters, one integer per breakdown level, and maps each
 * enum_PromosyonSayacKirilimi value to its field so callers can read or write a level without
 * their own switch.
 */
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.CyveVio;

/// <summary>Bir promosyonun kırılım bazlı bedelsiz adetleri.</summary>
public sealed class PromosyonBedelsizSayaclari
{
    public int Cari { get; set; }
    public int Temsilci { get; set; }
    public int Bolge { get; set; }
    public int Sektor { get; set; }
    public int Grup { get; set; }

    public int Getir(enum_PromosyonSayacKirilimi kirilim)
    {
        // An unknown breakdown reads as 0, the same as a level that has no counts yet.
        return kirilim switch
        {
            enum_PromosyonSayacKirilimi.Cari => Cari,
            enum_PromosyonSayacKirilimi.Temsilci => Temsilci,
            enum_PromosyonSayacKirilimi.Bolge => Bolge,
            enum_PromosyonSayacKirilimi.Sektor => Sektor,
            enum_PromosyonSayacKirilimi.Grup => Grup,
            _ => 0
        };
    }

    public void Yaz(enum_PromosyonSayacKirilimi kirilim, int deger)
    {
        // An unknown breakdown is ignored without an error, so reading it back afterwards still
        // gives 0.
        switch (kirilim)
        {
            case enum_PromosyonSayacKirilimi.Cari: Cari = deger; break;
            case enum_PromosyonSayacKirilimi.Temsilci: Temsilci = deger; break;
            case enum_PromosyonSayacKirilimi.Bolge: Bolge = deger; break;
            case enum_PromosyonSayacKirilimi.Sektor: Sektor = deger; break;
            case enum_PromosyonSayacKirilimi.Grup: Grup = deger; break;
        }
    }
}
