namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// 🟢 Uygulamanın hangi veri kaynağı üzerinden çalışacağını belirleyen mod.
/// Görünüm bilgileri <see cref="VeriKaynagiModuGorunumu"/> içinde toplanır.
/// </summary>
public enum VeriKaynagiModu
{
    /// <summary>Yalnız yerel veritabanı — Api'ye gidilmez.</summary>
    YalnizCevrimdisi = 0,

    /// <summary>Yalnız internet — Api üzerinden çalışır, local veritabanı kullanılmaz.</summary>
    YalnizCevrimici = 1,

    /// <summary>Otomatik — çevrimdışı öncelikli.</summary>
    OtomatikCevrimdisiOnce = 2,

    /// <summary>Otomatik — çevrimiçi öncelikli.</summary>
    OtomatikCevrimiciOnce = 3,
}

/// <summary>
/// 🟢 Mod için ürün tarafında görünür özellikler — etiket anahtarı, açıklama,
/// roller, ikon ve seçim sırası.
/// </summary>
public static class VeriKaynagiModuGorunumu
{
    /// <summary>🟢 Dil dosyasındaki etiket anahtarı (ör: <c>"veri_kaynagi_modu_yalniz_cevrimdisi"</c>).</summary>
    public static string EtiketAnahtari(VeriKaynagiModu mod) => mod switch
    {
        VeriKaynagiModu.YalnizCevrimdisi     => "veri_kaynagi_modu_yalniz_cevrimdisi",
        VeriKaynagiModu.YalnizCevrimici      => "veri_kaynagi_modu_yalniz_cevrimici",
        VeriKaynagiModu.OtomatikCevrimiciOnce => "veri_kaynagi_modu_otomatik_cevrimici_once",
        _                                     => "veri_kaynagi_modu_otomatik_cevrimdisi_once",
    };

    /// <summary>🟢 Dil dosyasındaki açıklama anahtarı.</summary>
    public static string AciklamaAnahtari(VeriKaynagiModu mod) => EtiketAnahtari(mod) + "_aciklama";

    /// <summary>Dil dosyasındaki roller anahtarı.</summary>
    public static string RollerAnahtari(VeriKaynagiModu mod) => EtiketAnahtari(mod) + "_roller";

    /// <summary>Seçimde gösterilen ikonun adı.</summary>
    public static string IkonAdi(VeriKaynagiModu mod) => mod switch
    {
        VeriKaynagiModu.YalnizCevrimdisi      => "ikon_mod_yalniz_cevrimdisi",
        VeriKaynagiModu.YalnizCevrimici       => "ikon_mod_yalniz_cevrimici",
        VeriKaynagiModu.OtomatikCevrimiciOnce => "ikon_mod_otomatik_cevrimici",
        _                                      => "ikon_mod_otomatik_cevrimdisi",
    };

    /// <summary>Mod otomatik mi?
    /// <see cref="VeriKaynagiModu.OtomatikCevrimiciOnce"/> veya
    /// <see cref="VeriKaynagiModu.OtomatikCevrimdisiOnce"/> ise <c>true</c>.</summary>
    public static bool OtomatikMi(VeriKaynagiModu mod)
        => mod is VeriKaynagiModu.OtomatikCevrimiciOnce
               or VeriKaynagiModu.OtomatikCevrimdisiOnce;

    /// <summary>Mod seçiminde gösterilen sıra.</summary>
    public static System.Collections.Generic.IReadOnlyList<VeriKaynagiModu> SecimSirasi { get; } = new[]
    {
        VeriKaynagiModu.OtomatikCevrimdisiOnce,
        VeriKaynagiModu.OtomatikCevrimiciOnce,
        VeriKaynagiModu.YalnizCevrimdisi,
        VeriKaynagiModu.YalnizCevrimici,
    };
}
