/*
 * Exercises the task route handlers of GorevServiceHandler. Each test builds a DefaultHttpContext
 * carrying a scope from AddGorevServisleri, the X-FirmaId, X-KullaniciAdi, X-Sifre and
 * X-Veritabani headers and a JSON body, runs the handler, and reads back the GorevYanit envelope
 * it writes. The constructor sets up shared state that every test depends on: it starts the
 * SqlliServis fixture, writes the connection file, and seeds encrypted passwords for three fresh
 * users. Cagir makes the raw call, Veri and Hata wrap it to assert success or failure, and Gorev
 * and Bildirimler are shortcuts over Veri. One test goes through Http to reach the running service
 * over a real socket instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Core;
using ZendeFen.Mikro.Gorevler;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Gorev;

/// <summary>
/// The /Gorev routes' handlers called the way the route lambdas call them (one HttpContext with the
/// service's DI registrations, the client's X-* identity headers and a JSON body), against the SQL
/// stand-in; the service's own /Gorev routes on its main port are called over HTTP in one test. The task tables live in the main database the firm database
/// name resolves to (MikroDB_V12); every test works with its own users.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class GorevRotaTestleri : IClassFixture<Fenvelia.Tests.ServisHandler.SqlliServis>
{
    /// <summary>
    /// Serves both as the X-Veritabani header and as the database the parameter rows are inserted
    /// into, so the handlers look users up where the constructor put them.
    /// </summary>
    private const string FirmaDb = "MikroDB_V12_H11GOREV";
    /// <summary>
    /// Holds a plus, a non-ASCII letter, a space and a percent sign, all of which
    /// Uri.EscapeDataString turns into percent sequences. The successful calls below pass only if
    /// the service turns the header back into exactly this text.
    /// </summary>
    private const string Sifre = "p+ş %1";
    /// <summary>
    /// Static, so it is shared by every instance of the class. xUnit builds one instance per test,
    /// and the lock serialises the connection-file writes done by these constructors.
    /// </summary>
    private static readonly object _ayarKilit = new();

    private readonly SqlStandInFixture _sql;
    private readonly ServiceProvider _servisler;
    /// <summary>
    /// Takes the return value of Baslat. Only Http dereferences it, to reach AnaPort.
    /// </summary>
    private readonly Fenvelia.Tests.ServisHandler.SqlliServis? _servis;
    /// <summary>
    /// User names with a random suffix, so rows seeded by other tests or earlier runs are unlikely
    /// to clash with this instance's users, and list counts such as TotalCount 1 stay exact.
    /// </summary>
    private readonly string _ali, _veli, _ayse;

    public GorevRotaTestleri(SqlStandInFixture sql, Fenvelia.Tests.ServisHandler.SqlliServis servis)
    {
        _sql = sql;
        // Hands the fixture the SQL server of this collection before any handler is called.
        _servis = servis.Baslat(sql.Sunucu);
        lock (_ayarKilit)
        {
            // ConfigHelper reads the SQL server from data/sqlbaglantibilgileri.xml under the program folder.
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            // The file must exist before any handler opens a connection, which is why it is
            // written in the constructor before the test body runs.
            new SqlBaglantiBilgileri(_sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
        // Each test instance builds its own provider; Cagir opens a new scope from it for every
        // call.
        _servisler = new ServiceCollection().AddGorevServisleri().BuildServiceProvider();

        // Format "N" has no dashes, so the suffix is six hex characters.
        var ek = Guid.NewGuid().ToString("N").Substring(0, 6);
        _ali = "ali" + ek; _veli = "veli" + ek; _ayse = "ayse" + ek;
        // All three users get the same password, encrypted with GenelUtility.EncryptText. The
        // wrong-password and unknown-user checks in the last test rely on exactly these rows.
        foreach (var k in new[] { _ali, _veli, _ayse })
            Parametre(k, "Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true));
        // Only the second user gets Ad and Soyad. The first test expects the assignee list to show
        // these two values joined by a space.
        Parametre(_veli, "Ad", "Veli");
        Parametre(_veli, "Soyad", "Yılmaz");
    }

    private void Parametre(string kullanici, string ad, string deger)
        => _sql.Calistir(FirmaDb,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, @p1, @p2)",
            kullanici, ad, deger);

    /// <summary>
    /// Keeps the body as UTF-8 text for the JSON helpers and as raw bytes for binary downloads,
    /// together with the response Content-Type.
    /// </summary>
    private sealed record Cevap(string Metin, byte[] Ham, string? Tur);

    /// <summary>
    /// Builds the request the way the route lambdas do. The response body is pointed at a
    /// MemoryStream so it can be read after the handler returns. The optional sifre is what lets
    /// Hata and the last test send a wrong password.
    /// </summary>
    private async Task<Cevap> Cagir(Func<HttpContext, Task> rota, string kullanici, object govde, string sifre = Sifre)
    {
        // One scope per call, disposed when Cagir returns, which is after the response has been
        // copied out.
        using var scope = _servisler.CreateScope();
        var ctx = new DefaultHttpContext { RequestServices = scope.ServiceProvider };
        ctx.Request.Method = "POST";
        ctx.Request.Headers["X-FirmaId"] = "1";
        // Escaped because header values must be ASCII; with Sifre, the plus, the space, the
        // percent sign and the Turkish letter all become percent sequences.
        ctx.Request.Headers["X-KullaniciAdi"] = Uri.EscapeDataString(kullanici);
        ctx.Request.Headers["X-Sifre"] = Uri.EscapeDataString(sifre);
        ctx.Request.Headers["X-Veritabani"] = FirmaDb;
        // Default System.Text.Json options, so property names go out exactly as declared on the
        // request types.
        var json = JsonSerializer.SerializeToUtf8Bytes(govde);
        ctx.Request.ContentType = "application/json";
        ctx.Request.ContentLength = json.Length;
        ctx.Request.Body = new MemoryStream(json);
        var cevap = new MemoryStream();
        ctx.Response.Body = cevap;
        await rota(ctx);
        // MemoryStream.ToArray copies the whole buffer whatever the Position is, so the handler
        // does not need to rewind the stream.
        var ham = cevap.ToArray();
        return new Cevap(Encoding.UTF8.GetString(ham), ham, ctx.Response.ContentType);
    }

    /// <summary>Calls a route and returns Veri of a successful answer (fails the test on Basarili=false).</summary>
    private async Task<T> Veri<T>(Func<HttpContext, Task> rota, string kullanici, object govde)
    {
        // The raw text is passed as the assertion message, so a failing call shows the server's
        // answer.
        var c = await Cagir(rota, kullanici, govde);
        var y = JsonSerializer.Deserialize<GorevYanit<T>>(c.Metin)!;
        Assert.True(y.Basarili, c.Metin);
        return y.Veri!;
    }

    /// <summary>
    /// The counterpart of Veri. It asserts that Basarili is false and returns Hata, which the tests
    /// search for a fragment of the message. The payload is typed as object because a failed
    /// answer's data is not needed.
    /// </summary>
    private async Task<string> Hata(Func<HttpContext, Task> rota, string kullanici, object govde, string sifre = Sifre)
    {
        var c = await Cagir(rota, kullanici, govde, sifre);
        var y = JsonSerializer.Deserialize<GorevYanit<object>>(c.Metin)!;
        Assert.False(y.Basarili, c.Metin);
        return y.Hata!;
    }

    /// <summary>
    /// Reads one task as the given user. The tests call it as different users to show that a change
    /// is stored rather than only visible to the user who made it.
    /// </summary>
    private Task<JobItem> Gorev(Guid id, string kim) => Veri<JobItem>(GorevServiceHandler.GorevGet, kim, new GorevIdIstegi { Id = id });

    /// <summary>
    /// Unread notifications only by default; passing false sets SadeceOkunmamis to false.
    /// </summary>
    private Task<JobNotification[]> Bildirimler(string kim, bool okunmamis = true)
        => Veri<JobNotification[]>(GorevServiceHandler.GorevNotifications, kim, new BildirimListeIstegi { SadeceOkunmamis = okunmamis });

    /// <summary>
    /// Takes one task through its whole life: create, assign, list from both sides, notify, start,
    /// add a note, close, and refuse a late note. The steps depend on their order: for example, the
    /// unread count of 1 holds only because just one assignment notification exists at that point.
    /// </summary>
    [Fact]
    public async Task Gorev_olusturulur_listelenir_atanir_yurutulur_ve_kapanir()
    {
        var id = await Veri<Guid>(GorevServiceHandler.GorevCreate, _ali, new JobItem { Title = "Müşteri ziyareti", CreatedByPersonelKodu = _ali });
        // Sets the assignment list to the second user. The list below must then show that user's
        // full name from the seeded parameters, not the code.
        Assert.True(await Veri<bool>(GorevServiceHandler.GorevSetAssignments, _ali,
            new AtamalarIstegi { JobId = id, Assignments = { new JobAssignment { AssigneePersonelKodu = _veli } } }));

        // Filtered by creator, so with the random user suffix only this task comes back.
        var liste = await Veri<JobListResult>(GorevServiceHandler.GorevList, _ali, new GorevListeIstegi { CreatorPersonelKodu = _ali });
        var satir = Assert.Single(liste.Items);
        Assert.Equal((1, id, "Müşteri ziyareti"), (liste.TotalCount, satir.Id, satir.Title));
        Assert.Equal(new[] { "Veli Yılmaz" }, satir.AssigneeNames);
        Assert.StartsWith("GRV-", satir.JobCode);
        // The same task, reached through the assignee filter as the assignee.
        Assert.Equal(id, Assert.Single((await Veri<JobListResult>(GorevServiceHandler.GorevList, _veli,
            new GorevListeIstegi { AssigneePersonelKodu = _veli })).Items).Id);

        // The new assignee is told; reading one notification leaves none unread.
        var bildirim = Assert.Single(await Bildirimler(_veli));
        // The cast to Guid? makes both tuples the same type for Assert.Equal.
        Assert.Equal((NotificationType.GorevAtandi, (Guid?)id), (bildirim.NotificationType, bildirim.JobId));
        // An empty anonymous object serialises to {}; the count and mark-all routes need no body
        // fields.
        Assert.Equal(1, await Veri<int>(GorevServiceHandler.GorevUnreadCount, _veli, new { }));
        Assert.True(await Veri<bool>(GorevServiceHandler.GorevMarkNotificationRead, _veli, new GorevIdIstegi { Id = bildirim.Id }));
        Assert.Equal(0, await Veri<int>(GorevServiceHandler.GorevUnreadCount, _veli, new { }));

        // The assignee starts the work: the task's status follows the assignment, the creator is told.
        var atama = Assert.Single((await Gorev(id, _veli)).Assignments);
        Assert.True(await Veri<bool>(GorevServiceHandler.GorevChangeAssignmentStatus, _veli,
            new AtamaDurumIstegi { AssignmentId = atama.Id, Status = AssignmentStatus.Yapiliyor }));
        // Read back as the creator, to show that the assignment change moved the stored task
        // status.
        Assert.Equal(JobItemStatus.Yapiliyor, (await Gorev(id, _ali)).Status);
        Assert.Contains(await Bildirimler(_ali), b => b.NotificationType == NotificationType.AtamaBaslatildi && b.JobId == id);

        // Added by the assignee and read by the creator. CreatedBy comes back equal to the code
        // given in the body.
        var logId = await Veri<Guid>(GorevServiceHandler.GorevAddLog, _veli, new JobLog { JobId = id, Content = "Kapıda kimse yok", CreatedByPersonelKodu = _veli });
        var log = Assert.Single(await Veri<JobLog[]>(GorevServiceHandler.GorevLogs, _ali, new GorevLogIstegi { JobId = id }));
        Assert.Equal((logId, "Kapıda kimse yok", _veli), (log.Id, log.Content, log.CreatedBy));
        Assert.Contains(await Bildirimler(_ali), b => b.NotificationType == NotificationType.YeniNot);

        // Someone not on the task may not move it; the assignee closes it, after which no note goes in.
        Assert.Contains("size atanmamış", await Hata(GorevServiceHandler.GorevChangeStatus, _ayse, new GorevDurumIstegi { Id = id, Status = JobItemStatus.Completed }));
        // The request sends JobItemStatus.Completed while the check below reads Tamamlandi, so
        // this passes only if the two are taken as the same closed state.
        Assert.True(await Veri<bool>(GorevServiceHandler.GorevChangeStatus, _veli, new GorevDurumIstegi { Id = id, Status = JobItemStatus.Completed }));
        var kapali = await Gorev(id, _ali);
        Assert.Equal(JobItemStatus.Tamamlandi, kapali.Status);
        // Closing also stamps CompletedAt.
        Assert.NotNull(kapali.CompletedAt);
        Assert.Contains(await Bildirimler(_ali), b => b.NotificationType == NotificationType.StatusCompleted);
        Assert.Contains("kapalı", await Hata(GorevServiceHandler.GorevAddLog, _veli, new JobLog { JobId = id, Content = "geç not" }));

        // Zero for the assignee, because that user's only notification was already marked read.
        // The return value is the number of notifications marked.
        Assert.Equal(0, await Veri<int>(GorevServiceHandler.GorevMarkAllNotificationsRead, _veli, new { }));
        // At least three for the creator: AtamaBaslatildi, YeniNot and StatusCompleted. Using "at
        // least" leaves room for any other notifications raised along the way.
        Assert.True(await Veri<int>(GorevServiceHandler.GorevMarkAllNotificationsRead, _ali, new { }) >= 3);
        Assert.Empty(await Bildirimler(_ali));
    }

    /// <summary>
    /// Stages follow StageOrder. A stage can be moved only by its own assignee and only after the
    /// earlier stages are done, and finishing the last stage closes the task.
    /// </summary>
    [Fact]
    public async Task Asamalar_sirayla_ilerler_ve_son_asama_gorevi_tamamlar()
    {
        var id = await Veri<Guid>(GorevServiceHandler.GorevCreate, _ali, new JobItem
        {
            Title = "Teslimat",
            CreatedByPersonelKodu = _ali,
            Stages =
            {
                new JobStage { StageOrder = 1, Title = "Yükle", AssigneePersonelKodu = _veli },
                new JobStage { StageOrder = 2, Title = "Teslim et", AssigneePersonelKodu = _ayse },
            },
        });
        // Returned in StageOrder, so asamalar[0] and asamalar[1] below are stage 1 and stage 2.
        var asamalar = await Veri<JobStage[]>(GorevServiceHandler.GorevStages, _ali, new GorevIdIstegi { Id = id });
        Assert.Equal(new[] { "Yükle", "Teslim et" }, asamalar.Select(s => s.Title));

        // The second stage waits for the first, and only its own assignee may move a stage.
        Assert.Contains("sıra sizde değil", await Hata(GorevServiceHandler.GorevChangeStageStatus, _ayse,
            new AsamaDurumIstegi { StageId = asamalar[1].Id, Status = StageStatus.Completed }));
        Assert.Contains("sıra sizde değil", await Hata(GorevServiceHandler.GorevChangeStageStatus, _veli,
            new AsamaDurumIstegi { StageId = asamalar[1].Id, Status = StageStatus.Completed }));

        Assert.True(await Veri<bool>(GorevServiceHandler.GorevChangeStageStatus, _veli,
            new AsamaDurumIstegi { StageId = asamalar[0].Id, Status = StageStatus.Completed }));
        // After stage 1 is done, stage 2 is still Beklemede, so the task stays Yapiliyor rather
        // than closing.
        var ara = await Gorev(id, _ali);
        Assert.Equal((StageStatus.Tamamlandi, StageStatus.Beklemede, JobItemStatus.Yapiliyor),
            (ara.Stages[0].Status, ara.Stages[1].Status, ara.Status));
        // The next stage's assignee is notified when their turn comes, and the notification title
        // carries the stage name.
        Assert.Contains(await Bildirimler(_ayse), b => b.NotificationType == NotificationType.GorevAtanma && b.Title.Contains("Teslim et"));

        Assert.True(await Veri<bool>(GorevServiceHandler.GorevChangeStageStatus, _ayse,
            new AsamaDurumIstegi { StageId = asamalar[1].Id, Status = StageStatus.Completed }));
        Assert.Equal(JobItemStatus.Tamamlandi, (await Gorev(id, _ali)).Status);
        Assert.Contains(await Bildirimler(_ali), b => b.NotificationType == NotificationType.GorevTamamlandi);

        // Even the creator of the task is refused the audit log.
        var denetim = await Hata(GorevServiceHandler.GorevAuditLogs, _ali, new GorevDenetimIstegi { JobId = id });
        Assert.Contains("yetkiniz yok", denetim);
    }

    /// <summary>
    /// Media goes in as Base64 inside JSON and comes out of the download route as raw bytes with
    /// the stored media type. Only the uploader may delete it.
    /// </summary>
    [Fact]
    public async Task Medya_yuklenir_listelenir_indirilir_ve_yalniz_yukleyen_siler()
    {
        var id = await Veri<Guid>(GorevServiceHandler.GorevCreate, _ali, new JobItem
        {
            Title = "Arıza fotoğrafı",
            CreatedByPersonelKodu = _ali,
            Assignments = { new JobAssignment { AssigneePersonelKodu = _veli } },
        });
        // i*7 truncated to a byte wraps around (for example, i = 37 gives 259, stored as 3).
        // Because 7 is odd, all 256 byte values appear within 3000 bytes.
        var icerik = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();

        var medya = await Veri<JobLogMedia>(GorevServiceHandler.GorevMediaUpload, _veli, new MedyaYukleIstegi
        {
            JobId = id, FileName = "ariza.jpg", MediaType = "image/jpeg", Base64Icerik = Convert.ToBase64String(icerik),
        });
        // FileSizeBytes counts the decoded 3000 bytes, not the 4000 Base64 characters.
        Assert.Equal((3000L, _veli), (medya.FileSizeBytes, medya.UploadedBy));
        // An empty Base64 body is refused.
        Assert.Contains("yüklenemez", await Hata(GorevServiceHandler.GorevMediaUpload, _veli, new MedyaYukleIstegi { JobId = id, FileName = "bos.txt", Base64Icerik = "" }));

        var liste = await Veri<JobLogMedia[]>(GorevServiceHandler.GorevMediaList, _ali, new GorevIdIstegi { Id = id });
        Assert.Equal(("ariza.jpg", medya.Id), (Assert.Single(liste).FileName, liste[0].Id));

        // Uses Cagir rather than Veri because the answer is the file itself, not a JSON envelope.
        // The Id sent here is the media Id.
        var indirilen = await Cagir(GorevServiceHandler.GorevMediaDownload, _ali, new GorevIdIstegi { Id = medya.Id });
        Assert.Equal("image/jpeg", indirilen.Tur);
        Assert.Equal(icerik, indirilen.Ham);
        Assert.Contains(await Bildirimler(_ali), b => b.NotificationType == NotificationType.MedyaEklendi && b.JobId == id);

        // The creator's delete is a successful answer carrying false, not an error; only the
        // uploader's delete returns true.
        Assert.False(await Veri<bool>(GorevServiceHandler.GorevMediaDelete, _ali, new GorevIdIstegi { Id = medya.Id }));
        Assert.True(await Veri<bool>(GorevServiceHandler.GorevMediaDelete, _veli, new GorevIdIstegi { Id = medya.Id }));
        Assert.Empty(await Veri<JobLogMedia[]>(GorevServiceHandler.GorevMediaList, _ali, new GorevIdIstegi { Id = id }));
        // Once the file is deleted, the download route answers with a JSON error envelope instead
        // of bytes.
        Assert.Contains("bulunamadı", await Hata(GorevServiceHandler.GorevMediaDownload, _ali, new GorevIdIstegi { Id = medya.Id }));
    }

    /// <summary>POSTs a JSON body to a /Gorev route of the running service with the client's X-* identity headers.</summary>
    private async Task<GorevYanit<T>> Http<T>(string yol, string kullanici, object govde, string sifre = Sifre)
    {
        using var http = new System.Net.Http.HttpClient();
        var istek = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, $"http://127.0.0.1:{_servis!.AnaPort}{yol}")
        {
            Content = new System.Net.Http.StringContent(JsonSerializer.Serialize(govde), Encoding.UTF8, "application/json"),
        };
        istek.Headers.Add("X-FirmaId", "1");
        istek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(kullanici));
        istek.Headers.Add("X-Sifre", Uri.EscapeDataString(sifre));
        istek.Headers.Add("X-Veritabani", FirmaDb);
        var cevap = await http.SendAsync(istek);
        // The status code is not checked; the body is read as a GorevYanit either way, since the
        // error answer also carries the envelope.
        return JsonSerializer.Deserialize<GorevYanit<T>>(await cevap.Content.ReadAsStringAsync())!;
    }

    /// <summary>
    /// Creates a task over HTTP and reads it back. It then gets the same credential message for a
    /// wrong password over HTTP and for an unknown user through the handler.
    /// </summary>
    [Fact]
    public async Task Calisan_serviste_rota_gorevi_acar_ve_yanlis_sifreyi_reddeder()
    {
        // Veri is taken without checking Basarili; the read-back below is what proves the create
        // worked.
        var id = (await Http<Guid>("/Gorev/Create", _ali, new JobItem { Title = "Depo sayımı", CreatedByPersonelKodu = _ali })).Veri;
        var gorev = await Http<JobItem>("/Gorev/Get", _ali, new GorevIdIstegi { Id = id });
        Assert.True(gorev.Basarili);
        Assert.Equal((id, "Depo sayımı"), (gorev.Veri!.Id, gorev.Veri.Title));

        // Same user, with a password that differs only in its last character.
        var hatali = await Http<object>("/Gorev/List", _ali, new GorevListeIstegi(), sifre: "p+ş %2");
        Assert.Equal((false, "Kullanıcı adı veya şifre hatalı."), (hatali.Basarili, hatali.Hata));
        // A user name that was never seeded gets exactly the same message as a wrong password.
        Assert.Equal("Kullanıcı adı veya şifre hatalı.",
            await Hata(GorevServiceHandler.GorevCreate, "yok" + _ali, new JobItem { Title = "x" }));
    }
}
