/*
 * Answers lookups of banks, the local bank/province/branch tree, cash boxes, warehouses, exchange
 * rates, projects, responsibility centres and branches from a SQLite copy of the ERP tables. For
 * each table a *Sorgulari class holds the SQL and the row mapping over an already open
 * SqliteConnection. An instance repository bound to an injected factory and a static facade over
 * YerelVeriTabani both pass that same query to an Oku helper, together with the table name and a
 * default result. Every query ends by handing its result to TanimOnbellekCozucu.Kaydet under a key
 * built from its arguments, with a test that tells Kaydet whether the answer counts as empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Bankalar;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kasalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.Tanimlar;
using static ZendeFen.Mikro.Data.Sqlite.YerelTablo;

namespace ZendeFen.Mikro.Data.Sqlite;

// The definition readers over the device's synced copy of the ERP tables. Each *SqliteRepository
// reads the firm's file through SqliteConnectionFactory (the host's container); each static
// *Sqlite reader reads YerelVeriTabani.DosyaYolu through SqliteDatabaseHelper. Both run the same
// queries (the *Sorgulari classes) and record non-empty answers in TanimOnbellekCozucu.

internal static class BankaSorgulari
{
    /// <summary>
    /// Looks up one bank account by code. A missing code yields a blank Banka, and its empty
    /// ban_kod makes the emptiness test true. A null code is queried as "", but the cache key is
    /// built from the raw argument.
    /// </summary>
    public static Banka Getir(SqliteConnection c, string kod)
    {
        // Satirlar takes the SQL, a row mapper and name/value parameter pairs. LIMIT 1 keeps at
        // most one row even if the mirror holds the same code twice.
        var bulunan = Satirlar(c, "SELECT ban_kod, ban_ismi, ban_sube, ban_hesapno, ban_doviz_cinsi FROM BANKALAR WHERE ban_kod = @kod LIMIT 1",
            r => new Banka { ban_kod = S(r, 0), ban_ismi = S(r, 1), ban_sube = S(r, 2), ban_hesapno = S(r, 3), ban_doviz_cinsi = I(r, 4) },
            "@kod", kod ?? "");
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("banka", kod), bulunan.Count > 0 ? bulunan[0] : new Banka(),
            b => string.IsNullOrEmpty(b.ban_kod));
    }

    /// <summary>
    /// Accounts in the currency (a negative currency lists all) and, when given, only the listed
    /// codes. The mirrored table carries no firm column, so the firm does not narrow the list.
    /// </summary>
    public static List<BankaListItem> Liste(SqliteConnection c, int firmaNo, int dovizCinsi, string listelenecekKodlar)
    {
        // Parameters are collected as a flat name, value, name, value sequence, which is the shape
        // Satirlar receives through p.ToArray().
        var p = new List<object?>();
        // IFNULL treats a NULL ban_iptal as not cancelled, so only an explicit non-zero flag hides
        // an account.
        string sql = "SELECT ban_kod, ban_ismi, ban_sube, ban_hesapno, ban_doviz_cinsi FROM BANKALAR WHERE IFNULL(ban_iptal, 0) = 0";
        // Example: dovizCinsi -1 adds no currency clause, while 0 keeps only rows whose
        // ban_doviz_cinsi is 0.
        if (dovizCinsi >= 0)
        {
            sql += " AND ban_doviz_cinsi = @doviz";
            p.Add("@doviz");
            p.Add(dovizCinsi);
        }
        // KodSuzgeci returns a SQL fragment for the code list and also appends any parameters it
        // needs to p, so it has to run before p.ToArray() below.
        sql += KodSuzgeci("ban_kod", listelenecekKodlar, p) + " ORDER BY ban_kod";
        var liste = Satirlar(c, sql,
            r => new BankaListItem { ban_kod = S(r, 0), ban_ismi = S(r, 1), ban_sube = S(r, 2), ban_hesapno = S(r, 3), ban_doviz_cinsi = I(r, 4) },
            p.ToArray());
        // firmaNo does not change the query, yet it is part of the key, so the same filter asked
        // for by two firms is cached under two keys.
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("banka_liste", firmaNo, dovizCinsi, listelenecekKodlar), liste, l => l.Count == 0);
    }

    /// <summary>The registered local banks (YEREL_BANKA_KODLARI), one row per bank code.</summary>
    public static List<GenelListe> YerelBankalar(SqliteConnection c)
    {
        // The table repeats a bank code on every branch row, so grouping by code gives one entry
        // per bank. When the stored names differ, MAX returns the greatest one in SQLite's text
        // ordering.
        var liste = Satirlar(c, "SELECT ybk_banka_kodu, MAX(ybk_banka_adi) FROM YEREL_BANKA_KODLARI WHERE IFNULL(ybk_iptal, 0) = 0 " +
            "GROUP BY ybk_banka_kodu ORDER BY ybk_banka_kodu", YerelTablo.Liste);
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("yerel_bankalar"), liste, l => l.Count == 0);
    }

    /// <summary>The provinces the bank has branches in, named by <see cref="YerelBankaSehirleri"/>.</summary>
    public static List<GenelListe> YerelIller(SqliteConnection c, string bankaKodu)
    {
        // DISTINCT collapses all branch rows of a province into one entry. The display text comes
        // from YerelBankaSehirleri.Ad applied to the province code, not from the table.
        var liste = Satirlar(c, "SELECT DISTINCT ybk_il_kodu FROM YEREL_BANKA_KODLARI WHERE IFNULL(ybk_iptal, 0) = 0 AND ybk_banka_kodu = @banka " +
            "ORDER BY ybk_il_kodu", r => new GenelListe(S(r, 0), YerelBankaSehirleri.Ad(S(r, 0))), "@banka", bankaKodu ?? "");
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("yerel_iller", bankaKodu), liste, l => l.Count == 0);
    }

    /// <summary>
    /// Lists the branches of one bank in one province. Null codes are sent as "", which matches
    /// only rows stored with an empty code.
    /// </summary>
    public static List<GenelListe> YerelSubeler(SqliteConnection c, string bankaKodu, string ilKodu)
    {
        var liste = Satirlar(c, "SELECT ybk_sube_kodu, ybk_sube_adi FROM YEREL_BANKA_KODLARI WHERE IFNULL(ybk_iptal, 0) = 0 " +
            "AND ybk_banka_kodu = @banka AND ybk_il_kodu = @il ORDER BY ybk_sube_kodu", YerelTablo.Liste, "@banka", bankaKodu ?? "", "@il", ilKodu ?? "");
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("yerel_subeler", bankaKodu, ilKodu), liste, l => l.Count == 0);
    }
}

/// <summary>Banka tanımları, cihazdaki senkron kopyadan (BANKALAR).</summary>
public sealed class BankaSqliteRepository
{
    /// <summary>
    /// This is the repository's only state, and every call goes through it, so one instance can
    /// serve any number of calls.
    /// </summary>
    private readonly SqliteConnectionFactory _fabrika;

    public BankaSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    /// <summary>
    /// Oku receives the table name, the query to run on the opened connection and the default
    /// result. The query records its own answer through TanimOnbellekCozucu.
    /// </summary>
    public Banka Getir(string bankaKodu) => Oku(_fabrika, "BANKALAR", c => BankaSorgulari.Getir(c, bankaKodu), new Banka());

    public List<BankaListItem> Liste(int firmaNo, int dovizCinsi, string listelenecekKodlar)
        => Oku(_fabrika, "BANKALAR", c => BankaSorgulari.Liste(c, firmaNo, dovizCinsi, listelenecekKodlar), new List<BankaListItem>());

    /// <summary>The registered local banks and their province/branch tree (YEREL_BANKA_KODLARI).</summary>
    public List<GenelListe> YerelBankalar() => Oku(_fabrika, "YEREL_BANKA_KODLARI", BankaSorgulari.YerelBankalar, new List<GenelListe>());

    /// <summary>
    /// YerelBankalar passes the query method itself, but these two need a lambda to carry the bank
    /// and province codes.
    /// </summary>
    public List<GenelListe> YerelIller(string bankaKodu)
        => Oku(_fabrika, "YEREL_BANKA_KODLARI", c => BankaSorgulari.YerelIller(c, bankaKodu), new List<GenelListe>());

    public List<GenelListe> YerelSubeler(string bankaKodu, string ilKodu)
        => Oku(_fabrika, "YEREL_BANKA_KODLARI", c => BankaSorgulari.YerelSubeler(c, bankaKodu, ilKodu), new List<GenelListe>());
}

/// <summary>
/// This is the static counterpart of BankaSqliteRepository: it reads the device file through
/// YerelVeriTabani.Oku instead of an injected factory. It calls the same BankaSorgulari methods, so
/// both paths build identical cache keys for identical arguments.
/// </summary>
public static class BankaSqlite
{
    public static Banka GetBanka(string bankaKodu) => YerelVeriTabani.Oku("BANKALAR", c => BankaSorgulari.Getir(c, bankaKodu), new Banka());

    public static List<BankaListItem> GetBankaGenelList(int firmaNo, int dovizCinsi, string listelenecekKodlar)
        => YerelVeriTabani.Oku("BANKALAR", c => BankaSorgulari.Liste(c, firmaNo, dovizCinsi, listelenecekKodlar), new List<BankaListItem>());

    public static List<GenelListe> GetYerelBankaGenelList()
        => YerelVeriTabani.Oku("YEREL_BANKA_KODLARI", BankaSorgulari.YerelBankalar, new List<GenelListe>());

    public static List<GenelListe> GetYerelBankaSehirGenelList(string bankaKodu)
        => YerelVeriTabani.Oku("YEREL_BANKA_KODLARI", c => BankaSorgulari.YerelIller(c, bankaKodu), new List<GenelListe>());

    public static List<GenelListe> GetYerelBankaSubeGenelList(string bankaKodu, string ilKodu)
        => YerelVeriTabani.Oku("YEREL_BANKA_KODLARI", c => BankaSorgulari.YerelSubeler(c, bankaKodu, ilKodu), new List<GenelListe>());
}

internal static class KasaSorgulari
{
    /// <summary>
    /// Getir and Liste share these columns so that ordinals 0–3 mean the same in both mappers.
    /// Getir appends kas_Guid as ordinal 4.
    /// </summary>
    private const string Kolonlar = "kas_kod, kas_isim, kas_tip, kas_doviz_cinsi";

    public static Kasa Getir(SqliteConnection c, string kod)
    {
        // kas_Guid is read as text and parsed. Text that is not a GUID, including an empty value,
        // becomes Guid.Empty instead of throwing.
        var bulunan = Satirlar(c, "SELECT " + Kolonlar + ", kas_Guid FROM KASALAR WHERE kas_kod = @kod LIMIT 1",
            r => new Kasa
            {
                kas_kod = S(r, 0), kas_isim = S(r, 1), kas_tip = (enum_kas_tip)I(r, 2), kas_doviz_cinsi = I(r, 3),
                kas_Guid = Guid.TryParse(S(r, 4), out Guid g) ? g : Guid.Empty,
            },
            "@kod", kod ?? "");
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("kasa", kod), bulunan.Count > 0 ? bulunan[0] : new Kasa(),
            k => string.IsNullOrEmpty(k.kas_kod));
    }

    /// <summary>Cash boxes of the type (Hepsi lists every type) and, when given, only the listed codes.</summary>
    public static List<KasaListItem> Liste(SqliteConnection c, enum_kas_tip kasaTipi, int firmaNo, string listelenecekKodlar)
    {
        // Uses the same flat name/value parameter list as the bank list.
        var p = new List<object?>();
        string sql = "SELECT " + Kolonlar + " FROM KASALAR WHERE IFNULL(kas_iptal, 0) = 0";
        // Example: enum_kas_tip.Hepsi leaves kas_tip unfiltered, while any other type is bound as
        // its integer value.
        if (kasaTipi != enum_kas_tip.Hepsi)
        {
            sql += " AND kas_tip = @tip";
            p.Add("@tip");
            p.Add((int)kasaTipi);
        }
        sql += KodSuzgeci("kas_kod", listelenecekKodlar, p) + " ORDER BY kas_kod";
        var liste = Satirlar(c, sql,
            r => new KasaListItem { kas_kod = S(r, 0), kas_isim = S(r, 1), kas_tip = (enum_kas_tip)I(r, 2), kas_doviz_cinsi = I(r, 3) },
            p.ToArray());
        // The type enters the key as an int. firmaNo reaches only the key, because KASALAR is not
        // filtered by firm here.
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("kasa_liste", (int)kasaTipi, firmaNo, listelenecekKodlar), liste, l => l.Count == 0);
    }
}

/// <summary>Kasa tanımları, cihazdaki senkron kopyadan (KASALAR).</summary>
public sealed class KasaSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public KasaSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    public Kasa Getir(string kasaKodu) => Oku(_fabrika, "KASALAR", c => KasaSorgulari.Getir(c, kasaKodu), new Kasa());

    public List<KasaListItem> Liste(enum_kas_tip kasaTipi, int firmaNo, string listelenecekKodlar)
        => Oku(_fabrika, "KASALAR", c => KasaSorgulari.Liste(c, kasaTipi, firmaNo, listelenecekKodlar), new List<KasaListItem>());
}

/// <summary>
/// Gives static access to the same KasaSorgulari queries over YerelVeriTabani's file.
/// </summary>
public static class KasaSqlite
{
    public static Kasa GetKasa(string kasaKodu) => YerelVeriTabani.Oku("KASALAR", c => KasaSorgulari.Getir(c, kasaKodu), new Kasa());

    public static List<KasaListItem> GetKasaGenelList(enum_kas_tip kasaTipi, int firmaNo, string listelenecekKodlar)
        => YerelVeriTabani.Oku("KASALAR", c => KasaSorgulari.Liste(c, kasaTipi, firmaNo, listelenecekKodlar), new List<KasaListItem>());
}

internal static class DepoSorgulari
{
    /// <summary>DEPOLAR.dep_tipi of a transport (nakliye) warehouse.</summary>
    public const int NakliyeDepoTipi = 1;

    /// <summary>
    /// Only dep_adi is selected, and the Depo is always built from the requested number. A miss
    /// therefore returns that number with an empty name. The emptiness test looks at the name
    /// alone, so a warehouse stored with a blank name also counts as missing.
    /// </summary>
    public static Depo Getir(SqliteConnection c, int depoNo)
    {
        // The mapper returns the name string itself, so bulunan is a list of strings.
        var bulunan = Satirlar(c, "SELECT dep_adi FROM DEPOLAR WHERE dep_no = @no LIMIT 1", r => S(r, 0), "@no", depoNo);
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("depo", depoNo),
            new Depo(depoNo) { dep_adi = bulunan.Count > 0 ? bulunan[0] : "" }, d => string.IsNullOrEmpty(d.dep_adi));
    }

    /// <summary>The firm's warehouses (a negative firm lists all firms'), optionally only transport ones.</summary>
    public static List<GenelListe> Liste(SqliteConnection c, int firmaNo, bool sadeceNakliyeDepolari)
    {
        string sql = "SELECT dep_no, dep_adi FROM DEPOLAR WHERE IFNULL(dep_iptal, 0) = 0";
        var p = new List<object?>();
        // Example: firmaNo -1 skips the firm clause and lists every firm's warehouses, while 0 or
        // above keeps only that firm's rows.
        if (firmaNo >= 0)
        {
            sql += " AND dep_firmano = @firma";
            p.Add("@firma");
            p.Add(firmaNo);
        }
        // The transport filter binds NakliyeDepoTipi independently of the firm filter, so both can
        // apply together.
        if (sadeceNakliyeDepolari)
        {
            sql += " AND dep_tipi = @tip";
            p.Add("@tip");
            p.Add(NakliyeDepoTipi);
        }
        // YerelTablo.Liste is the mapper used throughout for two-column code/name selects into
        // GenelListe.
        var liste = Satirlar(c, sql + " ORDER BY dep_no", YerelTablo.Liste, p.ToArray());
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("depo_liste", firmaNo, sadeceNakliyeDepolari), liste, l => l.Count == 0);
    }
}

/// <summary>Depo tanımları, cihazdaki senkron kopyadan (DEPOLAR).</summary>
public sealed class DepoSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public DepoSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    /// <summary>
    /// The fallback carries depoNo, the same shape Getir itself returns on a miss.
    /// </summary>
    public Depo Getir(int depoNo) => Oku(_fabrika, "DEPOLAR", c => DepoSorgulari.Getir(c, depoNo), new Depo(depoNo));

    public List<GenelListe> Liste(int firmaNo, bool sadeceNakliyeDepolari)
        => Oku(_fabrika, "DEPOLAR", c => DepoSorgulari.Liste(c, firmaNo, sadeceNakliyeDepolari), new List<GenelListe>());
}

public static class DepoSqlite
{
    public static Depo GetDepo(int depoNo) => YerelVeriTabani.Oku("DEPOLAR", c => DepoSorgulari.Getir(c, depoNo), new Depo(depoNo));

    public static List<GenelListe> GetDepoGenelList(int firmaNo, bool sadeceNakliyeDepolari)
        => YerelVeriTabani.Oku("DEPOLAR", c => DepoSorgulari.Liste(c, firmaNo, sadeceNakliyeDepolari), new List<GenelListe>());
}

internal static class KurSorgulari
{
    /// <summary>
    /// The latest rate of the currency on or before the date (no date: the latest), in the price
    /// column fiyatNo names ("1".."4", default 1). The local currency (0) is always 1.
    /// </summary>
    public static Kur Getir(SqliteConnection c, int dovizNo, string? fiyatNo, DateTime? tarih)
    {
        // The result starts out as a miss: price 0, dated at the requested day or today. Currency
        // 0 is the exception: it is fixed at 1 and returned before any query or cache write.
        var kur = new Kur { dov_no = dovizNo, dov_tarih = tarih ?? DateTime.Today, dov_fiyat = dovizNo == 0 ? 1 : 0 };
        if (dovizNo == 0)
            return kur;
        // Example: fiyatNo "3" reads dov_fiyat3, while null, "1" or unlisted text such as "5"
        // falls back to dov_fiyat1. Only these four column names can reach the SQL text.
        string kolon = fiyatNo switch { "2" => "dov_fiyat2", "3" => "dov_fiyat3", "4" => "dov_fiyat4", _ => "dov_fiyat1" };
        string sql = "SELECT dov_tarih, " + kolon + " FROM DOVIZ_KURLARI WHERE dov_no = @no";
        var p = new List<object?> { "@no", dovizNo };
        if (tarih != null)
        {
            // Both sides go through SQLite's date(), so the comparison is by day, and a rate
            // stamped later on the requested day still qualifies.
            sql += " AND date(dov_tarih) <= date(@tarih)";
            p.Add("@tarih");
            // Formatting with the invariant culture gives the yyyy-MM-dd text that date() parses,
            // whatever the device locale.
            p.Add(tarih.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }
        // Sorting newest first with LIMIT 1 picks the latest qualifying rate. D and F read the
        // date and the chosen price column into a tuple.
        var bulunan = Satirlar(c, sql + " ORDER BY dov_tarih DESC LIMIT 1", r => (t: D(r, 0), f: F(r, 1)), p.ToArray());
        // On a miss, dov_no is reset to 0. That is both the not-found marker callers see and what
        // the Kaydet test treats as empty.
        if (bulunan.Count > 0)
        {
            kur.dov_tarih = bulunan[0].t;
            kur.dov_fiyat = bulunan[0].f;
        }
        else
            kur.dov_no = 0;
        // The key keeps only the day of tarih, so calls at different times of the same day share
        // one key. A call without a date uses a separate three-part key.
        string anahtar = tarih == null
            ? TanimOnbellekCozucu.Anahtar("kur", dovizNo, fiyatNo)
            : TanimOnbellekCozucu.Anahtar("kur", dovizNo, fiyatNo, tarih.Value.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        return TanimOnbellekCozucu.Kaydet(anahtar, kur, k => k.dov_no == 0);
    }
}

/// <summary>Döviz kurları, cihazdaki senkron kopyadan (DOVIZ_KURLARI). Bulunamayan kurun dov_no'su 0'dır.</summary>
public sealed class KurSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public KurSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    /// <summary>
    /// This overload passes no date, so KurSorgulari returns the latest rate on record.
    /// </summary>
    public Kur Getir(int dovizNo, string? fiyatNo) => Oku(_fabrika, "DOVIZ_KURLARI", c => KurSorgulari.Getir(c, dovizNo, fiyatNo, null), new Kur());

    public Kur Getir(int dovizNo, string? fiyatNo, DateTime tarih)
        => Oku(_fabrika, "DOVIZ_KURLARI", c => KurSorgulari.Getir(c, dovizNo, fiyatNo, tarih), new Kur());
}

public static class KurSqlite
{
    public static Kur GetKur(int dovizNo, string? fiyatNo) => YerelVeriTabani.Oku("DOVIZ_KURLARI", c => KurSorgulari.Getir(c, dovizNo, fiyatNo, null), new Kur());

    public static Kur GetKur(int dovizNo, string? fiyatNo, DateTime tarih)
        => YerelVeriTabani.Oku("DOVIZ_KURLARI", c => KurSorgulari.Getir(c, dovizNo, fiyatNo, tarih), new Kur());
}

internal static class ProjeSorgulari
{
    /// <summary>
    /// The column order here fixes ordinals 0–9 in Getir's mapper, so inserting a column means
    /// renumbering that mapper.
    /// </summary>
    private const string Kolonlar = "pro_kodu, pro_adi, pro_aciklama, pro_ana_projekodu, pro_bolgekodu, pro_grupkodu, pro_muh_kod_artikeli, " +
                                    "pro_musterikodu, pro_sektorkodu, pro_sormerkodu";

    public static Proje Getir(SqliteConnection c, string kod)
    {
        var bulunan = Satirlar(c, "SELECT " + Kolonlar + " FROM PROJELER WHERE pro_kodu = @kod LIMIT 1",
            r => new Proje
            {
                pro_kodu = S(r, 0), pro_adi = S(r, 1), pro_aciklama = S(r, 2), pro_ana_projekodu = S(r, 3), pro_bolgekodu = S(r, 4),
                pro_grupkodu = S(r, 5), pro_muh_kod_artikeli = S(r, 6), pro_musterikodu = S(r, 7), pro_sektorkodu = S(r, 8),
                pro_sormerkodu = S(r, 9),
            },
            "@kod", kod ?? "");
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("proje", kod), bulunan.Count > 0 ? bulunan[0] : new Proje(),
            p => string.IsNullOrEmpty(p.pro_kodu));
    }

    /// <summary>Projects matching the search text (code or name); with cariyeGoreGetir only the customer's.</summary>
    public static List<GenelListe> Liste(SqliteConnection c, string aramaMetni, string cariKodu, bool cariyeGoreGetir)
    {
        string sql = "SELECT pro_kodu, pro_adi FROM PROJELER WHERE IFNULL(pro_iptal, 0) = 0";
        var p = new List<object?>();
        // Arama turns the raw text into the LIKE argument. A null result means no search clause is
        // added.
        string? ara = Arama(aramaMetni);
        if (ara != null)
        {
            // One @ara parameter is bound once and used in both LIKE tests.
            sql += " AND (pro_kodu LIKE @ara OR pro_adi LIKE @ara)";
            p.Add("@ara");
            p.Add(ara);
        }
        // cariKodu is ignored unless cariyeGoreGetir is true. With the flag set, a null customer
        // is bound as "" and matches only projects with an empty customer code.
        if (cariyeGoreGetir)
        {
            sql += " AND pro_musterikodu = @cari";
            p.Add("@cari");
            p.Add(cariKodu ?? "");
        }
        var liste = Satirlar(c, sql + " ORDER BY pro_kodu", YerelTablo.Liste, p.ToArray());
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("proje_liste", aramaMetni, cariKodu, cariyeGoreGetir), liste, l => l.Count == 0);
    }
}

/// <summary>Proje tanımları, cihazdaki senkron kopyadan (PROJELER).</summary>
public sealed class ProjeSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public ProjeSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    public Proje Getir(string projeKodu) => Oku(_fabrika, "PROJELER", c => ProjeSorgulari.Getir(c, projeKodu), new Proje());

    public List<GenelListe> Liste(string aramaMetni, string cariKodu, bool cariyeGoreGetir)
        => Oku(_fabrika, "PROJELER", c => ProjeSorgulari.Liste(c, aramaMetni, cariKodu, cariyeGoreGetir), new List<GenelListe>());
}

public static class ProjeSqlite
{
    public static Proje GetProje(string projeKodu) => YerelVeriTabani.Oku("PROJELER", c => ProjeSorgulari.Getir(c, projeKodu), new Proje());

    public static List<GenelListe> GetProjeGenelList(string aramaMetni, string cariKodu, bool cariyeGoreGetir)
        => YerelVeriTabani.Oku("PROJELER", c => ProjeSorgulari.Liste(c, aramaMetni, cariKodu, cariyeGoreGetir), new List<GenelListe>());
}

internal static class SorumlulukMerkeziSorgulari
{
    public static SorumlulukMerkezi Getir(SqliteConnection c, string kod)
    {
        var bulunan = Satirlar(c, "SELECT som_kod, som_isim, som_MuhArtikeli FROM SORUMLULUK_MERKEZLERI WHERE som_kod = @kod LIMIT 1",
            r => new SorumlulukMerkezi { som_kod = S(r, 0), som_isim = S(r, 1), som_MuhArtikeli = S(r, 2) }, "@kod", kod ?? "");
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("sorumluluk_merkezi", kod),
            bulunan.Count > 0 ? bulunan[0] : new SorumlulukMerkezi(), m => string.IsNullOrEmpty(m.som_kod));
    }

    /// <summary>
    /// With no usable search text, the unfiltered query runs and binds no parameters. Otherwise
    /// code and name are matched against the same pattern.
    /// </summary>
    public static List<GenelListe> Liste(SqliteConnection c, string aramaMetni)
    {
        string? ara = Arama(aramaMetni);
        var liste = ara == null
            ? Satirlar(c, "SELECT som_kod, som_isim FROM SORUMLULUK_MERKEZLERI WHERE IFNULL(som_iptal, 0) = 0 ORDER BY som_kod", YerelTablo.Liste)
            : Satirlar(c, "SELECT som_kod, som_isim FROM SORUMLULUK_MERKEZLERI WHERE IFNULL(som_iptal, 0) = 0 AND (som_kod LIKE @ara OR som_isim LIKE @ara) ORDER BY som_kod",
                YerelTablo.Liste, "@ara", ara);
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("sorumluluk_merkezi_liste", aramaMetni), liste, l => l.Count == 0);
    }
}

/// <summary>Sorumluluk merkezi tanımları, cihazdaki senkron kopyadan (SORUMLULUK_MERKEZLERI).</summary>
public sealed class SorumlulukMerkeziSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public SorumlulukMerkeziSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    public SorumlulukMerkezi Getir(string kod)
        => Oku(_fabrika, "SORUMLULUK_MERKEZLERI", c => SorumlulukMerkeziSorgulari.Getir(c, kod), new SorumlulukMerkezi());

    public List<GenelListe> Liste(string aramaMetni)
        => Oku(_fabrika, "SORUMLULUK_MERKEZLERI", c => SorumlulukMerkeziSorgulari.Liste(c, aramaMetni), new List<GenelListe>());
}

public static class SorumlulukMerkeziSqlite
{
    public static SorumlulukMerkezi GetSorumlulukMerkezi(string kod)
        => YerelVeriTabani.Oku("SORUMLULUK_MERKEZLERI", c => SorumlulukMerkeziSorgulari.Getir(c, kod), new SorumlulukMerkezi());

    public static List<GenelListe> GetSorumlulukMerkeziGenelList(string aramaMetni)
        => YerelVeriTabani.Oku("SORUMLULUK_MERKEZLERI", c => SorumlulukMerkeziSorgulari.Liste(c, aramaMetni), new List<GenelListe>());
}

internal static class SubeSorgulari
{
    public static Sube Getir(SqliteConnection c, int subeNo)
    {
        // As with warehouses, the branch is built from the requested number, and whether it was
        // found is judged by Sube_adi alone.
        var bulunan = Satirlar(c, "SELECT Sube_adi FROM SUBELER WHERE Sube_no = @no LIMIT 1", r => S(r, 0), "@no", subeNo);
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("sube", subeNo),
            new Sube { Sube_no = subeNo, Sube_adi = bulunan.Count > 0 ? bulunan[0] : "" }, s => string.IsNullOrEmpty(s.Sube_adi));
    }

    public static List<GenelListe> Liste(SqliteConnection c)
    {
        var liste = Satirlar(c, "SELECT Sube_no, Sube_adi FROM SUBELER WHERE IFNULL(Sube_iptal, 0) = 0 ORDER BY Sube_no", YerelTablo.Liste);
        return TanimOnbellekCozucu.Kaydet(TanimOnbellekCozucu.Anahtar("sube_liste"), liste, l => l.Count == 0);
    }
}

/// <summary>Şube tanımları, cihazdaki senkron kopyadan (SUBELER).</summary>
public sealed class SubeSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public SubeSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    /// <summary>
    /// The fallback keeps the requested branch number.
    /// </summary>
    public Sube Getir(int subeNo) => Oku(_fabrika, "SUBELER", c => SubeSorgulari.Getir(c, subeNo), new Sube { Sube_no = subeNo });

    /// <summary>
    /// SubeSorgulari.Liste needs only the connection, so it is passed as a method group.
    /// </summary>
    public List<GenelListe> Liste() => Oku(_fabrika, "SUBELER", SubeSorgulari.Liste, new List<GenelListe>());
}

public static class SubeSqlite
{
    public static Sube GetSube(int subeNo) => YerelVeriTabani.Oku("SUBELER", c => SubeSorgulari.Getir(c, subeNo), new Sube { Sube_no = subeNo });

    public static List<GenelListe> GetSubeGenelList() => YerelVeriTabani.Oku("SUBELER", SubeSorgulari.Liste, new List<GenelListe>());
}
