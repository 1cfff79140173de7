// Stand-in for the PashaBank payment gateway (the bank's local server whose address is the mobile
// user's PashaBankLokalSunucuUrl parameter). It answers the three calls the service makes:
//   POST order                 {"doc_ext_id","buyer","tin","amount","vat_amount","description"}
//                              -> {"orderId","status":"PENDING"}; an amount not above 0 or an empty
//                                 tin gives 400 with {"status":"DECLINED","message"}
//   GET  order/{orderId}       -> {"orderId","status"}; an unknown order gives 404
//   POST order/{orderId}/confirm {"tin"}
//                              -> {"orderId","status":"SUCCESS"} when the tin is the order's; another
//                                 tin gives 400 with the order's status unchanged
// Orders live in memory only: it stands in for the call shapes and the order's way from PENDING to
// SUCCESS, not for the bank's money.
// Start: dotnet run --project stubs/PashaBank -- --port 1421
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

int port = 1421;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else
    {
        Console.Error.WriteLine("usage: PashaBank [--port 1421]");
        return 2;
    }
}

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

var siparisler = new ConcurrentDictionary<string, (string Tin, string Durum)>(StringComparer.Ordinal);
while (true)
{
    var ctx = listener.GetContext();
    try
    {
        JsonObject? govde = null;
        using (var okuyucu = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
        {
            string metin = okuyucu.ReadToEnd();
            try { govde = metin == "" ? new JsonObject() : JsonNode.Parse(metin) as JsonObject; }
            catch (JsonException) { }
        }
        string[] yol = ctx.Request.Url!.AbsolutePath.Trim('/').Split('/');
        string yontem = ctx.Request.HttpMethod;
        if (govde == null)
            Yaz(ctx, 400, new JsonObject { ["status"] = "DECLINED", ["message"] = "Bad request" });
        else if (yontem == "POST" && yol is ["order"])
        {
            double tutar = (double?)govde["amount"] ?? 0;
            string tin = (string?)govde["tin"] ?? "";
            if (tutar <= 0 || tin == "")
                Yaz(ctx, 400, new JsonObject { ["status"] = "DECLINED", ["message"] = "Amount and tin are required" });
            else
            {
                string id = Guid.NewGuid().ToString("N");
                siparisler[id] = (tin, "PENDING");
                Yaz(ctx, 200, new JsonObject { ["orderId"] = id, ["status"] = "PENDING" });
            }
        }
        else if (yol.Length >= 2 && yol[0] == "order" && !siparisler.ContainsKey(yol[1]))
            Yaz(ctx, 404, new JsonObject { ["status"] = "DECLINED", ["message"] = "Order not found" });
        else if (yontem == "GET" && yol is ["order", var id])
            Yaz(ctx, 200, new JsonObject { ["orderId"] = id, ["status"] = siparisler[id].Durum });
        else if (yontem == "POST" && yol is ["order", var onayId, "confirm"])
        {
            var siparis = siparisler[onayId];
            if ((string?)govde["tin"] != siparis.Tin)
                Yaz(ctx, 400, new JsonObject { ["orderId"] = onayId, ["status"] = siparis.Durum, ["message"] = "Tin does not match" });
            else
            {
                siparisler[onayId] = (siparis.Tin, "SUCCESS");
                Yaz(ctx, 200, new JsonObject { ["orderId"] = onayId, ["status"] = "SUCCESS" });
            }
        }
        else
            Yaz(ctx, 404, new JsonObject { ["status"] = "DECLINED", ["message"] = "Not found" });
    }
    catch (HttpListenerException) { }
}

static void Yaz(HttpListenerContext ctx, int durum, JsonObject govde)
{
    byte[] veri = Encoding.UTF8.GetBytes(govde.ToJsonString());
    ctx.Response.StatusCode = durum;
    ctx.Response.ContentType = "application/json; charset=utf-8";
    ctx.Response.OutputStream.Write(veri);
    ctx.Response.Close();
}
