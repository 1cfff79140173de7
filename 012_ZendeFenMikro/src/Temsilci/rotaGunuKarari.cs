/*
 * Decides whether a visit definition falls on a given day. Rotada picks a rule by Periyot: 1 means
 * every day, 2 a weekday, 3 a weekday in odd or even weeks only, 4 a day of the month, and 9–12 a
 * flag array; any other period is never on route. The caller supplies the weekday and week number,
 * for example from HaftaninGunu and GetIso8601WeekOfYear.
 */
using System;

namespace ZendeFen.Mikro.Temsilci;

public static class RotaGunuKarari
{
    public readonly struct ZiyaretTanimi
    {
        public ZiyaretTanimi(int periyot, decimal gun, int hafta, bool[] gunler)
        {
            Periyot = periyot;
            Gun = gun;
            Hafta = hafta;
            Gunler = gunler;
        }
        public int Periyot { get; }
        public decimal Gun { get; }
        public int Hafta { get; }
        /// <summary>Periyot 9/10/11/12 — Pzt..Cmt gün bayrakları.</summary>
        public bool[] Gunler { get; }
    }

    /// <summary>
    /// The decimal Gun is compared exactly, so a fractional value never matches. Example: Periyot
    /// 3, Gun 1, Hafta 1 matches a Monday in week 7, since TekCift(7) is 1.
    /// </summary>
    public static bool Rotada(ZiyaretTanimi tanim, DateTime tarih,
                              int haftaninGunu, int kacinciHafta) => tanim.Periyot switch
    {
        1 => true,
        2 => tanim.Gun == haftaninGunu,
        3 => tanim.Gun == haftaninGunu
             && tanim.Hafta == TekCift(kacinciHafta),
        4 => tanim.Gun == tarih.Day,
        9 or 10 or 11 or 12 => GunIsaretli(tanim.Gunler, haftaninGunu),
        _ => false,
    };

    private static bool GunIsaretli(bool[]? gunler, int haftaninGunu)
    {
        // With a six-flag array, Sunday (7) exceeds Length and is never on route.
        if (gunler is null || haftaninGunu < 1 || haftaninGunu > gunler.Length) return false;
        return gunler[haftaninGunu - 1];   // 1=Pzt ... 6=Cmt
    }

    /// <summary>
    /// Sayı tek ise 1 (Tek hafta), çift ise 0 (Çift hafta).
    /// </summary>
    public static int TekCift(int sayi) => (sayi % 2) != 0 ? 1 : 0;

    public static int GetIso8601WeekOfYear(DateTime time)
    {
        var day = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
        // Moving Monday–Wednesday three days forward lets the FirstFourDayWeek rule give the ISO
        // week number for days at the year's edges.
        if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            time = time.AddDays(3);
        return System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(
            time, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
    }

    /// <summary>DayOfWeek (Sun=0..Sat=6) → ISO (Pzt=1..Paz=7).</summary>
    public static int HaftaninGunu(DateTime tarih)
    {
        int d = (int)tarih.DayOfWeek;
        return d == 0 ? 7 : d;
    }
}
