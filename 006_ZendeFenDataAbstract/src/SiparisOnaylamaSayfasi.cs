using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// One page of the order approval list. SayfalandiMi is true when the source honoured the
/// paging arguments, so more rows may follow.
/// </summary>
public sealed class SiparisOnaylamaSayfasi
{
    public IReadOnlyList<SiparisOnaylamaListItem> Satirlar { get; }

    public bool SayfalandiMi { get; }

    public SiparisOnaylamaSayfasi(IReadOnlyList<SiparisOnaylamaListItem> satirlar, bool sayfalandiMi)
    {
        Satirlar = satirlar ?? Array.Empty<SiparisOnaylamaListItem>();
        SayfalandiMi = sayfalandiMi;
    }

    /// <summary>
    /// The whole list in one page.
    /// </summary>
    public static SiparisOnaylamaSayfasi Tumu(IReadOnlyList<SiparisOnaylamaListItem> satirlar) => new(satirlar, false);
}
