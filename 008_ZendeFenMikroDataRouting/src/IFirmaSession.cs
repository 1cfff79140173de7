/*
 * Read-only view of the active firm session, plus ChangeFirma. Kapsam defaults to
 * YetkiKapsami.TumFirma unless an implementer overrides it.
 */
namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Aktif firma oturumu.</summary>
public interface IFirmaSession
{
    string CurrentFirma { get; }
    string ApiBaseUrl { get; }
    string FirmaId { get; }
    string Veritabani { get; }
    string KullaniciAdi { get; }
    string Sifre { get; }
    void ChangeFirma(FirmaConnectionInfo info);

    YetkiKapsami Kapsam => YetkiKapsami.TumFirma;
}
