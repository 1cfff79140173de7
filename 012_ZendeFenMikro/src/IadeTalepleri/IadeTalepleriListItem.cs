using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.IadeTalepleri;

/// <summary>
/// Çağrılabilir bir alış iade talep evrakının liste satırı.
/// </summary>
public partial class IadeTalepleriListItem
{
    public const int Versiyon = 1;

    public string itlp_evrak_seri { get; set; } = "";
    public int itlp_evrak_sira { get; set; }
    public DateTime itlp_tarihi { get; set; }
    public string itlp_belge_no { get; set; } = "";
    public string itlp_musteri_kodu { get; set; } = "";
    public string cari_unvan1 { get; set; } = "";
    public int SatirSayisi { get; set; }
    public double ToplamMiktar { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(IadeTalepleriListItem x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        w.Write(x.itlp_evrak_seri ?? "");
        w.Write(x.itlp_evrak_sira);
        w.Write(x.itlp_tarihi.Ticks);
        w.Write(x.itlp_belge_no ?? "");
        w.Write(x.itlp_musteri_kodu ?? "");
        w.Write(x.cari_unvan1 ?? "");
        w.Write(x.SatirSayisi);
        w.Write(x.ToplamMiktar);
    }

    public static IadeTalepleriListItem ReadFromBinaryReader(BinaryReader r)
    {
        r.ReadInt32();
        var x = new IadeTalepleriListItem();
        x.itlp_evrak_seri = r.ReadString();
        x.itlp_evrak_sira = r.ReadInt32();
        x.itlp_tarihi = new DateTime(r.ReadInt64());
        x.itlp_belge_no = r.ReadString();
        x.itlp_musteri_kodu = r.ReadString();
        x.cari_unvan1 = r.ReadString();
        x.SatirSayisi = r.ReadInt32();
        x.ToplamMiktar = r.ReadDouble();
        return x;
    }
}
