namespace ZendeFen.Mikro.Vergiler;

/// <summary>
/// Firma vergi tanımı: KDV oranı, kısa ve uzun adı.
/// Vergi{n}KisaAdi / Vergi{n}UzunAdi / Vergi{n}Yuzde firma parametrelerinden
/// okunur — bkz. <see cref="VergiTanimlariOkuyucu"/>.
/// </summary>
public class VergiTanimi
{
    /// <summary>
    /// Vergi kısa adı.
    /// </summary>
    public string KisaAdi { get; set; }

    /// <summary>
    /// Vergi uzun adı.
    /// </summary>
    public string UzunAdi { get; set; }

    /// <summary>
    /// KDV oranı, yüzde cinsinden.
    /// </summary>
    public double Yuzde { get; set; }

    /// <summary>
    /// KisaAdi and UzunAdi stay null until set. Oku always assigns both, using an empty string when
    /// the parameter is missing.
    /// </summary>
    public VergiTanimi()
    {
    }
}
