using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>Date of the next occurrence of a recurring task.</summary>
public static class GorevTekrar
{
    /// <summary>
    /// Daily: aralik days later. Weekly: the next listed weekday (gunler: comma-separated numbers,
    /// 0 or 7 = Sunday, 1 = Monday …), jumping aralik weeks when the list wraps; without a list
    /// aralik weeks later. Monthly: aralik months later, on ayinGunu when given (clamped to the
    /// month's length). With donemdekiSayi above 1 and no weekday list, the period is split into
    /// that many equal steps.
    /// </summary>
    public static DateTime SonrakiTarih(DateTime referans, RecurrenceType periyot, int aralik,
        string? gunler, int? ayinGunu, int? donemdekiSayi)
    {
        if (aralik < 1) aralik = 1;
        int sayi = donemdekiSayi is > 1 ? donemdekiSayi.Value : 1;
        switch (periyot)
        {
            case RecurrenceType.Haftalik:
                var gunListesi = Gunler(gunler);
                if (gunListesi.Count > 0)
                {
                    for (int i = 1; i <= 7; i++)
                    {
                        var aday = referans.AddDays(i);
                        if (!gunListesi.Contains(aday.DayOfWeek)) continue;
                        // Weeks start on Monday; a day that is not later in the same week starts
                        // the next period, which lies aralik weeks on.
                        bool yeniHafta = PazartesiSirasi(aday.DayOfWeek) <= PazartesiSirasi(referans.DayOfWeek);
                        return yeniHafta ? aday.AddDays(7 * (aralik - 1)) : aday;
                    }
                }
                return referans.AddTicks(TimeSpan.FromDays(7 * aralik).Ticks / sayi);
            case RecurrenceType.Aylik:
                if (sayi > 1) return referans.AddTicks((referans.AddMonths(aralik) - referans).Ticks / sayi);
                var sonraki = referans.AddMonths(aralik);
                if (ayinGunu is > 0)
                {
                    int gun = Math.Min(ayinGunu.Value, DateTime.DaysInMonth(sonraki.Year, sonraki.Month));
                    sonraki = new DateTime(sonraki.Year, sonraki.Month, gun, sonraki.Hour, sonraki.Minute, sonraki.Second, sonraki.Kind);
                }
                return sonraki;
            default:
                return referans.AddTicks(TimeSpan.FromDays(aralik).Ticks / sayi);
        }
    }

    private static int PazartesiSirasi(DayOfWeek g) => ((int)g + 6) % 7;

    private static HashSet<DayOfWeek> Gunler(string? gunler)
    {
        var set = new HashSet<DayOfWeek>();
        foreach (var p in (gunler ?? "").Split(','))
            if (int.TryParse(p.Trim(), out int n) && n >= 0 && n <= 7)
                set.Add((DayOfWeek)(n % 7));
        return set;
    }
}
