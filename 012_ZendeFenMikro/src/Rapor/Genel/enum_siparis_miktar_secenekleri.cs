/*
 * Five members numbered 0 to 4, Gosterme first.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_siparis_miktar_secenekleri
    {
        Gosterme,
        SiparisMiktari,
        TeslimEdilenMiktar,
        BekleyenMiktar,
        VazgecilenMiktar
    }
}
