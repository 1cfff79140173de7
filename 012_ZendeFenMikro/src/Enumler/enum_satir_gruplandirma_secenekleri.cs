namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values 0 to 7; StokKodu 0 is the default grouping.
/// </summary>
public enum enum_satir_gruplandirma_secenekleri
{
    StokKodu,
    AnaGrup,
    AltGrup,
    Sektor,
    Marka,
    Model,
    Uretici,
    Reyon,
}
