/*
 * Defines three fixed-value states; an unset value equals Yok, numbered zero.
 */
namespace ZendeFen.Mikro.AppCore;

public enum AlinanTeklifTaslakDurumu
{
    Yok = 0,
    AlinanTeklif = 1,
    BaskaEvrak = 2,
}
