/*
 * These handlers serve the AI client and share three helpers. AiKimlik checks the header
 * credentials and writes the 401 answer itself. AiGovde reads a JSON body case-insensitively and
 * returns null for malformed JSON. AiHata sets the status code and writes { basarili: false, hata
 * }. A caller must stop as soon as a helper returns null, because the answer is already written.
 * ExecuteQuery and ImzaliSorguCalistir both validate their SQL and end in SorguCalistir, which
 * puts in the user's row rules, binds the parameters, runs the statement with a timeout and caps
 * the rows returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using ZendeFen.Claude.Shared;
using ZendeFen.Claude.Shared.Constants;
using ZendeFen.Claude.Shared.Yetki;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Guvenlik;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.YZ.Tools;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// The AI client's surface (/ai/*, /api/ImzaliSorgu). The user comes from the X-FirmaId /
/// X-KullaniciAdi / X-Sifre / X-Veritabani headers; bodies and answers are JSON. A refused or
/// failed call answers { basarili: false, hata } (401 for the user, 400 for the request).
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>Body of /ai/execute-query: the SELECT, its @ parameters and the permission dimensions it carries sentinels for.</summary>
    public sealed class SorguIstegi
    {
        /// <summary>
        /// Params keys may be sent with or without a leading @; SorguCalistir adds exactly one when
        /// it binds them.
        /// </summary>
        public string Sql { get; set; } = "";
        public Dictionary<string, JsonElement> Params { get; set; } = new();
        /// <summary>
        /// Only the dimensions listed here have their sentinels replaced by the user's row rules.
        /// </summary>
        public List<YetkiKapsamiKolon> YetkiKapsami { get; set; } = new();
        public QueryFormat Format { get; set; }
    }

    /// <summary>
    /// One shared options instance reads the bodies case-insensitively, so the client's property
    /// casing does not matter.
    /// </summary>
    private static readonly JsonSerializerOptions AiJson = new() { PropertyNameCaseInsensitive = true };

    private static async Task<MobilKimlik?> AiKimlik(HttpContext ctx)
    {
        var (kimlik, hata) = await KullaniciDogrula(FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx), FenveliaKimlik.Veritabani(ctx));
        if (kimlik == null)
            await AiHata(ctx, StatusCodes.Status401Unauthorized, hata);
        // Null here means the 401 answer has already been sent.
        return kimlik;
    }

    private static async Task AiHata(HttpContext ctx, int durum, string hata)
    {
        // The status must be set before the body is written, since the response headers go out
        // with the first write.
        ctx.Response.StatusCode = durum;
        await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(new { basarili = false, hata }));
    }

    private static async Task<T?> AiGovde<T>(HttpContext ctx) where T : class
    {
        // Only JsonException is turned into null; other failures propagate. A body that is the
        // JSON literal null also yields null.
        try { return await JsonSerializer.DeserializeAsync<T>(ctx.Request.Body, AiJson); }
        catch (JsonException) { return null; }
    }

    /// <summary>Body CariDetayRequest; answers the customer's detail (CariDetayResponse) with the statement of the given dates.</summary>
    public static async Task CariDetay(HttpContext ctx)
    {
        MobilKimlik? k = await AiKimlik(ctx);
        if (k == null) return;
        var istek = await AiGovde<CariDetayRequest>(ctx);
        // The code must be non-blank and both dates must parse exactly as yyyy-MM-dd; a value with
        // a time part or a single-digit month fails, and any failure gives one 400 answer.
        if (istek == null || string.IsNullOrWhiteSpace(istek.cari_kodu)
            || !DateTime.TryParseExact(istek.ekstre_baslangic_tarihi, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime bas)
            || !DateTime.TryParseExact(istek.ekstre_bitis_tarihi, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime bit))
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "cari_kodu ve yyyy-MM-dd biçiminde ekstre tarihleri gerekli.");
            return;
        }
        try
        {
            // These display switches are turned on; CariDetayDoldur still fills each figure only
            // where the user's own rights allow it.
            var detay = new CariDetayBilgileri
            {
                Parametreler = new CariDetayParametreleri
                {
                    bakiye_goster = true, faturalasmamis_irsaliye_tutari_goster = true,
                    karsilanmamis_siparis_tutari_goster = true, cek_riski_tutari_goster = true, kalan_kredisi_goster = true,
                },
            };
            using (var sqlDb = new SqlDB())
            {
                sqlDb.ConnectionOpen(k.Baglanti, k.MikroDbName);
                // The code is trimmed. The end date is passed as a plain date, and CariDetayDoldur
                // extends it to the end of that day.
                CariDetayDoldur(k, sqlDb.Connection, detay, istek.cari_kodu.Trim(), bas, bit);
            }
            // The adat switch is on only when a date was actually computed, which needs both the
            // user's right and a positive open total.
            detay.Parametreler.adat_vadesi_goster = detay.AdataVadesi != default;
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(CariDetayConverter.ToResponse(detay)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[ai/cari-detay] " + ex);
            // Every failure, including a customer that is not found, is answered with 400 and the
            // exception text.
            await AiHata(ctx, StatusCodes.Status400BadRequest, ex.Message);
        }
    }

    /// <summary>
    /// Body RaporStokSatisRequest; answers the grouped sales report as a flat array of
    /// RaporStokSatisListItem. An empty CariKodu takes the user's own CariKodu parameter; the
    /// other filters are the user's report parameters.
    /// </summary>
    public static async Task RaporStokSatis(HttpContext ctx)
    {
        MobilKimlik? k = await AiKimlik(ctx);
        if (k == null) return;
        var istek = await AiGovde<RaporStokSatisRequest>(ctx);
        // Each enum is parsed by name case-insensitively, and Enum.TryParse also accepts numeric
        // text. One unreadable option rejects the whole request.
        if (istek == null
            || !DateTime.TryParseExact(istek.baslangic_tarihi, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime bas)
            || !DateTime.TryParseExact(istek.bitis_tarihi, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime bit)
            || !Enum.TryParse(istek.gruplandirma, true, out enum_gruplandirma_secenekleri grup)
            || !Enum.TryParse(istek.siralama, true, out enum_siralama_secenekleri sira)
            || !Enum.TryParse(istek.miktar1_secenek, true, out enum_miktar_secenekleri m1)
            || !Enum.TryParse(istek.miktar2_secenek, true, out enum_miktar_secenekleri m2)
            || !Enum.TryParse(istek.miktar3_secenek, true, out enum_miktar_secenekleri m3))
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Rapor seçenekleri okunamadı.");
            return;
        }
        try
        {
            Parametreler p = KullaniciParametreleri(k);
            // Metin reads a user parameter as text and gives "" when the parameter is missing.
            string Metin(string ad) => p._GetParametre(ad)?._GetString ?? "";
            var suzgec = new RaporStokHareketSuzgeci
            {
                DepoNo = Metin("DepoNo"), ProjeKodu = Metin("ProjeKodu"), SorumlulukMerkeziKodu = Metin("SorumlulukMerkeziKodu"),
                CariPersonelKodu = Metin("CariPersonelKodu"), StokKodu = Metin("StokKodu"), StokAnaGrupKodu = Metin("StokAnaGrupKodu"),
                StokUreticiKodu = Metin("StokUreticiKodu"), StokMarkaKodu = Metin("StokMarkaKodu"), StokReyonKodu = Metin("StokReyonKodu"),
                StokKategoriKodu = Metin("StokKategoriKodu"),
                CariKodu = string.IsNullOrWhiteSpace(istek.CariKodu) ? Metin("CariKodu") : istek.CariKodu,
                CariBolgeKodu = Metin("CariBolgeKodu"), CariGrupKodu = Metin("CariGrupKodu"),
            };
            // OzelTarih makes the report use the given start and end dates.
            var secenekler = new RaporStokSatisSecenekleri
            {
                tarih_cinsi = enum_tarih_cinsi.OzelTarih, baslangic_tarihi = bas, bitis_tarihi = bit, gruplandirma = grup, siralama = sira,
                tutar1 = istek.tutar1_secenek, tutar2 = istek.tutar2_secenek, tutar3 = istek.tutar3_secenek, miktar1 = m1, miktar2 = m2, miktar3 = m3,
            };
            // The cost method comes from the user's parameter and is 0 when that parameter is
            // missing.
            int maliyet = p._GetParametre("RaporStokSatisMaliyetHesaplamaSekli")?._GetInt ?? 0;
            var ham = await RaporRepository(k).StokSatisAsync(secenekler, suzgec, maliyet);
            // The raw rows are grouped by the chosen options and answered as a flat JSON array,
            // not in the { basarili } envelope.
            var satirlar = RaporStokSatisHelper.RaporGruplandir(new RaporStokSatisSonuc { Secenekler = secenekler }, ham);
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(satirlar));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[ai/rapor-stok-satis] " + ex);
            await AiHata(ctx, StatusCodes.Status500InternalServerError, ex.Message);
        }
    }

    /// <summary>
    /// Runs a SELECT the validator lets through (the tenant's table list applies), with the
    /// user's row rules put in place of the permission sentinels of the dimensions the request
    /// names. Answers { basarili, satirlar }.
    /// </summary>
    public static async Task ExecuteQuery(HttpContext ctx, CancellationToken ct, QuerySecurityValidator validator)
    {
        MobilKimlik? k = await AiKimlik(ctx);
        if (k == null) return;
        var istek = await AiGovde<SorguIstegi>(ctx);
        if (istek == null)
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Sorgu isteği okunamadı.");
            return;
        }
        // Validation runs before any parameter is converted and before the database is opened.
        QueryValidationResult denetim = validator.Validate(istek.Sql);
        if (!denetim.IsValid)
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Sorgu reddedildi: " + denetim.Reason);
            return;
        }
        // A null Params map is treated as empty, and each JsonElement is turned into a plain value
        // by JsonDegeri.
        var degerler = (istek.Params ?? new()).ToDictionary(p => p.Key, p => JsonDegeri(p.Value));
        // This route places no row cap (int.MaxValue) and gives the statement 30 seconds.
        await SorguCalistir(ctx, k, istek.Sql, degerler, istek.YetkiKapsami ?? new(), int.MaxValue, 30, ct);
    }

    /// <summary>
    /// Runs the SQL of a signed envelope (ImzaliSorguIstegi): refused when signed queries are off
    /// or have no key, when no configured public key verifies the signature, when the envelope
    /// needs a newer service, when a parameter is not in its schema, or when the validator refuses
    /// the SQL. The envelope's permission scope ("Boyut:Kolon" entries) gets the user's row rules;
    /// at most AzamiSatir rows are answered and the statement may take AzamiSaniye.
    /// </summary>
    public static async Task ImzaliSorguCalistir(HttpContext ctx, CancellationToken ct, QuerySecurityValidator validator, ImzaliSorguAyarlari ayarlar)
    {
        MobilKimlik? k = await AiKimlik(ctx);
        if (k == null) return;
        // The route is refused before the body is read when signed queries cannot be used.
        if (!ayarlar.Kullanilabilir)
        {
            await AiHata(ctx, StatusCodes.Status403Forbidden, "İmzalı sorgu kapalı.");
            return;
        }
        ImzaliSorguIstegi? istek;
        // An unreadable body leaves istek null, and the signature check below then refuses it with
        // 403.
        try { istek = await JsonSerializer.DeserializeAsync<ImzaliSorguIstegi>(ctx.Request.Body, AiJson); }
        catch (JsonException) { istek = null; }
        ImzaliSorguZarfi? zarf = istek?.Zarf;
        if (zarf == null || !SorguZarfiKriptosu.Dogrula(zarf, ayarlar.AcikAnahtarlar))
        {
            // Only the envelope's name is logged for a refused signature.
            LogHelper.LogError("[api/ImzaliSorgu] imza reddi: " + zarf?.Ad);
            await AiHata(ctx, StatusCodes.Status403Forbidden, "İmza geçersiz.");
            return;
        }
        // For example, an envelope that asks for service version 5 on a service at version 4 is
        // refused with 400.
        if (zarf.AsgariServisSurumu > ServisSurumu)
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Sorgu daha yeni bir servis sürümü istiyor: " + zarf.AsgariServisSurumu);
            return;
        }
        var degerler = new Dictionary<string, object?>();
        // istek is not null here, because zarf was taken from it. Every parameter key must appear
        // in the signed schema; a null schema refuses any parameter, and one unknown key refuses
        // the whole call.
        foreach (var p in istek!.Params ?? new())
        {
            if (zarf.ParametreSemasi == null || !zarf.ParametreSemasi.ContainsKey(p.Key))
            {
                await AiHata(ctx, StatusCodes.Status400BadRequest, "Şemada olmayan parametre: " + p.Key);
                return;
            }
            // JsonElement values are converted like the unsigned route's; any other value is
            // passed through unchanged.
            degerler[p.Key] = p.Value is JsonElement e ? JsonDegeri(e) : p.Value;
        }
        // Signed SQL skips the tenant's table list, but the rest of the validator still applies.
        QueryValidationResult denetim = validator.Validate(zarf.Sql, kiraciTabloListesiniUygula: false);
        if (!denetim.IsValid)
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Sorgu reddedildi: " + denetim.Reason);
            return;
        }
        // Each entry is split at its first colon and both parts are trimmed, so "Cari: cari_kod"
        // becomes dimension "Cari" and column "cari_kod". Entries without a colon are dropped.
        var kapsam = (zarf.YetkiKapsami ?? new()).Select(x => x.Split(':', 2))
            .Where(x => x.Length == 2).Select(x => new YetkiKapsamiKolon { Boyut = x[0].Trim(), Kolon = x[1].Trim() }).ToList();
        await SorguCalistir(ctx, k, zarf.Sql, degerler, kapsam, ayarlar.AzamiSatir, ayarlar.AzamiSaniye, ct);
    }

    /// <summary>
    /// A number becomes a long when it fits and a double otherwise, so 42 gives 42L and 4.5 gives
    /// 4.5. Arrays and objects are passed on as their raw JSON text.
    /// </summary>
    private static object? JsonDegeri(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.String => e.GetString(),
        JsonValueKind.Number => e.TryGetInt64(out long l) ? l : e.GetDouble(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.Null or JsonValueKind.Undefined => null,
        _ => e.GetRawText(),
    };

    /// <summary>Puts the user's row rules into the SQL, runs it with the parameters and answers the rows as JSON objects.</summary>
    private static async Task SorguCalistir(HttpContext ctx, MobilKimlik k, string sql, IReadOnlyDictionary<string, object?> degerler,
        List<YetkiKapsamiKolon> kapsam, int azamiSatir, int azamiSaniye, CancellationToken ct)
    {
        string son;
        Dictionary<string, object> ekler;
        try
        {
            // The rules are resolved from the user's parameters, only for the dimensions named in
            // kapsam.
            var kurallar = YetkiKuralCozucu.Coz(KullaniciParametreleri(k), kapsam);
            (son, ekler) = YetkiSqlEnjektor.Enjekte(sql, kapsam, kurallar!);
        }
        catch (YetkiEnjeksiyonHatasi ex)
        {
            // Only injection errors are answered here; any other exception propagates.
            await AiHata(ctx, StatusCodes.Status400BadRequest, ex.Message);
            return;
        }
        var satirlar = new List<Dictionary<string, object?>>();
        bool kirpildi = false;
        try
        {
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(k.Baglanti, k.MikroDbName);
            using SqlCommand cmd = sqlDb.Connection.CreateCommand();
            cmd.CommandText = son;
            // CommandTimeout is in seconds.
            cmd.CommandTimeout = azamiSaniye;
            foreach (var p in degerler)
                cmd.Parameters.AddWithValue("@" + p.Key.TrimStart('@'), p.Value ?? DBNull.Value);
            foreach (var p in ekler)
                cmd.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
            using SqlDataReader r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct))
            {
                // The cap is checked before a row is added, so kirpildi turns true only when more
                // rows exist than the cap allows. With a cap of 2, three rows give two rows and
                // kirpildi true, while exactly two rows give kirpildi false.
                if (satirlar.Count >= azamiSatir) { kirpildi = true; break; }
                var satir = new Dictionary<string, object?>();
                for (int i = 0; i < r.FieldCount; i++)
                    satir[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                satirlar.Add(satir);
            }
        }
        catch (SqlException ex)
        {
            // Only SqlException is answered as 400 here; other exceptions propagate.
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Sorgu çalıştırılamadı: " + ex.Message);
            return;
        }
        await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(new { basarili = true, kirpildi, satirlar }));
    }
}
