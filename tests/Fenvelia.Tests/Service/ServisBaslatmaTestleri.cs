/*
 * Runs the built service as a separate dotnet process, shared by the ServisBaslatmaTestleri tests
 * through a class fixture. The constructor copies the test output folder into a fresh temp folder
 * and writes the two data/ settings files with fixed ports and a sync key. It also deletes any
 * stored TLS certificate, starts the service dll and blocks until the sync port answers /IsAlive.
 * Output and error lines go into one locked buffer, so a failed start or a timeout can report
 * them. Dispose kills the process tree and removes the folder. The tests then check what answers
 * on each port and that a certificate file was written.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Fenvelia.Tests.Service;

/// <summary>
/// The service started through its real Program, as its own process, from a copy of the build
/// output with its own data/ settings and ports (so a locally running service is not disturbed).
/// </summary>
public sealed class CalisanServis : IDisposable
{
    /// <summary>
    /// HttpsPort is written to neither settings file below; only the tests use it.
    /// </summary>
    public const int AnaPort = 15400, HttpsPort = 15401, LisansPort = 15409, SenkronPort = 15600;
    /// <summary>
    /// Written as the Key of database 7 in the sync settings, and used by the tests as the last
    /// segment of the GetMikroDBName path.
    /// </summary>
    public const string SenkronAnahtari = "test-anahtari";

    private readonly Process _surec;
    /// <summary>
    /// Appended to from the output and error handlers, which can run on different threads, so every
    /// access locks on it.
    /// </summary>
    private readonly StringBuilder _cikti = new();
    public string Klasor { get; }

    public CalisanServis()
    {
        // A new GUID per fixture keeps concurrent or leftover runs from sharing a folder.
        Klasor = Path.Combine(Path.GetTempPath(), "fenvelia-servis-" + Guid.NewGuid().ToString("N"));
        Kopyala(AppContext.BaseDirectory, Klasor);
        var data = Path.Combine(Klasor, "data");
        Directory.CreateDirectory(data);
        // File.Delete does nothing when the file is absent. Removing a copied certificate makes
        // the service create its own, which the port test then expects to find in data/.
        File.Delete(Path.Combine(data, "fenvelia-mikro-tls.pfx"));
        File.WriteAllText(Path.Combine(data, "servisbilgileri.xml"),
            $"<Config><Port>{AnaPort}</Port><LisansPort>{LisansPort}</LisansPort>" +
            "<Firma id=\"1\" MikroDbName=\"MikroDB_V16_TEST\" /></Config>");
        File.WriteAllText(Path.Combine(data, "mssqlsenkronizasyonbilgileri.xml"),
            $"<Config><Port>{SenkronPort}</Port><Veritabani id=\"7\" Key=\"{SenkronAnahtari}\" MikroDbName=\"MikroDB_V16_TEST\" /></Config>");

        // DOTNET_HOST_PATH names the dotnet host when it is set; otherwise "dotnet" is looked up
        // on PATH.
        var bilgi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            WorkingDirectory = Path.GetTempPath(),
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        bilgi.ArgumentList.Add(Path.Combine(Klasor, "Fenvelia.App.Win.MikroService.Core.dll"));
        _surec = Process.Start(bilgi)!;
        // e.Data is null once the stream ends, which adds only an empty line.
        _surec.OutputDataReceived += (_, e) => { lock (_cikti) _cikti.AppendLine(e.Data); };
        _surec.ErrorDataReceived += (_, e) => { lock (_cikti) _cikti.AppendLine(e.Data); };
        _surec.BeginOutputReadLine();
        _surec.BeginErrorReadLine();
        // The constructor returns only after the service answers, so no test races the start-up.
        Bekle();
    }

    /// <summary>
    /// Polls the sync port every 200 ms for at most 60 seconds, with a 2-second limit per request.
    /// A process exit ends the wait at once with the exit code and the gathered output. Refused
    /// connections and request timeouts surface from .Result as AggregateException and are
    /// swallowed, so polling goes on; a non-success status also keeps polling.
    /// </summary>
    private void Bekle()
    {
        using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(2) };
        var son = DateTime.UtcNow.AddSeconds(60);
        while (DateTime.UtcNow < son)
        {
            if (_surec.HasExited)
                throw new InvalidOperationException("Service exited with code " + _surec.ExitCode + ":\n" + Cikti());
            try
            {
                if (http.GetAsync($"http://127.0.0.1:{SenkronPort}/IsAlive").Result.IsSuccessStatusCode) return;
            }
            catch (AggregateException) { }
            Thread.Sleep(200);
        }
        throw new TimeoutException("Service did not answer on its sync port:\n" + Cikti());
    }

    public string Cikti() { lock (_cikti) return _cikti.ToString(); }

    public void Dispose()
    {
        // Kill(true) ends the whole process tree. InvalidOperationException is ignored for the
        // case where the process exits between the check and the kill.
        try { if (!_surec.HasExited) { _surec.Kill(true); _surec.WaitForExit(10000); } } catch (InvalidOperationException) { }
        _surec.Dispose();
        // IO and access errors are ignored, so teardown leaves the folder behind rather than
        // failing the run.
        try { Directory.Delete(Klasor, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
    }

    /// <summary>
    /// Copies every file and subfolder recursively; File.Copy without overwrite would throw on an
    /// existing target, which the fresh folder never holds.
    /// </summary>
    private static void Kopyala(string kaynak, string hedef)
    {
        Directory.CreateDirectory(hedef);
        foreach (var f in Directory.GetFiles(kaynak))
            File.Copy(f, Path.Combine(hedef, Path.GetFileName(f)));
        foreach (var d in Directory.GetDirectories(kaynak))
            Kopyala(d, Path.Combine(hedef, Path.GetFileName(d)));
    }
}

public class ServisBaslatmaTestleri : IClassFixture<CalisanServis>
{
    private readonly CalisanServis _servis;
    public ServisBaslatmaTestleri(CalisanServis servis) => _servis = servis;

    /// <summary>
    /// Returns the status and the body together, so one Assert.Equal compares both; the body is
    /// read even for error statuses.
    /// </summary>
    private static async Task<(HttpStatusCode, string)> Al(HttpClient http, string url)
    {
        var r = await http.GetAsync(url);
        return (r.StatusCode, await r.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Senkron_portu_kendi_uclarini_data_dosyasindan_yanitlar()
    {
        using var http = new HttpClient();
        var p = CalisanServis.SenkronPort;

        Assert.Equal((HttpStatusCode.OK, "true"), await Al(http, $"http://127.0.0.1:{p}/IsAlive"));
        // Database 7 with the key from the settings file answers with the database name written in
        // that file.
        Assert.Equal((HttpStatusCode.OK, "MikroDB_V16_TEST"),
            await Al(http, $"http://127.0.0.1:{p}/GetMikroDBName/7/{CalisanServis.SenkronAnahtari}"));
        // Wrong key: no database name.
        Assert.Equal((HttpStatusCode.OK, ""), await Al(http, $"http://127.0.0.1:{p}/GetMikroDBName/7/yanlis"));
    }

    [Fact]
    public async Task Her_port_dinler_ve_yalniz_kendi_rota_tablosunu_tasir()
    {
        // Certificate validation is switched off because the service presents a certificate it
        // generated itself at start-up.
        using var handler = new HttpClientHandler { ServerCertificateCustomValidationCallback = (_, _, _, _) => true };
        using var http = new HttpClient(handler);
        string yol = $"/GetMikroDBName/7/{CalisanServis.SenkronAnahtari}";

        // The sync route answers only on the sync port; the others listen (an HTTP answer comes)
        // but route among their own endpoints.
        Assert.Equal(HttpStatusCode.NotFound, (await Al(http, $"http://127.0.0.1:{CalisanServis.AnaPort}{yol}")).Item1);
        Assert.Equal(HttpStatusCode.NotFound, (await Al(http, $"http://127.0.0.1:{CalisanServis.LisansPort}{yol}")).Item1);
        // A 404 over HTTPS also shows that the TLS handshake with the generated certificate
        // succeeded.
        Assert.Equal(HttpStatusCode.NotFound, (await Al(http, $"https://127.0.0.1:{CalisanServis.HttpsPort}{yol}")).Item1);

        // The HTTPS certificate was made and kept in data/ for the next start.
        Assert.True(File.Exists(Path.Combine(_servis.Klasor, "data", "fenvelia-mikro-tls.pfx")));
    }
}
