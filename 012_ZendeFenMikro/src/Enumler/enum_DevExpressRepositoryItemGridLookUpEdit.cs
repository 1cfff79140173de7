/*
 * Lookup fields in code and name pairs: each even value (StokKodu, 2) is a code, and the next odd
 * value (StokAdi, 3) is its name.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_DevExpressRepositoryItemGridLookUpEdit
{
    CariKodu,
    CariUnvan,
    StokKodu,
    StokAdi,
    HizmetKodu,
    HizmetAdi,
    KasaKodu,
    KasaAdi,
    BankaKodu,
    BankaAdi,
    CariPersonelKodu,
    CariPersonelAdi,
    ProjeKodu,
    ProjeAdi,
    SorumlulukMerkeziKodu,
    SorumlulukMerkeziAdi,
    DemirbasKodu,
    DemirbasAdi,
    MasrafKodu,
    MasrafAdi,
    PersonelKodu,
    PersonelAdi
}
