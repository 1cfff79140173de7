/*
 * Document check result: accept (0), reject (1), or ask for approval (2).
 */
namespace ZendeFen.Mikro.Evraklar;

public enum EvrakDenetimTuru
{
    Uygun = 0,
    Reddet = 1,
    OnayIste = 2,
}
