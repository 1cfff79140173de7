// Stand-in for the vendor's licence server, which is not rebuilt. It refuses every request: each
// answer is HTTP 403 with a "Hata: ..." text, which the service's licence check
// (MakineLisansiCevabi) reads as no licence. It grants nothing and has no switch that would.
// Start: dotnet run --project stubs/LisansSunucusu -- --port 1419
using System.Net;
using System.Text;

int port = 1419;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else
    {
        Console.Error.WriteLine("usage: LisansSunucusu [--port 1419]");
        return 2;
    }
}

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

byte[] red = Encoding.UTF8.GetBytes("Hata: lisans sunucusu bu makineye lisans vermedi.");
while (true)
{
    var ctx = listener.GetContext();
    ctx.Response.StatusCode = 403;
    ctx.Response.ContentType = "text/plain; charset=utf-8";
    ctx.Response.OutputStream.Write(red);
    ctx.Response.Close();
}
