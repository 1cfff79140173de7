namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Firmanın servis adres bilgilerini (<see cref="FirmaServisBilgisi"/>) okuyan kaynağın portu;
/// somut okuyucuyu host bağlar (<see cref="FirmaServisBilgisi_Kaynak.Okuyucu"/>).
/// </summary>
public interface IFirmaServisBilgisiOkuyucu
{
}
