using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Mukerrerler lists the similar cards found when opening a candidate customer; it is empty for
/// every other refusal.
/// </summary>
public sealed class AdayCariHatasi : Exception
{
    public IReadOnlyList<AdayCariMukerrer> Mukerrerler { get; }

    public bool MukerrerVar => Mukerrerler.Count > 0;

    public AdayCariHatasi(string message) : this(message, (List<AdayCariMukerrer>?)null) { }

    public AdayCariHatasi(string message, Exception innerException) : base(message, innerException)
    {
        Mukerrerler = Array.Empty<AdayCariMukerrer>();
    }

    public AdayCariHatasi(string message, List<AdayCariMukerrer>? mukerrerler) : base(message)
    {
        Mukerrerler = mukerrerler ?? new List<AdayCariMukerrer>();
    }
}
