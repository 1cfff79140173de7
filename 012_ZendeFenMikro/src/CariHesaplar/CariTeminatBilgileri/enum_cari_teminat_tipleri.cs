/*
 * Collateral kinds are numbered explicitly from 1 to 10, so the default value 0 matches no member.
 */
namespace ZendeFen.Mikro.CariHesaplar.CariTeminatBilgileri;

public enum enum_cari_teminat_tipleri
{
    AcikTaninanKredi = 1,
    BankaTeminatMektubu = 2,
    GayrimenkulIpotegi = 3,
    DigerTeminatlar1 = 4,
    DigerTeminatlar2 = 5,
    OrtakKefalet = 6,
    SahsiKefalet = 7,
    TeminatSenetleri = 8,
    DigerTeminatlar3 = 9,
    DigerTeminatlar4 = 10
}
