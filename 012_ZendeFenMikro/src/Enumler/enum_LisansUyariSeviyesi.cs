namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Warning level of the licence status; Yok is zero and means no warning.
/// </summary>
public enum enum_LisansUyariSeviyesi
{
    Yok,
    Sari,
    Kirmizi,
    Iptal,
}
