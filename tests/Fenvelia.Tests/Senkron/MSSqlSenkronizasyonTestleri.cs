using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Fenvelia.Tests.ServisHandler;
using Xunit;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Senkron;

/// <summary>
/// The MSSQL sync receiver through the running service's sync port: request bodies built the way
/// the sending side (004 MSSqlGuncelleme) builds them, rows checked in the SQL stand-in.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class MSSqlSenkronizasyonTestleri : IClassFixture<SqlliServis>
{
    private readonly SqlStandInFixture _sql;
    private readonly SqlliServis _servis;

    public MSSqlSenkronizasyonTestleri(SqlStandInFixture sql, SqlliServis servis)
    {
        _sql = sql;
        // Keeps what Baslat returns, whose SenkronPort is where Gonder posts.
        _servis = servis.Baslat(sql.Sunucu);
    }

    /// <summary>
    /// The table as MSSqlGuncelleme writes it: column count, name and .NET type name of each column,
    /// row count, then per row each value by its column's type (text; DateTime as ticks; a Guid as
    /// its text).
    /// </summary>
    private static byte[] Tablo((string ad, Type tur)[] kolonlar, params object[][] satirlar)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // BinaryWriter writes the count as a 4-byte int and each string length-prefixed;
        // tur.ToString() gives the full type name, such as "System.Guid".
        w.Write(kolonlar.Length);
        foreach (var (ad, tur) in kolonlar)
        {
            w.Write(ad);
            w.Write(tur.ToString());
        }
        // Rows carry no count or separator of their own, so each row must give exactly one value
        // per column, in column order.
        w.Write(satirlar.Length);
        foreach (var satir in satirlar)
            foreach (var deger in satir)
            {
                switch (deger)
                {
                    // A DateTime goes as its Int64 ticks and a string as itself; any other value,
                    // such as a Guid here, is written as its ToString text.
                    case DateTime t: w.Write(t.Ticks); break;
                    case string s: w.Write(s); break;
                    default: w.Write(deger.ToString()!); break;
                }
            }
        // Flushes the writer so its buffered bytes are in the stream before ToArray copies it.
        w.Flush();
        return ms.ToArray();
    }

    private static readonly (string, Type)[] CariKolonlari =
    {
        ("cari_Guid", typeof(Guid)), ("cari_kod", typeof(string)), ("cari_unvan1", typeof(string)), ("cari_lastup_date", typeof(DateTime)),
    };

    private async Task<(bool ok, string metin)> Gonder(string yol, byte[] govde)
    {
        using var http = new HttpClient();
        var cevap = await http.PostAsync($"http://127.0.0.1:{_servis.SenkronPort}{yol}", new ByteArrayContent(govde));
        // A refusal still comes with status 200; success or failure is the leading boolean, and
        // the text follows it.
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        var r = new BinaryReader(new MemoryStream(await cevap.Content.ReadAsByteArrayAsync()));
        return (r.ReadBoolean(), r.ReadString());
    }

    /// <summary>
    /// The key can be swapped so a test can send a wrong one; the other segments stay fixed.
    /// </summary>
    private static string Guncelle(string anahtar = SqlliServis.SenkronAnahtari)
        => $"/InsertOrUpdateRecord/{SqlliServis.SenkronId}/{anahtar}/CARI_HESAPLAR/cari_Guid/cari_lastup_date/1/1";

    private Dictionary<Guid, string> Cariler()
    {
        using var c = _sql.Ac(SqlliServis.SenkronDb);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT cari_Guid, cari_unvan1 FROM CARI_HESAPLAR";
        using var r = cmd.ExecuteReader();
        var d = new Dictionary<Guid, string>();
        while (r.Read()) d[r.GetGuid(0)] = r.GetString(1);
        return d;
    }

    [Fact]
    public async Task Kayitlar_eklenir_son_guncellemesi_degisen_guncellenir_ve_silinir()
    {
        Guid a = Guid.NewGuid(), b = Guid.NewGuid();
        var t1 = new DateTime(2025, 3, 1, 10, 0, 0);
        var t2 = new DateTime(2025, 3, 2, 10, 0, 0);

        var ilk = await Gonder(Guncelle(), NrbfBasitKok.GzipPaketle(Tablo(CariKolonlari,
            new object[] { a, "A1", "Alfa", t1 },
            new object[] { b, "B1", "Beta", t1 })));
        // On success the text lists the written keys, comma-joined in the order the rows were
        // sent.
        Assert.Equal((true, a + "," + b), ilk);
        var cariler = Cariler();
        Assert.Equal("Alfa", cariler[a]);
        Assert.Equal("Beta", cariler[b]);

        // The last-update check is on: a row whose last-update time did not change is left alone.
        var ikinci = await Gonder(Guncelle(), NrbfBasitKok.GzipPaketle(Tablo(CariKolonlari,
            new object[] { a, "A1", "Alfa Yeni", t2 },
            new object[] { b, "B1", "Beta Yeni", t1 })));
        Assert.True(ikinci.ok, ikinci.metin);
        cariler = Cariler();
        // a's time moved from t1 to t2, so its new title is written; b still carries t1, so "Beta
        // Yeni" is dropped.
        Assert.Equal(("Alfa Yeni", "Beta"), (cariler[a], cariler[b]));

        // Deletions come as a plain (not packed) table of the key column.
        var silme = await Gonder($"/DeleteRecord/{SqlliServis.SenkronId}/{SqlliServis.SenkronAnahtari}/CARI_HESAPLAR/cari_Guid/cari_lastup_date",
            Tablo(new[] { ("cari_Guid", typeof(Guid)) }, new object[] { b }));
        // A deletion answers with the deleted key.
        Assert.Equal((true, b.ToString()), silme);
        cariler = Cariler();
        Assert.Equal((true, false), (cariler.ContainsKey(a), cariler.ContainsKey(b)));
    }

    [Fact]
    public async Task Kosul_gonderen_tarafin_yazdigi_haliyle_uygulanir()
    {
        // The sending side puts "1" + the table's condition, URL-encoded, in the last segment.
        Guid a = Guid.NewGuid(), b = Guid.NewGuid();
        var t = new DateTime(2025, 3, 1, 10, 0, 0);
        // UrlEncode turns the spaces into '+' and '%' into "%25"; only K01 ends in "01", so K02
        // must not be written.
        var yol = $"/InsertOrUpdateRecord/{SqlliServis.SenkronId}/{SqlliServis.SenkronAnahtari}/CARI_HESAPLAR/cari_Guid/cari_lastup_date/1/"
            + HttpUtility.UrlEncode("1" + "@cari_kod LIKE '%01'");

        var cevap = await Gonder(yol, NrbfBasitKok.GzipPaketle(Tablo(CariKolonlari,
            new object[] { a, "K01", "Birinci", t },
            new object[] { b, "K02", "Ikinci", t })));

        Assert.True(cevap.ok, cevap.metin);
        var cariler = Cariler();
        Assert.Equal(("Birinci", false), (cariler.GetValueOrDefault(a), cariler.ContainsKey(b)));
    }

    [Fact]
    public async Task Yanlis_anahtar_reddedilir_ve_hicbir_sey_yazilmaz()
    {
        Guid c = Guid.NewGuid();
        var cevap = await Gonder(Guncelle("yanlis"), NrbfBasitKok.GzipPaketle(Tablo(CariKolonlari,
            new object[] { c, "C1", "Gama", DateTime.Today })));

        Assert.False(cevap.ok);
        // The wrong key makes the service report that no database was found, and no row is
        // written.
        Assert.Equal("Veritabanı bulunamadı.", cevap.metin);
        Assert.DoesNotContain(c, Cariler().Keys);
    }
}
