/*
 * Main menu item kinds, implicitly numbered 0 to 6.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_FenveliaAppWinAnaMenuTipi
{
    Menu,
    Kart,
    Evrak,
    Rapor,
    Analiz,
    Grafik,
    Diger

}
