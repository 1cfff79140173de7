/*
 * Holds one inter-warehouse order line and copies it to and from a binary stream. The writer emits
 * a capped version number and then each column, and the reader consumes exactly that sequence. The
 * colour/size and serial lists from the class's other part are not in this record; Evrak writes
 * them right after it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.DepolarArasiSiparisler;

/// <summary>
/// DEPOLAR_ARASI_SIPARISLER satırı.
/// </summary>
public partial class DEPOLAR_ARASI_SIPARISLER
{
    /// <summary>
    /// ReadFromBinaryReader consumes the stored version without checking it, so every stored value
    /// is parsed with this one layout.
    /// </summary>
    public const int Versiyon = 1;

    public string ssip_stok_kod { get; set; } = "";
    public int ssip_birim_pntr { get; set; }
    public double ssip_miktar { get; set; }
    public double ssip_b_fiyat { get; set; }
    public double ssip_teslim_miktar { get; set; }
    public string ssip_aciklama { get; set; } = "";
    public string ssip_sormerkezi { get; set; } = "";
    public string ssip_paket_kod { get; set; } = "";
    public string ssip_projekodu { get; set; } = "";
    public DateTime ssip_teslim_tarih { get; set; }
    public Guid ssip_Guid { get; set; }
    public string ssip_evrakno_seri { get; set; } = "";
    public int ssip_evrakno_sira { get; set; }
    public int ssip_satirno { get; set; }
    public DateTime ssip_tarih { get; set; }
    public int ssip_girdepo { get; set; }
    public int ssip_cikdepo { get; set; }
    public double ssip_tutar { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(DEPOLAR_ARASI_SIPARISLER x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // Null strings are written as "", so a round trip turns null into empty text.
        w.Write(x.ssip_stok_kod ?? "");
        w.Write(x.ssip_birim_pntr);
        w.Write(x.ssip_miktar);
        w.Write(x.ssip_b_fiyat);
        w.Write(x.ssip_teslim_miktar);
        w.Write(x.ssip_aciklama ?? "");
        w.Write(x.ssip_sormerkezi ?? "");
        w.Write(x.ssip_paket_kod ?? "");
        w.Write(x.ssip_projekodu ?? "");
        // DateTime is stored as raw Ticks without its Kind, so dates read back as
        // DateTimeKind.Unspecified.
        w.Write(x.ssip_teslim_tarih.Ticks);
        // ToByteArray always yields 16 bytes, the fixed count the reader takes back.
        w.Write(x.ssip_Guid.ToByteArray());
        w.Write(x.ssip_evrakno_seri ?? "");
        w.Write(x.ssip_evrakno_sira);
        w.Write(x.ssip_satirno);
        w.Write(x.ssip_tarih.Ticks);
        w.Write(x.ssip_girdepo);
        w.Write(x.ssip_cikdepo);
        w.Write(x.ssip_tutar);
    }

    public static DEPOLAR_ARASI_SIPARISLER ReadFromBinaryReader(BinaryReader r)
    {
        r.ReadInt32();
        var x = new DEPOLAR_ARASI_SIPARISLER();
        // Reads must follow the writer's exact order and types. One mismatch shifts every later
        // field and the records that follow in the enclosing stream.
        x.ssip_stok_kod = r.ReadString();
        x.ssip_birim_pntr = r.ReadInt32();
        x.ssip_miktar = r.ReadDouble();
        x.ssip_b_fiyat = r.ReadDouble();
        x.ssip_teslim_miktar = r.ReadDouble();
        x.ssip_aciklama = r.ReadString();
        x.ssip_sormerkezi = r.ReadString();
        x.ssip_paket_kod = r.ReadString();
        x.ssip_projekodu = r.ReadString();
        x.ssip_teslim_tarih = new DateTime(r.ReadInt64());
        x.ssip_Guid = new Guid(r.ReadBytes(16));
        x.ssip_evrakno_seri = r.ReadString();
        x.ssip_evrakno_sira = r.ReadInt32();
        x.ssip_satirno = r.ReadInt32();
        x.ssip_tarih = new DateTime(r.ReadInt64());
        x.ssip_girdepo = r.ReadInt32();
        x.ssip_cikdepo = r.ReadInt32();
        x.ssip_tutar = r.ReadDouble();
        return x;
    }
}
