/*
 * Plain data for one firm's connection, with every field defaulting to empty.
 * FirmaSession.ChangeFirma copies it in and switches the SQLite database only when SqliteDbPath is
 * set.
 */
namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Bir firmaya baglanmak icin gereken bilgiler.</summary>
public sealed class FirmaConnectionInfo
{
    public string FirmaKodu { get; set; } = string.Empty;
    public string SqliteDbPath { get; set; } = string.Empty;
    public string ApiBaseUrl { get; set; } = string.Empty;
    public string FirmaId { get; set; } = string.Empty;
    public string Veritabani { get; set; } = string.Empty;
    public string KullaniciAdi { get; set; } = string.Empty;
    public string Sifre { get; set; } = string.Empty;
}
