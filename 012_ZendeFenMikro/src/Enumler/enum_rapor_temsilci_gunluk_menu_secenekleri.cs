/*
 * Menu choices for the daily representative report, numbered 0 to 2.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_rapor_temsilci_gunluk_menu_secenekleri
{
    BaslangicTarihiniDegistir,
    BitisTarihiniDegistir,
    YazdirNoktaVuruslu,
}
