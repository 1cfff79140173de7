namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Ondalık ayraç düzeltmesinin saf kuralları — arayüze ve ayarlara dokunmaz.
/// </summary>
public static class OndalikAyracPolitikasi
{
    // Nokta, virgül ve Arapça ondalık ayracı.
    private const string AyracKarakterleri = ".,٫";

    /// <summary>Karakter bir ondalık ayracı mı (nokta, virgül, Arapça ondalık ayracı).</summary>
    public static bool AyracMi(char karakter)
        => AyracKarakterleri.IndexOf(karakter) >= 0;

    /// <summary>
    /// Girilen karakter hedef ayraca çevrilmeli mi: girilen ve hedef farklı ayraçlarsa ve
    /// metinde henüz ayraç yoksa.
    /// </summary>
    public static bool Cevrilsin(char girilen, char hedefAyrac, bool metindeAyracVar)
        => girilen != hedefAyrac
        && AyracMi(girilen)
        && AyracMi(hedefAyrac)
        && !metindeAyracVar;

    /// <summary>
    /// Metindeki ayraçları hedef ayraca göre düzenler. Birden fazla aynı ayraç binlik ayraç
    /// sayılıp silinir; karışık ayraçlarda yalnız sonuncusu hedef ayraç olarak kalır. Tek ayraç,
    /// binlik görünümünde bir grup ayracı değilse hedef ayraca çevrilir.
    /// Değişiklik yoksa ya da uygulanamıyorsa null.
    /// </summary>
    public static string CokKarakterliCevir(string girdi, char hedefAyrac, bool metindeAyracVar)
    {
        // If the text already has a separator, or the target is not a separator, nothing is
        // changed and null is returned.
        if (string.IsNullOrEmpty(girdi) || !AyracMi(hedefAyrac) || metindeAyracVar) return null;
        var ilk = -1;
        var son = -1;
        var ayracSayisi = 0;
        var hepiAyniTek = true;
        for (int i = 0; i < girdi.Length; i++)
        {
            if (!AyracMi(girdi[i])) continue;
            if (ilk < 0) ilk = i;
            else if (girdi[i] != girdi[ilk]) hepiAyniTek = false;
            son = i;
            ayracSayisi++;
        }
        if (ayracSayisi == 0) return null; // ayraç yok: çevrilecek bir şey yok

        // Korunacak (hedef ayraca çevrilecek) ayracın indeksi; -1 ise tüm ayraçlar silinir.
        var geciciIndeks = -1;
        // Several identical separators are treated as thousands marks and dropped, so "1.234.567"
        // becomes "1234567".
        if (ayracSayisi > 1)
        {
            // In a mix the last one is decimal: "1.234,5" with target ',' gives "1234,5".
            if (!hepiAyniTek) geciciIndeks = son;
        }
        else if (girdi[son] != GrupAyraci(hedefAyrac) || !BinlikGorunumu(girdi, son))
        {
            geciciIndeks = son;
        }

        var sb = new System.Text.StringBuilder(girdi.Length);
        for (int i = 0; i < girdi.Length; i++)
        {
            if (!AyracMi(girdi[i])) sb.Append(girdi[i]);
            else if (i == geciciIndeks) sb.Append(hedefAyrac);
        }
        var uyumlu = sb.ToString();
        // Returns null when nothing changes, so callers can skip an update.
        return uyumlu == girdi ? null : uyumlu;
    }

    // Ondalık ayraca karşılık gelen binlik grup ayracı.
    private static char GrupAyraci(char ondalikAyrac) => ondalikAyrac switch
    {
        ',' => '.',
        '.' => ',',
        '٫' => '٬',
        _ => '\0',
    };

    // Ayracın ardından tam 3 rakam, öncesinde 0 ile başlamayan 1–3 rakam varsa binlik görünümündedir.
    private static bool BinlikGorunumu(string girdi, int indeks)
    {
        // Exactly three characters must follow the separator.
        if (girdi.Length - indeks - 1 != 3) return false;
        for (int i = indeks + 1; i < girdi.Length; i++)
            if (!char.IsDigit(girdi[i])) return false;
        var onBaslangic = 0;
        while (onBaslangic < indeks && !char.IsDigit(girdi[onBaslangic])) onBaslangic++;
        var onBasamak = indeks - onBaslangic;
        if (onBasamak < 1 || onBasamak > 3) return false;
        for (int i = onBaslangic; i < indeks; i++)
            if (!char.IsDigit(girdi[i])) return false;
        // A leading zero, as in "0.123", is read as a decimal value rather than a thousands group.
        return girdi[onBaslangic] != '0';
    }
}
