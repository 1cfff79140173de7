using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Vergiler;

/// <summary>
/// Firma vergi tanımlarını parametrelerden yerleşim indeksi [0..20] sıralı
/// liste olarak okur. Her indeks için <c>Vergi{n}KisaAdi</c> /
/// <c>Vergi{n}UzunAdi</c> / <c>Vergi{n}Yuzde</c> parametreleri okunur.
/// Parametre bulunamazsa indeks atlanmaz; boş string / 0 değerli tanım olarak kalır.
/// </summary>
public static class VergiTanimlariOkuyucu
{
    /// <summary>
    /// Indeks 0..20 = 21 alan.
    /// </summary>
    public const int TanimSayisi = 21;

    /// <summary>
    /// Parametreler nesnesinden Vergi0..Vergi20 alanlarini
    /// KisaAdi/UzunAdi/Yuzde uclu olarak okuyup [0..20] sirali liste dondurur.
    /// </summary>
    public static List<VergiTanimi> Oku(Parametreler parametreler)
    {
        var liste = new List<VergiTanimi>();
        // The list always has exactly 21 entries, with the index equal to n. VergiTanimiSecici
        // relies on this to index by the tax pointer directly.
        for (int n = 0; n < TanimSayisi; n++)
        {
            var t = new VergiTanimi();
            t.KisaAdi = Metin(parametreler, $"Vergi{n}KisaAdi");
            t.UzunAdi = Metin(parametreler, $"Vergi{n}UzunAdi");
            t.Yuzde = Sayi(parametreler, $"Vergi{n}Yuzde");
            liste.Add(t);
        }
        return liste;
    }

    /// <summary>
    /// A null parametreler or a missing parameter yields "" here and 0 in Sayi instead of throwing.
    /// So Oku still returns 21 definitions, all empty.
    /// </summary>
    private static string Metin(Parametreler? parametreler, string ad)
    {
        var p = parametreler?._GetParametre(ad);
        return p is null ? string.Empty : p._GetString;
    }

    private static double Sayi(Parametreler? parametreler, string ad)
    {
        var p = parametreler?._GetParametre(ad);
        return p?._GetDouble ?? 0;
    }
}
