/*
 * Immutable record of service IP, local IP, customer HTTPS port and certificate print; Bos has all
 * four fields empty.
 */
namespace ZendeFen.Mikro.Utility;

public sealed record FirmaServisBilgisi(
    string ServisIp,
    string YerelIp,
    string MusteriHttpsPort,
    string MusteriCertParmakIzi)
{
    public static readonly FirmaServisBilgisi Bos = new FirmaServisBilgisi(
        ServisIp: "",
        YerelIp: "",
        MusteriHttpsPort: "",
        MusteriCertParmakIzi: "");
}
