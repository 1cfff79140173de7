/*
 * Account contact titles, implicitly numbered 0 to 21 in listed order, so inserting a member
 * shifts every later value.
 */
namespace ZendeFen.Mikro.CariHesaplar.CariYetkilileri;

public enum enum_CariYetkiliUnvan
{
    YonKurBsk,
    YonKurUyesi,
    GenelKrd,
    MaliMus,
    HukukMus,
    Musavir,
    GenelSek,
    GenelMud,
    SatisMud,
    PersonelMud,
    MuhasebeMud,
    PazarlamaMud,
    SatinAlmamud,
    TeknikMud,
    PlanlamaMud,
    UretimMud,
    Sef,
    SatisElmn,
    SatinAlmaElmn,
    PazarlamaElmn,
    Uzman,
    MudurMvn
}
