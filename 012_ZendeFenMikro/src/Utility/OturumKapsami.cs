using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Oturum kapsamına bağlı statik durumun temizleyicilerinin kaydı.
/// Çok kiracılı modda toplu sıfırlama reddedilir.
/// </summary>
public static class OturumKapsami
{
    /// <summary>
    /// Çok kiracılı mod açıksa <see cref="Sifirla"/> hiçbir temizleyiciyi çalıştırmaz.
    /// </summary>
    public static bool CokKiraciliMod { get; set; }

    /// <summary>
    /// The lock guards only the list; the cleaners themselves run outside it.
    /// </summary>
    private static readonly object _kilit = new();
    private static readonly List<(string Ad, Action Temizle)> _temizleyiciler = new();

    /// <summary>Temizleyici kaydeder; null temizleyici yok sayılır, ad yoksa "?" kullanılır.</summary>
    public static void Kaydet(string ad, Action temizle)
    {
        if (temizle == null) return;
        lock (_kilit)
            _temizleyiciler.Add((ad ?? "?", temizle));
    }

    /// <summary>Kayıtlı temizleyici sayısı.</summary>
    public static int KayitSayisi { get { lock (_kilit) return _temizleyiciler.Count; } }

    /// <summary>
    /// Kayıtlı temizleyicileri sırayla çalıştırır; hata veren temizleyiciler loglanır ve
    /// adları döndürülür. Çok kiracılı modda reddedilir ve boş liste döner.
    /// </summary>
    public static IReadOnlyList<string> Sifirla()
    {
        if (CokKiraciliMod)
        {
            SenkronTelemetri.ServisSecilemedi("oturum_kapsami_sifirla_cok_kiracilida_reddedildi");
            return Array.Empty<string>();
        }
        (string Ad, Action Temizle)[] anlik;
        // Cleaners run on a snapshot, so one that calls Kaydet cannot change the list mid-loop or
        // deadlock.
        lock (_kilit) anlik = _temizleyiciler.ToArray();
        var hatali = new List<string>();
        // Runs in registration order; one failure does not stop the rest.
        foreach (var (ad, temizle) in anlik)
        {
            try { temizle(); }
            catch (Exception hata)
            {
                hatali.Add(ad);
                SenkronTelemetri.Hata("oturum_sifirlama_hatasi_" + ad, hata);
            }
        }
        return hatali;
    }
}
