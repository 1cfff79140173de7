/*
 * Ten members with implicit values 0 to 9, plus SiparisSatiri as an alias of Siparis at 0.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_SepetListItemType
    {
        Siparis,
        StokHareketi,
        CariHesapHareketi,
        DepolarArasiSiparisler,
        SayimSonuclari,
        KonsinyeHareketleri,
        EtiketBas,
        SatinalmaTalebi,
        iadeTalebi,
        Palet,

        SiparisSatiri = Siparis
    }
}
