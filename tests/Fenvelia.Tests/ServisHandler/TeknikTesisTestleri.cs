/*
 * Runs the technical-facility routes against the real service process from SqlliServis, using the
 * firm database that the service's settings name. Each instance inserts its own device group,
 * stocks, customer with tax number, device serial, fault group and fault, all tagged with a random
 * suffix. Tests that share the database therefore find only their own rows. The user flow walks
 * the chain from group to device to fault to request. The admin flow moves a request through team
 * assignment and completion into the date reports.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// The running service's technical-facility routes (/Teknik, /TeknikAdmin on the main port), over
/// devices, problem groups and a customer the test inserts into the service's firm database.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class TeknikTesisTestleri : IClassFixture<SqlliServis>
{
    /// <summary>
    /// The service's single configured firm database is shared by every test here. This is why each
    /// name below carries _ek, and why assertions look for these rows rather than count all rows.
    /// </summary>
    private const string Db = SqlliServis.FirmaDb;
    private readonly SqlStandInFixture _sql;
    private readonly HttpClient _http;
    private readonly string _ek = Guid.NewGuid().ToString("N").Substring(0, 6);
    private string Kullanici => "h25_" + _ek;
    private string Grup => "CG" + _ek;
    private string Seri => "SN" + _ek;
    private string VergiNo => "VN" + _ek;

    public TeknikTesisTestleri(SqlStandInFixture sql, SqlliServis servis)
    {
        _sql = sql;
        // The first test starts the service, and later constructors get the running instance back.
        servis.Baslat(sql.Sunucu);
        _http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + servis.AnaPort) };

        CariRaporSunucusu.Kullanici(sql, Db, Kullanici);
        sql.Calistir(Db, "INSERT INTO CIHAZ_GRUPLARI (cg_kodu, cg_ismi) VALUES (@p0, 'Klimalar')", Grup);
        sql.Calistir(Db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES (@p0, 'Split klima')", "ST" + _ek);
        sql.Calistir(Db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES (@p0, 'Gaz tüpü')", "SARF" + _ek);
        sql.Calistir(Db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_vdaire_no) VALUES (@p0, 'Okul', @p1)", "C" + _ek, VergiNo);
        // The serial links the ST stock, the customer and the device group. The fault group points
        // at the device group, and the fault points at the fault group, which is the chain the
        // Teknik routes follow.
        sql.Calistir(Db, "INSERT INTO STOK_SERINO_TANIMLARI (chz_serino, chz_stok_kodu, chz_sat_cari_kodu, chz_cihaz_grup_kodu) VALUES (@p0, @p1, @p2, @p3)",
            Seri, "ST" + _ek, "C" + _ek, Grup);
        sql.Calistir(Db, "INSERT INTO ARIZA_GRUPLARI (agr_kodu, agr_ismi, agr_cihaz_grup_kodu) VALUES (@p0, 'Soğutma', @p1)", "AG" + _ek, Grup);
        sql.Calistir(Db, "INSERT INTO ARIZALAR (arz_kodu, arz_ismi, arz_grup_kodu) VALUES (@p0, 'Gaz kaçağı', @p1)", "AR" + _ek, "AG" + _ek);
    }

    /// <summary>
    /// Firm 1 matches the firm id in the service's settings. The password is escaped so that it
    /// stays one path segment.
    /// </summary>
    private string Kimlik => $"1/{Kullanici}/{Uri.EscapeDataString(CariRaporSunucusu.Sifre)}";

    /// <summary>
    /// Service errors come back as text starting with "Hata". The assertion shows that text when it
    /// fails, before JSON parsing would otherwise throw on it.
    /// </summary>
    private async Task<JsonElement> Json(Task<HttpResponseMessage> istek)
    {
        string metin = await (await istek).Content.ReadAsStringAsync();
        Assert.False(metin.StartsWith("Hata"), metin);
        return JsonDocument.Parse(metin).RootElement;
    }

    private Task<JsonElement> Get(string yol) => Json(_http.GetAsync(yol));

    private Task<JsonElement> Post(string yol, object govde) => Json(_http.PostAsJsonAsync(yol, govde));

    /// <summary>
    /// Saves a maintenance request for this instance's serial, fault group and fault, and returns
    /// the new bkmkb_RECno.
    /// </summary>
    private async Task<int> TalepKaydet() =>
        (await Post($"/Teknik/SaveBakimTalebi/{Kimlik}", new
        {
            bkmkb_serino = Seri, bkmkb_ariza_grup_kodu = "AG" + _ek, bkmkb_ariza_kodu = "AR" + _ek, bkmkb_aciklama = "Soğutmuyor",
        })).GetProperty("bkmkb_RECno").GetInt32();

    [Fact]
    public async Task Kullanici_cihazini_bulur_bakim_talebi_kaydeder_durumunda_gorur()
    {
        Assert.True((await Get($"/Teknik/Login/{Kimlik}")).GetBoolean());
        // A wrong password is read as plain text instead of through Json, because the expected
        // reply is an "Hata" message.
        Assert.StartsWith("Hata", await _http.GetStringAsync($"/Teknik/Login/1/{Kullanici}/yanlis"));

        Assert.Contains((await Get($"/Teknik/GetCihazGruplari/{Kimlik}")).EnumerateArray(), g => g.GetProperty("cg_kodu").GetString() == Grup);
        // Assert.Single also proves that the group holds only this instance's device, since the
        // group code is unique to the instance.
        var cihaz = Assert.Single((await Get($"/Teknik/GetCihazGenelList/{Kimlik}/{Grup}")).EnumerateArray());
        Assert.Equal(Seri, cihaz.GetProperty("chz_serino").GetString());
        Assert.Equal("Split klima", cihaz.GetProperty("sto_isim").GetString());
        var agr = Assert.Single((await Get($"/Teknik/GetCihazSorunuGrubuList/{Kimlik}/{Seri}")).EnumerateArray());
        Assert.Equal("AR" + _ek, Assert.Single((await Get($"/Teknik/GetCihazSorunuList/{Kimlik}/{Seri}/{agr.GetProperty("agr_kodu").GetString()}"))
            .EnumerateArray()).GetProperty("arz_kodu").GetString());

        int no = await TalepKaydet();
        // The customer sees the device's request by tax number, without a password.
        var durum = Assert.Single((await Get($"/Teknik/GetCihazDurumu/1/{VergiNo}")).EnumerateArray());
        // The customer is reached through cari_vdaire_no: serial to customer to tax number.
        Assert.Equal(no, durum.GetProperty("bkmkb_RECno").GetInt32());
        Assert.Equal(Seri, durum.GetProperty("chz_serino").GetString());
    }

    [Fact]
    public async Task Yonetici_ekip_atar_isi_sarfla_bitirir_raporlarda_gorur()
    {
        Assert.True((await Get($"/TeknikAdmin/Login/{Kimlik}")).GetBoolean());
        int no = await TalepKaydet();
        // Looks for this request's number in a list, because other tests' requests can be in the
        // same lists.
        bool Icinde(JsonElement liste) => liste.EnumerateArray().Any(s => s.GetProperty("bkmkb_RECno").GetInt32() == no);

        Assert.True(Icinde(await Get($"/TeknikAdmin/GetEkipAtanacaklar/{Kimlik}")));
        // A job without a team cannot be finished.
        Assert.StartsWith("Hata", await (await _http.PostAsJsonAsync($"/TeknikAdmin/IsBitir/{Kimlik}", new { bkmkb_RECno = no })).Content.ReadAsStringAsync());
        // The team code carries _ek, so the per-team report below can expect exactly one job for
        // it.
        Assert.True((await Get($"/TeknikAdmin/BakimKabulEkipAta/{Kimlik}/{no}/EKIP{_ek}")).GetBoolean());
        Assert.False(Icinde(await Get($"/TeknikAdmin/GetEkipAtanacaklar/{Kimlik}")));
        Assert.True(Icinde(await Get($"/TeknikAdmin/GetBitirilecekIsler/{Kimlik}")));
        Assert.Equal("EKIP" + _ek, (await Get($"/TeknikAdmin/GetBakimKabul/{Kimlik}/{no}")).GetProperty("bkmkb_inceleyecek_ekip_kodu").GetString());

        var sarf = Assert.Single((await Post($"/TeknikAdmin/SearchSarfStok/{Kimlik}", new { aranan = "SARF" + _ek })).EnumerateArray());
        string stok = sarf.GetProperty("sto_kod").GetString()!;
        // Finishing records one consumable line of 2.5 for the stock found by the search. This is
        // the amount the stock-usage report must return.
        Assert.True((await Post($"/TeknikAdmin/IsBitir/{Kimlik}", new
        {
            bkmkb_RECno = no, bkmkb_yapilan_islem = "Gaz dolduruldu", sarflar = new[] { new { bkms_stok_kodu = stok, bkms_miktar = 2.5 } },
        })).GetBoolean());

        Assert.False(Icinde(await Get($"/TeknikAdmin/GetBitirilecekIsler/{Kimlik}")));
        // The report range starts and ends on today's date in yyyy-MM-dd form, so it covers the
        // job finished just above.
        var bugun = new { baslangic = DateTime.Today.ToString("yyyy-MM-dd"), bitis = DateTime.Today.ToString("yyyy-MM-dd") };
        Assert.True(Icinde(await Post($"/TeknikAdmin/RaporTamamlananBakimlar/{Kimlik}", bugun)));
        Assert.Equal(1, (await Post($"/TeknikAdmin/RaporTamamlananIsler/{Kimlik}", bugun)).EnumerateArray()
            .Single(s => s.GetProperty("ekip").GetString() == "EKIP" + _ek).GetProperty("adet").GetInt32());
        Assert.Equal(2.5, (await Post($"/TeknikAdmin/RaporKullanilanStoklar/{Kimlik}", bugun)).EnumerateArray()
            .Single(s => s.GetProperty("sto_kod").GetString() == stok).GetProperty("miktar").GetDouble());
    }
}
