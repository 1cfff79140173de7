/*
 * Holds one return-request row plus copied stock card fields and serializes it as a flat binary
 * record. WriteToBinaryWriter writes a version Int32 followed by every property in declaration
 * order, and ReadFromBinaryReader reads them back in the same order with matching types. The
 * record has no field names, counts or end marker, so the two bodies must stay aligned field for
 * field. Several columns have near-identical names but different types, such as itlp_iskonto_1
 * (double), itlp_iskonto1 (int) and itlp_isk1 (bool), so a swap in either method misreads every
 * field after it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.IadeTalepleri;

/// <summary>
/// IADE_TALEPLERI satırı ve satıra taşınan stok kartı alanları (sto_*).
/// </summary>
public partial class IADE_TALEPLERI
{
    /// <summary>
    /// Written as the version number. The reader skips it, so the layout below is the only one
    /// either side understands.
    /// </summary>
    public const int Versiyon = 1;

    public double itlp_miktari { get; set; }
    public double itlp_tutar { get; set; }
    public double itlp_iskonto_1 { get; set; }
    public double itlp_iskonto_2 { get; set; }
    public double itlp_iskonto_3 { get; set; }
    public double itlp_iskonto_4 { get; set; }
    public double itlp_iskonto_5 { get; set; }
    public double itlp_iskonto_6 { get; set; }
    public string itlp_stok_kodu { get; set; } = "";
    public int itlp_doviz_cinsi { get; set; }
    public string itlp_parti_kodu { get; set; } = "";
    public string itlp_sor_merk_kodu { get; set; } = "";
    public string itlp_aciklama { get; set; } = "";
    public string itlp_projekodu { get; set; } = "";
    /// <summary>
    /// Stored as a raw Double; this class does not multiply or convert any amount with it.
    /// </summary>
    public double itlp_doviz_kuru { get; set; }
    public int itlp_iskonto1 { get; set; }
    public int itlp_iskonto2 { get; set; }
    public int itlp_iskonto3 { get; set; }
    public int itlp_iskonto4 { get; set; }
    public int itlp_iskonto5 { get; set; }
    public int itlp_iskonto6 { get; set; }
    public double itlp_birim_fiyat { get; set; }
    public int itlp_depo_no { get; set; }
    public string itlp_evrak_seri { get; set; } = "";
    public int itlp_evrak_sira { get; set; }
    public int itlp_fiyat_listeno { get; set; }
    public Guid itlp_Guid { get; set; }
    public int itlp_lot_no { get; set; }
    public int itlp_masraf1 { get; set; }
    public int itlp_masraf2 { get; set; }
    public int itlp_masraf3 { get; set; }
    public int itlp_masraf4 { get; set; }
    public int itlp_opno { get; set; }
    public int itlp_RECid_DBCno { get; set; }
    public string itlp_satici_Kodu { get; set; } = "";
    /// <summary>
    /// Every DateTime column defaults to DateTime.MinValue until set, and each travels as Ticks
    /// only.
    /// </summary>
    public DateTime itlp_teslim_tarihi { get; set; }
    public string itlp_belge_no { get; set; } = "";
    public DateTime itlp_belge_tarihi { get; set; }
    public bool itlp_cagrilabilir_fl { get; set; }
    public int itlp_cari_grupno { get; set; }
    public int itlp_checksum { get; set; }
    public DateTime itlp_create_date { get; set; }
    public int itlp_create_user { get; set; }
    public bool itlp_degisti { get; set; }
    public int itlp_fileid { get; set; }
    public int itlp_firmano { get; set; }
    public bool itlp_hidden { get; set; }
    public bool itlp_iptal { get; set; }
    public bool itlp_kapat_fl { get; set; }
    public string itlp_kapatmanedenkod { get; set; } = "";
    public bool itlp_kilitli { get; set; }
    public DateTime itlp_lastup_date { get; set; }
    public int itlp_lastup_user { get; set; }
    public double itlp_masraf_1 { get; set; }
    public double itlp_masraf_2 { get; set; }
    public double itlp_masraf_3 { get; set; }
    public double itlp_masraf_4 { get; set; }
    public string itlp_musteri_kodu { get; set; } = "";
    public int itlp_onaylayan_kulno { get; set; }
    public int itlp_RECid_RECno { get; set; }
    /// <summary>
    /// Plain Int32; nothing here orders rows by it or checks that it is unique.
    /// </summary>
    public int itlp_satir_no { get; set; }
    public string itlp_special1 { get; set; } = "";
    public string itlp_special2 { get; set; } = "";
    public string itlp_special3 { get; set; } = "";
    public int itlp_subeno { get; set; }
    public DateTime itlp_tarihi { get; set; }
    public double itlp_teslim_miktari { get; set; }
    public int itlp_tip { get; set; }
    /// <summary>
    /// From here the sto_ columns hold stock card values; they travel with the row in the same
    /// record.
    /// </summary>
    public string sto_birim1_ad { get; set; } = "";
    public double sto_birim1_katsayi { get; set; }
    public string sto_birim2_ad { get; set; } = "";
    public double sto_birim2_katsayi { get; set; }
    public string sto_birim3_ad { get; set; } = "";
    public double sto_birim3_katsayi { get; set; }
    public string sto_birim4_ad { get; set; } = "";
    public double sto_birim4_katsayi { get; set; }
    public string sto_isim { get; set; } = "";
    /// <summary>
    /// These bool columns are separate from the int itlp_iskonto1..6 and the double
    /// itlp_iskonto_1..6 above, and each has its own slot in the layout.
    /// </summary>
    public bool itlp_isk1 { get; set; }
    public bool itlp_isk2 { get; set; }
    public bool itlp_isk3 { get; set; }
    public bool itlp_isk4 { get; set; }
    public bool itlp_isk5 { get; set; }
    public bool itlp_isk6 { get; set; }
    public bool itlp_mas1 { get; set; }
    public bool itlp_mas2 { get; set; }
    public bool itlp_mas3 { get; set; }
    public bool itlp_mas4 { get; set; }
    public int itlp_RECno { get; set; }
    public int itlp_SpecRECno { get; set; }
    /// <summary>
    /// Last property and last in the layout. Adding a property after it in both methods keeps every
    /// earlier offset unchanged.
    /// </summary>
    public int sto_toptan_vergi_yeni { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(IADE_TALEPLERI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // Doubles take 8 bytes, ints 4 and bools 1, and strings are length-prefixed. Changing any
        // property's type changes every later offset.
        w.Write(x.itlp_miktari);
        w.Write(x.itlp_tutar);
        w.Write(x.itlp_iskonto_1);
        w.Write(x.itlp_iskonto_2);
        w.Write(x.itlp_iskonto_3);
        w.Write(x.itlp_iskonto_4);
        w.Write(x.itlp_iskonto_5);
        w.Write(x.itlp_iskonto_6);
        // Null strings are written as "", so a round trip returns "" in place of null.
        w.Write(x.itlp_stok_kodu ?? "");
        w.Write(x.itlp_doviz_cinsi);
        w.Write(x.itlp_parti_kodu ?? "");
        w.Write(x.itlp_sor_merk_kodu ?? "");
        w.Write(x.itlp_aciklama ?? "");
        w.Write(x.itlp_projekodu ?? "");
        w.Write(x.itlp_doviz_kuru);
        // itlp_iskonto1..6 are written as Int32, unlike the Double itlp_iskonto_1..6 written a few
        // fields earlier.
        w.Write(x.itlp_iskonto1);
        w.Write(x.itlp_iskonto2);
        w.Write(x.itlp_iskonto3);
        w.Write(x.itlp_iskonto4);
        w.Write(x.itlp_iskonto5);
        w.Write(x.itlp_iskonto6);
        w.Write(x.itlp_birim_fiyat);
        w.Write(x.itlp_depo_no);
        w.Write(x.itlp_evrak_seri ?? "");
        w.Write(x.itlp_evrak_sira);
        w.Write(x.itlp_fiyat_listeno);
        // The Guid is written as the 16 raw bytes from ToByteArray, with no length prefix; the
        // reader takes exactly 16 bytes back.
        w.Write(x.itlp_Guid.ToByteArray());
        w.Write(x.itlp_lot_no);
        w.Write(x.itlp_masraf1);
        w.Write(x.itlp_masraf2);
        w.Write(x.itlp_masraf3);
        w.Write(x.itlp_masraf4);
        w.Write(x.itlp_opno);
        w.Write(x.itlp_RECid_DBCno);
        w.Write(x.itlp_satici_Kodu ?? "");
        // Only Ticks are written, so DateTimeKind is dropped and reads back as Unspecified.
        w.Write(x.itlp_teslim_tarihi.Ticks);
        w.Write(x.itlp_belge_no ?? "");
        w.Write(x.itlp_belge_tarihi.Ticks);
        // BinaryWriter writes a bool as a single byte, and ReadBoolean treats any non-zero byte as
        // true.
        w.Write(x.itlp_cagrilabilir_fl);
        w.Write(x.itlp_cari_grupno);
        w.Write(x.itlp_checksum);
        w.Write(x.itlp_create_date.Ticks);
        w.Write(x.itlp_create_user);
        w.Write(x.itlp_degisti);
        w.Write(x.itlp_fileid);
        w.Write(x.itlp_firmano);
        w.Write(x.itlp_hidden);
        w.Write(x.itlp_iptal);
        w.Write(x.itlp_kapat_fl);
        w.Write(x.itlp_kapatmanedenkod ?? "");
        w.Write(x.itlp_kilitli);
        w.Write(x.itlp_lastup_date.Ticks);
        w.Write(x.itlp_lastup_user);
        // itlp_masraf_1..4 are the Double columns; the Int32 itlp_masraf1..4 were written earlier,
        // right after itlp_lot_no.
        w.Write(x.itlp_masraf_1);
        w.Write(x.itlp_masraf_2);
        w.Write(x.itlp_masraf_3);
        w.Write(x.itlp_masraf_4);
        w.Write(x.itlp_musteri_kodu ?? "");
        w.Write(x.itlp_onaylayan_kulno);
        w.Write(x.itlp_RECid_RECno);
        w.Write(x.itlp_satir_no);
        w.Write(x.itlp_special1 ?? "");
        w.Write(x.itlp_special2 ?? "");
        w.Write(x.itlp_special3 ?? "");
        w.Write(x.itlp_subeno);
        w.Write(x.itlp_tarihi.Ticks);
        w.Write(x.itlp_teslim_miktari);
        w.Write(x.itlp_tip);
        w.Write(x.sto_birim1_ad ?? "");
        w.Write(x.sto_birim1_katsayi);
        w.Write(x.sto_birim2_ad ?? "");
        w.Write(x.sto_birim2_katsayi);
        w.Write(x.sto_birim3_ad ?? "");
        w.Write(x.sto_birim3_katsayi);
        w.Write(x.sto_birim4_ad ?? "");
        w.Write(x.sto_birim4_katsayi);
        w.Write(x.sto_isim ?? "");
        w.Write(x.itlp_isk1);
        w.Write(x.itlp_isk2);
        w.Write(x.itlp_isk3);
        w.Write(x.itlp_isk4);
        w.Write(x.itlp_isk5);
        w.Write(x.itlp_isk6);
        w.Write(x.itlp_mas1);
        w.Write(x.itlp_mas2);
        w.Write(x.itlp_mas3);
        w.Write(x.itlp_mas4);
        w.Write(x.itlp_RECno);
        w.Write(x.itlp_SpecRECno);
        // Nothing follows this field, so a stream holding several records needs the reader to know
        // how many there are.
        w.Write(x.sto_toptan_vergi_yeni);
    }

    /// <summary>
    /// Builds a new row from the reader's current position and leaves the reader just past
    /// sto_toptan_vergi_yeni, ready for the next record. An early end of stream throws
    /// EndOfStreamException.
    /// </summary>
    public static IADE_TALEPLERI ReadFromBinaryReader(BinaryReader r)
    {
        // The version number is consumed and ignored; every record is parsed with the same layout.
        r.ReadInt32();
        // Starts from the property defaults, though the reads below overwrite every property.
        var x = new IADE_TALEPLERI();
        x.itlp_miktari = r.ReadDouble();
        x.itlp_tutar = r.ReadDouble();
        x.itlp_iskonto_1 = r.ReadDouble();
        x.itlp_iskonto_2 = r.ReadDouble();
        x.itlp_iskonto_3 = r.ReadDouble();
        x.itlp_iskonto_4 = r.ReadDouble();
        x.itlp_iskonto_5 = r.ReadDouble();
        x.itlp_iskonto_6 = r.ReadDouble();
        x.itlp_stok_kodu = r.ReadString();
        x.itlp_doviz_cinsi = r.ReadInt32();
        x.itlp_parti_kodu = r.ReadString();
        x.itlp_sor_merk_kodu = r.ReadString();
        x.itlp_aciklama = r.ReadString();
        x.itlp_projekodu = r.ReadString();
        // Read as Double to match the writer; the value is only stored, not applied to any amount.
        x.itlp_doviz_kuru = r.ReadDouble();
        x.itlp_iskonto1 = r.ReadInt32();
        x.itlp_iskonto2 = r.ReadInt32();
        x.itlp_iskonto3 = r.ReadInt32();
        x.itlp_iskonto4 = r.ReadInt32();
        x.itlp_iskonto5 = r.ReadInt32();
        x.itlp_iskonto6 = r.ReadInt32();
        x.itlp_birim_fiyat = r.ReadDouble();
        x.itlp_depo_no = r.ReadInt32();
        x.itlp_evrak_seri = r.ReadString();
        x.itlp_evrak_sira = r.ReadInt32();
        x.itlp_fiyat_listeno = r.ReadInt32();
        // At end of stream ReadBytes returns fewer than 16 bytes instead of throwing, and the Guid
        // constructor then rejects the short array with ArgumentException.
        x.itlp_Guid = new Guid(r.ReadBytes(16));
        x.itlp_lot_no = r.ReadInt32();
        x.itlp_masraf1 = r.ReadInt32();
        x.itlp_masraf2 = r.ReadInt32();
        x.itlp_masraf3 = r.ReadInt32();
        x.itlp_masraf4 = r.ReadInt32();
        x.itlp_opno = r.ReadInt32();
        x.itlp_RECid_DBCno = r.ReadInt32();
        x.itlp_satici_Kodu = r.ReadString();
        x.itlp_teslim_tarihi = new DateTime(r.ReadInt64());
        x.itlp_belge_no = r.ReadString();
        x.itlp_belge_tarihi = new DateTime(r.ReadInt64());
        // This must stay ReadBoolean to consume the single byte the writer produced; ReadInt32
        // here would take four bytes and misalign the rest.
        x.itlp_cagrilabilir_fl = r.ReadBoolean();
        x.itlp_cari_grupno = r.ReadInt32();
        x.itlp_checksum = r.ReadInt32();
        x.itlp_create_date = new DateTime(r.ReadInt64());
        x.itlp_create_user = r.ReadInt32();
        x.itlp_degisti = r.ReadBoolean();
        x.itlp_fileid = r.ReadInt32();
        x.itlp_firmano = r.ReadInt32();
        x.itlp_hidden = r.ReadBoolean();
        x.itlp_iptal = r.ReadBoolean();
        x.itlp_kapat_fl = r.ReadBoolean();
        x.itlp_kapatmanedenkod = r.ReadString();
        x.itlp_kilitli = r.ReadBoolean();
        x.itlp_lastup_date = new DateTime(r.ReadInt64());
        x.itlp_lastup_user = r.ReadInt32();
        x.itlp_masraf_1 = r.ReadDouble();
        x.itlp_masraf_2 = r.ReadDouble();
        x.itlp_masraf_3 = r.ReadDouble();
        x.itlp_masraf_4 = r.ReadDouble();
        x.itlp_musteri_kodu = r.ReadString();
        x.itlp_onaylayan_kulno = r.ReadInt32();
        x.itlp_RECid_RECno = r.ReadInt32();
        x.itlp_satir_no = r.ReadInt32();
        x.itlp_special1 = r.ReadString();
        x.itlp_special2 = r.ReadString();
        x.itlp_special3 = r.ReadString();
        x.itlp_subeno = r.ReadInt32();
        // Rebuilt from ticks only, so the value has DateTimeKind.Unspecified.
        x.itlp_tarihi = new DateTime(r.ReadInt64());
        x.itlp_teslim_miktari = r.ReadDouble();
        x.itlp_tip = r.ReadInt32();
        x.sto_birim1_ad = r.ReadString();
        x.sto_birim1_katsayi = r.ReadDouble();
        x.sto_birim2_ad = r.ReadString();
        x.sto_birim2_katsayi = r.ReadDouble();
        x.sto_birim3_ad = r.ReadString();
        x.sto_birim3_katsayi = r.ReadDouble();
        x.sto_birim4_ad = r.ReadString();
        x.sto_birim4_katsayi = r.ReadDouble();
        x.sto_isim = r.ReadString();
        // These ten flags are read in the writer's order: isk1 to isk6, then mas1 to mas4.
        x.itlp_isk1 = r.ReadBoolean();
        x.itlp_isk2 = r.ReadBoolean();
        x.itlp_isk3 = r.ReadBoolean();
        x.itlp_isk4 = r.ReadBoolean();
        x.itlp_isk5 = r.ReadBoolean();
        x.itlp_isk6 = r.ReadBoolean();
        x.itlp_mas1 = r.ReadBoolean();
        x.itlp_mas2 = r.ReadBoolean();
        x.itlp_mas3 = r.ReadBoolean();
        x.itlp_mas4 = r.ReadBoolean();
        x.itlp_RECno = r.ReadInt32();
        x.itlp_SpecRECno = r.ReadInt32();
        // Final field; the method returns without checking for bytes after it.
        x.sto_toptan_vergi_yeni = r.ReadInt32();
        return x;
    }
}
