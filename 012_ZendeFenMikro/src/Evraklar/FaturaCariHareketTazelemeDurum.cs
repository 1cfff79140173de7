using System;

namespace ZendeFen.Mikro.Evraklar;
/// <summary>
/// Holds the switch for refreshing customer movements on invoices; the decision comes from a
/// callback set from outside.
/// </summary>
public static class FaturaCariHareketTazelemeDurum
{
    public const string KapatmaBayragi = "fatura_cari_hareket_tazeleme_kapat";

    /// <summary>
    /// Left unassigned, the switch stays on.
    /// </summary>
    public static Func<bool> KarariOku;

    /// <summary>
    /// Geri çağırma atanmamışsa veya özel durum atarsa açık (true) kabul edilir.
    /// </summary>
    public static bool Acik
    {
        get
        {
            try { return KarariOku?.Invoke() ?? true; } catch (Exception) { return true; }
        }
    }
}
