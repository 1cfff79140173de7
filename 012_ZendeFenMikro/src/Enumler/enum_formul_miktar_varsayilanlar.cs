/*
 * Formula quantity inputs: ozel_deger (0) is a custom value, then five fields follow per unit, so
 * unit n starts at 5*n-4; for example, sto_birim3_agirlik is 11.
 */
namespace ZendeFen.Mikro.Enumler;
public enum enum_formul_miktar_varsayilanlar
{
    ozel_deger,
    sto_birim1_agirlik,
    sto_birim1_en,
    sto_birim1_boy,
    sto_birim1_yukseklik,
    sto_birim1_dara,
    sto_birim2_agirlik,
    sto_birim2_en,
    sto_birim2_boy,
    sto_birim2_yukseklik,
    sto_birim2_dara,
    sto_birim3_agirlik,
    sto_birim3_en,
    sto_birim3_boy,
    sto_birim3_yukseklik,
    sto_birim3_dara,
    sto_birim4_agirlik,
    sto_birim4_en,
    sto_birim4_boy,
    sto_birim4_yukseklik,
    sto_birim4_dara,
}
