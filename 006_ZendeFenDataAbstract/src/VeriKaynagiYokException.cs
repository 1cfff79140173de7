using System;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// No data source could be chosen for an operation (for example the network is down and there is
/// no local copy). Services catch it and return an empty result.
/// </summary>
public sealed class VeriKaynagiYokException : Exception
{
    public string Operasyon { get; }

    public string Sebep { get; }

    public string Mod { get; }

    public VeriKaynagiYokException(string operasyon, string sebep, string mod)
        : base("Veri kaynağı yok: " + operasyon + " (" + sebep + ", " + mod + ")")
    {
        Operasyon = operasyon ?? "";
        Sebep = sebep ?? "";
        Mod = mod ?? "";
    }
}
