using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.DisTicaret;
using ZendeFen.Mikro.Stoklar.StokSerino;
using static ZendeFen.Mikro.Data.Sqlite.YerelTablo;

namespace ZendeFen.Mikro.Data.Sqlite;

internal static class TanimListeleriSorgulari
{
    public static List<GenelListe> StokKategorileri(SqliteConnection c, string aramaMetni)
    {
        string? ara = Arama(aramaMetni);
        return ara == null
            ? Satirlar(c, "SELECT ktg_kod, ktg_isim FROM STOK_KATEGORILERI WHERE IFNULL(ktg_iptal, 0) = 0 ORDER BY ktg_kod", Liste)
            : Satirlar(c, "SELECT ktg_kod, ktg_isim FROM STOK_KATEGORILERI WHERE IFNULL(ktg_iptal, 0) = 0 AND (ktg_kod LIKE @ara OR ktg_isim LIKE @ara) ORDER BY ktg_kod",
                Liste, "@ara", ara);
    }

    public static STOK_SERINO_TANIMLARI StokSerino(SqliteConnection c, string seriNo)
    {
        var bulunan = Satirlar(c, "SELECT chz_serino, chz_stok_kodu, chz_al_cari_kodu FROM STOK_SERINO_TANIMLARI WHERE chz_serino = @seri LIMIT 1",
            r => new STOK_SERINO_TANIMLARI { chz_serino = S(r, 0), chz_stok_kodu = S(r, 1), chz_al_cari_kodu = S(r, 2) }, "@seri", seriNo ?? "");
        return bulunan.Count > 0 ? bulunan[0] : new STOK_SERINO_TANIMLARI();
    }
}

/// <summary>
/// Masraf, stok kategorisi, stok seri no, ihracat ve ithalat tanımları, cihazdaki senkron kopyadan.
/// Of these the copy mirrors STOK_KATEGORILERI and STOK_SERINO_TANIMLARI (TabloHelperV16); the
/// expense, export and import definitions are not mirrored and answer empty.
/// </summary>
public sealed class TanimListeleriSqliteRepository
{
    private readonly SqliteConnectionFactory _fabrika;

    public TanimListeleriSqliteRepository(SqliteConnectionFactory fabrika) => _fabrika = fabrika;

    public List<GenelListe> Masraflar(string tipKodlari, string sinifKodlari, string grupKodlari) => new List<GenelListe>();

    public List<GenelListe> StokKategorileri(string aramaMetni)
        => Oku(_fabrika, "STOK_KATEGORILERI", c => TanimListeleriSorgulari.StokKategorileri(c, aramaMetni), new List<GenelListe>());

    public STOK_SERINO_TANIMLARI StokSerino(string seriNo)
        => Oku(_fabrika, "STOK_SERINO_TANIMLARI", c => TanimListeleriSorgulari.StokSerino(c, seriNo), new STOK_SERINO_TANIMLARI());

    public Ihracat Ihracat(string kod) => new Ihracat();

    public List<GenelListe> Ihracatlar() => new List<GenelListe>();

    public Ithalat Ithalat(string kod) => new Ithalat();

    public List<GenelListe> Ithalatlar() => new List<GenelListe>();
}

/// <summary>Expense definitions are not mirrored to the device; see <see cref="TanimListeleriSqliteRepository"/>.</summary>
public static class MasrafSqlite
{
    public static List<GenelListe> GetMasrafGenelList(string tipKodlari, string sinifKodlari, string grupKodlari) => new List<GenelListe>();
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

/// <summary>Export files are not mirrored to the device.</summary>
public static class IhracatSqlite
{
    public static Ihracat GetIhracat(string kod) => new Ihracat();

    public static List<GenelListe> GetIhracatGenelList() => new List<GenelListe>();
}

/// <summary>Import files are not mirrored to the device.</summary>
public static class IthalatSqlite
{
    public static Ithalat GetIthalat(string kod) => new Ithalat();

    public static List<GenelListe> GetIthalatGenelList() => new List<GenelListe>();
}
