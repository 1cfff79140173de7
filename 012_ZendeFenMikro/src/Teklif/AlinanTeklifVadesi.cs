using System.Globalization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Ödeme planı değerinden teklif vadesinin gün sayısı.
/// </summary>
public static class AlinanTeklifVadesi
{
    public const int PlanUstSiniri = 10000;

    public static bool PlanliMi(int odemePlani) => odemePlani > 0 && odemePlani <= PlanUstSiniri;

    /// <summary>
    /// Negatif değer gün sayısıdır (<c>int.MinValue</c> → <c>int.MaxValue</c>); <see cref="PlanUstSiniri"/> üstündeki değer
    /// <c>yyyyMMdd</c> tarihidir ve teklif tarihine olan gün farkı döner; okunamayan tarih, boş teklif tarihi ve diğer değerler 0'dır.
    /// </summary>
    public static int Gun(int odemePlani, DateTime teklifTarihi)
    {
        // int.MinValue cannot be negated, so it maps to int.MaxValue; -30 gives 30 days.
        if (odemePlani < 0) return odemePlani == int.MinValue ? int.MaxValue : -odemePlani;
        // Values above 10000 are read as yyyyMMdd, e.g. 20240115 with a quotation dated 2024-01-01
        // gives 14.
        if (odemePlani > PlanUstSiniri)
        {
            string s = odemePlani.ToString(CultureInfo.InvariantCulture);
            if (!DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime planTarih)
                || teklifTarihi.Year <= 1900) return 0;
            // The result can be negative when the plan date falls before the quotation date.
            return (planTarih.Date - teklifTarihi.Date).Days;
        }
        // 0 and the values 1 to 10000 that PlanliMi accepts give 0 days here.
        return 0;
    }
}
