namespace ZendeFen.Mikro.Vergiler;

/// <summary>
/// Vergi tanımları listesi (<see cref="VergiTanimlariOkuyucu.Oku"/> çıktısı)
/// üzerinden vergi işaretçisinin KDV oranını çözümleyen yardımcı sınıf.
/// </summary>
public static class VergiTanimiSecici
{
    /// <summary>
    /// Verilen vergi işaretçisinin KDV oranı (yüzde). Vergi bulunamadı / tanım
    /// eksikse <see cref="InvalidOperationException"/> fırlatır.
    /// </summary>
    public static double YuzdeBul(IReadOnlyList<VergiTanimi> tanimlar, int pntr)
    {
        // pntr is a zero-based index that matches n in Vergi{n}, so pntr 18 returns the value read
        // from Vergi18Yuzde. With a list from Oku, any pntr from 0 to 20 passes, and an undefined
        // rate returns 0 rather than throwing.
        if (tanimlar == null || tanimlar.Count == 0)
        {
            throw new InvalidOperationException(
                $"Vergi tanımları boş — e-fatura KDV oranı yazılamaz (vergi işaretçisi: {pntr}). " +
                "Evrakın Parametreler.vergitanimlari listesi dolu gelmelidir.");
        }

        if (pntr < 0 || pntr >= tanimlar.Count)
        {
            throw new InvalidOperationException(
                $"Vergi işaretçisi {pntr} tanım listesinde yok (liste boyutu: {tanimlar.Count}). " +
                "Firma vergi parametreleri (Vergi0..20) eksik olabilir.");
        }

        // Oku never stores null entries, so this check only matters for lists built some other
        // way.
        var tanim = tanimlar[pntr];
        if (tanim == null)
        {
            throw new InvalidOperationException(
                $"Vergi işaretçisi {pntr} için tanım null — e-fatura KDV oranı yazılamaz.");
        }

        return tanim.Yuzde;
    }
}
