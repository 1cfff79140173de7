using System;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak kaydında ortak denetim zincirinin (kural zinciri) mi, eski sekansın mı koşacağı. Karar
/// uygulamanın bağladığı temsilciden okunur; bağlı değilse ya da okuma hata verirse açıktır.
/// </summary>
public static class KayitZinciriOrtakDurum
{
    public const string KapatmaBayragi = "kayit_zinciri_ortak_kapat";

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
