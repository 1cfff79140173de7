/*
 * Maps the numeric movement kind to names. The values 0 to 37 are distinct, and the last five
 * names are aliases that share earlier values.
 */
namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_cinsi, the kind of an account movement.
/// </summary>
public enum enum_cha_cinsi
{
    Nakit = 0,
    MusteriCeki = 1,
    MusteriSenedi = 2,
    FirmaCeki = 3,
    FirmaSenedi = 4,
    Dekont = 5,
    ToptanFatura = 6,
    PerakendeFaturasi = 7,
    HizmetFaturasi = 8,
    DemirbasFaturasi = 9,
    GiderMakbuzu = 10,
    SerbestMeslekMakbuzu = 11,
    KabzimalFaturasi = 12,
    MustahsilFatura = 13,
    HalFaturasi = 14,
    FasonFaturasi = 15,
    VadeFarkiFaturasi = 16,
    KurFarkiFaturasi = 17,
    MusteriKrediKarti = 18,
    FirmaKrediKarti = 19,
    MusteriHavaleSozu = 20,
    FirmaHavaleEmri = 21,
    MusteriOdemeSozu = 22,
    FirmaOdemeEmri = 23,
    DegerFarkiFaturasi = 24,
    DisTicaretFaturasi = 25,
    StokGiderPusulasi = 26,
    AvansMakbuzu = 27,
    CariAcilis = 28,
    GumrukBeyannamesi = 29,
    IthalatMasrafFaturasi = 30,
    FinansalKiraFaturasi = 31,
    FinansalKiralamaSozlesmesi = 32,
    HediyeCekiFaturasi = 33,
    MustahsilDegerFarkiFaturasi = 34,
    VadeFarkiSifirlama = 35,
    /// <summary>Tahsilat satırı: personel kasası.</summary>
    Personel = 36,
    /// <summary>Tahsilat satırı: döviz bankası.</summary>
    D_B = 37,

    /// <summary>
    /// Aliases share a value, so (enum_cha_cinsi)0 equals Nakit, Kasa and TAHSILAT_MAKBUZU at once.
    /// ToString may give any of these names, and a switch cannot list two aliases of one value as
    /// separate cases.
    /// </summary>
    Kasa = Nakit,
    Cek = MusteriCeki,
    Senet = MusteriSenedi,
    Banka = Dekont,
    TAHSILAT_MAKBUZU = Nakit,
}
