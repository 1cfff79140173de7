using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>The running service's licence port, with its licence server setting at the refusing stand-in.</summary>
[Collection(SqlStandInCollection.Ad)]
public class LisansPortuTestleri : IClassFixture<SqlliServis>
{
    private readonly SqlliServis _servis;

    public LisansPortuTestleri(SqlStandInFixture sql, SqlliServis servis) => _servis = servis.Baslat(sql.Sunucu);

    [Fact]
    public async Task Lisans_sunucusu_reddedince_modul_lisanssiz_sayilir()
    {
        using var http = new HttpClient();
        string adres = "http://127.0.0.1:" + _servis.LisansPort;

        Assert.Equal("true", await http.GetStringAsync(adres + "/IsAlive"));
        var cevap = await http.GetAsync(adres + "/GetLisans/genel_evrak_aktarimi_v16");
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        string metin = await cevap.Content.ReadAsStringAsync();
        // The desktop reads the answer with the same parser: unreadable means not licensed.
        Assert.StartsWith("Hata", metin);
        Assert.False(MakineLisansiCevabi.Coz(metin).Okunabildi);
    }
}
