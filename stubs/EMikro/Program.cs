// Stand-in for the E-Mikro e-document service (SOAP 1.1, namespace http://tempuri.org/), only its
// session calls: "login" (userName, password, version, isOnlySelf → loginResult, a session id) and
// "logout" (sessionId). A login with an empty user name or password gets a SOAP fault; any other
// gets a new session id. Every other action gets a fault.
// Start: dotnet run --project stubs/EMikro -- --port 1418
using System.Net;
using System.Text;
using System.Xml.Linq;

int port = 1418;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else
    {
        Console.Error.WriteLine("usage: EMikro [--port 1418]");
        return 2;
    }
}

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace tns = "http://tempuri.org/";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

while (true)
{
    var ctx = listener.GetContext();
    XElement cevap;
    try
    {
        string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
        var govde = XDocument.Load(ctx.Request.InputStream).Root!.Element(soap + "Body")!;
        string Deger(string ad) => (string?)govde.Element(tns + ad) ?? "";
        cevap = action switch
        {
            "login" when Deger("userName") != "" && Deger("password") != "" =>
                new XElement(tns + "loginResult", Guid.NewGuid().ToString("N")),
            "login" => Hata("Kullanıcı adı veya şifre boş."),
            "logout" => new XElement(tns + "logoutResponse"),
            _ => Hata("Desteklenmeyen işlem: " + action),
        };
    }
    catch (Exception ex)
    {
        cevap = Hata(ex.Message);
    }
    bool hata = cevap.Name == soap + "Fault";
    var zarf = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
        new XElement(soap + "Body", cevap)));
    ctx.Response.StatusCode = hata ? 500 : 200;
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(Encoding.UTF8.GetBytes(zarf.ToString(SaveOptions.DisableFormatting)));
    ctx.Response.Close();
}

XElement Hata(string metin) => new(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", metin));
