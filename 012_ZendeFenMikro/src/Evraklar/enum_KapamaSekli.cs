/*
 * Explicit values 0 to 6, then short aliases for the first four.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_KapamaSekli
    {
        AcikHesap=0,
        KasadanKapanacak=1,
        BankadanKapanacak=2,
        CariPersoneldenKapanacak = 3,
        KapaliOlarak = 4,
        KismiKapatildi = 5,
        TamKapatildi = 6,

        // Names callers use for the ways above (same value).
        FS_YOK = AcikHesap,
        /// <summary>
        /// Cari and FS_YOK both equal AcikHesap, value 0, which is also the type's default.
        /// </summary>
        Cari = AcikHesap,
        Kasa = KasadanKapanacak,
        Banka = BankadanKapanacak,
        Personel = CariPersoneldenKapanacak
    }
}
