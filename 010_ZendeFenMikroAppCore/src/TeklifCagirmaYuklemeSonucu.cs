using System.Collections.Generic;
using System.Globalization;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Teklif çağırma sonucunun sayaçları, hataları ve kullanıcıya gösterilecek iletisi.
/// </summary>
public sealed class TeklifCagirmaYuklemeSonucu
{
    /// <summary>Tekliflerden okunabilen satır sayısı.</summary>
    public int OkunanSatir { get; internal set; }

    /// <summary>Evrağa gerçekten eklenen satır sayısı.</summary>
    public int AlinanSatir { get; internal set; }

    /// <summary>Okunup evrağa eklenmeyen satır sayısı.</summary>
    public int AtlananSatir => System.Math.Max(OkunanSatir - AlinanSatir, 0);

    /// <summary>Hata varsa ya da hiç satır eklenmediyse uyarı gerekir.</summary>
    public bool UyariGerekir => Hatalar.Count > 0 || AlinanSatir == 0;

    /// <summary>
    /// Builds the user message: added, skipped, "no rows" only when nothing was added and no error
    /// explains why, then each error on its own line.
    /// </summary>
    public string Ileti()
    {
        var parcalar = new List<string>();
        if (AlinanSatir > 0)
            parcalar.Add(string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.teklif_cagir_eklendi, AlinanSatir));
        if (AtlananSatir > 0)
            parcalar.Add(string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.teklif_cagir_atlanan, AtlananSatir));
        // With errors present the errors already explain the empty result, so the "no rows" line
        // is left out.
        if (AlinanSatir == 0 && Hatalar.Count == 0)
            parcalar.Add(MikroLocalizationResource.teklif_cagir_satir_yok);
        parcalar.AddRange(Hatalar);
        return string.Join("\n", parcalar);
    }

    /// <summary>Okunan teklif satırları; hiçbir zaman null değildir.</summary>
    public List<TeklifCagirmaSatiri> OkunanSatirlar { get; } = new List<TeklifCagirmaSatiri>();

    public List<string> Hatalar { get; } = new List<string>();
}
