namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Decision of <see cref="MukerrerKayitPolitikasi.KararVer(bool, bool, System.DateTime?, System.DateTime)"/>
/// on a repeated write request. The service's offline log uses the second set of names for the
/// same three answers.
/// </summary>
public enum enum_MukerrerKayitKarari
{
    Yaz,
    ZatenYazildi,
    IslemDevamEdiyor,

    Hayir_alternatifi_al = Yaz,
    Hayir_bekle_hesaplayim = ZatenYazildi,
    Evetde_gec_ustten_devam = IslemDevamEdiyor,
}
