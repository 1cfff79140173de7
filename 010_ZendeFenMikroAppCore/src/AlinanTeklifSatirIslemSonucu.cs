/*
 * Defines three fixed-value outcomes; default, zero, is Islendi for unset fields.
 */
namespace ZendeFen.Mikro.AppCore;

public enum AlinanTeklifSatirIslemSonucu
{
    Islendi = 0,
    Dogrulanamadi = 1,
    Hata = 2,
}
