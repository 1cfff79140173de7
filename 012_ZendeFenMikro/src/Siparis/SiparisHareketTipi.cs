namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// SIPARISLER.sip_harekettipi.
/// </summary>
public enum SiparisHareketTipi
{
    Normal = 0,
    Iade = 1,
}
