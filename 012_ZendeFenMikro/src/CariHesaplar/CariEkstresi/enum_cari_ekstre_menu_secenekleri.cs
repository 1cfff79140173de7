/*
 * Menu choices for the account statement, implicitly numbered 0 to 7 in listed order.
 */
namespace ZendeFen.Mikro.CariHesaplar.CariEkstresi;

public enum enum_cari_ekstre_menu_secenekleri
{
    BaslangicTarihiniDegistir,
    BitisTarihiniDegistir,
    EpostaGonder,
    NoktaVurusluYazdir,
    pdf_paylas,
    xls_paylas,
    jpg_paylas,
    csv_paylas

}
