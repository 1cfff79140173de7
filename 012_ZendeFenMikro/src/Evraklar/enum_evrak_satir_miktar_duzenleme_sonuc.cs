/*
 * Four outcomes numbered 0 to 3; Yetersiz_Miktar aliases MiktarUygunDegil (3).
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_evrak_satir_miktar_duzenleme_sonuc
    {
        MiktarDuzenlendi,
        EvrakUygunDegil,
        CekiListesiUygunDegil,
        MiktarUygunDegil,

        Yetersiz_Miktar = MiktarUygunDegil
    }
}
