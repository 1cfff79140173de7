/*
 * Serializes one order row, including the stock card fields carried on it (sto_*), to a
 * BinaryWriter and rebuilds it from a BinaryReader. WriteToBinaryWriter writes a capped version
 * int and then every property in declaration order. ReadFromBinaryReader skips the version and
 * reads the same sequence with matching types. Nothing in the stream marks field boundaries, so
 * the two methods must be changed together: a field added to one method only, or read with the
 * wrong width, shifts every value after it. Enums travel as their int values and Guids as 16 raw
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// SIPARISLER satırı: kolonlar ve satıra taşınan stok kartı alanları (sto_*).
/// </summary>
public partial class SIPARISLER
{
    /// <summary>
    /// Format version written ahead of every row; Math.Min(versiyon, Versiyon) turns a request for
    /// version 2 into 1 and leaves 0 as 0.
    /// </summary>
    public const int Versiyon = 1;

    public double sip_miktar { get; set; }
    public string sip_stok_kod { get; set; } = "";
    public string mf_promosyon_kodu { get; set; } = "";
    public double sip_tutar { get; set; }
    /// <summary>
    /// sip_iskonto_1 to sip_iskonto_6 are doubles, while sip_iskonto1 to sip_iskonto6 further down
    /// are ints. The two sets are separate fields, written with different widths of 8 and 4 bytes.
    /// </summary>
    public double sip_iskonto_1 { get; set; }
    public double sip_iskonto_2 { get; set; }
    public double sip_iskonto_3 { get; set; }
    public double sip_iskonto_4 { get; set; }
    public Guid sip_teklif_uid { get; set; }
    public double sip_iskonto_5 { get; set; }
    public double sip_iskonto_6 { get; set; }
    public int sip_birim_pntr { get; set; }
    public int sip_vergi_pntr { get; set; }
    public double sip_teslim_miktar { get; set; }
    public double sip_b_fiyat { get; set; }
    public int sip_doviz_cinsi { get; set; }
    /// <summary>
    /// The same split applies as for the discounts: sip_masraf_1 to sip_masraf_4 are doubles, and
    /// sip_masraf1 to sip_masraf4 are ints.
    /// </summary>
    public double sip_masraf_1 { get; set; }
    public double sip_masraf_2 { get; set; }
    public double sip_masraf_3 { get; set; }
    public double sip_masraf_4 { get; set; }
    public string sip_musteri_kod { get; set; } = "";
    public int sip_adresno { get; set; }
    public double sip_doviz_kuru { get; set; }
    public DateTime sip_teslim_tarih { get; set; }
    public string sip_aciklama { get; set; } = "";
    public string sip_cari_sormerk { get; set; } = "";
    public int sip_iskonto1 { get; set; }
    public int sip_iskonto2 { get; set; }
    public int sip_iskonto3 { get; set; }
    public int sip_iskonto4 { get; set; }
    public int sip_iskonto5 { get; set; }
    public int sip_iskonto6 { get; set; }
    public double sip_masvergi { get; set; }
    public string sip_projekodu { get; set; } = "";
    public string sip_stok_sormerk { get; set; } = "";
    public double sip_vergi { get; set; }
    public double sip_alt_doviz_kuru { get; set; }
    public int sip_masraf1 { get; set; }
    public int sip_masraf2 { get; set; }
    public int sip_masraf3 { get; set; }
    public int sip_masraf4 { get; set; }
    public double sip_Olcu1 { get; set; }
    public double sip_Olcu2 { get; set; }
    public double sip_Olcu3 { get; set; }
    public double sip_Olcu4 { get; set; }
    public double sip_Olcu5 { get; set; }
    public string sip_parti_kodu { get; set; } = "";
    public string sip_satici_kod { get; set; } = "";
    public DateTime sip_tarih { get; set; }
    public DateTime sip_belge_tarih { get; set; }
    public string sip_belgeno { get; set; } = "";
    /// <summary>
    /// Enum-typed columns such as this one are cast to int on write and back on read. Renumbering
    /// an enum member therefore changes the meaning of stored rows, and an int with no matching
    /// member still reads back without error.
    /// </summary>
    public enum_sip_harekettipi sip_harekettipi { get; set; }
    public int sip_masvergi_pntr { get; set; }
    public string sip_teslimturu { get; set; } = "";
    public bool sip_vergisiz_fl { get; set; }
    public string sto_birim1_ad { get; set; } = "";
    public string sto_isim { get; set; } = "";
    public int sip_create_user { get; set; }
    public enum_sip_durumu sip_durumu { get; set; }
    public int sip_fiyat_liste_no { get; set; }
    public double sip_FormulMiktar { get; set; }
    public int sip_FormulMiktarNo { get; set; }
    public Guid sip_Guid { get; set; }
    /// <summary>
    /// sip_isk1 to sip_isk6 and sip_mas1 to sip_mas4 are booleans, one byte each in the stream.
    /// </summary>
    public bool sip_isk1 { get; set; }
    public bool sip_isk2 { get; set; }
    public bool sip_isk3 { get; set; }
    public bool sip_isk4 { get; set; }
    public bool sip_isk5 { get; set; }
    public bool sip_isk6 { get; set; }
    public bool sip_mas1 { get; set; }
    public bool sip_mas2 { get; set; }
    public bool sip_mas3 { get; set; }
    public bool sip_mas4 { get; set; }
    public int sip_opno { get; set; }
    public string sip_paket_kod { get; set; } = "";
    public Guid sip_yetkili_uid { get; set; }
    /// <summary>
    /// TekliftenCagrildi is not an sip_ column, but it is written and read like the others, between
    /// sip_yetkili_uid and sip_aciklama2.
    /// </summary>
    public bool TekliftenCagrildi { get; set; }
    public string sip_aciklama2 { get; set; } = "";
    public DateTime sip_create_date { get; set; }
    public string sip_evrakno_seri { get; set; } = "";
    public int sip_evrakno_sira { get; set; }
    public int sip_firmano { get; set; }
    public bool sip_kapat_fl { get; set; }
    public DateTime sip_lastup_date { get; set; }
    public int sip_lastup_user { get; set; }
    public int sip_OnaylayanKulNo { get; set; }
    public int sip_Otv_Pntr { get; set; }
    public double sip_Otv_Vergi { get; set; }
    public double sip_otvtutari { get; set; }
    public int sip_satirno { get; set; }
    public string sip_special1 { get; set; } = "";
    public string sip_special2 { get; set; } = "";
    public string sip_special3 { get; set; } = "";
    public int sip_subeno { get; set; }
    public enum_sip_tip sip_tip { get; set; }
    public string sto_birim2_ad { get; set; } = "";
    public double sto_birim2_katsayi { get; set; }
    public string sto_birim3_ad { get; set; } = "";
    public enum_sip_cins sip_cins { get; set; }
    public int sip_depono { get; set; }
    public string sip_Exp_Imp_Kodu { get; set; } = "";
    public double sto_birim1_katsayi { get; set; }
    public double sto_birim3_katsayi { get; set; }
    public string sto_birim4_ad { get; set; } = "";
    public double sto_birim4_katsayi { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(SIPARISLER x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // sip_miktar opens the record right after the version int, as an 8-byte double.
        w.Write(x.sip_miktar);
        // Null strings are written as empty strings because BinaryWriter.Write(string) throws on
        // null, so a null here reads back as an empty string rather than null.
        w.Write(x.sip_stok_kod ?? "");
        w.Write(x.mf_promosyon_kodu ?? "");
        w.Write(x.sip_tutar);
        w.Write(x.sip_iskonto_1);
        w.Write(x.sip_iskonto_2);
        w.Write(x.sip_iskonto_3);
        w.Write(x.sip_iskonto_4);
        // sip_teklif_uid sits between sip_iskonto_4 and sip_iskonto_5, matching the declaration
        // order; ToByteArray always yields 16 bytes, the count the reader asks for.
        w.Write(x.sip_teklif_uid.ToByteArray());
        w.Write(x.sip_iskonto_5);
        w.Write(x.sip_iskonto_6);
        w.Write(x.sip_birim_pntr);
        w.Write(x.sip_vergi_pntr);
        w.Write(x.sip_teslim_miktar);
        w.Write(x.sip_b_fiyat);
        w.Write(x.sip_doviz_cinsi);
        w.Write(x.sip_masraf_1);
        w.Write(x.sip_masraf_2);
        w.Write(x.sip_masraf_3);
        w.Write(x.sip_masraf_4);
        w.Write(x.sip_musteri_kod ?? "");
        w.Write(x.sip_adresno);
        w.Write(x.sip_doviz_kuru);
        // Dates are stored as Ticks in 8 bytes. An unset DateTime writes 0 and reads back as
        // DateTime.MinValue, and the DateTimeKind is not kept.
        w.Write(x.sip_teslim_tarih.Ticks);
        w.Write(x.sip_aciklama ?? "");
        w.Write(x.sip_cari_sormerk ?? "");
        w.Write(x.sip_iskonto1);
        w.Write(x.sip_iskonto2);
        w.Write(x.sip_iskonto3);
        w.Write(x.sip_iskonto4);
        w.Write(x.sip_iskonto5);
        w.Write(x.sip_iskonto6);
        w.Write(x.sip_masvergi);
        w.Write(x.sip_projekodu ?? "");
        w.Write(x.sip_stok_sormerk ?? "");
        w.Write(x.sip_vergi);
        w.Write(x.sip_alt_doviz_kuru);
        w.Write(x.sip_masraf1);
        w.Write(x.sip_masraf2);
        w.Write(x.sip_masraf3);
        w.Write(x.sip_masraf4);
        w.Write(x.sip_Olcu1);
        w.Write(x.sip_Olcu2);
        w.Write(x.sip_Olcu3);
        w.Write(x.sip_Olcu4);
        w.Write(x.sip_Olcu5);
        w.Write(x.sip_parti_kodu ?? "");
        w.Write(x.sip_satici_kod ?? "");
        w.Write(x.sip_tarih.Ticks);
        w.Write(x.sip_belge_tarih.Ticks);
        w.Write(x.sip_belgeno ?? "");
        // Enum values go out as int; the reader casts the int straight back without range checks.
        w.Write((int)x.sip_harekettipi);
        w.Write(x.sip_masvergi_pntr);
        w.Write(x.sip_teslimturu ?? "");
        // A bool is written as one byte, 0 or 1.
        w.Write(x.sip_vergisiz_fl);
        w.Write(x.sto_birim1_ad ?? "");
        w.Write(x.sto_isim ?? "");
        w.Write(x.sip_create_user);
        w.Write((int)x.sip_durumu);
        w.Write(x.sip_fiyat_liste_no);
        w.Write(x.sip_FormulMiktar);
        w.Write(x.sip_FormulMiktarNo);
        // Row Guid as 16 bytes with no length prefix, so the reader must ask for exactly 16.
        w.Write(x.sip_Guid.ToByteArray());
        w.Write(x.sip_isk1);
        w.Write(x.sip_isk2);
        w.Write(x.sip_isk3);
        w.Write(x.sip_isk4);
        w.Write(x.sip_isk5);
        w.Write(x.sip_isk6);
        w.Write(x.sip_mas1);
        w.Write(x.sip_mas2);
        w.Write(x.sip_mas3);
        w.Write(x.sip_mas4);
        w.Write(x.sip_opno);
        w.Write(x.sip_paket_kod ?? "");
        // sip_yetkili_uid is the third Guid in the record, after sip_teklif_uid and sip_Guid; each
        // takes 16 bytes.
        w.Write(x.sip_yetkili_uid.ToByteArray());
        w.Write(x.TekliftenCagrildi);
        w.Write(x.sip_aciklama2 ?? "");
        w.Write(x.sip_create_date.Ticks);
        w.Write(x.sip_evrakno_seri ?? "");
        w.Write(x.sip_evrakno_sira);
        w.Write(x.sip_firmano);
        w.Write(x.sip_kapat_fl);
        w.Write(x.sip_lastup_date.Ticks);
        w.Write(x.sip_lastup_user);
        w.Write(x.sip_OnaylayanKulNo);
        w.Write(x.sip_Otv_Pntr);
        w.Write(x.sip_Otv_Vergi);
        w.Write(x.sip_otvtutari);
        w.Write(x.sip_satirno);
        w.Write(x.sip_special1 ?? "");
        w.Write(x.sip_special2 ?? "");
        w.Write(x.sip_special3 ?? "");
        w.Write(x.sip_subeno);
        w.Write((int)x.sip_tip);
        w.Write(x.sto_birim2_ad ?? "");
        // The unit coefficients are not contiguous in the stream: birim2 comes here, while birim1
        // and birim3 come near the end, so this order must be kept as written.
        w.Write(x.sto_birim2_katsayi);
        w.Write(x.sto_birim3_ad ?? "");
        w.Write((int)x.sip_cins);
        w.Write(x.sip_depono);
        w.Write(x.sip_Exp_Imp_Kodu ?? "");
        w.Write(x.sto_birim1_katsayi);
        w.Write(x.sto_birim3_katsayi);
        w.Write(x.sto_birim4_ad ?? "");
        // sto_birim4_katsayi is the final field; anything added after it must also be read last in
        // ReadFromBinaryReader.
        w.Write(x.sto_birim4_katsayi);
    }

    public static SIPARISLER ReadFromBinaryReader(BinaryReader r)
    {
        // Reads and discards the version int; no branch depends on it, so every stored version is
        // parsed with this one layout.
        r.ReadInt32();
        var x = new SIPARISLER();
        // From here each read must match the writer's type at the same position: ReadDouble for
        // double, ReadInt32 for int and enum, ReadInt64 for dates, ReadBoolean for bool and
        // ReadString for strings.
        x.sip_miktar = r.ReadDouble();
        x.sip_stok_kod = r.ReadString();
        x.mf_promosyon_kodu = r.ReadString();
        x.sip_tutar = r.ReadDouble();
        x.sip_iskonto_1 = r.ReadDouble();
        x.sip_iskonto_2 = r.ReadDouble();
        x.sip_iskonto_3 = r.ReadDouble();
        x.sip_iskonto_4 = r.ReadDouble();
        // Guids are rebuilt from exactly 16 bytes; if the stream ends first, ReadBytes returns
        // fewer and the Guid constructor throws ArgumentException.
        x.sip_teklif_uid = new Guid(r.ReadBytes(16));
        x.sip_iskonto_5 = r.ReadDouble();
        x.sip_iskonto_6 = r.ReadDouble();
        x.sip_birim_pntr = r.ReadInt32();
        x.sip_vergi_pntr = r.ReadInt32();
        x.sip_teslim_miktar = r.ReadDouble();
        x.sip_b_fiyat = r.ReadDouble();
        // sip_doviz_cinsi is a plain int, not an enum, and is read as one.
        x.sip_doviz_cinsi = r.ReadInt32();
        x.sip_masraf_1 = r.ReadDouble();
        x.sip_masraf_2 = r.ReadDouble();
        x.sip_masraf_3 = r.ReadDouble();
        x.sip_masraf_4 = r.ReadDouble();
        x.sip_musteri_kod = r.ReadString();
        x.sip_adresno = r.ReadInt32();
        x.sip_doviz_kuru = r.ReadDouble();
        x.sip_teslim_tarih = new DateTime(r.ReadInt64());
        x.sip_aciklama = r.ReadString();
        x.sip_cari_sormerk = r.ReadString();
        // The int discount fields read here are distinct from the double sip_iskonto_1 to
        // sip_iskonto_6 read earlier; swapping the two groups would misalign the rest of the row.
        x.sip_iskonto1 = r.ReadInt32();
        x.sip_iskonto2 = r.ReadInt32();
        x.sip_iskonto3 = r.ReadInt32();
        x.sip_iskonto4 = r.ReadInt32();
        x.sip_iskonto5 = r.ReadInt32();
        x.sip_iskonto6 = r.ReadInt32();
        x.sip_masvergi = r.ReadDouble();
        x.sip_projekodu = r.ReadString();
        x.sip_stok_sormerk = r.ReadString();
        x.sip_vergi = r.ReadDouble();
        x.sip_alt_doviz_kuru = r.ReadDouble();
        x.sip_masraf1 = r.ReadInt32();
        x.sip_masraf2 = r.ReadInt32();
        x.sip_masraf3 = r.ReadInt32();
        x.sip_masraf4 = r.ReadInt32();
        x.sip_Olcu1 = r.ReadDouble();
        x.sip_Olcu2 = r.ReadDouble();
        x.sip_Olcu3 = r.ReadDouble();
        x.sip_Olcu4 = r.ReadDouble();
        x.sip_Olcu5 = r.ReadDouble();
        x.sip_parti_kodu = r.ReadString();
        x.sip_satici_kod = r.ReadString();
        x.sip_tarih = new DateTime(r.ReadInt64());
        x.sip_belge_tarih = new DateTime(r.ReadInt64());
        x.sip_belgeno = r.ReadString();
        // The int is cast to the enum without checking that it names a defined member.
        x.sip_harekettipi = (enum_sip_harekettipi)r.ReadInt32();
        x.sip_masvergi_pntr = r.ReadInt32();
        x.sip_teslimturu = r.ReadString();
        x.sip_vergisiz_fl = r.ReadBoolean();
        x.sto_birim1_ad = r.ReadString();
        x.sto_isim = r.ReadString();
        x.sip_create_user = r.ReadInt32();
        x.sip_durumu = (enum_sip_durumu)r.ReadInt32();
        x.sip_fiyat_liste_no = r.ReadInt32();
        x.sip_FormulMiktar = r.ReadDouble();
        x.sip_FormulMiktarNo = r.ReadInt32();
        x.sip_Guid = new Guid(r.ReadBytes(16));
        // ReadBoolean treats any nonzero byte as true.
        x.sip_isk1 = r.ReadBoolean();
        x.sip_isk2 = r.ReadBoolean();
        x.sip_isk3 = r.ReadBoolean();
        x.sip_isk4 = r.ReadBoolean();
        x.sip_isk5 = r.ReadBoolean();
        x.sip_isk6 = r.ReadBoolean();
        x.sip_mas1 = r.ReadBoolean();
        x.sip_mas2 = r.ReadBoolean();
        x.sip_mas3 = r.ReadBoolean();
        x.sip_mas4 = r.ReadBoolean();
        x.sip_opno = r.ReadInt32();
        x.sip_paket_kod = r.ReadString();
        x.sip_yetkili_uid = new Guid(r.ReadBytes(16));
        // TekliftenCagrildi is read between sip_yetkili_uid and sip_aciklama2, the same slot the
        // writer uses.
        x.TekliftenCagrildi = r.ReadBoolean();
        x.sip_aciklama2 = r.ReadString();
        x.sip_create_date = new DateTime(r.ReadInt64());
        x.sip_evrakno_seri = r.ReadString();
        x.sip_evrakno_sira = r.ReadInt32();
        x.sip_firmano = r.ReadInt32();
        x.sip_kapat_fl = r.ReadBoolean();
        x.sip_lastup_date = new DateTime(r.ReadInt64());
        x.sip_lastup_user = r.ReadInt32();
        x.sip_OnaylayanKulNo = r.ReadInt32();
        x.sip_Otv_Pntr = r.ReadInt32();
        x.sip_Otv_Vergi = r.ReadDouble();
        x.sip_otvtutari = r.ReadDouble();
        x.sip_satirno = r.ReadInt32();
        x.sip_special1 = r.ReadString();
        x.sip_special2 = r.ReadString();
        x.sip_special3 = r.ReadString();
        x.sip_subeno = r.ReadInt32();
        x.sip_tip = (enum_sip_tip)r.ReadInt32();
        // Unit names and coefficients come back in the writer's scattered order: the birim2 name
        // and factor, then the birim3 name, and later the birim1 and birim3 factors and the birim4
        // name and factor.
        x.sto_birim2_ad = r.ReadString();
        x.sto_birim2_katsayi = r.ReadDouble();
        x.sto_birim3_ad = r.ReadString();
        x.sip_cins = (enum_sip_cins)r.ReadInt32();
        x.sip_depono = r.ReadInt32();
        x.sip_Exp_Imp_Kodu = r.ReadString();
        x.sto_birim1_katsayi = r.ReadDouble();
        x.sto_birim3_katsayi = r.ReadDouble();
        x.sto_birim4_ad = r.ReadString();
        x.sto_birim4_katsayi = r.ReadDouble();
        // After the last field the reader stops without checking that the stream is exhausted, so
        // a following record can be read next from the same reader.
        return x;
    }
}
