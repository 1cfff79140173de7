using System;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Cari değişince satırların yeniden fiyatlanmasının sorulup sorulmayacağı. Karar uygulamanın
/// bağladığı temsilciden okunur; bağlı değilse ya da okuma hata verirse açıktır.
/// </summary>
public static class CariDegisimiYenidenFiyatlamaDurum
{
    public const string KapatmaBayragi = "cari_degisimi_yeniden_fiyatlama_kapat";

    public static Func<bool>? KarariOku;

    public static bool Acik
    {
        get
        {
            try { return KarariOku?.Invoke() ?? true; }
            catch (Exception) { return true; }
        }
    }
}
