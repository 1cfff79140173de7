using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Mühürle mal kabulünde açılış mühürüne bağlı bir palet: irsaliyede var mı, okutuldu mu.
/// </summary>
public partial class MUHUR_PALETLERI
{
    public const int Versiyon = 1;

    public string MuhurKodu { get; set; } = "";
    public string PaletKodu { get; set; } = "";
    public bool IrsaliyedeVar { get; set; }
    public bool Okutuldu { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(MUHUR_PALETLERI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        w.Write(x.MuhurKodu ?? "");
        w.Write(x.PaletKodu ?? "");
        w.Write(x.IrsaliyedeVar);
        w.Write(x.Okutuldu);
    }

    public static MUHUR_PALETLERI ReadFromBinaryReader(BinaryReader r)
    {
        r.ReadInt32();
        var x = new MUHUR_PALETLERI();
        x.MuhurKodu = r.ReadString();
        x.PaletKodu = r.ReadString();
        x.IrsaliyedeVar = r.ReadBoolean();
        x.Okutuldu = r.ReadBoolean();
        return x;
    }
}
