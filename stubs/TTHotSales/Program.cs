// Stand-in for the TT HotSales tax-code web API (the e-taxes track-and-trace service whose base
// URL is the TTHotSalesBaseUrl parameter). It answers the calls the service makes:
//   POST login_api/  {"username","password"}  -> {"code":200,"status":"success","token":"..."}
//                    (a user and password of the register; otherwise 401 with a message)
//   POST code_info/  {"codes":"<code>"} with "Authorization: Bearer <token from login_api/>"
//                    -> {"status":"success","code","activated","withdraw_date","barcode","assort_id",
//                        "unit_id"} of the register's code: activated when its activation date is
//                        set and not after today; a code not in the register gives
//                        {"status":"error","message":"Code not found"}; an unknown token gives 401.
//   POST departments/  {"fiscal_id":"<tax number>"} with the bearer -> [{"id","name","address"}]:
//                    the register's departments of that tax number; another gives an empty list
//   POST make_shipping/ {"doc_ext_id","depart_to_id","partner_fiscal_id","items",...} with the bearer
//                    -> {"code":200,"doc_id":<n>,"status":"success","doc_ext_id"}; no doc_ext_id or
//                       depart_to_id gives {"code":400,"status":"<message>"}
// Its register is kayit.json beside it (copied to the output folder): users, codes with their
// barcode, assortment, unit, activation and withdrawal date, and tax numbers with their departments.
// Start: dotnet run --project stubs/TTHotSales -- --port 1420
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

int port = 1420;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else
    {
        Console.Error.WriteLine("usage: TTHotSales [--port 1420]");
        return 2;
    }
}

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

var kayit = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "kayit.json")))!;
var belirtecler = new ConcurrentDictionary<string, bool>(StringComparer.Ordinal);
int belgeNo = 0;
while (true)
{
    var ctx = listener.GetContext();
    try
    {
        JsonObject? govde;
        using (var okuyucu = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
        {
            try { govde = JsonNode.Parse(okuyucu.ReadToEnd()) as JsonObject; }
            catch (JsonException) { govde = null; }
        }
        string yol = ctx.Request.Url!.AbsolutePath.TrimEnd('/');
        if (ctx.Request.HttpMethod != "POST" || govde == null)
            Yaz(ctx, 400, new JsonObject { ["status"] = "error", ["message"] = "Bad request" });
        else if (yol.EndsWith("/login_api", StringComparison.Ordinal))
        {
            string kullanici = (string?)govde["username"] ?? "", sifre = (string?)govde["password"] ?? "";
            if (!kayit["users"]!.AsArray().Any(u => (string?)u!["username"] == kullanici && (string?)u["password"] == sifre))
                Yaz(ctx, 401, new JsonObject { ["code"] = 401, ["status"] = "error", ["message"] = "Invalid credentials" });
            else
            {
                string belirtec = Guid.NewGuid().ToString("N");
                belirtecler[belirtec] = true;
                Yaz(ctx, 200, new JsonObject { ["code"] = 200, ["status"] = "success", ["token"] = belirtec });
            }
        }
        else if (yol.EndsWith("/code_info", StringComparison.Ordinal))
        {
            string yetki = ctx.Request.Headers["Authorization"] ?? "";
            string kod = (string?)govde["codes"] ?? "";
            if (!yetki.StartsWith("Bearer ", StringComparison.Ordinal) || !belirtecler.ContainsKey(yetki.Substring(7)))
                Yaz(ctx, 401, new JsonObject { ["status"] = "error", ["message"] = "Unauthorized" });
            else if (kayit["codes"]!.AsArray().FirstOrDefault(c => (string?)c!["code"] == kod) is not JsonNode k)
                Yaz(ctx, 200, new JsonObject { ["status"] = "error", ["message"] = "Code not found" });
            else
            {
                string? etkin = (string?)k["activation_date"];
                Yaz(ctx, 200, new JsonObject
                {
                    ["status"] = "success",
                    ["code"] = kod,
                    ["activated"] = etkin != null && DateTime.Parse(etkin, CultureInfo.InvariantCulture) <= DateTime.Today,
                    ["withdraw_date"] = k["withdraw_date"]?.DeepClone(),
                    ["barcode"] = k["barcode"]!.DeepClone(),
                    ["assort_id"] = k["assort_id"]!.DeepClone(),
                    ["unit_id"] = k["unit_id"]!.DeepClone(),
                });
            }
        }
        else if (yol.EndsWith("/departments", StringComparison.Ordinal) || yol.EndsWith("/make_shipping", StringComparison.Ordinal))
        {
            string yetki = ctx.Request.Headers["Authorization"] ?? "";
            if (!yetki.StartsWith("Bearer ", StringComparison.Ordinal) || !belirtecler.ContainsKey(yetki.Substring(7)))
                Yaz(ctx, 401, new JsonObject { ["status"] = "error", ["message"] = "Unauthorized" });
            else if (yol.EndsWith("/departments", StringComparison.Ordinal))
            {
                string vergiNo = (string?)govde["fiscal_id"] ?? "";
                var liste = kayit["fiscal_ids"]!.AsArray().FirstOrDefault(v => (string?)v!["fiscal_id"] == vergiNo)?["departments"]!.DeepClone() ?? new JsonArray();
                Yaz(ctx, 200, liste);
            }
            else
            {
                string disId = (string?)govde["doc_ext_id"] ?? "";
                if (disId == "" || ((string?)govde["depart_to_id"] ?? "") == "")
                    Yaz(ctx, 200, new JsonObject { ["code"] = 400, ["status"] = "doc_ext_id and depart_to_id are required", ["doc_ext_id"] = disId });
                else
                    Yaz(ctx, 200, new JsonObject { ["code"] = 200, ["doc_id"] = Interlocked.Increment(ref belgeNo), ["status"] = "success", ["doc_ext_id"] = disId });
            }
        }
        else
            Yaz(ctx, 404, new JsonObject { ["status"] = "error", ["message"] = "Not found" });
    }
    catch (HttpListenerException) { }
}

static void Yaz(HttpListenerContext ctx, int durum, JsonNode govde)
{
    byte[] veri = Encoding.UTF8.GetBytes(govde.ToJsonString());
    ctx.Response.StatusCode = durum;
    ctx.Response.ContentType = "application/json; charset=utf-8";
    ctx.Response.OutputStream.Write(veri);
    ctx.Response.Close();
}
