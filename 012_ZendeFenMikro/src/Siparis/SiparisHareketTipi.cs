namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// SIPARISLER.sip_harekettipi: satırın stok mu hizmet mi olduğu.
/// </summary>
public enum enum_sip_harekettipi
{
    Stok = 0,
    Hizmet = 1,
}

/// <summary>
/// sip_harekettipi değerlerinin diğer adlandırması; "Normal" stok satırıdır.
/// </summary>
public static class SiparisHareketTipi
{
    public const enum_sip_harekettipi Normal = enum_sip_harekettipi.Stok;
}
