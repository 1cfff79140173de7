/*
 * Seven members numbered 0 to 6; NetSatisMiktariBirim3 comes after CariAdresSayisi and takes 6.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_miktar_secenekleri
    {
        Gosterme,
        BrutSatisMiktari,
        IadeMiktari,
        NetSatisMiktari,
        NetSatisMiktariBirim2,
        CariAdresSayisi,
        NetSatisMiktariBirim3
    }
}
