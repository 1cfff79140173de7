/*
 * Three byte-backed members numbered 1 to 3, Haftalik first.
 */
namespace ZendeFen.Mikro.Gorevler;

public enum PeriodType : byte
{
    Haftalik = 1,
    Aylik = 2,
    Ceyreklik = 3
}
