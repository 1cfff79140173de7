/*
 * Holds the active firm's API address and identity values, which the header handler reads on every
 * request. When the firm changes, it switches the shared SQLite connection factory to that firm's
 * database.
 */
using ZendeFen.Mikro.Data.Sqlite;

namespace ZendeFen.Mikro.Data.Routing;

public sealed class FirmaSession : IFirmaSession
{
    private readonly SqliteConnectionFactory _factory;

    public string CurrentFirma { get; private set; } = string.Empty;
    public string ApiBaseUrl { get; private set; } = string.Empty;
    public string FirmaId { get; private set; } = string.Empty;
    public string Veritabani { get; private set; } = string.Empty;
    public string KullaniciAdi { get; private set; } = string.Empty;
    public string Sifre { get; private set; } = string.Empty;

    public FirmaSession(SqliteConnectionFactory factory) => _factory = factory;

    public void ChangeFirma(FirmaConnectionInfo info)
    {
        // Runs before any field changes. Null inputs become empty strings, and an empty
        // SqliteDbPath keeps the current database.
        Utility.OturumKapsami.Sifirla();
        CurrentFirma = info.FirmaKodu ?? string.Empty;
        ApiBaseUrl = info.ApiBaseUrl ?? string.Empty;
        FirmaId = info.FirmaId ?? string.Empty;
        Veritabani = info.Veritabani ?? string.Empty;
        KullaniciAdi = info.KullaniciAdi ?? string.Empty;
        Sifre = info.Sifre ?? string.Empty;
        if (!string.IsNullOrEmpty(info.SqliteDbPath))
            _factory.ChangeDatabase(info.SqliteDbPath);
    }
}
