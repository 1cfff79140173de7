namespace ZendeFen.Mikro.Stoklar;

/// <summary>Discount fields of a stock line, reached by discount number (1–6).</summary>
public static class StokIskontoErisimi
{
    /// <summary>Sets the upper limit (percent) of discount <paramref name="iskontoNo"/>; numbers outside 1–6 are ignored.</summary>
    public static void TavanAta(Stok stok, int iskontoNo, double yuzde)
    {
        if (stok?.ekleme_bilgileri == null || iskontoNo < 1 || iskontoNo > 6) return;
        stok.ekleme_bilgileri.MaksimumIskontoYuzdeleri[iskontoNo - 1] = yuzde;
    }
}
