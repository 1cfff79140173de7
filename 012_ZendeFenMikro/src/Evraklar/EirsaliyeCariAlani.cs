/*
 * E-waybill account roles: carrier (0), chain wholesaler (1), chain dealer (2).
 */
namespace ZendeFen.Mikro.Evraklar;

public enum EirsaliyeCariAlani
{
    TasiyiciFirma = 0,
    ZincirToptanci = 1,
    ZincirBayi = 2,
}
