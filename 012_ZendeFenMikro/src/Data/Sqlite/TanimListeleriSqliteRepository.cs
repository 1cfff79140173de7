/*
 * Reads definition lists and single definitions from the device's local SQLite copy.
 * TanimListeleriSorgulari holds the SQL, and each of its functions takes an open connection. The
 * sealed repository runs these functions through its SqliteConnectionFactory, and the static
 * *Sqlite classes run the same functions through YerelVeriTabani, so both paths issue identical
 * queries. Each call passes Oku the table name and a fresh empty result of the expected type.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.DisTicaret;
using ZendeFen.Mikro.Stoklar.StokSerino;
using static ZendeFen.Mikro.Data.Sqlite.YerelTablo;

namespace ZendeFen.Mikro.Data.Sqlite;

internal static class TanimListeleriSorgulari
{
    /// <summary>
    /// The expense cards by code. The type, class and group code lists are not applied: the program
    /// names no column of MASRAF_HESAPLARI for them.
    /// </summary>
    public static List<GenelListe> Masraflar(SqliteConnection c)
        => Satirlar(c, "SELECT msr_kod, msr_isim FROM MASRAF_HESAPLARI WHERE IFNULL(msr_iptal, 0) = 0 ORDER BY msr_kod", Liste);

    public static Ihracat Ihracat(SqliteConnection c, string kod)
    {
        // kod is bound as @kod, and a null kod is searched as the empty string; LIMIT 1 keeps the
        // first matching row.
        var bulunan = Satirlar(c, "SELECT ihr_kod, ihr_isim FROM IHRACAT_DOSYALARI WHERE ihr_kod = @kod LIMIT 1",
            r => new Ihracat { ihr_kod = S(r, 0), ihr_isim = S(r, 1) }, "@kod", kod ?? "");
        // When nothing matches, the result is a new, empty Ihracat instead of null, so callers
        // always get an object.
        return bulunan.Count > 0 ? bulunan[0] : new Ihracat();
    }

    public static List<GenelListe> Ihracatlar(SqliteConnection c)
        => Satirlar(c, "SELECT ihr_kod, ihr_isim FROM IHRACAT_DOSYALARI WHERE IFNULL(ihr_iptal, 0) = 0 ORDER BY ihr_kod", Liste);

    public static Ithalat Ithalat(SqliteConnection c, string kod)
    {
        // This is the same lookup as Ihracat, run against ITHALAT_DOSYALARI with the same null and
        // no-match handling.
        var bulunan = Satirlar(c, "SELECT ith_kod, ith_isim FROM ITHALAT_DOSYALARI WHERE ith_kod = @kod LIMIT 1",
            r => new Ithalat { ith_kod = S(r, 0), ith_isim = S(r, 1) }, "@kod", kod ?? "");
        return bulunan.Count > 0 ? bulunan[0] : new Ithalat();
    }

    public static List<GenelListe> Ithalatlar(SqliteConnection c)
        => Satirlar(c, "SELECT ith_kod, ith_isim FROM ITHALAT_DOSYALARI WHERE IFNULL(ith_iptal, 0) = 0 ORDER BY ith_kod", Liste);

    public static List<GenelListe> StokKategorileri(SqliteConnection c, string aramaMetni)
    {
        // When Arama returns null, the full list is read. Otherwise code and name are both matched
        // against its result with LIKE, and a row that matches either one is kept.
        string? ara = Arama(aramaMetni);
        return ara == null
            ? Satirlar(c, "SELECT ktg_kod, ktg_isim FROM STOK_KATEGORILERI WHERE IFNULL(ktg_iptal, 0) = 0 ORDER BY ktg_kod", Liste)
            : Satirlar(c, "SELECT ktg_kod, ktg_isim FROM STOK_KATEGORILERI WHERE IFNULL(ktg_iptal, 0) = 0 AND (ktg_kod LIKE @ara OR ktg_isim LIKE @ara) ORDER BY ktg_kod",
                Liste, "@ara", ara);
    }

    public static STOK_SERINO_TANIMLARI StokSerino(SqliteConnection c, string seriNo)
    {
        // Returns the first row for seriNo, with null searched as the empty string, or an empty
        // STOK_SERINO_TANIMLARI when nothing matches.
        var bulunan = Satirlar(c, "SELECT chz_serino, chz_stok_kodu, chz_al_cari_kodu FROM STOK_SERINO_TANIMLARI WHERE chz_serino = @seri LIMIT 1",
            r => new STOK_SERINO_TANIMLARI { chz_serino = S(r, 0), chz_stok_kodu = S(r, 1), chz_al_cari_kodu = S(r, 2) }, "@seri", seriNo ?? "");
        return bulunan.Count > 0 ? bulunan[0] : new STOK_SERINO_TANIMLARI();
    }
}

/// <summary>
/// Masraf, stok kategorisi, stok seri no, ihracat ve ithalat tanımları, cihazdaki senkron kopyadan
/// (MASRAF_HESAPLARI, STOK_KATEGORILERI, STOK_SERINO_TANIMLARI, IHRACAT_DOSYALARI, ITHALAT_DOSYALARI).
/// </summary>
public sealed class TanimListeleriSqliteRepository
{
    /// <summary>
    /// The factory is handed to Oku on every call; this class keeps no connection between calls.
    /// </summary>
    private readonly SqliteConnectionFactory _fabrika;

    public TanimListeleriSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    public List<GenelListe> Masraflar(string tipKodlari, string sinifKodlari, string grupKodlari)
        => Oku(_fabrika, "MASRAF_HESAPLARI", TanimListeleriSorgulari.Masraflar, new List<GenelListe>());

    /// <summary>
    /// aramaMetni is captured by the lambda and passed unchanged to the query.
    /// </summary>
    public List<GenelListe> StokKategorileri(string aramaMetni)
        => Oku(_fabrika, "STOK_KATEGORILERI", c => TanimListeleriSorgulari.StokKategorileri(c, aramaMetni), new List<GenelListe>());

    public STOK_SERINO_TANIMLARI StokSerino(string seriNo)
        => Oku(_fabrika, "STOK_SERINO_TANIMLARI", c => TanimListeleriSorgulari.StokSerino(c, seriNo), new STOK_SERINO_TANIMLARI());

    public Ihracat Ihracat(string kod) => Oku(_fabrika, "IHRACAT_DOSYALARI", c => TanimListeleriSorgulari.Ihracat(c, kod), new Ihracat());

    public List<GenelListe> Ihracatlar() => Oku(_fabrika, "IHRACAT_DOSYALARI", TanimListeleriSorgulari.Ihracatlar, new List<GenelListe>());

    public Ithalat Ithalat(string kod) => Oku(_fabrika, "ITHALAT_DOSYALARI", c => TanimListeleriSorgulari.Ithalat(c, kod), new Ithalat());

    public List<GenelListe> Ithalatlar() => Oku(_fabrika, "ITHALAT_DOSYALARI", TanimListeleriSorgulari.Ithalatlar, new List<GenelListe>());
}

/// <summary>
/// MasrafSqlite and the classes below use YerelVeriTabani instead of a factory, and they run the
/// same query functions as the matching repository methods.
/// </summary>
public static class MasrafSqlite
{
    public static List<GenelListe> GetMasrafGenelList(string tipKodlari, string sinifKodlari, string grupKodlari)
        => YerelVeriTabani.Oku("MASRAF_HESAPLARI", TanimListeleriSorgulari.Masraflar, new List<GenelListe>());
}

public static class StokKategoriSqlite
{
    public static List<GenelListe> GetKategoriGenelList(string aramaMetni)
        => YerelVeriTabani.Oku("STOK_KATEGORILERI", c => TanimListeleriSorgulari.StokKategorileri(c, aramaMetni), new List<GenelListe>());
}

public static class StokSerinoSqlite
{
    public static STOK_SERINO_TANIMLARI GetStokSerino(string seriNo)
        => YerelVeriTabani.Oku("STOK_SERINO_TANIMLARI", c => TanimListeleriSorgulari.StokSerino(c, seriNo), new STOK_SERINO_TANIMLARI());
}

public static class IhracatSqlite
{
    public static Ihracat GetIhracat(string kod)
        => YerelVeriTabani.Oku("IHRACAT_DOSYALARI", c => TanimListeleriSorgulari.Ihracat(c, kod), new Ihracat());

    public static List<GenelListe> GetIhracatGenelList()
        => YerelVeriTabani.Oku("IHRACAT_DOSYALARI", TanimListeleriSorgulari.Ihracatlar, new List<GenelListe>());
}

public static class IthalatSqlite
{
    public static Ithalat GetIthalat(string kod)
        => YerelVeriTabani.Oku("ITHALAT_DOSYALARI", c => TanimListeleriSorgulari.Ithalat(c, kod), new Ithalat());

    public static List<GenelListe> GetIthalatGenelList()
        => YerelVeriTabani.Oku("ITHALAT_DOSYALARI", TanimListeleriSorgulari.Ithalatlar, new List<GenelListe>());
}
