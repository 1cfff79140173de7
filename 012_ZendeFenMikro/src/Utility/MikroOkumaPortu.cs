using System;
using System.Globalization;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Lisans;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// The reading port over the project's own pieces: customer flags (CARI_HESAPLAR) and finished visits
/// (_ZIYARET_HAREKETLERI) from the device's synced copy (<see cref="YerelVeriTabani"/>), licences from
/// the service's licence port (<c>GET /GetLisans/{modul}</c>, read with <see cref="MakineLisansiCevabi"/>).
/// A copy without the table or row, and a refused or unreachable licence port, answer false.
/// </summary>
public sealed class MikroOkumaPortu : IMikroOkumaPortu
{
    private readonly string _lisansPortu;
    private readonly IServerFenveliaRestService _rest;

    /// <param name="lisansPortu">The service's licence port as "host:port".</param>
    public MikroOkumaPortu(string lisansPortu, IServerFenveliaRestService? rest = null)
    {
        _lisansPortu = lisansPortu ?? "";
        _rest = rest ?? new ServerFenveliaRestService();
    }

    public bool LisansVarMi(enum_lisans lisans)
    {
        string modul = lisans.ToString();
        RestReturnString cevap = _rest.GetStringResponse("http://" + _lisansPortu + "/GetLisans/" + Uri.EscapeDataString(modul), TimeSpan.FromSeconds(10));
        return !cevap.HasError && MakineLisansiCevabi.Coz(cevap.Return).ModulLisansli(modul);
    }

    public bool GetEFaturaCarisiMi(string cariKodu) => CariBayragi("cari_efatura_fl", cariKodu);

    public bool GetKilitliMi(string cariKodu) => CariBayragi("cari_cari_kilitli_flg", cariKodu);

    /// <summary>A visit counts once finished; its last update (the finishing time) falls on the day.</summary>
    public bool GetZiyaretEdilmisMi(string temsilciKodu, string cariKodu, int adresNo, DateTime tarih)
        => YerelVeriTabani.Oku("_ZIYARET_HAREKETLERI", c => YerelTablo.Satirlar(c,
            "SELECT 1 FROM _ZIYARET_HAREKETLERI WHERE zyrt_Temsilci_Kodu = @temsilci AND zyrt_Cari_Kodu = @cari " +
            "AND zyrt_Cari_Adres_No = @adres AND zyrt_Tamamlandi = 1 AND date(zyrt_Lastup_Date) = date(@gun) LIMIT 1", r => true,
            "@temsilci", temsilciKodu ?? "", "@cari", cariKodu ?? "", "@adres", adresNo,
            "@gun", tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)).Count > 0, false);

    private static bool CariBayragi(string kolon, string cariKodu)
        => YerelVeriTabani.Oku("CARI_HESAPLAR", c => YerelTablo.Satirlar(c,
            "SELECT " + kolon + " FROM CARI_HESAPLAR WHERE cari_kod = @kod LIMIT 1", r => YerelTablo.B(r, 0), "@kod", cariKodu ?? "") is { Count: > 0 } l && l[0], false);
}
