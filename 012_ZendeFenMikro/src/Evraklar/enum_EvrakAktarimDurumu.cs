/*
 * Names each state with an explicit value from 0 to 8, followed by aliases that reuse those
 * values.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_EvrakAktarimDurumu
    {
        Hepsi=0,
        Beklemede=1,
        Aktarilacak=2,
        Aktarildi=3,
        Hatali=4,
        Islemde=5,
        SaveEdildi=6,
        TaslakOlarakAktarildi=7,
        DovizTutarlarıYeniDegerleriIleAktarildi=8,

        // Names callers use for the states above (same value).
        Tumu = Hepsi,
        /// <summary>
        /// Aliases compare equal to their targets, so AktarilacakKaydedildi equals Aktarilacak (2)
        /// and a switch cannot list both as separate cases.
        /// </summary>
        AktarilacakKaydedildi = Aktarilacak,
        Aktarilmis = Aktarildi,
        AktarildiKaydedildi = Aktarildi
    }
}
