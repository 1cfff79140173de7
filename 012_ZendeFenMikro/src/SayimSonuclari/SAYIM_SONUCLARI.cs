using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.SayimSonuclari;

/// <summary>
/// SAYIM_SONUCLARI satırı (sym_miktar1..5: birim 1..5 sayılan miktar).
/// </summary>
public partial class SAYIM_SONUCLARI
{
    public const int Versiyon = 1;

    public int sym_birim_pntr { get; set; }
    public double sym_miktar1 { get; set; }
    public int sym_bedenno { get; set; }
    public string sym_parti_kodu { get; set; } = "";
    public int sym_renkno { get; set; }
    public string sym_serino { get; set; } = "";
    public string sym_Stokkodu { get; set; } = "";
    public Guid sym_Guid { get; set; }
    public DateTime sym_tarihi { get; set; }
    public int sym_depono { get; set; }
    public int sym_evrakno { get; set; }
    public int sym_satirno { get; set; }
    public int sym_lot_no { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(SAYIM_SONUCLARI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        w.Write(x.sym_birim_pntr);
        w.Write(x.sym_miktar1);
        w.Write(x.sym_bedenno);
        w.Write(x.sym_parti_kodu ?? "");
        w.Write(x.sym_renkno);
        w.Write(x.sym_serino ?? "");
        w.Write(x.sym_Stokkodu ?? "");
        w.Write(x.sym_Guid.ToByteArray());
        w.Write(x.sym_tarihi.Ticks);
        w.Write(x.sym_depono);
        w.Write(x.sym_evrakno);
        w.Write(x.sym_satirno);
        w.Write(x.sym_lot_no);
    }

    public static SAYIM_SONUCLARI ReadFromBinaryReader(BinaryReader r)
    {
        r.ReadInt32();
        var x = new SAYIM_SONUCLARI();
        x.sym_birim_pntr = r.ReadInt32();
        x.sym_miktar1 = r.ReadDouble();
        x.sym_bedenno = r.ReadInt32();
        x.sym_parti_kodu = r.ReadString();
        x.sym_renkno = r.ReadInt32();
        x.sym_serino = r.ReadString();
        x.sym_Stokkodu = r.ReadString();
        x.sym_Guid = new Guid(r.ReadBytes(16));
        x.sym_tarihi = new DateTime(r.ReadInt64());
        x.sym_depono = r.ReadInt32();
        x.sym_evrakno = r.ReadInt32();
        x.sym_satirno = r.ReadInt32();
        x.sym_lot_no = r.ReadInt32();
        return x;
    }
}
