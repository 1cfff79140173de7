using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.TablolarV16;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: the device's download sync over the tables of
/// <see cref="TabloHelperV16"/> and the _FENVELIA_SYNC / _FENVELIA_SYNC_DEL records their triggers
/// (<see cref="TriggerIyilestirme"/>) stamp with a growing TriggerRECno.
/// <para>
/// GET routes answer text (a number, or a "Hata ..." text) and take the user from the
/// FenveliaKimlik headers. POST routes take a BinaryWriter body: string user, string password
/// encrypted as stored (<see cref="GenelUtility.EncryptText"/> with the login key), int n, then n
/// entries whose layout each family gives. Their answer is a BinaryWriter payload: true and one
/// value per entry in request order, or false and a "Hata ..." text. The payload goes gzip-compressed
/// in the body on the legacy routes, as gzip(NRBF(byte[])) on the V16 V2 routes and as it is on
/// the V16 V3 routes (the formats the 012 client of V16_GetTabloYapisiTopluV2/V3 reads).
/// </para>
/// </summary>
public static partial class MikroServiceHandler
{
    private enum SenkronZarfi { Gzip, NrbfGzip, Ham }

    private const string TarihBicimi = "yyyy-MM-dd HH:mm:ss.fff";

    // ------------------------------------------------------------------
    // GET: last record number and row counts (text)
    // ------------------------------------------------------------------

    public static Task GetLastTriggerRecNo(HttpContext ctx, string firmaid)
        => GetLastTriggerRecNoV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>The newest TriggerRECno of _FENVELIA_SYNC (0 when empty): where a device that has just downloaded everything starts.</summary>
    public static Task GetLastTriggerRecNoV2(HttpContext ctx, string firmaid, string mikrodbname)
        => SayiCevapla(ctx, mikrodbname, null,
            "SELECT CAST(ISNULL(MAX(TriggerRECno),0) AS bigint) FROM _FENVELIA_SYNC WITH (NOLOCK)", null);

    public static Task GetRecordCountV2(HttpContext ctx, string firmaid, string tablo_adi, string tablo_id_field, string last_rec_no)
        => GetRecordCountV3(ctx, firmaid, tablo_adi, tablo_id_field, last_rec_no, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>Rows of a mirrored table whose numeric <paramref name="tablo_id_field"/> is above <paramref name="last_rec_no"/>.</summary>
    public static Task GetRecordCountV3(HttpContext ctx, string firmaid, string tablo_adi, string tablo_id_field, string last_rec_no, string mikrodbname)
    {
        string? red = SenkronSqlKoruma.TanimlayiciGecerli(tablo_id_field) && SenkronSqlKoruma.SayiGecerli(last_rec_no)
            && long.TryParse(last_rec_no, NumberStyles.Integer, CultureInfo.InvariantCulture, out _)
            ? null : "Hata : Alan adı ya da kayıt numarası geçersiz.";
        return SayiCevapla(ctx, mikrodbname, tablo_adi,
            "SELECT COUNT(*) FROM [" + tablo_adi + "] WITH (NOLOCK) WHERE [" + tablo_id_field + "] > @Son",
            red == null ? cmd => cmd.Parameters.AddWithValue("@Son", long.Parse(last_rec_no, CultureInfo.InvariantCulture)) : null,
            red);
    }

    /// <summary>All rows of a mirrored table (V16 keys are Guids, so there is no record number to count from).</summary>
    public static Task V16_GetRecordCountV3(HttpContext ctx, string firmaid, string tablo_adi, string mikrodbname)
        => SayiCevapla(ctx, mikrodbname, tablo_adi, "SELECT COUNT(*) FROM [" + tablo_adi + "] WITH (NOLOCK)", null);

    /// <summary>The user's parameters, as the login (<see cref="KullaniciKontroluV3"/>) answers them, for the header user.</summary>
    public static Task V16_GetParametreler(HttpContext ctx, string firmaid, string mikrodbname)
        => KullaniciKontroluV3(ctx, firmaid, FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx), mikrodbname);

    /// <summary>
    /// Checks the header user, the table (<paramref name="tabloAdi"/>, when given) against the
    /// mirrored tables and answers the single number <paramref name="sql"/> gives, or a "Hata ..." text.
    /// </summary>
    private static async Task SayiCevapla(HttpContext ctx, string mikrodbname, string? tabloAdi, string sql,
        Action<SqlCommand>? parametreler, string? red = null)
    {
        var (kimlik, hata) = await KullaniciDogrula(FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx), mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }
        if (tabloAdi != null && IndirilenTablo(kimlik.MikroDbName, tabloAdi) == null)
            red = TabloRed(tabloAdi);
        if (red != null)
        {
            await ResponseHelper.WriteTextMessage(ctx, red);
            return;
        }
        string cevap;
        try
        {
            using var db = new SqlDB();
            db.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            using var cmd = db.Connection.CreateCommand();
            cmd.CommandText = sql;
            parametreler?.Invoke(cmd);
            cevap = Convert.ToInt64(await cmd.ExecuteScalarAsync(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[senkron] " + ex);
            cevap = "Hata : " + ex.Message;
        }
        await ResponseHelper.WriteTextMessage(ctx, cevap);
    }

    // ------------------------------------------------------------------
    // POST: counts, structure, rows, deleted keys, notes
    // ------------------------------------------------------------------

    /// <summary>Entry: string table, string numeric id field, int64 last id. Value: int32 rows above it.</summary>
    public static Task GetTabloYeniKayitSayilari(HttpContext ctx, string firmaid)
        => GetTabloYeniKayitSayilariV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetTabloYeniKayitSayilariV2(HttpContext ctx, string firmaid, string mikrodbname)
        => SenkronIstegi(ctx, mikrodbname, SenkronZarfi.Gzip, AlanliGirdiOku, AlanliGirdiDenetle,
            (cn, g, w) => w.Write(Convert.ToInt32(Skaler(cn,
                "SELECT COUNT(*) FROM [" + g.Tablo!.TabloAdi + "] WITH (NOLOCK) WHERE [" + g.Alan + "] > @Son", g))));

    /// <summary>Entry: string table, int64 last TriggerRECno. Value: int32 sync records above it.</summary>
    public static Task GetTabloDegisenKayitSayilari(HttpContext ctx, string firmaid)
        => GetTabloDegisenKayitSayilariV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetTabloDegisenKayitSayilariV2(HttpContext ctx, string firmaid, string mikrodbname)
        => DegisenKayitSayilari(ctx, mikrodbname, SenkronZarfi.Gzip);

    public static Task V16_GetTabloDegisenKayitSayilariV2(HttpContext ctx, string firmaid, string mikrodbname)
        => DegisenKayitSayilari(ctx, mikrodbname, SenkronZarfi.NrbfGzip);

    private static Task DegisenKayitSayilari(HttpContext ctx, string mikrodbname, SenkronZarfi zarf)
        => SenkronIstegi(ctx, mikrodbname, zarf, RecNoluGirdiOku, TabloDenetle,
            (cn, g, w) => w.Write(Convert.ToInt32(Skaler(cn,
                "SELECT COUNT(*) FROM _FENVELIA_SYNC WITH (NOLOCK) WHERE TabloID = @TabloID AND TriggerRECno > @Son", g))));

    /// <summary>
    /// Entry: string table. Value: the SQLite CREATE TABLE statement for the device's copy (the
    /// table's columns this database has, key first as primary key).
    /// </summary>
    public static Task GetTabloYapisiToplu(HttpContext ctx, string firmaid)
        => GetTabloYapisiTopluV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetTabloYapisiTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => TabloYapisiToplu(ctx, mikrodbname, SenkronZarfi.Gzip);

    public static Task V16_GetTabloYapisiTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => TabloYapisiToplu(ctx, mikrodbname, SenkronZarfi.NrbfGzip);

    public static Task V16_GetTabloYapisiTopluV3(HttpContext ctx, string firmaid, string mikrodbname)
        => TabloYapisiToplu(ctx, mikrodbname, SenkronZarfi.Ham);

    private static Task TabloYapisiToplu(HttpContext ctx, string mikrodbname, SenkronZarfi zarf)
        => SenkronIstegi(ctx, mikrodbname, zarf, r => new SenkronGirdisi(r.ReadString()), TabloDenetle, (cn, g, w) =>
        {
            var alanlar = MevcutAlanlar(cn, g.Tablo!);
            w.Write("CREATE TABLE IF NOT EXISTS [" + g.Tablo!.TabloAdi + "] (" +
                    string.Join(", ", alanlar.Select((f, i) => "[" + f.Adi + "] " + f.SqliteType + (i == 0 ? " PRIMARY KEY" : ""))) + ")");
        });

    /// <summary>
    /// Entry: string table, string numeric id field, int64 last id. Value: the rows above it in
    /// id order (<see cref="SatirlariYaz"/>; the record number given back is the highest id sent).
    /// </summary>
    public static Task GetYeniKayitlarToplu(HttpContext ctx, string firmaid)
        => GetYeniKayitlarTopluV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetYeniKayitlarTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => SenkronIstegi(ctx, mikrodbname, SenkronZarfi.Gzip, AlanliGirdiOku, AlanliGirdiDenetle, (cn, g, w) =>
        {
            var alanlar = MevcutAlanlar(cn, g.Tablo!);
            SatirlariYaz(cn, g, alanlar, w,
                "SELECT t.[" + g.Alan + "], " + KolonListesi(alanlar) + " FROM [" + g.Tablo!.TabloAdi + "] t WITH (NOLOCK) " +
                "WHERE t.[" + g.Alan + "] > @Son ORDER BY t.[" + g.Alan + "]");
        });

    /// <summary>
    /// Entry: string table, int64 last TriggerRECno. Value: the rows inserted or changed since then
    /// in TriggerRECno order (<see cref="SatirlariYaz"/>).
    /// </summary>
    public static Task GetDegisenKayitlarToplu(HttpContext ctx, string firmaid)
        => GetDegisenKayitlarTopluV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetDegisenKayitlarTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => DegisenKayitlarToplu(ctx, mikrodbname, SenkronZarfi.Gzip);

    public static Task V16_GetDegisenKayitlarTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => DegisenKayitlarToplu(ctx, mikrodbname, SenkronZarfi.NrbfGzip);

    private static Task DegisenKayitlarToplu(HttpContext ctx, string mikrodbname, SenkronZarfi zarf)
        => SenkronIstegi(ctx, mikrodbname, zarf, RecNoluGirdiOku, TabloDenetle, (cn, g, w) =>
        {
            var alanlar = MevcutAlanlar(cn, g.Tablo!);
            SatirlariYaz(cn, g, alanlar, w,
                "SELECT s.TriggerRECno, " + KolonListesi(alanlar) + " FROM _FENVELIA_SYNC s WITH (NOLOCK) " +
                "INNER JOIN [" + g.Tablo!.TabloAdi + "] t WITH (NOLOCK) ON t.[" + alanlar[0].Adi + "] = s.KayitGuid " +
                "WHERE s.TabloID = @TabloID AND s.TriggerRECno > @Son ORDER BY s.TriggerRECno");
        });

    /// <summary>
    /// Entry: string table, int64 last TriggerRECno of _FENVELIA_SYNC_DEL. Value: int64 highest
    /// TriggerRECno sent (the given one when none), int32 n, n keys as strings.
    /// </summary>
    public static Task GetSilinenKayitlarToplu(HttpContext ctx, string firmaid)
        => GetSilinenKayitlarTopluV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetSilinenKayitlarTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => SilinenKayitlarToplu(ctx, mikrodbname, SenkronZarfi.Gzip);

    public static Task V16_GetSilinenKayitlarTopluV2(HttpContext ctx, string firmaid, string mikrodbname)
        => SilinenKayitlarToplu(ctx, mikrodbname, SenkronZarfi.NrbfGzip);

    public static Task V16_GetSilinenKayitlarTopluV3(HttpContext ctx, string firmaid, string mikrodbname)
        => SilinenKayitlarToplu(ctx, mikrodbname, SenkronZarfi.Ham);

    private static Task SilinenKayitlarToplu(HttpContext ctx, string mikrodbname, SenkronZarfi zarf)
        => SenkronIstegi(ctx, mikrodbname, zarf, RecNoluGirdiOku, TabloDenetle, (cn, g, w) =>
        {
            long son = g.Son;
            var anahtarlar = new List<string>();
            using (var cmd = Komut(cn,
                "SELECT TriggerRECno, KayitGuid FROM _FENVELIA_SYNC_DEL WITH (NOLOCK) " +
                "WHERE TabloID = @TabloID AND TriggerRECno > @Son ORDER BY TriggerRECno", g))
            using (var rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {
                    son = Math.Max(son, Convert.ToInt64(rd.GetValue(0), CultureInfo.InvariantCulture));
                    anahtarlar.Add(Convert.ToString(rd.GetValue(1), CultureInfo.InvariantCulture) ?? "");
                }
            }
            w.Write(son);
            w.Write(anahtarlar.Count);
            foreach (var a in anahtarlar) w.Write(a);
        });

    /// <summary>
    /// The notes (mye_TextData) of records. Entry: int32 TableID, string record Guid. Value: the
    /// note's text, "" when the record has none.
    /// </summary>
    public static Task Getmye_TextData(HttpContext ctx, string firmaid)
        => Getmye_TextDataV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    public static Task Getmye_TextDataV2(HttpContext ctx, string firmaid, string mikrodbname)
        => MyeTextData(ctx, mikrodbname, SenkronZarfi.Gzip);

    public static Task V16_Getmye_TextDataV2(HttpContext ctx, string firmaid, string mikrodbname)
        => MyeTextData(ctx, mikrodbname, SenkronZarfi.NrbfGzip);

    private static Task MyeTextData(HttpContext ctx, string mikrodbname, SenkronZarfi zarf)
        => SenkronIstegi(ctx, mikrodbname, zarf,
            r => new SenkronGirdisi("") { TableID = r.ReadInt32(), Kayit = Guid.TryParse(r.ReadString(), out var k) ? k : null },
            (g, _) => g.Kayit == null ? "Hata : Kayıt anahtarı geçersiz." : null,
            (cn, g, w) =>
            {
                using var cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT TOP 1 Data FROM mye_TextData WITH (NOLOCK) WHERE TableID = @TableID AND Record_uid = @Record_uid";
                cmd.Parameters.AddWithValue("@TableID", g.TableID);
                cmd.Parameters.AddWithValue("@Record_uid", g.Kayit!.Value);
                w.Write(Convert.ToString(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) ?? "");
            });

    // ------------------------------------------------------------------
    // Shared request pipeline
    // ------------------------------------------------------------------

    /// <summary>One entry of a sync request.</summary>
    private sealed class SenkronGirdisi
    {
        public SenkronGirdisi(string tabloAdi) => TabloAdi = tabloAdi;
        public string TabloAdi { get; }
        public string Alan { get; init; } = "";
        public long Son { get; init; }
        public int TableID { get; init; }
        public Guid? Kayit { get; init; }
        /// <summary>The mirrored table named, once checked.</summary>
        public TabloV16? Tablo { get; set; }
    }

    private static SenkronGirdisi RecNoluGirdiOku(BinaryReader r) => new(r.ReadString()) { Son = r.ReadInt64() };

    private static SenkronGirdisi AlanliGirdiOku(BinaryReader r) => new(r.ReadString()) { Alan = r.ReadString(), Son = r.ReadInt64() };

    private static string? TabloDenetle(SenkronGirdisi g, string mikrodbname)
    {
        g.Tablo = IndirilenTablo(mikrodbname, g.TabloAdi);
        return g.Tablo == null ? TabloRed(g.TabloAdi) : null;
    }

    private static string? AlanliGirdiDenetle(SenkronGirdisi g, string mikrodbname)
        => TabloDenetle(g, mikrodbname) ?? (SenkronSqlKoruma.TanimlayiciGecerli(g.Alan) ? null : "Hata : Alan adı geçersiz: " + g.Alan);

    private static string TabloRed(string tabloAdi) => "Hata : Tablo senkronize edilmiyor: " + tabloAdi;

    /// <summary>The mirrored table of that name for the database's Mikro version, or null (also for a name SenkronSqlKoruma refuses).</summary>
    private static TabloV16? IndirilenTablo(string mikrodbname, string tabloAdi)
    {
        if (!SenkronSqlKoruma.TanimlayiciGecerli(tabloAdi)) return null;
        return TabloHelperV16.GetMikroV16DefaultTablolar(MikroUtility.GetMikroVersiyon(mikrodbname ?? ""))
            .FirstOrDefault(t => string.Equals(t.TabloAdi, tabloAdi, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Reads the body (user, encrypted password, int n, n entries), checks the user and each
    /// entry, then writes true and each entry's value inside the family's envelope; a failure
    /// anywhere answers false and a "Hata ..." text in the same envelope.
    /// </summary>
    private static async Task SenkronIstegi(HttpContext ctx, string mikrodbname, SenkronZarfi zarf,
        Func<BinaryReader, SenkronGirdisi> girdiOku, Func<SenkronGirdisi, string, string?> girdiDenetle,
        Action<SqlConnection, SenkronGirdisi, BinaryWriter> degerYaz)
    {
        string kullanici, sifre;
        var girdiler = new List<SenkronGirdisi>();
        try
        {
            using var govde = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(govde);
            govde.Position = 0;
            using var r = new BinaryReader(govde, Encoding.UTF8);
            kullanici = r.ReadString();
            sifre = GenelUtility.DecryptText(SifreAnahtari, r.ReadString(), true);
            int n = r.ReadInt32();
            if (n < 0) throw new InvalidDataException();
            for (int i = 0; i < n; i++) girdiler.Add(girdiOku(r));
        }
        catch (Exception ex) when (ex is IOException or FormatException or CryptographicException or InvalidDataException)
        {
            await ZarfYaz(ctx, zarf, HataYuku("Hata : İstek okunamadı."));
            return;
        }

        var (kimlik, hata) = await KullaniciDogrula(kullanici, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ZarfYaz(ctx, zarf, HataYuku(hata));
            return;
        }
        foreach (var g in girdiler)
        {
            string? red = girdiDenetle(g, kimlik.MikroDbName);
            if (red != null)
            {
                await ZarfYaz(ctx, zarf, HataYuku(red));
                return;
            }
        }

        byte[] yuk;
        try
        {
            using var db = new SqlDB();
            db.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            using var ms = new MemoryStream();
            using (var w = new BinaryWriter(ms, Encoding.UTF8, leaveOpen: true))
            {
                w.Write(true);
                foreach (var g in girdiler) degerYaz(db.Connection, g, w);
            }
            yuk = ms.ToArray();
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[senkron] " + ex);
            yuk = HataYuku("Hata : " + ex.Message);
        }
        await ZarfYaz(ctx, zarf, yuk);
    }

    private static byte[] HataYuku(string metin)
    {
        using var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, Encoding.UTF8, leaveOpen: true))
        {
            w.Write(false);
            w.Write(metin);
        }
        return ms.ToArray();
    }

    private static async Task ZarfYaz(HttpContext ctx, SenkronZarfi zarf, byte[] yuk)
    {
        switch (zarf)
        {
            case SenkronZarfi.Gzip:
                await GzipYaz(ctx, w => w.Write(yuk));
                break;
            case SenkronZarfi.NrbfGzip:
                await ResponseHelper.WriteBinaryStream(ctx, new MemoryStream(NrbfBasitKok.GzipPaketle(yuk)));
                break;
            default:
                await ResponseHelper.WriteBinaryStream(ctx, new MemoryStream(yuk));
                break;
        }
    }

    // ------------------------------------------------------------------
    // SQL helpers
    // ------------------------------------------------------------------

    /// <summary>A command with @TabloID and @Son bound from the entry.</summary>
    private static SqlCommand Komut(SqlConnection cn, string sql, SenkronGirdisi g)
    {
        var cmd = cn.CreateCommand();
        cmd.CommandText = sql;
        cmd.Parameters.AddWithValue("@TabloID", g.Tablo!.TabloID);
        cmd.Parameters.AddWithValue("@Son", g.Son);
        return cmd;
    }

    private static object Skaler(SqlConnection cn, string sql, SenkronGirdisi g)
    {
        using var cmd = Komut(cn, sql, g);
        return cmd.ExecuteScalar();
    }

    /// <summary>The table's mirrored columns that this database has (a version may lack some), key first.</summary>
    private static List<FieldV16> MevcutAlanlar(SqlConnection cn, TabloV16 tablo)
    {
        var mevcut = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using (var cmd = cn.CreateCommand())
        {
            cmd.CommandText = "SELECT TOP 0 * FROM [" + tablo.TabloAdi + "] WITH (NOLOCK)";
            using var rd = cmd.ExecuteReader(CommandBehavior.SchemaOnly);
            for (int i = 0; i < rd.FieldCount; i++) mevcut.Add(rd.GetName(i));
        }
        var alanlar = tablo.Fieldlar.Where(f => mevcut.Contains(f.Adi)).ToList();
        if (alanlar.Count == 0 || alanlar[0] != tablo.Fieldlar[0])
            throw new InvalidOperationException("Tablonun anahtar alanı yok: " + tablo.TabloAdi + "." + tablo.Fieldlar[0].Adi);
        return alanlar;
    }

    private static string KolonListesi(List<FieldV16> alanlar) => string.Join(", ", alanlar.Select(f => "t.[" + f.Adi + "]"));

    /// <summary>
    /// Runs <paramref name="sql"/> (first column the record number, then the columns) and writes:
    /// int64 highest record number sent (the given one when none), int32 column count, the column
    /// names, int32 row count, then per row per column bool has-value and the value by its SQLite
    /// type: INTEGER int64, REAL double, TEXT string (dates as yyyy-MM-dd HH:mm:ss.fff).
    /// </summary>
    private static void SatirlariYaz(SqlConnection cn, SenkronGirdisi g, List<FieldV16> alanlar, BinaryWriter w, string sql)
    {
        long son = g.Son;
        var satirlar = new List<object[]>();
        using (var cmd = Komut(cn, sql, g))
        using (var rd = cmd.ExecuteReader())
        {
            while (rd.Read())
            {
                son = Math.Max(son, Convert.ToInt64(rd.GetValue(0), CultureInfo.InvariantCulture));
                var satir = new object[alanlar.Count];
                for (int i = 0; i < alanlar.Count; i++) satir[i] = rd.GetValue(i + 1);
                satirlar.Add(satir);
            }
        }
        w.Write(son);
        w.Write(alanlar.Count);
        foreach (var f in alanlar) w.Write(f.Adi);
        w.Write(satirlar.Count);
        foreach (var satir in satirlar)
            for (int i = 0; i < alanlar.Count; i++) DegerYaz(w, alanlar[i], satir[i]);
    }

    private static void DegerYaz(BinaryWriter w, FieldV16 alan, object deger)
    {
        bool dolu = deger != null && deger != DBNull.Value;
        w.Write(dolu);
        if (!dolu) return;
        switch (alan.SqliteType)
        {
            case enum_SqliteDataType.INTEGER:
                w.Write(Convert.ToInt64(deger, CultureInfo.InvariantCulture));
                break;
            case enum_SqliteDataType.REAL:
                w.Write(Convert.ToDouble(deger, CultureInfo.InvariantCulture));
                break;
            default:
                w.Write(deger is DateTime t
                    ? t.ToString(TarihBicimi, CultureInfo.InvariantCulture)
                    : Convert.ToString(deger, CultureInfo.InvariantCulture) ?? "");
                break;
        }
    }
}
