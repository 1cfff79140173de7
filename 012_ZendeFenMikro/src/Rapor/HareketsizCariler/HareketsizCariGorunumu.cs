/*
 * Holds the display rules for the inactive-customer report. It gives the period and sort choices
 * offered to the user, turns them into localized labels and a date range, orders result rows by
 * last-movement date, and formats the last-movement text per row. Dates are formatted as
 * dd.MM.yyyy with the invariant culture, so the output does not depend on the user's locale.
 */
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZendeFen.Mikro.Rapor.HareketsizCariler;

/// <summary>
/// Hareketsiz cari raporunun gösterim kuralları.
/// </summary>
public static class HareketsizCariGorunumu
{
    public static readonly IReadOnlyList<enum_tarih_cinsi> Donemler = new[]
    {
        enum_tarih_cinsi.TumZamanlar,
        enum_tarih_cinsi.OzelTarih,
        enum_tarih_cinsi.Bugun, enum_tarih_cinsi.Dun, enum_tarih_cinsi.BuHafta, enum_tarih_cinsi.BuAy, enum_tarih_cinsi.BuYil,
        enum_tarih_cinsi.GecenHafta, enum_tarih_cinsi.GecenAy, enum_tarih_cinsi.GecenYil,
        enum_tarih_cinsi.Son3Ay, enum_tarih_cinsi.Son6Ay, enum_tarih_cinsi.Son12Ay,
        enum_tarih_cinsi.Son7Gun, enum_tarih_cinsi.Son15Gun, enum_tarih_cinsi.Son30Gun, enum_tarih_cinsi.Son60Gun, enum_tarih_cinsi.Son90Gun, enum_tarih_cinsi.Son365Gun
    };

    public static readonly IReadOnlyList<HareketsizCariSiralama> Siralamalar = new[]
    {
        HareketsizCariSiralama.Unvan,
        HareketsizCariSiralama.SonHareketEskiden,
        HareketsizCariSiralama.SonHareketYeniden
    };

    public static string DonemAdi(enum_tarih_cinsi cinsi)
    {
        // Looks up the resource key "enum_tarih_cinsi_" plus the enum member name. When the key is
        // missing, the raw member name is shown instead.
        return MikroLocalizationResource.ResourceManager.GetString("enum_tarih_cinsi_" + cinsi, MikroLocalizationResource.Culture) ?? cinsi.ToString();
    }

    /// <summary>
    /// Özel tarih verilen aralıkla döner; diğer dönemlerin aralığı GenelUtility ile hesaplanır.
    /// </summary>
    public static (DateTime Baslangic, DateTime Bitis) Aralik(enum_tarih_cinsi cinsi, DateTime ozelBaslangic, DateTime ozelBitis)
    {
        return cinsi == enum_tarih_cinsi.OzelTarih
            ? (ozelBaslangic, ozelBitis)
            : (GenelUtility.GetTarihCinsi(cinsi, true), GenelUtility.GetTarihCinsi(cinsi, false));
    }

    public static string DonemMetni(enum_tarih_cinsi cinsi, DateTime baslangic, DateTime bitis)
    {
        // For example, 01.01.2024 to 31.01.2024 gives "01.01.2024 – 31.01.2024". OzelTarih shows
        // only this range, TumZamanlar shows only its name, and every other period shows "name ·
        // range".
        var araligi = baslangic.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + " – " + bitis.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

        if (cinsi == enum_tarih_cinsi.OzelTarih)
            return araligi;

        return cinsi == enum_tarih_cinsi.TumZamanlar
            ? DonemAdi(cinsi)
            : DonemAdi(cinsi) + " · " + araligi;
    }

    public static string SiralamaAdi(HareketsizCariSiralama siralama)
    {
        // Any value not listed here, including Unvan, falls back to the ascending-title label.
        switch (siralama)
        {
            case HareketsizCariSiralama.SonHareketEskiden:
                return MikroLocalizationResource.hareketsiz_siralama_son_hareket_eski;
            case HareketsizCariSiralama.SonHareketYeniden:
                return MikroLocalizationResource.hareketsiz_siralama_son_hareket_yeni;
            default:
                return MikroLocalizationResource.genel_siralama_unvan1_artan;
        }
    }

    /// <summary>
    /// Sıralamanın kendisi. Hiç hareketi olmayan cari en eski sayılır: eskiden yeniye
    /// sıralamada başa, yeniden eskiye sıralamada sona gelir.
    /// </summary>
    public static List<RaporHareketsizCariler> Sirala(IEnumerable<RaporHareketsizCariler> liste, HareketsizCariSiralama siralama)
    {
        // A null list becomes an empty result, and null rows are dropped before sorting.
        var kaynak = liste?.Where(x => x != null).ToList() ?? new List<RaporHareketsizCariler>();

        switch (siralama)
        {
            case HareketsizCariSiralama.SonHareketEskiden:
                // The first key puts rows without a date (key 0) ahead of dated rows. For example,
                // null, 05.01.2023 and 01.03.2024 come out in that order.
                return kaynak.OrderBy(x => x.son_hareket_tarihi.HasValue ? 1 : 0)
                             .ThenBy(x => x.son_hareket_tarihi ?? DateTime.MinValue)
                             .ToList();
            case HareketsizCariSiralama.SonHareketYeniden:
                // Here undated rows get key 1 and sink to the end. The same three rows come out as
                // 01.03.2024, 05.01.2023, null.
                return kaynak.OrderBy(x => x.son_hareket_tarihi.HasValue ? 0 : 1)
                             .ThenByDescending(x => x.son_hareket_tarihi ?? DateTime.MinValue)
                             .ToList();
            default:
                // Unvan and any other value return the filtered list in its incoming order,
                // without sorting.
                return kaynak;
        }
    }

    /// <summary>
    /// Gün farkı takvim günleriyle sayılır. Gelecek tarih fark sayılmaz.
    /// </summary>
    public static string SonHareketMetni(DateTime? sonHareket, DateTime bugun)
    {
        if (!sonHareket.HasValue)
            return MikroLocalizationResource.hareketsiz_hic_hareket_yok;

        var t = sonHareket.Value;

        // 1900 öncesi tarihler geçerli bir hareket sayılmaz.
        if (t.Year < 1900)
            return "—";

        var hedef = t.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        // Only the date parts are compared, so the time of day has no effect. With bugun at
        // 10.03.2024 14:00 and a movement at 08.03.2024 23:00, the difference is 2 days. A
        // negative value means the movement is in the future, and only the date is returned.
        var gunFarki = (bugun.Date - t.Date).Days;

        return gunFarki < 0
            ? hedef
            : hedef + " · " + string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.hareketsiz_gun_once, gunFarki);
    }
}
