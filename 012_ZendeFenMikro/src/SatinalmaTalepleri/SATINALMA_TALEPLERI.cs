/*
 * Serializes one purchase request row to a BinaryWriter and rebuilds it from a BinaryReader. The
 * writer puts a capped version int first and then each column in declaration order. The reader
 * skips the version and reads the columns back in the same order with matching types. Any field
 * added, removed or reordered must therefore change both methods at the same position. The
 * renk_beden_hareketleri list on this partial class is not part of the record.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.SatinalmaTalepleri;

/// <summary>
/// SATINALMA_TALEPLERI satırı.
/// </summary>
public partial class SATINALMA_TALEPLERI
{
    /// <summary>
    /// Highest layout version this class writes; WriteToBinaryWriter emits Math.Min(versiyon, 1),
    /// so passing 5 still writes 1 and passing 0 writes 0.
    /// </summary>
    public const int Versiyon = 1;

    public string stl_aciklama2 { get; set; } = "";
    public double stl_miktari { get; set; }
    public string stl_parti_kodu { get; set; } = "";
    public string stl_Stok_kodu { get; set; } = "";
    public string stl_aciklama { get; set; } = "";
    public int stl_RECid_DBCno { get; set; }
    public string stl_belge_no { get; set; } = "";
    public DateTime stl_belge_tarihi { get; set; }
    public int stl_checksum { get; set; }
    public DateTime stl_create_date { get; set; }
    public int stl_create_user { get; set; }
    public bool stl_degisti { get; set; }
    public int stl_depo_no { get; set; }
    public string stl_evrak_seri { get; set; } = "";
    public int stl_evrak_sira { get; set; }
    public int stl_firmano { get; set; }
    public bool stl_hidden { get; set; }
    public bool stl_iptal { get; set; }
    public bool stl_kapat_fl { get; set; }
    public string stl_kapatmanedenkod { get; set; } = "";
    public bool stl_kilitli { get; set; }
    public DateTime stl_lastup_date { get; set; }
    public int stl_lastup_user { get; set; }
    public int stl_lot_no { get; set; }
    public string stl_projekodu { get; set; } = "";
    public int stl_RECid_RECno { get; set; }
    public int stl_satir_no { get; set; }
    public string stl_Sor_Merk { get; set; } = "";
    public string stl_special1 { get; set; } = "";
    public string stl_special2 { get; set; } = "";
    public string stl_special3 { get; set; } = "";
    public int stl_SpecRECno { get; set; }
    public int stl_subeno { get; set; }
    public DateTime stl_tarihi { get; set; }
    public DateTime stl_teslim_tarihi { get; set; }
    public string sto_isim { get; set; } = "";
    public Guid stl_Guid { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(SATINALMA_TALEPLERI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // Strings pass through ?? "" because BinaryWriter.Write(string) throws on null; a null
        // column therefore reads back as an empty string.
        w.Write(x.stl_aciklama2 ?? "");
        w.Write(x.stl_miktari);
        w.Write(x.stl_parti_kodu ?? "");
        w.Write(x.stl_Stok_kodu ?? "");
        w.Write(x.stl_aciklama ?? "");
        w.Write(x.stl_RECid_DBCno);
        w.Write(x.stl_belge_no ?? "");
        // DateTime columns are stored as their Ticks in an 8-byte long. Reading rebuilds them with
        // DateTimeKind.Unspecified, and an unset date round-trips as 0 ticks, DateTime.MinValue.
        w.Write(x.stl_belge_tarihi.Ticks);
        w.Write(x.stl_checksum);
        w.Write(x.stl_create_date.Ticks);
        w.Write(x.stl_create_user);
        // Booleans take one byte each and must be read with ReadBoolean at the same position.
        w.Write(x.stl_degisti);
        w.Write(x.stl_depo_no);
        w.Write(x.stl_evrak_seri ?? "");
        w.Write(x.stl_evrak_sira);
        w.Write(x.stl_firmano);
        w.Write(x.stl_hidden);
        w.Write(x.stl_iptal);
        w.Write(x.stl_kapat_fl);
        w.Write(x.stl_kapatmanedenkod ?? "");
        w.Write(x.stl_kilitli);
        w.Write(x.stl_lastup_date.Ticks);
        w.Write(x.stl_lastup_user);
        w.Write(x.stl_lot_no);
        w.Write(x.stl_projekodu ?? "");
        w.Write(x.stl_RECid_RECno);
        w.Write(x.stl_satir_no);
        w.Write(x.stl_Sor_Merk ?? "");
        w.Write(x.stl_special1 ?? "");
        w.Write(x.stl_special2 ?? "");
        w.Write(x.stl_special3 ?? "");
        w.Write(x.stl_SpecRECno);
        w.Write(x.stl_subeno);
        w.Write(x.stl_tarihi.Ticks);
        w.Write(x.stl_teslim_tarihi.Ticks);
        w.Write(x.sto_isim ?? "");
        // The Guid goes last in its 16-byte ToByteArray form, which the reader turns back with new
        // Guid(r.ReadBytes(16)).
        w.Write(x.stl_Guid.ToByteArray());
    }

    public static SATINALMA_TALEPLERI ReadFromBinaryReader(BinaryReader r)
    {
        // Discards the version int; the layout read below is the same for every version.
        r.ReadInt32();
        var x = new SATINALMA_TALEPLERI();
        x.stl_aciklama2 = r.ReadString();
        x.stl_miktari = r.ReadDouble();
        x.stl_parti_kodu = r.ReadString();
        x.stl_Stok_kodu = r.ReadString();
        x.stl_aciklama = r.ReadString();
        x.stl_RECid_DBCno = r.ReadInt32();
        x.stl_belge_no = r.ReadString();
        // Every ReadInt64 here pairs with a .Ticks write; reading a date with any other width
        // would shift every later field.
        x.stl_belge_tarihi = new DateTime(r.ReadInt64());
        x.stl_checksum = r.ReadInt32();
        x.stl_create_date = new DateTime(r.ReadInt64());
        x.stl_create_user = r.ReadInt32();
        // ReadBoolean treats any nonzero byte as true; the writer only produces 0 or 1.
        x.stl_degisti = r.ReadBoolean();
        x.stl_depo_no = r.ReadInt32();
        x.stl_evrak_seri = r.ReadString();
        x.stl_evrak_sira = r.ReadInt32();
        x.stl_firmano = r.ReadInt32();
        x.stl_hidden = r.ReadBoolean();
        x.stl_iptal = r.ReadBoolean();
        x.stl_kapat_fl = r.ReadBoolean();
        x.stl_kapatmanedenkod = r.ReadString();
        x.stl_kilitli = r.ReadBoolean();
        x.stl_lastup_date = new DateTime(r.ReadInt64());
        x.stl_lastup_user = r.ReadInt32();
        x.stl_lot_no = r.ReadInt32();
        x.stl_projekodu = r.ReadString();
        x.stl_RECid_RECno = r.ReadInt32();
        x.stl_satir_no = r.ReadInt32();
        x.stl_Sor_Merk = r.ReadString();
        x.stl_special1 = r.ReadString();
        x.stl_special2 = r.ReadString();
        x.stl_special3 = r.ReadString();
        x.stl_SpecRECno = r.ReadInt32();
        x.stl_subeno = r.ReadInt32();
        x.stl_tarihi = new DateTime(r.ReadInt64());
        x.stl_teslim_tarihi = new DateTime(r.ReadInt64());
        x.sto_isim = r.ReadString();
        // If fewer than 16 bytes remain, ReadBytes returns a shorter array and the Guid
        // constructor throws ArgumentException.
        x.stl_Guid = new Guid(r.ReadBytes(16));
        return x;
    }
}
