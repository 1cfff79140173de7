/*
 * Serializes one stock movement row, its stock card fields (sto_*) and scanning data such as
 * OkutulanBarkodlar and their quantities, to a BinaryWriter, and rebuilds it from a BinaryReader.
 * WriteToBinaryWriter writes a capped version int and then each column in a fixed order.
 * ReadFromBinaryReader skips the version and reads the same order with matching widths. The two
 * barcode lists go through ListeYaz and ListeOku, which prefix a count and use -1 for a null list.
 * ReadFromStream wraps a caller's stream in a UTF-8 reader and leaves that stream open after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI satırı: kolonlar ve satıra taşınan stok kartı alanları (sto_*).
/// </summary>
public partial class STOK_HAREKETLERI
{
    /// <summary>
    /// Written as Math.Min(versiyon, Versiyon): versiyon 4 writes 1 and versiyon 0 writes 0; the
    /// reader skips the value either way.
    /// </summary>
    public const int Versiyon = 1;

    public double sth_miktar { get; set; }
    public string sth_stok_kod { get; set; } = "";
    public double sth_tutar { get; set; }
    public string mf_promosyon_kodu { get; set; } = "";
    public double sth_iskonto1 { get; set; }
    public int sth_vergi_pntr { get; set; }
    public double sth_iskonto2 { get; set; }
    public double sth_iskonto3 { get; set; }
    public double sth_iskonto4 { get; set; }
    public double sth_iskonto5 { get; set; }
    public double sth_iskonto6 { get; set; }
    public int sth_birim_pntr { get; set; }
    public int sth_cikis_depo_no { get; set; }
    public int sth_masraf_vergi_pntr { get; set; }
    public DateTime sth_tarih { get; set; }
    public string sth_parti_kodu { get; set; } = "";
    public string sth_aciklama { get; set; } = "";
    public Guid sth_Guid { get; set; }
    public int sth_har_doviz_cinsi { get; set; }
    public double sth_miktar2 { get; set; }
    public string sth_cari_kodu { get; set; } = "";
    public int sth_evrakno_sira { get; set; }
    public double sth_har_doviz_kuru { get; set; }
    /// <summary>
    /// sth_sip_uid, sth_Guid and sth_fat_uid are Guids and take 16 bytes each.
    /// </summary>
    public Guid sth_sip_uid { get; set; }
    public enum_sth_tip sth_tip { get; set; }
    public int sth_create_user { get; set; }
    public string sth_evrakno_seri { get; set; } = "";
    public enum_sth_evraktip sth_evraktip { get; set; }
    public int sth_fiyat_liste_no { get; set; }
    public int sth_giris_depo_no { get; set; }
    /// <summary>
    /// sth_isk_mas1 to sth_isk_mas6 are ints here, while sth_isk_mas7 to sth_isk_mas10 are declared
    /// and written later in the order 10, 7, 8, 9; the stream follows that order, not the numbers.
    /// </summary>
    public int sth_isk_mas1 { get; set; }
    public int sth_isk_mas2 { get; set; }
    public int sth_isk_mas3 { get; set; }
    public int sth_isk_mas4 { get; set; }
    public int sth_isk_mas5 { get; set; }
    public int sth_isk_mas6 { get; set; }
    public double sth_masraf_vergi { get; set; }
    public double sth_masraf1 { get; set; }
    public double sth_masraf2 { get; set; }
    public double sth_masraf3 { get; set; }
    public double sth_masraf4 { get; set; }
    public double sth_vergi { get; set; }
    /// <summary>
    /// OkutulanMiktar, like the other non-sth_ members (barcode lists, PartiAciklama, Raf,
    /// SonKullanmaTarihi, UretimTarihi), is part of the binary record and has a fixed slot in it.
    /// </summary>
    public double OkutulanMiktar { get; set; }
    public int sth_adres_no { get; set; }
    public double sth_alt_doviz_kuru { get; set; }
    public DateTime sth_belge_tarih { get; set; }
    public string sth_cari_srm_merkezi { get; set; } = "";
    public string sth_isemri_gider_kodu { get; set; } = "";
    public int sth_isk_mas10 { get; set; }
    public int sth_isk_mas7 { get; set; }
    public int sth_isk_mas8 { get; set; }
    public int sth_isk_mas9 { get; set; }
    public bool sth_kilitli { get; set; }
    public int sth_lot_no { get; set; }
    public double sth_oivtutari { get; set; }
    public double sth_otvtutari { get; set; }
    public string sth_plasiyer_kodu { get; set; } = "";
    public string sth_proje_kodu { get; set; } = "";
    public int sth_satirno { get; set; }
    public string sto_birim1_ad { get; set; } = "";
    /// <summary>
    /// Barcodes and their quantities are two parallel lists written one after the other, each with
    /// its own count, and the code does not check that the counts match.
    /// </summary>
    public List<string> OkutulanBarkodlar { get; set; } = new();
    public List<double> OkutulanBarkodMiktarlari { get; set; } = new();
    public string sth_belge_no { get; set; } = "";
    public int sth_firmano { get; set; }
    public int sth_lastup_user { get; set; }
    public DateTime sth_malkbl_sevk_tarihi { get; set; }
    public int sth_odeme_op { get; set; }
    public int sth_oiv_pntr { get; set; }
    public double sth_oiv_vergi { get; set; }
    public int sth_otv_pntr { get; set; }
    public double sth_otv_vergi { get; set; }
    public string sth_stok_srm_merkezi { get; set; } = "";
    public int sth_subeno { get; set; }
    public double sto_birim2_katsayi { get; set; }
    public string sto_isim { get; set; } = "";
    public double sth_brutagirlik { get; set; }
    public int sth_checksum { get; set; }
    public bool sth_degisti { get; set; }
    public bool sth_hidden { get; set; }
    public bool sth_iptal { get; set; }
    public int sth_nakliyedeposu { get; set; }
    public enum_sth_nakliyedurumu sth_nakliyedurumu { get; set; }
    public double sth_netagirlik { get; set; }
    public enum_sth_normal_iade sth_normal_iade { get; set; }
    public bool sth_oivvergisiz_fl { get; set; }
    public double sth_Olcu1 { get; set; }
    public double sth_Olcu2 { get; set; }
    public double sth_Olcu3 { get; set; }
    public double sth_Olcu4 { get; set; }
    public double sth_Olcu5 { get; set; }
    public bool sth_otvvergisiz_fl { get; set; }
    public int sth_RECid_DBCno { get; set; }
    public string sth_special1 { get; set; } = "";
    public string sth_special2 { get; set; } = "";
    public string sth_special3 { get; set; } = "";
    public int sth_stok_doviz_cinsi { get; set; }
    public double sth_stok_doviz_kuru { get; set; }
    public bool sth_vergisiz_fl { get; set; }
    public double sto_birim1_katsayi { get; set; }
    public string sto_birim2_ad { get; set; } = "";
    public string sto_birim3_ad { get; set; } = "";
    public double sto_birim3_katsayi { get; set; }
    public double sto_birim4_katsayi { get; set; }
    public string PartiAciklama { get; set; } = "";
    public string Raf { get; set; } = "";
    /// <summary>
    /// SonKullanmaTarihi and UretimTarihi are stored as Ticks, like the sth_ dates.
    /// </summary>
    public DateTime SonKullanmaTarihi { get; set; }
    public enum_sth_cins sth_cins { get; set; }
    public DateTime sth_fis_tarihi { get; set; }
    public double sth_halrehfiyati { get; set; }
    public string sth_ismerkezi_kodu { get; set; } = "";
    /// <summary>
    /// The sth_sat_iskmas flags are written in the order 1, 10, 2, 3 and on to 9, which is the
    /// declaration order, and they are read in that same order.
    /// </summary>
    public bool sth_sat_iskmas1 { get; set; }
    public bool sth_sat_iskmas10 { get; set; }
    public bool sth_sat_iskmas2 { get; set; }
    public bool sth_sat_iskmas3 { get; set; }
    public bool sth_sat_iskmas4 { get; set; }
    public bool sth_sat_iskmas5 { get; set; }
    public bool sth_sat_iskmas6 { get; set; }
    public bool sth_sat_iskmas7 { get; set; }
    public bool sth_sat_iskmas8 { get; set; }
    public bool sth_sat_iskmas9 { get; set; }
    public int sth_SpecRECno { get; set; }
    public string sto_birim4_ad { get; set; } = "";
    public DateTime UretimTarihi { get; set; }
    public Guid sth_fat_uid { get; set; }
    public DateTime sth_create_date { get; set; }
    public DateTime sth_lastup_date { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(STOK_HAREKETLERI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // sth_miktar is the first field after the version int, 8 bytes as a double.
        w.Write(x.sth_miktar);
        // Strings use ?? "" because BinaryWriter.Write(string) throws on null. A null string
        // therefore reads back as empty, unlike the barcode lists, which keep null.
        w.Write(x.sth_stok_kod ?? "");
        w.Write(x.sth_tutar);
        w.Write(x.mf_promosyon_kodu ?? "");
        w.Write(x.sth_iskonto1);
        w.Write(x.sth_vergi_pntr);
        w.Write(x.sth_iskonto2);
        w.Write(x.sth_iskonto3);
        w.Write(x.sth_iskonto4);
        w.Write(x.sth_iskonto5);
        w.Write(x.sth_iskonto6);
        w.Write(x.sth_birim_pntr);
        w.Write(x.sth_cikis_depo_no);
        w.Write(x.sth_masraf_vergi_pntr);
        // Dates are written as Ticks; reading gives back the same instant with
        // DateTimeKind.Unspecified, and an unset date travels as 0.
        w.Write(x.sth_tarih.Ticks);
        w.Write(x.sth_parti_kodu ?? "");
        w.Write(x.sth_aciklama ?? "");
        // Guids go out as 16 raw bytes without a length prefix; the reader asks for exactly 16.
        w.Write(x.sth_Guid.ToByteArray());
        w.Write(x.sth_har_doviz_cinsi);
        w.Write(x.sth_miktar2);
        w.Write(x.sth_cari_kodu ?? "");
        w.Write(x.sth_evrakno_sira);
        w.Write(x.sth_har_doviz_kuru);
        w.Write(x.sth_sip_uid.ToByteArray());
        // Enums travel as their int value; renumbering a member changes what stored rows mean.
        w.Write((int)x.sth_tip);
        w.Write(x.sth_create_user);
        w.Write(x.sth_evrakno_seri ?? "");
        w.Write((int)x.sth_evraktip);
        w.Write(x.sth_fiyat_liste_no);
        w.Write(x.sth_giris_depo_no);
        w.Write(x.sth_isk_mas1);
        w.Write(x.sth_isk_mas2);
        w.Write(x.sth_isk_mas3);
        w.Write(x.sth_isk_mas4);
        w.Write(x.sth_isk_mas5);
        w.Write(x.sth_isk_mas6);
        w.Write(x.sth_masraf_vergi);
        w.Write(x.sth_masraf1);
        w.Write(x.sth_masraf2);
        w.Write(x.sth_masraf3);
        w.Write(x.sth_masraf4);
        w.Write(x.sth_vergi);
        // OkutulanMiktar sits between sth_vergi and sth_adres_no in the stream.
        w.Write(x.OkutulanMiktar);
        w.Write(x.sth_adres_no);
        w.Write(x.sth_alt_doviz_kuru);
        w.Write(x.sth_belge_tarih.Ticks);
        w.Write(x.sth_cari_srm_merkezi ?? "");
        w.Write(x.sth_isemri_gider_kodu ?? "");
        // The order 10, 7, 8, 9 here is part of the format; sorting these lines would swap values
        // between fields on read.
        w.Write(x.sth_isk_mas10);
        w.Write(x.sth_isk_mas7);
        w.Write(x.sth_isk_mas8);
        w.Write(x.sth_isk_mas9);
        w.Write(x.sth_kilitli);
        w.Write(x.sth_lot_no);
        w.Write(x.sth_oivtutari);
        w.Write(x.sth_otvtutari);
        w.Write(x.sth_plasiyer_kodu ?? "");
        w.Write(x.sth_proje_kodu ?? "");
        w.Write(x.sth_satirno);
        w.Write(x.sto_birim1_ad ?? "");
        // Example: a list of two barcodes writes 2 and then two length-prefixed strings; a null
        // list writes only -1; an empty list writes 0.
        ListeYaz(w, x.OkutulanBarkodlar);
        // Quantities are written separately, as a count followed by 8-byte doubles.
        ListeYaz(w, x.OkutulanBarkodMiktarlari);
        w.Write(x.sth_belge_no ?? "");
        w.Write(x.sth_firmano);
        w.Write(x.sth_lastup_user);
        w.Write(x.sth_malkbl_sevk_tarihi.Ticks);
        w.Write(x.sth_odeme_op);
        w.Write(x.sth_oiv_pntr);
        w.Write(x.sth_oiv_vergi);
        w.Write(x.sth_otv_pntr);
        w.Write(x.sth_otv_vergi);
        w.Write(x.sth_stok_srm_merkezi ?? "");
        w.Write(x.sth_subeno);
        w.Write(x.sto_birim2_katsayi);
        w.Write(x.sto_isim ?? "");
        w.Write(x.sth_brutagirlik);
        w.Write(x.sth_checksum);
        // Booleans take one byte each; ReadBoolean on the other side treats any nonzero byte as
        // true.
        w.Write(x.sth_degisti);
        w.Write(x.sth_hidden);
        w.Write(x.sth_iptal);
        w.Write(x.sth_nakliyedeposu);
        w.Write((int)x.sth_nakliyedurumu);
        w.Write(x.sth_netagirlik);
        w.Write((int)x.sth_normal_iade);
        w.Write(x.sth_oivvergisiz_fl);
        w.Write(x.sth_Olcu1);
        w.Write(x.sth_Olcu2);
        w.Write(x.sth_Olcu3);
        w.Write(x.sth_Olcu4);
        w.Write(x.sth_Olcu5);
        w.Write(x.sth_otvvergisiz_fl);
        w.Write(x.sth_RECid_DBCno);
        // sth_special1 to sth_special3 are strings and follow the same null-to-empty rule.
        w.Write(x.sth_special1 ?? "");
        w.Write(x.sth_special2 ?? "");
        w.Write(x.sth_special3 ?? "");
        w.Write(x.sth_stok_doviz_cinsi);
        w.Write(x.sth_stok_doviz_kuru);
        w.Write(x.sth_vergisiz_fl);
        w.Write(x.sto_birim1_katsayi);
        w.Write(x.sto_birim2_ad ?? "");
        w.Write(x.sto_birim3_ad ?? "");
        w.Write(x.sto_birim3_katsayi);
        w.Write(x.sto_birim4_katsayi);
        w.Write(x.PartiAciklama ?? "");
        w.Write(x.Raf ?? "");
        w.Write(x.SonKullanmaTarihi.Ticks);
        w.Write((int)x.sth_cins);
        w.Write(x.sth_fis_tarihi.Ticks);
        w.Write(x.sth_halrehfiyati);
        w.Write(x.sth_ismerkezi_kodu ?? "");
        w.Write(x.sth_sat_iskmas1);
        // sth_sat_iskmas10 comes right after sth_sat_iskmas1, matching the reader.
        w.Write(x.sth_sat_iskmas10);
        w.Write(x.sth_sat_iskmas2);
        w.Write(x.sth_sat_iskmas3);
        w.Write(x.sth_sat_iskmas4);
        w.Write(x.sth_sat_iskmas5);
        w.Write(x.sth_sat_iskmas6);
        w.Write(x.sth_sat_iskmas7);
        w.Write(x.sth_sat_iskmas8);
        w.Write(x.sth_sat_iskmas9);
        w.Write(x.sth_SpecRECno);
        w.Write(x.sto_birim4_ad ?? "");
        w.Write(x.UretimTarihi.Ticks);
        w.Write(x.sth_fat_uid.ToByteArray());
        w.Write(x.sth_create_date.Ticks);
        w.Write(x.sth_lastup_date.Ticks);
        // sth_subesip_uid closes the record as 16 Guid bytes; the reader also takes it last.
        w.Write(x.sth_subesip_uid.ToByteArray());
    }

    public static STOK_HAREKETLERI ReadFromBinaryReader(BinaryReader r)
    {
        // The version int is read and ignored; one layout serves every stored version.
        r.ReadInt32();
        var x = new STOK_HAREKETLERI();
        // Each read below mirrors the writer at the same position; one wrong width, such as
        // ReadInt32 for a double, shifts every later field.
        x.sth_miktar = r.ReadDouble();
        x.sth_stok_kod = r.ReadString();
        x.sth_tutar = r.ReadDouble();
        x.mf_promosyon_kodu = r.ReadString();
        x.sth_iskonto1 = r.ReadDouble();
        // sth_vergi_pntr is an int wedged between the double discounts sth_iskonto1 and
        // sth_iskonto2, as in the writer.
        x.sth_vergi_pntr = r.ReadInt32();
        x.sth_iskonto2 = r.ReadDouble();
        x.sth_iskonto3 = r.ReadDouble();
        x.sth_iskonto4 = r.ReadDouble();
        x.sth_iskonto5 = r.ReadDouble();
        x.sth_iskonto6 = r.ReadDouble();
        x.sth_birim_pntr = r.ReadInt32();
        x.sth_cikis_depo_no = r.ReadInt32();
        x.sth_masraf_vergi_pntr = r.ReadInt32();
        x.sth_tarih = new DateTime(r.ReadInt64());
        x.sth_parti_kodu = r.ReadString();
        x.sth_aciklama = r.ReadString();
        // ReadBytes returns fewer than 16 bytes at the end of the stream, in which case the Guid
        // constructor throws ArgumentException.
        x.sth_Guid = new Guid(r.ReadBytes(16));
        x.sth_har_doviz_cinsi = r.ReadInt32();
        x.sth_miktar2 = r.ReadDouble();
        x.sth_cari_kodu = r.ReadString();
        x.sth_evrakno_sira = r.ReadInt32();
        x.sth_har_doviz_kuru = r.ReadDouble();
        x.sth_sip_uid = new Guid(r.ReadBytes(16));
        x.sth_tip = (enum_sth_tip)r.ReadInt32();
        x.sth_create_user = r.ReadInt32();
        x.sth_evrakno_seri = r.ReadString();
        x.sth_evraktip = (enum_sth_evraktip)r.ReadInt32();
        x.sth_fiyat_liste_no = r.ReadInt32();
        x.sth_giris_depo_no = r.ReadInt32();
        x.sth_isk_mas1 = r.ReadInt32();
        x.sth_isk_mas2 = r.ReadInt32();
        x.sth_isk_mas3 = r.ReadInt32();
        x.sth_isk_mas4 = r.ReadInt32();
        x.sth_isk_mas5 = r.ReadInt32();
        x.sth_isk_mas6 = r.ReadInt32();
        x.sth_masraf_vergi = r.ReadDouble();
        x.sth_masraf1 = r.ReadDouble();
        x.sth_masraf2 = r.ReadDouble();
        x.sth_masraf3 = r.ReadDouble();
        x.sth_masraf4 = r.ReadDouble();
        x.sth_vergi = r.ReadDouble();
        x.OkutulanMiktar = r.ReadDouble();
        x.sth_adres_no = r.ReadInt32();
        x.sth_alt_doviz_kuru = r.ReadDouble();
        x.sth_belge_tarih = new DateTime(r.ReadInt64());
        x.sth_cari_srm_merkezi = r.ReadString();
        x.sth_isemri_gider_kodu = r.ReadString();
        x.sth_isk_mas10 = r.ReadInt32();
        x.sth_isk_mas7 = r.ReadInt32();
        x.sth_isk_mas8 = r.ReadInt32();
        x.sth_isk_mas9 = r.ReadInt32();
        x.sth_kilitli = r.ReadBoolean();
        x.sth_lot_no = r.ReadInt32();
        x.sth_oivtutari = r.ReadDouble();
        x.sth_otvtutari = r.ReadDouble();
        x.sth_plasiyer_kodu = r.ReadString();
        x.sth_proje_kodu = r.ReadString();
        x.sth_satirno = r.ReadInt32();
        // sto_birim1_ad is the last field before the two counted lists; the lists have variable
        // length, so everything after them depends on reading their counts correctly.
        x.sto_birim1_ad = r.ReadString();
        // The method groups r.ReadString and r.ReadDouble are handed to ListeOku, which calls them
        // once per element after reading the count.
        x.OkutulanBarkodlar = ListeOku(r, r.ReadString);
        x.OkutulanBarkodMiktarlari = ListeOku(r, r.ReadDouble);
        x.sth_belge_no = r.ReadString();
        x.sth_firmano = r.ReadInt32();
        x.sth_lastup_user = r.ReadInt32();
        x.sth_malkbl_sevk_tarihi = new DateTime(r.ReadInt64());
        x.sth_odeme_op = r.ReadInt32();
        x.sth_oiv_pntr = r.ReadInt32();
        x.sth_oiv_vergi = r.ReadDouble();
        x.sth_otv_pntr = r.ReadInt32();
        x.sth_otv_vergi = r.ReadDouble();
        x.sth_stok_srm_merkezi = r.ReadString();
        x.sth_subeno = r.ReadInt32();
        x.sto_birim2_katsayi = r.ReadDouble();
        x.sto_isim = r.ReadString();
        x.sth_brutagirlik = r.ReadDouble();
        x.sth_checksum = r.ReadInt32();
        x.sth_degisti = r.ReadBoolean();
        x.sth_hidden = r.ReadBoolean();
        x.sth_iptal = r.ReadBoolean();
        x.sth_nakliyedeposu = r.ReadInt32();
        // The int is cast back to the enum without a defined-value check.
        x.sth_nakliyedurumu = (enum_sth_nakliyedurumu)r.ReadInt32();
        x.sth_netagirlik = r.ReadDouble();
        x.sth_normal_iade = (enum_sth_normal_iade)r.ReadInt32();
        x.sth_oivvergisiz_fl = r.ReadBoolean();
        x.sth_Olcu1 = r.ReadDouble();
        x.sth_Olcu2 = r.ReadDouble();
        x.sth_Olcu3 = r.ReadDouble();
        x.sth_Olcu4 = r.ReadDouble();
        x.sth_Olcu5 = r.ReadDouble();
        x.sth_otvvergisiz_fl = r.ReadBoolean();
        x.sth_RECid_DBCno = r.ReadInt32();
        x.sth_special1 = r.ReadString();
        x.sth_special2 = r.ReadString();
        x.sth_special3 = r.ReadString();
        x.sth_stok_doviz_cinsi = r.ReadInt32();
        x.sth_stok_doviz_kuru = r.ReadDouble();
        x.sth_vergisiz_fl = r.ReadBoolean();
        // The unit factors come back in the writer's order: sto_birim2_katsayi came earlier, and
        // birim1, birim3 and birim4 come here, with the names interleaved.
        x.sto_birim1_katsayi = r.ReadDouble();
        x.sto_birim2_ad = r.ReadString();
        x.sto_birim3_ad = r.ReadString();
        x.sto_birim3_katsayi = r.ReadDouble();
        x.sto_birim4_katsayi = r.ReadDouble();
        x.PartiAciklama = r.ReadString();
        x.Raf = r.ReadString();
        x.SonKullanmaTarihi = new DateTime(r.ReadInt64());
        x.sth_cins = (enum_sth_cins)r.ReadInt32();
        x.sth_fis_tarihi = new DateTime(r.ReadInt64());
        x.sth_halrehfiyati = r.ReadDouble();
        x.sth_ismerkezi_kodu = r.ReadString();
        x.sth_sat_iskmas1 = r.ReadBoolean();
        // sth_sat_iskmas10 is read second, in the same slot the writer uses.
        x.sth_sat_iskmas10 = r.ReadBoolean();
        x.sth_sat_iskmas2 = r.ReadBoolean();
        x.sth_sat_iskmas3 = r.ReadBoolean();
        x.sth_sat_iskmas4 = r.ReadBoolean();
        x.sth_sat_iskmas5 = r.ReadBoolean();
        x.sth_sat_iskmas6 = r.ReadBoolean();
        x.sth_sat_iskmas7 = r.ReadBoolean();
        x.sth_sat_iskmas8 = r.ReadBoolean();
        x.sth_sat_iskmas9 = r.ReadBoolean();
        x.sth_SpecRECno = r.ReadInt32();
        x.sto_birim4_ad = r.ReadString();
        x.UretimTarihi = new DateTime(r.ReadInt64());
        x.sth_fat_uid = new Guid(r.ReadBytes(16));
        x.sth_create_date = new DateTime(r.ReadInt64());
        x.sth_lastup_date = new DateTime(r.ReadInt64());
        x.sth_subesip_uid = new Guid(r.ReadBytes(16));
        // The reader stops after the last field and leaves the stream positioned at the next byte.
        return x;
    }

    /// <summary>
    /// Writes the count, or -1 for a null list, followed by each element; null elements become
    /// empty strings because BinaryWriter.Write(string) rejects null.
    /// </summary>
    private static void ListeYaz(BinaryWriter w, System.Collections.Generic.List<string> liste)
    {
        w.Write(liste == null ? -1 : liste.Count);
        if (liste != null) foreach (var s in liste) w.Write(s ?? "");
    }

    /// <summary>
    /// Uses the same count scheme for doubles: -1 for null, otherwise the count and then 8 bytes
    /// per value.
    /// </summary>
    private static void ListeYaz(BinaryWriter w, System.Collections.Generic.List<double> liste)
    {
        w.Write(liste == null ? -1 : liste.Count);
        if (liste != null) foreach (var d in liste) w.Write(d);
    }

    /// <summary>
    /// Reads a count and then calls oku that many times. The element type comes from the delegate,
    /// so the caller must pass the reader that matches what ListeYaz wrote.
    /// </summary>
    private static System.Collections.Generic.List<T> ListeOku<T>(BinaryReader r, Func<T> oku)
    {
        int adet = r.ReadInt32();
        // A negative count marks a list that was null when written, so null is returned rather
        // than an empty list; a count of 0 gives an empty list.
        if (adet < 0) return null;
        // Capacity is set from the count, so the list fills without growing.
        var liste = new System.Collections.Generic.List<T>(adet);
        // Example: a count of 3 with oku = r.ReadDouble reads 24 more bytes into a three-item
        // list.
        for (int i = 0; i < adet; i++) liste.Add(oku());
        return liste;
    }

    /// <summary>
    /// Reads one row from s. Strings are decoded as UTF-8, which matches a BinaryWriter made with
    /// its default encoding.
    /// </summary>
    public static STOK_HAREKETLERI ReadFromStream(Stream s)
    {
        // leaveOpen: true lets the using dispose the reader without closing s, so the caller still
        // owns the stream and can read further rows from it.
        using var r = new BinaryReader(s, System.Text.Encoding.UTF8, leaveOpen: true);
        return ReadFromBinaryReader(r);
    }
}
