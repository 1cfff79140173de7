// Stand-in for Microsoft SQL Server: a small TDS 7.4 server on 127.0.0.1 that lets Microsoft.Data.SqlClient
// (Encrypt=false) log in with any user and runs its T-SQL on SQLite, one file per database name in the data folder
// (created on first use with the host ERP's tables from schema.sql). See ../../README.md, "stubs".
// Start: dotnet run --project stubs/SqlServer -- --port 1433 --data /tmp/sqldata
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn.Sql;
using SqlServerStandIn.Tds;

int port = 1433;
string data = Path.Combine(AppContext.BaseDirectory, "data");
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--port" when i + 1 < args.Length: port = int.Parse(args[++i]); break;
        case "--data" when i + 1 < args.Length: data = args[++i]; break;
        default:
            Console.Error.WriteLine("usage: SqlServerStandIn [--port 1433] [--data folder]");
            return 2;
    }
}

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var schemaPath = Path.Combine(AppContext.BaseDirectory, "schema.sql");
var store = new DataStore(data, File.Exists(schemaPath) ? File.ReadAllText(schemaPath) : "");
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

int spid = 50;
while (true)
{
    var client = listener.AcceptTcpClient();
    var session = new TdsSession(client, store, Interlocked.Increment(ref spid));
    new Thread(session.Run) { IsBackground = true, Name = "tds-" + spid }.Start();
}
