/*
 * Posts JSON queries to the class fixture's service as a user whose customer selection is limited
 * to region MARMARA. It checks that a query is refused for more than one statement or for a
 * forbidden table, that named parameters bind, and that the user's row rule cuts C2 (region EGE).
 * Signed envelopes are made with SorguZarfiKriptosu and the fixture's private key. They are
 * accepted as signed and refused with 403 once the SQL changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.Guvenlik;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>The AI client's queries: validator, the user's row rules, and signed envelopes.</summary>
[Collection(SqlStandInCollection.Ad)]
public class SorguTestleri : IClassFixture<CariRaporSunucusu>
{
    /// <summary>
    /// Taken alone, this condition is always true, so a query would still return C2. The tests
    /// place it in the SQL together with a YetkiKapsami entry for dimension Cari and column
    /// cari_kod, and then expect only the MARMARA codes, which is the row rule applied at that
    /// point.
    /// </summary>
    private const string CariSentinel = "('__FENVELIA_YETKI_Cari__' = '__FENVELIA_YETKI_Cari__')";
    private readonly SqlStandInFixture _sql;
    private readonly CariRaporSunucusu _sunucu;
    private readonly string _db = "MikroDB_V16_H20SORGU" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h20_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public SorguTestleri(SqlStandInFixture sql, CariRaporSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        // The constructor runs for every test. Each time it sets up the user's region rule and the
        // three customers in a fresh per-instance database.
        CariRaporSunucusu.SqlAyari(sql);
        // The user sees the customers of region MARMARA only.
        CariRaporSunucusu.Kullanici(sql, _db, _kullanici, ("CariSecimiDefaultSecenek", "Bolgeye_Gore"), ("CariSecimiDefaultAktifGrup", "MARMARA"));
        foreach (var (kod, bolge) in new[] { ("C1", "MARMARA"), ("C2", "EGE"), ("C3", "MARMARA") })
            sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_bolge_kodu) VALUES (@p0, @p1)", kod, bolge);
    }

    /// <summary>
    /// Posts the body as JSON and parses the reply as JSON even for error statuses. A reply that is
    /// not JSON makes JsonDocument.Parse throw and fails the test.
    /// </summary>
    private async Task<(HttpStatusCode durum, JsonElement govde)> Gonder(string yol, object govde)
    {
        var cevap = await _sunucu.Http.SendAsync(CariRaporSunucusu.Istek(HttpMethod.Post, yol, _kullanici, _db, JsonContent.Create(govde)));
        return (cevap.StatusCode, JsonDocument.Parse(await cevap.Content.ReadAsStringAsync()).RootElement);
    }

    private static List<string> Kodlar(JsonElement govde)
        => govde.GetProperty("satirlar").EnumerateArray().Select(s => s.GetProperty("cari_kod").GetString()!).ToList();

    [Fact]
    public async Task Sorgu_denetlenir_ve_kullanicinin_satir_kurali_uygulanir()
    {
        // Two statements in one query are refused with 400, and so is a query that reads the
        // _FENVELIA_PARAMETRELER table.
        var (durum, _) = await Gonder("/ai/execute-query", new { Sql = "SELECT cari_kod FROM CARI_HESAPLAR; DELETE FROM CARI_HESAPLAR" });
        Assert.Equal(HttpStatusCode.BadRequest, durum);
        (durum, _) = await Gonder("/ai/execute-query", new { Sql = "SELECT * FROM _FENVELIA_PARAMETRELER" });
        Assert.Equal(HttpStatusCode.BadRequest, durum);

        // The @haric parameter removes C3 and the row rule removes C2, which leaves only C1.
        var (tamam, govde) = await Gonder("/ai/execute-query", new
        {
            Sql = "SELECT cari_kod FROM CARI_HESAPLAR WHERE cari_kod <> @haric AND " + CariSentinel + " ORDER BY cari_kod",
            Params = new { haric = "C3" },
            YetkiKapsami = new[] { new { Boyut = "Cari", Kolon = "cari_kod" } },
        });
        Assert.Equal(HttpStatusCode.OK, tamam);
        Assert.Equal(new[] { "C1" }, Kodlar(govde));

        // The dimension name in another letter case gets the same rule.
        (_, govde) = await Gonder("/ai/execute-query", new
        {
            Sql = "SELECT cari_kod FROM CARI_HESAPLAR WHERE " + CariSentinel.Replace("Cari", "cari") + " ORDER BY cari_kod",
            YetkiKapsami = new[] { new { Boyut = "cari", Kolon = "cari_kod" } },
        });
        // With both the sentinel and Boyut in lower case, the rule still removes C2 and leaves C1
        // and C3.
        Assert.Equal(new[] { "C1", "C3" }, Kodlar(govde));
    }

    [Fact]
    public async Task Imzali_sorgu_gecerli_imzayla_calisir_bozuk_imzayla_reddedilir()
    {
        var zarf = new ImzaliSorguZarfi
        {
            Ad = "cariler",
            Sql = "SELECT cari_kod FROM CARI_HESAPLAR WHERE cari_kod >= @ilk AND " + CariSentinel + " ORDER BY cari_kod",
            ParametreSemasi = new() { ["ilk"] = "string" },
            YetkiKapsami = new() { "Cari:cari_kod" },
        };
        // The signature is computed over the filled envelope, so any field changed after this line
        // no longer matches it.
        zarf.Imza = SorguZarfiKriptosu.Imzala(zarf, CariRaporSunucusu.Anahtar.Ozel);

        var (durum, govde) = await Gonder("/api/ImzaliSorgu", new { Zarf = zarf, Params = new { ilk = "C1" } });
        Assert.Equal(HttpStatusCode.OK, durum);
        // The condition cari_kod >= 'C1' keeps all three codes, and the region rule then drops C2.
        Assert.Equal(new[] { "C1", "C3" }, Kodlar(govde));

        // Changing the SQL after signing breaks the signature.
        zarf.Sql = zarf.Sql.Replace(" AND " + CariSentinel, "");
        (durum, _) = await Gonder("/api/ImzaliSorgu", new { Zarf = zarf, Params = new { ilk = "C1" } });
        Assert.Equal(HttpStatusCode.Forbidden, durum);
    }
}
