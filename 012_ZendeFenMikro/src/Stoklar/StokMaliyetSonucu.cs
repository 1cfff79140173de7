using System.Collections.Generic;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>Answer to a <c>StokMaliyetIstegi</c>: the unit cost of each requested stock code.</summary>
public sealed class StokMaliyetSonucu
{
    public Dictionary<string, double> Maliyetler { get; set; } = new Dictionary<string, double>();

    /// <summary>Cost of the stock code; 0 when it was not in the answer.</summary>
    public double Bul(string stokKodu)
        => stokKodu != null && Maliyetler != null && Maliyetler.TryGetValue(stokKodu, out double maliyet) ? maliyet : 0;
}
