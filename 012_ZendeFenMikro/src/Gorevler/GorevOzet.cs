/*
 * Plain set of counters with no logic; every count stays at zero until the code building the
 * summary fills it.
 */
namespace ZendeFen.Mikro.Gorevler;

/// <summary>Dashboard counts of the task module.</summary>
public class GorevOzet
{
    public int ToplamAcik { get; set; }
    public int Beklemede { get; set; }
    public int Yapiliyor { get; set; }
    public int Tamamlandi { get; set; }
    public int Geciken { get; set; }
    public int BugunTermin { get; set; }
    public int BanaAtananAcik { get; set; }
}
