/*
 * Defines two fixed-value actions; an uninitialized value reads as Onayla, zero.
 */
namespace ZendeFen.Mikro.AppCore;

public enum AlinanTeklifSatirEylemi
{
    Onayla = 0,
    Kapat = 1,
}
