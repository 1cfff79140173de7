using System.IO;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrakın cihazdaki yan dosyaları, firma klasörü altında: son verilen sıra numarası (tip ve seri
/// başına) ve ekranın otomatik kayıt taslağı (tip başına). Klasörler yoksa kurulur.
/// </summary>
public static class EvrakDosyaYollari
{
    public static string SiraNoDosyasi(Evrak evrak)
        => Yol("sirano", (int)evrak.evraktipi + "_" + GuvenliDosyaAdi(evrak.EvrakNoSeri) + ".txt");

    public static string TaslakDosyasi(Evrak evrak)
        => Yol("taslak", (int)evrak.evraktipi + (evrak.VerilenTeklifMi ? "_vt" : "") + ".autosave");

    private static string Yol(string klasor, string dosya)
    {
        string dizin = Path.Combine(AppBase.VeriKlasoru, "Fenvelia", AppBase._FirmaID ?? "", klasor);
        Directory.CreateDirectory(dizin);
        return Path.Combine(dizin, dosya);
    }

    /// <summary>Seri, dosya adında geçersiz karakterleri "_" yapılarak kullanılır.</summary>
    private static string GuvenliDosyaAdi(string seri)
    {
        char[] karakterler = (seri ?? "").ToCharArray();
        foreach (char gecersiz in Path.GetInvalidFileNameChars())
            for (int i = 0; i < karakterler.Length; i++)
                if (karakterler[i] == gecersiz) karakterler[i] = '_';
        return new string(karakterler);
    }
}
