using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Talrefen;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: a document's payment. The app asks a payment for the document's
/// amounts, either from the bank's payment gateway (the user's PashaBankLokalSunucuUrl parameter:
/// POST order, GET order/{id}, POST order/{id}/confirm) or, with tthotsales on, as a TT HotSales
/// shipping to the chosen department (the firm's TTHotSales* parameters: login_api/, make_shipping/,
/// departments/). Each order is kept in the firm database's _FENVELIA_PASHABANK_ODEMELERI with the
/// status the gateway last gave (PENDING, then SUCCESS when paid), which the app writes to the
/// document's PashaBankOrderStatus; a document is saved only with SUCCESS. TT HotSales reports a
/// payment through the unauthenticated /pay_status callback. Bodies and answers are JSON: an
/// answer is a <see cref="PashaBankOdemeCevabi"/>, whose Mesaj holds a "Hata ..." text on failure.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>The gateway's status of an order waiting for its payment, and of a paid one.</summary>
    public const string OdemeBekliyor = "PENDING", OdemeBasarili = "SUCCESS";

    private const string OdemeTablosu = "_FENVELIA_PASHABANK_ODEMELERI";

    private static readonly HttpClient _odemeHttp = new() { Timeout = TimeSpan.FromSeconds(20) };
    private static readonly JsonSerializerOptions _odemeJson = new() { PropertyNameCaseInsensitive = true };

    /// <summary>Body of a payment request: the user whose parameters apply, the document and its amounts.</summary>
    public sealed class PashaBankOdemeIstegi
    {
        public string kullanici { get; set; } = "";
        public string evrak_seri { get; set; } = "";
        public int evrak_sira { get; set; }
        /// <summary>The paying customer's tax number (TIN).</summary>
        public string vergi_no { get; set; } = "";
        public double esas_meblag { get; set; }
        public double kdv_meblag { get; set; }
        public string aciklama { get; set; } = "";
        /// <summary>The document's lines with their TT codes (TT HotSales only).</summary>
        public List<Items> items { get; set; } = new();
    }

    /// <summary>Body of a status query.</summary>
    public sealed class PashaBankOdemeSorgusu
    {
        public string OrderId { get; set; } = "";
    }

    public sealed class PashaBankOdemeCevabi
    {
        public bool Basarili { get; set; }
        public string OrderId { get; set; } = "";
        public string OrderStatus { get; set; } = "";
        public string Mesaj { get; set; } = "";
    }

    /// <summary>The gateway's answer to an order call.</summary>
    private sealed class PashaBankSiparisi
    {
        public string orderId { get; set; } = "";
        public string status { get; set; } = "";
        public string message { get; set; } = "";
    }

    private sealed record OdemeKaydi(string OrderId, bool TTHotSales, string Kullanici, string Durum);

    public static Task PashaBankOdemeIste(HttpContext ctx, string firmaid, string mikrodbname)
        => PashaBankOdemeIsteV2(ctx, firmaid, mikrodbname, "0", "", "");

    /// <summary>
    /// Asks the payment of the body's document and keeps the order. The bank code of the main amount
    /// is kept with it (the user's PashaBankEsasMeblagBankaKodu when the route gives none).
    /// </summary>
    public static async Task PashaBankOdemeIsteV2(HttpContext ctx, string firmaid, string mikrodbname,
        string tthotsales, string departtoid, string esasmeblagbankakodu)
    {
        var istek = await OdemeJsonOku<PashaBankOdemeIstegi>(ctx);
        if (istek == null || string.IsNullOrWhiteSpace(mikrodbname))
        {
            await OdemeYaz(ctx, OdemeHatasi("Hata : İstek geçersiz."));
            return;
        }
        bool tt = OdemeEvet(tthotsales);
        string docExtId = Guid.NewGuid().ToString("N");
        PashaBankOdemeCevabi cevap;
        try
        {
            var baglanti = ConfigHelper.GetBaglantiBilgileri();
            var kullanici = OdemeKullaniciParametreleri(baglanti, mikrodbname, istek.kullanici);
            if (string.IsNullOrEmpty(esasmeblagbankakodu))
                esasmeblagbankakodu = kullanici._GetParametre("PashaBankEsasMeblagBankaKodu")._GetString;

            if (tt)
            {
                var sevk = new TalrefenTTMakeShipping
                {
                    doc_ext_id = docExtId,
                    dat = DateTime.Now.ToString("yyyy-MM-dd"),
                    num = istek.evrak_seri + istek.evrak_sira,
                    depart_to_id = departtoid ?? "",
                    partner_fiscal_id = istek.vergi_no,
                    notes = istek.aciklama,
                    items = istek.items ?? new(),
                };
                var (adres, belirtec) = await TTGiris(baglanti, mikrodbname);
                var yanit = await TTCagir<TalrefenTTMakeShippingResponse>(adres + "make_shipping/", belirtec, sevk);
                cevap = yanit != null && yanit.code == 200 && yanit.status == "success"
                    ? new PashaBankOdemeCevabi { Basarili = true, OrderId = yanit.doc_id.ToString(), OrderStatus = OdemeBekliyor }
                    : OdemeHatasi("Hata : TT sevk kabul edilmedi: " + yanit?.status);
            }
            else
            {
                string adres = GatewayAdresi(kullanici);
                var yanit = await GatewayCagir(HttpMethod.Post, adres + "order", new
                {
                    doc_ext_id = docExtId,
                    buyer = kullanici._GetParametre("PashaBankBuyer")._GetString,
                    tin = istek.vergi_no,
                    amount = istek.esas_meblag,
                    vat_amount = istek.kdv_meblag,
                    description = istek.aciklama,
                });
                cevap = yanit.orderId != ""
                    ? new PashaBankOdemeCevabi { Basarili = true, OrderId = yanit.orderId, OrderStatus = yanit.status }
                    : OdemeHatasi("Hata : Ödeme isteği kabul edilmedi: " + yanit.message);
            }

            if (cevap.Basarili)
                OdemeSql(baglanti, mikrodbname,
                    "INSERT INTO " + OdemeTablosu + " (odm_doc_ext_id, odm_order_id, odm_tthotsales, odm_kullanici, odm_evrak_seri, " +
                    "odm_evrak_sira, odm_vergi_no, odm_esas_meblag, odm_kdv_meblag, odm_banka_kodu, odm_durum, odm_mesaj, " +
                    "odm_kayit_tarihi, odm_guncelleme_tarihi) VALUES (@doc, @order, @tt, @kullanici, @seri, @sira, @vergi, " +
                    "@esas, @kdv, @banka, @durum, '', GETDATE(), GETDATE())",
                    ("@doc", docExtId), ("@order", cevap.OrderId), ("@tt", tt), ("@kullanici", istek.kullanici ?? ""),
                    ("@seri", istek.evrak_seri ?? ""), ("@sira", istek.evrak_sira), ("@vergi", istek.vergi_no ?? ""),
                    ("@esas", istek.esas_meblag), ("@kdv", istek.kdv_meblag), ("@banka", esasmeblagbankakodu ?? ""),
                    ("@durum", cevap.OrderStatus));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[PashaBankOdemeIste] " + ex);
            cevap = OdemeHatasi("Hata : " + ex.Message);
        }
        await OdemeYaz(ctx, cevap);
    }

    public static Task PashaBankOdemeSorgula(HttpContext ctx, string firmaid, string mikrodbname)
        => PashaBankOdemeSorgulaV2(ctx, firmaid, mikrodbname, "0");

    /// <summary>
    /// The order's status: the gateway is asked and its answer kept; a TT HotSales order answers the
    /// status its last /pay_status callback left.
    /// </summary>
    public static async Task PashaBankOdemeSorgulaV2(HttpContext ctx, string firmaid, string mikrodbname, string tthotsales)
    {
        var sorgu = await OdemeJsonOku<PashaBankOdemeSorgusu>(ctx);
        await OdemeYaz(ctx, await SiparisIsle(mikrodbname, sorgu?.OrderId, OdemeEvet(tthotsales),
            (kayit, adres) => GatewayCagir(HttpMethod.Get, adres + "order/" + Uri.EscapeDataString(kayit.OrderId), null)));
    }

    /// <summary>Confirms the order with the customer's tax number at the gateway and keeps the status it gives.</summary>
    public static async Task PashaBankOdemeOnayla(HttpContext ctx, string mikrodbname, string tin, string orderId)
        => await OdemeYaz(ctx, await SiparisIsle(mikrodbname, orderId, false,
            (kayit, adres) => GatewayCagir(HttpMethod.Post, adres + "order/" + Uri.EscapeDataString(kayit.OrderId) + "/confirm", new { tin })));

    /// <summary>
    /// TT HotSales' payment status callback: one <see cref="TalrefenTTPayStatus"/> or a list of them.
    /// Each sets the status (trx_status) of the order with its doc_ext_id in the firm databases of
    /// data/servisbilgileri.xml. Answers a <see cref="TalrefenTTPayStatusResponse"/>.
    /// </summary>
    public static async Task pay_status(HttpContext ctx)
    {
        var cevap = new TalrefenTTPayStatusResponse { status = "error", code = "400" };
        try
        {
            using var belge = await JsonDocument.ParseAsync(ctx.Request.Body);
            var durumlar = belge.RootElement.ValueKind == JsonValueKind.Array
                ? belge.RootElement.Deserialize<List<TalrefenTTPayStatus>>(_odemeJson)!
                : new List<TalrefenTTPayStatus> { belge.RootElement.Deserialize<TalrefenTTPayStatus>(_odemeJson)! };

            var baglanti = ConfigHelper.GetBaglantiBilgileri();
            var firmalar = ConfigHelper.GetFirmalar().Split(',');
            var dbler = firmalar.Where((_, i) => i % 2 == 1).Where(d => d != "").Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            int bulunan = 0;
            foreach (var durum in durumlar)
            foreach (var db in dbler)
                bulunan += OdemeSql(baglanti, db,
                    "UPDATE " + OdemeTablosu + " SET odm_durum = @durum, odm_mesaj = @mesaj, odm_guncelleme_tarihi = GETDATE() " +
                    "WHERE odm_doc_ext_id = @doc",
                    ("@durum", durum.trx_status ?? ""), ("@mesaj", OdemeKisalt(durum.message, 255)), ("@doc", durum.doc_ext_id ?? ""));
            cevap = bulunan > 0
                ? new TalrefenTTPayStatusResponse { status = "success", code = "200", message = bulunan + " order(s) updated" }
                : new TalrefenTTPayStatusResponse { status = "error", code = "404", message = "Order not found" };
        }
        catch (JsonException ex)
        {
            cevap.message = ex.Message;
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[pay_status] " + ex);
            cevap = new TalrefenTTPayStatusResponse { status = "error", code = "500", message = ex.Message };
        }
        await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(cevap));
    }

    /// <summary>The TT HotSales departments of the given tax number, as a JSON list of <see cref="TalrefenTTDepartmentResponse"/>.</summary>
    public static async Task TTHotSalesGetDepartList(HttpContext ctx, string firmaid, string mikrodbname, string vergidairesi)
    {
        string metin;
        try
        {
            var (adres, belirtec) = await TTGiris(ConfigHelper.GetBaglantiBilgileri(), mikrodbname);
            var liste = await TTCagir<List<TalrefenTTDepartmentResponse>>(adres + "departments/", belirtec, new { fiscal_id = vergidairesi ?? "" });
            metin = JsonSerializer.Serialize(liste ?? new List<TalrefenTTDepartmentResponse>());
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[TTHotSalesGetDepartList] " + ex);
            metin = "Hata : " + ex.Message;
        }
        await ResponseHelper.WriteTextMessage(ctx, metin);
    }

    /// <summary>
    /// Finds the kept order; a PashaBank order is passed with its user's gateway address to
    /// <paramref name="cagri"/>, whose status is kept and answered.
    /// </summary>
    private static async Task<PashaBankOdemeCevabi> SiparisIsle(string mikrodbname, string? orderId, bool tt,
        Func<OdemeKaydi, string, Task<PashaBankSiparisi>> cagri)
    {
        if (string.IsNullOrWhiteSpace(mikrodbname) || string.IsNullOrWhiteSpace(orderId))
            return OdemeHatasi("Hata : İstek geçersiz.");
        try
        {
            var baglanti = ConfigHelper.GetBaglantiBilgileri();
            var kayit = OdemeKaydiOku(baglanti, mikrodbname, orderId, tt);
            if (kayit == null)
                return OdemeHatasi("Hata : Ödeme bulunamadı: " + orderId);
            if (tt)
                return new PashaBankOdemeCevabi { Basarili = true, OrderId = kayit.OrderId, OrderStatus = kayit.Durum };

            var yanit = await cagri(kayit, GatewayAdresi(OdemeKullaniciParametreleri(baglanti, mikrodbname, kayit.Kullanici)));
            if (yanit.status == "")
                return OdemeHatasi("Hata : Ödeme durumu alınamadı: " + yanit.message);
            OdemeSql(baglanti, mikrodbname,
                "UPDATE " + OdemeTablosu + " SET odm_durum = @durum, odm_mesaj = @mesaj, odm_guncelleme_tarihi = GETDATE() " +
                "WHERE odm_order_id = @order AND odm_tthotsales = 0",
                ("@durum", yanit.status), ("@mesaj", OdemeKisalt(yanit.message, 255)), ("@order", kayit.OrderId));
            return new PashaBankOdemeCevabi
            {
                Basarili = yanit.message == "",
                OrderId = kayit.OrderId,
                OrderStatus = yanit.status,
                Mesaj = yanit.message == "" ? "" : "Hata : " + yanit.message,
            };
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[PashaBankOdeme] " + ex);
            return OdemeHatasi("Hata : " + ex.Message);
        }
    }

    private static OdemeKaydi? OdemeKaydiOku(SqlBaglantiBilgileri baglanti, string db, string orderId, bool tt)
    {
        using var sqlDb = new SqlDB();
        sqlDb.ConnectionOpen(baglanti, db);
        OdemeTablosuHazirla(sqlDb);
        using var cmd = sqlDb.Connection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 odm_order_id, odm_kullanici, odm_durum FROM " + OdemeTablosu +
                          " WHERE odm_order_id = @order AND odm_tthotsales = @tt ORDER BY odm_kayit_tarihi DESC";
        cmd.Parameters.AddWithValue("@order", orderId);
        cmd.Parameters.AddWithValue("@tt", tt);
        using var r = cmd.ExecuteReader();
        return r.Read() ? new OdemeKaydi(r.GetString(0), tt, r.GetString(1), r.GetString(2)) : null;
    }

    /// <summary>Runs one statement on the payment table (created first when missing); the rows it touched.</summary>
    private static int OdemeSql(SqlBaglantiBilgileri baglanti, string db, string sql, params (string Ad, object Deger)[] degerler)
    {
        using var sqlDb = new SqlDB();
        sqlDb.ConnectionOpen(baglanti, db);
        OdemeTablosuHazirla(sqlDb);
        using var cmd = sqlDb.Connection.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (ad, deger) in degerler)
            cmd.Parameters.AddWithValue(ad, deger);
        return cmd.ExecuteNonQuery();
    }

    private static void OdemeTablosuHazirla(SqlDB sqlDb)
    {
        using var cmd = sqlDb.Connection.CreateCommand();
        cmd.CommandText =
            "IF OBJECT_ID(N'" + OdemeTablosu + "', N'U') IS NULL CREATE TABLE " + OdemeTablosu + " (" +
            "odm_doc_ext_id nvarchar(50) NOT NULL PRIMARY KEY, odm_order_id nvarchar(50) NOT NULL, odm_tthotsales bit NOT NULL, " +
            "odm_kullanici nvarchar(50) NOT NULL, odm_evrak_seri nvarchar(25) NOT NULL, odm_evrak_sira int NOT NULL, " +
            "odm_vergi_no nvarchar(25) NOT NULL, odm_esas_meblag float NOT NULL, odm_kdv_meblag float NOT NULL, " +
            "odm_banka_kodu nvarchar(25) NOT NULL, odm_durum nvarchar(50) NOT NULL, odm_mesaj nvarchar(255) NOT NULL, " +
            "odm_kayit_tarihi datetime NOT NULL, odm_guncelleme_tarihi datetime NOT NULL)";
        cmd.ExecuteNonQuery();
    }

    private static Parametreler OdemeKullaniciParametreleri(SqlBaglantiBilgileri baglanti, string db, string kullanici)
    {
        var parametreler = ParametrelerDefault.MobilKullanici(kullanici ?? "");
        ParametreData.ParametreOku(baglanti, db, parametreler, "akilli", kullanici ?? "");
        return parametreler;
    }

    private static string GatewayAdresi(Parametreler kullanici)
    {
        string adres = kullanici._GetParametre("PashaBankLokalSunucuUrl")._GetString.Trim();
        if (adres == "")
            throw new InvalidOperationException("PashaBank sunucu adresi (PashaBankLokalSunucuUrl) tanımlı değil.");
        return adres.EndsWith("/") ? adres : adres + "/";
    }

    /// <summary>Calls the gateway; its JSON answer is read whatever the HTTP status.</summary>
    private static async Task<PashaBankSiparisi> GatewayCagir(HttpMethod yontem, string adres, object? govde)
    {
        using var istek = new HttpRequestMessage(yontem, adres);
        if (govde != null)
            istek.Content = JsonContent.Create(govde);
        using var yanit = await _odemeHttp.SendAsync(istek);
        string metin = await yanit.Content.ReadAsStringAsync();
        PashaBankSiparisi? siparis = null;
        try { siparis = JsonSerializer.Deserialize<PashaBankSiparisi>(metin, _odemeJson); }
        catch (JsonException) { }
        siparis ??= new PashaBankSiparisi { message = "HTTP " + (int)yanit.StatusCode };
        if (!yanit.IsSuccessStatusCode && siparis.message == "")
            siparis.message = "HTTP " + (int)yanit.StatusCode;
        return siparis;
    }

    /// <summary>Logs in to TT HotSales with the firm's TTHotSales* parameters: the API's base address and the bearer.</summary>
    private static async Task<(string adres, string belirtec)> TTGiris(SqlBaglantiBilgileri baglanti, string db)
    {
        var parametre = ParametrelerDefault.IxmeTro();
        ParametreData.ParametreOku(baglanti, db, parametre, "IxmeTro", "", "", "");
        string adres = parametre._GetParametre("TTHotSalesBaseUrl")._GetString;
        string kullanici = parametre._GetParametre("TTHotSalesUserName")._GetString;
        string sifre = parametre._GetParametre("TTHotSalesPassword")._GetString;
        string belirtec = (await Task.Run(() => TTLoginRequest(adres + "login_api/", kullanici, sifre)))?.token ?? "";
        if (belirtec == "")
            throw new InvalidOperationException("TT girişi başarısız.");
        return (adres, belirtec);
    }

    private static async Task<T?> TTCagir<T>(string adres, string belirtec, object govde)
    {
        using var istek = new HttpRequestMessage(HttpMethod.Post, adres) { Content = JsonContent.Create(govde) };
        istek.Headers.Add("X-Requested-With", "XMLHttpRequest");
        istek.Headers.Add("X-Lang", "en/az");
        istek.Headers.Add("Authorization", "Bearer " + belirtec);
        using var yanit = await _odemeHttp.SendAsync(istek);
        if (!yanit.IsSuccessStatusCode)
            throw new InvalidOperationException("TT HotSales HTTP " + (int)yanit.StatusCode + ": " + await yanit.Content.ReadAsStringAsync());
        return JsonSerializer.Deserialize<T>(await yanit.Content.ReadAsStringAsync(), _odemeJson);
    }

    private static async Task<T?> OdemeJsonOku<T>(HttpContext ctx) where T : class
    {
        try { return await JsonSerializer.DeserializeAsync<T>(ctx.Request.Body, _odemeJson); }
        catch (JsonException) { return null; }
    }

    private static bool OdemeEvet(string deger) => deger == "1" || string.Equals(deger, "true", StringComparison.OrdinalIgnoreCase);

    private static string OdemeKisalt(string? metin, int uzunluk) => (metin ?? "").Length > uzunluk ? metin!.Substring(0, uzunluk) : metin ?? "";

    private static PashaBankOdemeCevabi OdemeHatasi(string mesaj) => new() { Basarili = false, Mesaj = mesaj };

    private static Task OdemeYaz(HttpContext ctx, PashaBankOdemeCevabi cevap)
        => ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(cevap));
}
