/*
 * Starts the external processes these tests talk to. StandIn runs a console project from stubs/
 * through dotnet on a free loopback port, and it is ready once a TCP connect succeeds. SqlliServis
 * copies the test output to a temporary folder, writes its XML settings there, starts a license
 * StandIn, and then launches the service assembly with the license address in an environment
 * variable. It waits until /IsAlive answers on the sync and license ports. BosPort chooses all
 * ports, and Dll finds or builds the stub assemblies, caching each project once per test run.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A stand-in of stubs/ (its own console program, "--port N") started on a free loopback port: the
/// newest build under the repository (bin/ or artifacts/), else built once into a temporary folder.
/// </summary>
public sealed class StandIn : IDisposable
{
    /// <summary>
    /// One Lazy per project name. Even if GetOrAdd runs its factory more than once under
    /// contention, only the stored Lazy is evaluated, so Dll searches or builds a project once per
    /// test run.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Lazy<string>> _dll = new();
    private readonly Process _surec;
    public int Port { get; }
    public string Adres => "http://127.0.0.1:" + Port;

    public StandIn(string proje)
    {
        Port = SqlliServis.BosPort();
        var bilgi = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        bilgi.ArgumentList.Add(_dll.GetOrAdd(proje, p => new Lazy<string>(() => Dll(p))).Value);
        bilgi.ArgumentList.Add("--port");
        bilgi.ArgumentList.Add(Port.ToString());
        _surec = Process.Start(bilgi)!;
        // The handlers discard the lines, but starting the asynchronous reads keeps the redirected
        // output and error pipes drained, so a full pipe cannot stall the child process.
        _surec.OutputDataReceived += (_, _) => { };
        _surec.ErrorDataReceived += (_, _) => { };
        _surec.BeginOutputReadLine();
        _surec.BeginErrorReadLine();
        // Polls every 100 ms for up to 30 seconds. After the deadline the exception filter is
        // false, so the last SocketException escapes the constructor. An early exit of the child
        // is reported together with its exit code.
        var son = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            if (_surec.HasExited) throw new InvalidOperationException(proje + " stand-in exited with code " + _surec.ExitCode);
            try
            {
                using var t = new TcpClient();
                t.Connect(IPAddress.Loopback, Port);
                return;
            }
            catch (SocketException) when (DateTime.UtcNow < son) { Thread.Sleep(100); }
        }
    }

    public void Dispose()
    {
        // The process can exit between the HasExited check and Kill, and Kill then throws
        // InvalidOperationException, which is ignored.
        try { if (!_surec.HasExited) _surec.Kill(); } catch (InvalidOperationException) { }
        _surec.Dispose();
    }

    /// <summary>
    /// CallerFilePath fills in the compile-time path of this source file, which Dll uses as its
    /// starting point for the search.
    /// </summary>
    private static string KaynakYolu([CallerFilePath] string yol = "") => yol;

    /// <summary>
    /// The newest build of stubs/&lt;proje&gt; (assembly <paramref name="dll"/>, default the folder's
    /// name) under the repository's bin/ or artifacts/; when there is none, it is built into a
    /// temporary folder. The search starts from this source file, as the test output may lie
    /// outside the repository (--artifacts-path).
    /// </summary>
    internal static string Dll(string proje, string? dll = null)
    {
        dll ??= proje;
        var kok = new DirectoryInfo(Path.GetDirectoryName(KaynakYolu())!);
        while (kok != null && !File.Exists(Path.Combine(kok.FullName, "Fenvelia.sln"))) kok = kok.Parent;
        if (kok == null) throw new InvalidOperationException("Fenvelia.sln not found above " + KaynakYolu());
        var klasor = Path.Combine(kok.FullName, "stubs", proje);
        // A candidate is any proje.dll found recursively under stubs/proje/bin or the root
        // artifacts folder that has a matching runtimeconfig.json beside it, so that dotnet can
        // run it. The newest by write time wins.
        var aday = new[] { Path.Combine(klasor, "bin"), Path.Combine(kok.FullName, "artifacts") }
            .Where(Directory.Exists)
            .SelectMany(d => Directory.EnumerateFiles(d, dll + ".dll", SearchOption.AllDirectories))
            .Select(f => new FileInfo(f))
            .Where(f => File.Exists(Path.Combine(f.DirectoryName!, dll + ".runtimeconfig.json")))
            .OrderByDescending(f => f.LastWriteTimeUtc)
            .FirstOrDefault();
        if (aday != null) return aday.FullName;

        // With no candidate, the project is built with quiet output into a new Guid-named
        // temporary folder. A nonzero exit code throws.
        var cikti = Path.Combine(Path.GetTempPath(), "fenvelia-" + proje + "-" + Guid.NewGuid().ToString("N"));
        var derle = Process.Start(new ProcessStartInfo("dotnet", $"build \"{klasor}\" -nologo -v:q -o \"{cikti}\"") { UseShellExecute = false })!;
        derle.WaitForExit();
        if (derle.ExitCode != 0) throw new InvalidOperationException(proje + " stand-in build failed.");
        return Path.Combine(cikti, dll + ".dll");
    }
}

/// <summary>
/// The service started through its real Program, as its own process, from a copy of the build
/// output: every port free-chosen, HTTPS off, the SQL settings pointing at the given SQL stand-in,
/// the licence server setting at the refusing stand-in (stubs/LisansSunucusu), one firm
/// (<see cref="FirmaDb"/>) and one sync database (<see cref="SenkronDb"/>). Started on first
/// <see cref="Baslat"/>; a test class takes it as a class fixture beside the SQL stand-in collection.
/// </summary>
public sealed class SqlliServis : IDisposable
{
    public const string SenkronId = "3", SenkronAnahtari = "senkron-anahtar";
    public const string FirmaDb = "MikroDB_V16_H12FIRMA", SenkronDb = "MikroDB_V16_H12SENKRON";

    /// <summary>
    /// Baslat runs entirely under this lock. Fixtures that call it at the same time therefore start
    /// one service, and later calls return the running instance whatever sqlSunucu they pass.
    /// </summary>
    private readonly object _kilit = new();
    private readonly StringBuilder _cikti = new();
    private Process? _surec;
    private StandIn? _lisansSunucusu;
    public string Klasor { get; } = Path.Combine(Path.GetTempPath(), "fenvelia-servis-" + Guid.NewGuid().ToString("N"));
    public int AnaPort { get; private set; }
    public int LisansPort { get; private set; }
    public int SenkronPort { get; private set; }

    public static int BosPort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public SqlliServis Baslat(string sqlSunucu)
    {
        lock (_kilit)
        {
            if (_surec != null) return this;
            // The license process is started first because its address is needed for the
            // Lisans__SunucuAdresi variable set below.
            _lisansSunucusu = new StandIn("LisansSunucusu");
            (AnaPort, LisansPort, SenkronPort) = (BosPort(), BosPort(), BosPort());

            // The service assembly is part of the test output. The whole output is copied so that
            // the data folder written next belongs to this instance only.
            Kopyala(AppContext.BaseDirectory, Klasor);
            var data = Path.Combine(Klasor, "data");
            Directory.CreateDirectory(data);
            // Sets the main port, turns HTTPS off, sets the license port, and declares firm 1 with
            // database FirmaDb. The firm id 1 is the one that the routes' paths carry.
            File.WriteAllText(Path.Combine(data, "servisbilgileri.xml"),
                $"<Config><Port>{AnaPort}</Port><HttpsKapali>true</HttpsKapali><LisansPort>{LisansPort}</LisansPort>" +
                $"<Firma id=\"1\" MikroDbName=\"{FirmaDb}\" /></Config>");
            File.WriteAllText(Path.Combine(data, "mssqlsenkronizasyonbilgileri.xml"),
                $"<Config><Port>{SenkronPort}</Port><Veritabani id=\"{SenkronId}\" Key=\"{SenkronAnahtari}\" MikroDbName=\"{SenkronDb}\" /></Config>");
            // The SQL connection settings point at the server name passed to Baslat.
            new ZendeFen.Core.SqlBaglantiBilgileri(sqlSunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));

            // Uses the dotnet host named by DOTNET_HOST_PATH when that variable is set, otherwise
            // dotnet from PATH.
            var bilgi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = Path.GetTempPath(),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            bilgi.ArgumentList.Add(Path.Combine(Klasor, "Fenvelia.App.Win.MikroService.Core.dll"));
            // In .NET configuration, a double underscore in an environment variable name maps to a
            // section separator, so this sets Lisans:SunucuAdresi.
            bilgi.Environment["Lisans__SunucuAdresi"] = _lisansSunucusu.Adres;
            _surec = Process.Start(bilgi)!;
            // The events arrive on pool threads, so appends are serialised on _cikti. Cikti()
            // reads the buffer under the same lock when it builds error messages.
            _surec.OutputDataReceived += (_, e) => { lock (_cikti) _cikti.AppendLine(e.Data); };
            _surec.ErrorDataReceived += (_, e) => { lock (_cikti) _cikti.AppendLine(e.Data); };
            _surec.BeginOutputReadLine();
            _surec.BeginErrorReadLine();
            Bekle();
            return this;
        }
    }

    /// <summary>
    /// Polls /IsAlive on the sync and license ports every 200 ms for up to 60 seconds, with 2
    /// seconds allowed per request. The .Result calls wrap failures in AggregateException, which is
    /// caught so that polling retries. A dead process throws at once, and the collected output goes
    /// into the exception message.
    /// </summary>
    private void Bekle()
    {
        using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(2) };
        var son = DateTime.UtcNow.AddSeconds(60);
        while (DateTime.UtcNow < son)
        {
            if (_surec!.HasExited)
                throw new InvalidOperationException("Service exited with code " + _surec.ExitCode + ":\n" + Cikti());
            try
            {
                if (http.GetAsync($"http://127.0.0.1:{SenkronPort}/IsAlive").Result.IsSuccessStatusCode
                    && http.GetAsync($"http://127.0.0.1:{LisansPort}/IsAlive").Result.IsSuccessStatusCode) return;
            }
            catch (AggregateException) { }
            Thread.Sleep(200);
        }
        throw new TimeoutException("Service did not answer:\n" + Cikti());
    }

    public string Cikti() { lock (_cikti) return _cikti.ToString(); }

    public void Dispose()
    {
        if (_surec != null)
        {
            // Kill(true) ends the whole process tree, and the wait is limited to 10 seconds. The
            // license process and the copied folder are cleaned up after it, and deletion errors
            // are ignored.
            try { if (!_surec.HasExited) { _surec.Kill(true); _surec.WaitForExit(10000); } } catch (InvalidOperationException) { }
            _surec.Dispose();
        }
        _lisansSunucusu?.Dispose();
        try { Directory.Delete(Klasor, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
    }

    /// <summary>
    /// Copies recursively without overwrite, which depends on the target being the new Guid-named
    /// Klasor.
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
