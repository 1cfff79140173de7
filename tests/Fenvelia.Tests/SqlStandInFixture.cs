/*
 * Provides one SQL server for the tests: either the address in an environment variable, or a child
 * dotnet process running the SqlServerStandIn program on a free port with a throwaway data folder.
 * When it starts the process, the constructor blocks until that port accepts TCP connections.
 * Tests reach the server through the connection settings, the connection string, opened
 * connections or the single-statement helper. Dispose stops the process and removes the folder it
 * created. xUnit builds the fixture once for the collection defined at the end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
    /// <summary>
    /// Both stay null when the environment variable supplies the server, so Dispose then leaves
    /// that outside server alone.
    /// </summary>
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

        int port = ServisHandler.SqlliServis.BosPort();
        _veriKlasoru = Path.Combine(Path.GetTempPath(), "fenvelia-sql-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_veriKlasoru);
        var bilgi = new ProcessStartInfo("dotnet")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        bilgi.ArgumentList.Add(ServisHandler.StandIn.Dll("SqlServer", "SqlServerStandIn"));
        bilgi.ArgumentList.Add("--port");
        bilgi.ArgumentList.Add(port.ToString());
        bilgi.ArgumentList.Add("--data");
        bilgi.ArgumentList.Add(_veriKlasoru);
        _surec = Process.Start(bilgi) ?? throw new InvalidOperationException("SQL stand-in did not start.");
        // Redirected output and error are read and dropped, so the child never blocks writing into
        // a full pipe.
        _surec.OutputDataReceived += (_, _) => { };
        _surec.ErrorDataReceived += (_, _) => { };
        _surec.BeginOutputReadLine();
        _surec.BeginErrorReadLine();
        // The comma form host,port is how SQL Server connection strings carry a port.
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
        // Parameter names follow position: the first value binds to @p0, the third to @p2.
        for (int i = 0; i < degerler.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }

    public void Dispose()
    {
        if (_surec != null)
        {
            // Kill can throw if the process exits between the check and the call; that case is
            // ignored.
            try { if (!_surec.HasExited) _surec.Kill(); } catch (InvalidOperationException) { }
            _surec.Dispose();
        }
        if (_veriKlasoru != null)
        {
            // A folder that is still in use or locked is left behind instead of failing the run.
            try { Directory.Delete(_veriKlasoru, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    private void Bekle(int port)
    {
        // Polls about every 200 ms for up to 60 seconds. A process that has already exited fails
        // at once with its exit code instead of waiting out the deadline.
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
}

/// <summary>
/// Every test class marked with this collection shares the one fixture, and xUnit runs those
/// classes one after another.
/// </summary>
[CollectionDefinition(Ad)]
public sealed class SqlStandInCollection : ICollectionFixture<SqlStandInFixture>
{
    public const string Ad = "SQL stand-in";
}
