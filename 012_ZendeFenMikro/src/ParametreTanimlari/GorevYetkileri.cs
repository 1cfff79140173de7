using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// Permission keys of the task module with their defaults ("1" = granted). The task tables keep a
/// row per user and key (JobUserPermissions); a key without a row falls back to this default.
/// </summary>
public static class GorevYetkileri
{
    public sealed class Yetki
    {
        public Yetki(int parametreID, string parametreAdi, string gorunenAd, string varsayilanDeger)
        {
            ParametreID = parametreID;
            ParametreAdi = parametreAdi;
            GorunenAd = gorunenAd;
            VarsayilanDeger = varsayilanDeger;
        }

        /// <summary>Also the display order.</summary>
        public int ParametreID { get; }
        public string ParametreAdi { get; }
        public string GorunenAd { get; }
        public string VarsayilanDeger { get; }
    }

    public static IReadOnlyList<Yetki> Items { get; } = new[]
    {
        new Yetki(1, "GorevOlusturabilir", "Görev oluşturabilir", "1"),
        new Yetki(2, "GorevGuncelleyebilir", "Görev güncelleyebilir", "1"),
        new Yetki(3, "GorevAtayabilir", "Görev atayabilir", "1"),
        new Yetki(4, "GorevSilebilir", "Görev silebilir", "1"),
        new Yetki(5, "GorevIptalEdebilir", "Görev iptal edebilir", "1"),
        new Yetki(6, "GorevDenetimKaydiGorebilir", "Görev denetim kaydını görebilir", "0"),
        new Yetki(7, "PatronModu", "Patron modu (görev tipleri, tüm ekip performansı)", "0"),
        new Yetki(8, "GorevBildirimReddet", "Görev bildirimlerini cihaza gönderme", "0"),
    };

    /// <summary>True when the key is known and its default is "1"; key case is ignored.</summary>
    public static bool VarsayilanDegerAcik(string parametreAdi)
        => Items.FirstOrDefault(y => string.Equals(y.ParametreAdi, parametreAdi, StringComparison.OrdinalIgnoreCase))?.VarsayilanDeger == "1";
}
