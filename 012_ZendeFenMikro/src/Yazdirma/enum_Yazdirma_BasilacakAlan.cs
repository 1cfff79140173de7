namespace ZendeFen.Mikro.Yazdirma;

/// <summary>
/// Region of a print template a field belongs to.
/// </summary>
public enum enum_Yazdirma_BasilacakAlan
{
    UstBaslik,
    Satir,
    AltBaslik,
}
