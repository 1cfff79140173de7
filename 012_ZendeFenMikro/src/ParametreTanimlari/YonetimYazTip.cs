/*
 * Two explicitly numbered members: Bool is 0 and Metin is 1.
 */
namespace ZendeFen.Mikro.ParametreTanimlari;

public enum YonetimYazTip
{
    Bool = 0,
    Metin = 1
}
