using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Data.SqlClient;
using Xunit;
using ZendeFen.Core;

namespace Fenvelia.Tests;

/// <summary>
/// The SQL Server stand-in (stubs/SqlServer) for a test run: FENVELIA_SQL_SERVER ("host,port")
/// when set, otherwise the stand-in's build output started on a free loopback port with a fresh
/// data folder. Each test class uses its own database names, so the rows it inserts are its own.
/// </summary>
public sealed class SqlStandInFixture : IDisposable
{
    private readonly Process? _surec;
    private readonly string? _veriKlasoru;

    /// <summary>"host,port" of the server.</summary>
    public string Sunucu { get; }

    public SqlStandInFixture()
    {
        var ortam = Environment.GetEnvironmentVariable("FENVELIA_SQL_SERVER");
        if (!string.IsNullOrWhiteSpace(ortam))
        {
            Sunucu = ortam.Trim();
            return;
        }

        int port = BosPort();
        _veriKlasoru = Path.Combine(Path.GetTempPath(), "fenvelia-sql-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_veriKlasoru);
        var bilgi = new ProcessStartInfo("dotnet")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        bilgi.ArgumentList.Add(StandInDll());
        bilgi.ArgumentList.Add("--port");
        bilgi.ArgumentList.Add(port.ToString());
        bilgi.ArgumentList.Add("--data");
        bilgi.ArgumentList.Add(_veriKlasoru);
        _surec = Process.Start(bilgi) ?? throw new InvalidOperationException("SQL stand-in did not start.");
        _surec.OutputDataReceived += (_, _) => { };
        _surec.ErrorDataReceived += (_, _) => { };
        _surec.BeginOutputReadLine();
        _surec.BeginErrorReadLine();
        Sunucu = "127.0.0.1," + port;
        Bekle(port);
    }

    public SqlBaglantiBilgileri Baglanti => new SqlBaglantiBilgileri(Sunucu, "sa", "x");

    public string BaglantiMetni(string db) => $"Server={Sunucu};Database={db};User Id=sa;Password=x;Encrypt=false";

    public SqlConnection Ac(string db)
    {
        var c = new SqlConnection(BaglantiMetni(db));
        c.Open();
        return c;
    }

    /// <summary>
    /// Runs one statement with @p0, @p1 … bound to the given values (null → DBNull).
    /// </summary>
    public int Calistir(string db, string sql, params object?[] degerler)
    {
        using var c = Ac(db);
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < degerler.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }

    public void Dispose()
    {
        if (_surec != null)
        {
            try { if (!_surec.HasExited) _surec.Kill(); } catch (InvalidOperationException) { }
            _surec.Dispose();
        }
        if (_veriKlasoru != null)
        {
            try { Directory.Delete(_veriKlasoru, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    private static string KaynakYolu([CallerFilePath] string yol = "") => yol;

    private static int BosPort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    private void Bekle(int port)
    {
        var son = DateTime.UtcNow.AddSeconds(60);
        while (DateTime.UtcNow < son)
        {
            if (_surec!.HasExited) throw new InvalidOperationException("SQL stand-in exited with code " + _surec.ExitCode + ".");
            try
            {
                using var t = new TcpClient();
                t.Connect(IPAddress.Loopback, port);
                return;
            }
            catch (SocketException)
            {
                Thread.Sleep(200);
            }
        }
        throw new TimeoutException("SQL stand-in did not listen on port " + port + ".");
    }

    /// <summary>
    /// The newest SqlServerStandIn.dll built under the repository (bin/ or artifacts/); when
    /// there is none, the stand-in is built into a temporary folder.
    /// </summary>
    private static string StandInDll()
    {
        // The test output may lie outside the repository (--artifacts-path), so the search starts
        // from this source file's folder.
        var kok = new DirectoryInfo(Path.GetDirectoryName(KaynakYolu())!);
        while (kok != null && !File.Exists(Path.Combine(kok.FullName, "Fenvelia.sln"))) kok = kok.Parent;
        if (kok == null) throw new InvalidOperationException("Fenvelia.sln not found above " + KaynakYolu());
        var proje = Path.Combine(kok.FullName, "stubs", "SqlServer");
        var aday = new[] { Path.Combine(proje, "bin"), Path.Combine(kok.FullName, "artifacts") }
            .Where(Directory.Exists)
            .SelectMany(d => Directory.EnumerateFiles(d, "SqlServerStandIn.dll", SearchOption.AllDirectories))
            .Select(f => new FileInfo(f))
            .Where(f => File.Exists(Path.Combine(f.DirectoryName!, "SqlServerStandIn.runtimeconfig.json")))
            .OrderByDescending(f => f.LastWriteTimeUtc)
            .FirstOrDefault();
        if (aday != null) return aday.FullName;

        var cikti = Path.Combine(Path.GetTempPath(), "fenvelia-sql-standin-" + Guid.NewGuid().ToString("N"));
        var derle = Process.Start(new ProcessStartInfo("dotnet", $"build \"{proje}\" -nologo -v:q -o \"{cikti}\"") { UseShellExecute = false })!;
        derle.WaitForExit();
        if (derle.ExitCode != 0) throw new InvalidOperationException("SQL stand-in build failed.");
        return Path.Combine(cikti, "SqlServerStandIn.dll");
    }
}

[CollectionDefinition(Ad)]
public sealed class SqlStandInCollection : ICollectionFixture<SqlStandInFixture>
{
    public const string Ad = "SQL stand-in";
}
