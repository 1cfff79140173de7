/*
 * Chooses a percentage (0) or a fixed amount (1).
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_YuzdeTutar
{
    Yuzde,
    Tutar
}
