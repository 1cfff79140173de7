/*
 * Five members numbered 0 to 4; GelismisBarkodOkumaModulu aliases gelismisbarkod (2).
 */
namespace ZendeFen.Mikro.Lisans;
public enum enum_lisans
{
    mobil,
    edonusum,

    gelismisbarkod,
    raftakibi,
    promosyon,

    GelismisBarkodOkumaModulu = gelismisbarkod,
}
