using System;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Ana birim ve alt birimlerden üretilen görüntülenebilir birim metinleri.
/// </summary>
public static class StokBirimMetni
{
    /// <summary>
    /// Alt birim görüntü metni: <c>AD (1 AD1 = R AD)(ETIKET : BARKOD)</c>.
    /// </summary>
    /// <remarks>
    /// Katsayı mutlak değeriyle 2 basamağa yuvarlanır. Katsayı sıfırdan büyükse
    /// "(1 AD1 = R AD)", değilse "(1 AD = R AD1)" biçimi kullanılır.
    /// Barkod boşsa barkod eki eklenmez.
    /// </remarks>
    /// <param name="birim1Ad">Ana birim adı (<c>BIRIMADI1</c>).</param>
    /// <param name="birimAd">Alt birim adı (<c>BIRIMKODU</c>).</param>
    /// <param name="katsayi">Birim miktarı (<c>KATSAYI2</c>).</param>
    /// <param name="barkod">Alt birim barkodu (<c>BARKODU</c>).</param>
    /// <param name="barkodEtiketi">Barkod etiketi.</param>
    /// <returns>Birim metni; birim adı boşsa boş dizge.</returns>
    public static string Kur(string birim1Ad, string birimAd, double katsayi, string barkod = "", string barkodEtiketi = "")
    {
        // An empty or null sub-unit name returns an empty string, so no factor or barcode text is
        // shown without a name.
        if (string.IsNullOrEmpty(birimAd))
        {
            return "";
        }

        // The sign of katsayi sets the direction, and the shown value is always its absolute value
        // rounded to 2 places. Example: birim1Ad "KOLI", birimAd "ADET", katsayi -12 gives " (1
        // ADET = 12 KOLI)". ToString uses the current culture's decimal separator.
        var katsayiYazi = katsayi > 0
            ? " (1 " + birim1Ad + " = " + Math.Round(Math.Abs(katsayi), 2).ToString() + " " + birimAd + ")"
            : " (1 " + birimAd + " = " + Math.Round(Math.Abs(katsayi), 2).ToString() + " " + birim1Ad + ")";
        // If barkodEtiketi is empty but a barcode exists, the text still reads " ( : barcode)".
        var barkodYazi = string.IsNullOrEmpty(barkod) ? "" : " (" + barkodEtiketi + " : " + barkod + ")";
        return birimAd + katsayiYazi + barkodYazi;
    }

    /// <summary>
    /// Ana birim görüntü metni: barkod varsa <c>AD1 (ETIKET : BARKOD)</c>, yoksa <c>AD1</c>.
    /// </summary>
    /// <param name="birim1Ad">Ana birim adı (<c>BIRIMADI1</c>).</param>
    /// <param name="barkod">Ana birim barkodu (<c>BARKODU</c>).</param>
    /// <param name="barkodEtiketi">Barkod etiketi.</param>
    /// <returns>Ana birim metni.</returns>
    public static string AnaBirim(string birim1Ad, string barkod = "", string barkodEtiketi = "")
    {
        if (!string.IsNullOrEmpty(barkod))
        {
            return birim1Ad + " (" + barkodEtiketi + " : " + barkod + ")";
        }

        return birim1Ad;
    }
}
