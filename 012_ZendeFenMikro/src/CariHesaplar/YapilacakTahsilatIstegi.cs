/*
 * Carries the parameters of a pending-collection query. Text setters turn null into "", so the
 * three codes are never null. The group, firm and branch numbers start at -1 unless they are set.
 */
namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Yapılacak tahsilat sorgusunun parametreleri (cari kodu, bakiye, sorumluluk merkezi ve proje detayları).
/// </summary>
public sealed class YapilacakTahsilatIstegi
{
    public string CariKod
    {
        get => _cariKod;
        set => _cariKod = value ?? "";
    }

    public double Bakiye { get; set; }

    public bool SorumlulukMerkeziDetayli { get; set; }

    public string SorumlulukMerkeziKodu
    {
        get => _sorumlulukMerkeziKodu;
        set => _sorumlulukMerkeziKodu = value ?? "";
    }

    public bool ProjeDetayli { get; set; }

    public bool Odeme { get; set; }

    public string ProjeKodu
    {
        get => _projeKodu;
        set => _projeKodu = value ?? "";
    }

    private string _cariKod = "";
    private string _sorumlulukMerkeziKodu = "";
    private string _projeKodu = "";

    /// <summary>
    /// These three start at -1 when they are not assigned.
    /// </summary>
    public int ChaGrupNo { get; set; } = -1;

    public int FirmaNo { get; set; } = -1;

    public int SubeNo { get; set; } = -1;
}
