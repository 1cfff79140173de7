/*
 * Holds one size/colour break-down row of a movement and turns it into and back from a fixed
 * binary record. WriteToBinaryWriter emits a capped version int and then each column in
 * declaration order. ReadFromBinaryReader consumes the same sequence with the same widths and
 * ignores the version. The two methods share no state. Their whole contract is that the order and
 * type of each step match, so any column change must be made at the same position in both.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.BedenHareketleri;

/// <summary>
/// BEDEN_HAREKETLERI satırı: bir hareket satırının renk/beden (varyant) kırılımı.
/// </summary>
public partial class BEDEN_HAREKETLERI
{
    /// <summary>
    /// This is the highest version ever written. A caller asking for 5 gets 1 written, and a caller
    /// asking for 0 gets 0. The reader discards the value either way.
    /// </summary>
    public const int Versiyon = 1;

    public double BdnHar_HarGor { get; set; }
    public int BdnHar_BedenNo { get; set; }
    public double BdnHar_TesMik { get; set; }
    /// <summary>
    /// Each link Guid is stored as 16 raw bytes. Guid.Empty round-trips as sixteen zero bytes.
    /// </summary>
    public Guid BdnHar_VarBaglantiUId1 { get; set; }
    public Guid BdnHar_VarBaglantiUId2 { get; set; }
    public Guid BdnHar_VarBaglantiUId3 { get; set; }
    public Guid BdnHar_VarBaglantiUId4 { get; set; }
    public Guid BdnHar_VarBaglantiUId5 { get; set; }
    public int BdnHar_VarSatirNo { get; set; }
    public Guid BdnHar_Guid { get; set; }
    /// <summary>
    /// Names start empty, and the writer also turns null into empty, so a row read back never has
    /// null names.
    /// </summary>
    public string varyant_kirilim_isim1 { get; set; } = "";
    public string varyant_kirilim_isim2 { get; set; } = "";
    public string varyant_kirilim_isim3 { get; set; } = "";
    public string varyant_kirilim_isim4 { get; set; } = "";
    public string varyant_kirilim_isim5 { get; set; } = "";
    public Guid BdnHar_Har_uid { get; set; }
    public int BdnHar_Tipi { get; set; }
    public double BdnHar_BirimFiyat { get; set; }
    public double BdnHar_Tutar { get; set; }
    public int BdnHar_FiyatListeNo { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(BEDEN_HAREKETLERI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // With all five names empty, a record takes 169 bytes. That is 164 bytes of fixed-width
        // fields (the 4-byte version, three 4-byte ints besides it, four 8-byte doubles and seven
        // 16-byte Guids) plus one length-prefix byte per name.
        w.Write(x.BdnHar_HarGor);
        w.Write(x.BdnHar_BedenNo);
        w.Write(x.BdnHar_TesMik);
        // ToByteArray yields exactly 16 bytes, which matches the reader's ReadBytes(16).
        w.Write(x.BdnHar_VarBaglantiUId1.ToByteArray());
        w.Write(x.BdnHar_VarBaglantiUId2.ToByteArray());
        w.Write(x.BdnHar_VarBaglantiUId3.ToByteArray());
        w.Write(x.BdnHar_VarBaglantiUId4.ToByteArray());
        w.Write(x.BdnHar_VarBaglantiUId5.ToByteArray());
        w.Write(x.BdnHar_VarSatirNo);
        w.Write(x.BdnHar_Guid.ToByteArray());
        // BinaryWriter.Write(string) throws on null, so the ?? "" is required. It writes a length
        // prefix before the UTF-8 bytes, which lets the reader find where each name ends.
        w.Write(x.varyant_kirilim_isim1 ?? "");
        w.Write(x.varyant_kirilim_isim2 ?? "");
        w.Write(x.varyant_kirilim_isim3 ?? "");
        w.Write(x.varyant_kirilim_isim4 ?? "");
        w.Write(x.varyant_kirilim_isim5 ?? "");
        w.Write(x.BdnHar_Har_uid.ToByteArray());
        w.Write(x.BdnHar_Tipi);
        w.Write(x.BdnHar_BirimFiyat);
        w.Write(x.BdnHar_Tutar);
        w.Write(x.BdnHar_FiyatListeNo);
    }

    /// <summary>
    /// Expects the stream to sit at the start of a record produced by WriteToBinaryWriter. A stream
    /// that ends early surfaces as an EndOfStreamException from the BinaryReader.
    /// </summary>
    public static BEDEN_HAREKETLERI ReadFromBinaryReader(BinaryReader r)
    {
        // The version is read only to move past it. No field depends on its value.
        r.ReadInt32();
        var x = new BEDEN_HAREKETLERI();
        x.BdnHar_HarGor = r.ReadDouble();
        x.BdnHar_BedenNo = r.ReadInt32();
        x.BdnHar_TesMik = r.ReadDouble();
        // At end of stream ReadBytes returns fewer than 16 bytes, and the Guid constructor then
        // throws, so a cut-off record fails here rather than yielding a partial Guid.
        x.BdnHar_VarBaglantiUId1 = new Guid(r.ReadBytes(16));
        x.BdnHar_VarBaglantiUId2 = new Guid(r.ReadBytes(16));
        x.BdnHar_VarBaglantiUId3 = new Guid(r.ReadBytes(16));
        x.BdnHar_VarBaglantiUId4 = new Guid(r.ReadBytes(16));
        x.BdnHar_VarBaglantiUId5 = new Guid(r.ReadBytes(16));
        x.BdnHar_VarSatirNo = r.ReadInt32();
        x.BdnHar_Guid = new Guid(r.ReadBytes(16));
        x.varyant_kirilim_isim1 = r.ReadString();
        x.varyant_kirilim_isim2 = r.ReadString();
        x.varyant_kirilim_isim3 = r.ReadString();
        x.varyant_kirilim_isim4 = r.ReadString();
        x.varyant_kirilim_isim5 = r.ReadString();
        x.BdnHar_Har_uid = new Guid(r.ReadBytes(16));
        x.BdnHar_Tipi = r.ReadInt32();
        x.BdnHar_BirimFiyat = r.ReadDouble();
        x.BdnHar_Tutar = r.ReadDouble();
        x.BdnHar_FiyatListeNo = r.ReadInt32();
        // The reader is left just after BdnHar_FiyatListeNo, so records written back to back can
        // be read in a loop.
        return x;
    }
}
