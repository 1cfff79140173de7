/*
 * Provides one SQL Server endpoint per test class; TahsilatEvrakGirisiTestleri takes it as an
 * xUnit class fixture. The endpoint is either the address in FENVELIA_SQL_SERVER or a locally
 * started SqlServerStandIn process. For a local process, the constructor picks a free loopback
 * port, starts the program with that port and a new temporary data folder, and returns only once a
 * TCP connection succeeds. Calistir opens a fresh connection per statement to any named database.
 * Dispose stops the process and removes the folder that was created.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer) for a test: FENVELIA_SQL_SERVER ("host,port") when set,
    /// otherwise its newest build under the repository started on a free loopback port with a fresh data folder.
    /// </summary>
    public sealed class SqlStandIn : IDisposable
    {
        /// <summary>
        /// Both fields stay null when the environment variable is used, and that is how Dispose
        /// knows it has nothing of its own to stop or delete.
        /// </summary>
        private readonly Process _surec;
        private readonly string _veriKlasoru;

        public string Sunucu { get; }

        public SqlStandIn()
        {
            string ortam = Environment.GetEnvironmentVariable("FENVELIA_SQL_SERVER");
            if (!string.IsNullOrWhiteSpace(ortam)) { Sunucu = ortam.Trim(); return; }
            // Binding to port 0 lets the operating system choose a free port, which is read back
            // and released so the server process can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _veriKlasoru = Path.Combine(Path.GetTempPath(), "fenvelia-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_veriKlasoru);
            _surec = Process.Start(new ProcessStartInfo("dotnet", $"\"{StandInDll()}\" --port {port} --data \"{_veriKlasoru}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // The redirected streams are read and dropped, so the child process never blocks on a
            // full output pipe.
            _surec.OutputDataReceived += (s, e) => { };
            _surec.ErrorDataReceived += (s, e) => { };
            _surec.BeginOutputReadLine();
            _surec.BeginErrorReadLine();
            Sunucu = "127.0.0.1," + port;
            // Polls every 200 ms for up to 60 seconds. A process that exits first fails at once
            // with its exit code, and once the deadline passes the last SocketException is
            // rethrown.
            for (var son = DateTime.UtcNow.AddSeconds(60); ; Thread.Sleep(200))
            {
                if (_surec.HasExited) throw new InvalidOperationException("SQL stand-in exited with code " + _surec.ExitCode + ".");
                try { using (var t = new TcpClient()) { t.Connect(IPAddress.Loopback, port); return; } }
                catch (SocketException) { if (DateTime.UtcNow > son) throw; }
            }
        }

        /// <summary>Runs one statement with @p0, @p1 … bound to the values.</summary>
        public void Calistir(string db, string sql, params object[] degerler)
        {
            using (var c = new SqlConnection($"Server={Sunucu};Database={db};User Id=sa;Password=x;Encrypt=false"))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // A null value is sent as DBNull, because a parameter whose value is null
                    // counts as not supplied.
                    for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            if (_surec != null)
            {
                // Kill throws InvalidOperationException if the process ends between the check and
                // the call, and that case is ignored.
                try { if (!_surec.HasExited) _surec.Kill(); } catch (InvalidOperationException) { }
                _surec.Dispose();
            }
            if (_veriKlasoru != null)
                try { Directory.Delete(_veriKlasoru, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, which is the starting
        /// point for finding the repository root.
        /// </summary>
        private static string KaynakYolu([CallerFilePath] string yol = "") => yol;

        private static string StandInDll()
        {
            var kok = new DirectoryInfo(Path.GetDirectoryName(KaynakYolu()));
            while (kok != null && !File.Exists(Path.Combine(kok.FullName, "Fenvelia.sln"))) kok = kok.Parent;
            if (kok == null) throw new InvalidOperationException("Fenvelia.sln not found above " + KaynakYolu());
            var proje = Path.Combine(kok.FullName, "stubs", "SqlServer");
            // Searches the project's bin folder and the repository's artifacts folder. A dll
            // counts only if its runtimeconfig.json sits beside it, since dotnet cannot run it
            // without one, and the newest file wins.
            var aday = new[] { Path.Combine(proje, "bin"), Path.Combine(kok.FullName, "artifacts") }
                .Where(Directory.Exists)
                .SelectMany(d => Directory.EnumerateFiles(d, "SqlServerStandIn.dll", SearchOption.AllDirectories))
                .Select(f => new FileInfo(f))
                .Where(f => File.Exists(Path.Combine(f.DirectoryName, "SqlServerStandIn.runtimeconfig.json")))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .FirstOrDefault();
            if (aday != null) return aday.FullName;
            // With no build found, the project is built into a fresh temporary folder on every
            // call.
            var cikti = Path.Combine(Path.GetTempPath(), "fenvelia-sql-standin-" + Guid.NewGuid().ToString("N"));
            var derle = Process.Start(new ProcessStartInfo("dotnet", $"build \"{proje}\" -nologo -v:q -o \"{cikti}\"") { UseShellExecute = false });
            derle.WaitForExit();
            if (derle.ExitCode != 0) throw new InvalidOperationException("SQL stand-in build failed.");
            return Path.Combine(cikti, "SqlServerStandIn.dll");
        }
    }
}
