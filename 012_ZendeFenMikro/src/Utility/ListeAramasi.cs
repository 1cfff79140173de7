using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Listelerde metin araması filtresinin kuralları.
///
/// Kurallar:
///  • Arama metni ve alanlar aynı biçimde büyük harfe çevrilir ('i' önce 'İ' yapılır);
///    ardından Ordinal alt dize eşleşmesi yapılır.
///  • Eşik: 2 karakter — daha kısa aramada filtre devreye girmez.
/// </summary>
public static class ListeAramasi
{
    /// <summary>Filtrenin devreye girdiği asgari arama uzunluğu.</summary>
    public const int AsgariUzunluk = 2;

    /// <summary>Metnin 'i' → 'İ' çevrilmiş büyük harfli kopyası; null boş metin sayılır.</summary>
    public static string Normalle(string metin) => (metin ?? "").Replace('i', 'İ').ToUpper();

    /// <summary>Filtre devreye girer mi (arama, asgari uzunlukta mı).</summary>
    public static bool Suzgec(string arama) => Normalle(arama).Length >= AsgariUzunluk;

    /// <summary>
    /// Alanlardan herhangi biri aramayı içeriyor mu (alt dize, Ordinal, büyük harf).
    /// Arama asgari uzunlukta değilse filtre devreye girmez → true.
    /// </summary>
    public static bool Eslesiyor(string arama, params string[] alanlar)
    {
        // The search text and each field go through the same normalisation, so "istanbul" matches
        // "İSTANBUL".
        var a = Normalle(arama);
        // A search shorter than two characters, including null or empty, lets every row through.
        if (a.Length < AsgariUzunluk) return true;
        // With a real search and no fields there is nothing to match, so the row is hidden.
        if (alanlar == null) return false;
        foreach (var d in alanlar)
            if (Normalle(d).Contains(a, StringComparison.Ordinal))
                return true;
        return false;
    }
}
