/*
 * Holds one account movement row, together with cheque and note fields carried on it, as settable
 * properties, and turns it into and back from a flat binary record. WriteToBinaryWriter emits a
 * capped version int and then every column in one fixed order. ReadFromBinaryReader walks the same
 * order with matching widths and throws the version away. The methods share no state; their only
 * contract is that the type and position of each step agree. Adding, removing, reordering or
 * retyping a column therefore needs the same change at the same place in both.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI satırı (cari, tahsilat ve hizmet satırları) ve satıra taşınan çek/senet alanları (sck_*).
/// </summary>
public partial class CARI_HESAP_HAREKETLERI
{
    /// <summary>
    /// A requested version above 1 is written as 1, and anything lower is written as given.
    /// Decoding never looks at the stored number.
    /// </summary>
    public const int Versiyon = 1;

    /// <summary>
    /// String columns start empty, and the writer also maps null to empty, so after a round trip
    /// none of them is null.
    /// </summary>
    public string cha_kasa_hizkod { get; set; } = "";
    public string cha_aciklama { get; set; } = "";
    /// <summary>
    /// Enum-typed columns are stored as their int value. The cast back on read accepts any int, so
    /// a number with no named member comes back unchanged instead of failing.
    /// </summary>
    public enum_cha_cinsi cha_cinsi { get; set; }
    public int cha_vade { get; set; }
    public int cha_d_cins { get; set; }
    public double cha_meblag { get; set; }
    public int cha_vergipntr { get; set; }
    public double cha_ft_iskonto1 { get; set; }
    public double cha_ft_iskonto2 { get; set; }
    public double cha_ft_iskonto3 { get; set; }
    public double cha_ft_iskonto4 { get; set; }
    public double cha_ft_iskonto5 { get; set; }
    public double cha_ft_iskonto6 { get; set; }
    public double cha_miktari { get; set; }
    public double cha_aratoplam { get; set; }
    public double cha_d_kur { get; set; }
    public double cha_ft_masraf1 { get; set; }
    public double cha_ft_masraf2 { get; set; }
    public double cha_ft_masraf3 { get; set; }
    public double cha_ft_masraf4 { get; set; }
    /// <summary>
    /// The cha_isk_mas columns are ints (4 bytes each), while the cha_sat_iskmas columns further
    /// down are bools (1 byte each). Using the wrong read for either group shifts every later
    /// field.
    /// </summary>
    public int cha_isk_mas1 { get; set; }
    public int cha_isk_mas10 { get; set; }
    public int cha_isk_mas2 { get; set; }
    public int cha_isk_mas3 { get; set; }
    public int cha_isk_mas4 { get; set; }
    public int cha_isk_mas5 { get; set; }
    public int cha_isk_mas6 { get; set; }
    public int cha_isk_mas7 { get; set; }
    public int cha_isk_mas8 { get; set; }
    public int cha_isk_mas9 { get; set; }
    public string cha_karsisrmrkkodu { get; set; } = "";
    public string cha_projekodu { get; set; } = "";
    public string cha_srmrkkodu { get; set; } = "";
    /// <summary>
    /// Dates are stored as their tick count alone. The DateTimeKind is not kept, so a Utc or Local
    /// value reads back as Unspecified with the same ticks. An unset date (0 ticks) reads back as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime cha_tarihi { get; set; }
    public string cha_trefno { get; set; } = "";
    public double cha_vergi1 { get; set; }
    public double cha_vergi10 { get; set; }
    public double cha_vergi2 { get; set; }
    public double cha_vergi3 { get; set; }
    public double cha_vergi4 { get; set; }
    public double cha_vergi5 { get; set; }
    public double cha_vergi6 { get; set; }
    public double cha_vergi7 { get; set; }
    public double cha_vergi8 { get; set; }
    public double cha_vergi9 { get; set; }
    public enum_cha_evrak_tip cha_evrak_tip { get; set; }
    public enum_cha_tip cha_tip { get; set; }
    public string sck_bankano { get; set; } = "";
    public double cha_altd_kur { get; set; }
    public int cha_avanstalep_DBCno { get; set; }
    public int cha_avanstalep_RECno { get; set; }
    public int cha_bakimhar_DBCno { get; set; }
    public int cha_bakimhar_RECno { get; set; }
    public string cha_belge_no { get; set; } = "";
    public DateTime cha_belge_tarih { get; set; }
    public enum_cha_cari_cins cha_cari_cins { get; set; }
    public string cha_ciro_cari_kodu { get; set; } = "";
    public int cha_ciroprim_DBCno { get; set; }
    public int cha_ciroprim_RECno { get; set; }
    public DateTime cha_create_date { get; set; }
    public int cha_create_user { get; set; }
    public DateTime cha_d_kurtar { get; set; }
    public string cha_evrakno_seri { get; set; } = "";
    public int cha_evrakno_sira { get; set; }
    public string cha_EXIMkodu { get; set; } = "";
    public int cha_firmano { get; set; }
    public int cha_fis_sirano { get; set; }
    public DateTime cha_fis_tarih { get; set; }
    public int cha_grupno { get; set; }
    public double cha_HalHamaliye { get; set; }
    public double cha_HalHamaliyeKdv { get; set; }
    public bool cha_HalHamaliyeVergisiz_fl { get; set; }
    public double cha_HalKomisyon { get; set; }
    public double cha_HalKomisyonu { get; set; }
    public double cha_HalMSDF { get; set; }
    public double cha_HalNavlunTut { get; set; }
    public double cha_HalRehinFuture { get; set; }
    public double cha_HalRehinSandikmiktari { get; set; }
    public double cha_HalrehinSandikTutari { get; set; }
    public double cha_HalRusum { get; set; }
    public double cha_HalSandikKDVTutari { get; set; }
    public double cha_HalSandikTutari { get; set; }
    public double cha_HalSandikVrMiktar { get; set; }
    public double cha_HalStopaj { get; set; }
    public int cha_istisnakodu { get; set; }
    public double cha_karsid_kur { get; set; }
    public int cha_karsidcinsi { get; set; }
    public int cha_karsidgrupno { get; set; }
    public enum_cha_kasa_hizmet cha_kasa_hizmet { get; set; }
    public string cha_kod { get; set; } = "";
    public DateTime cha_lastup_date { get; set; }
    public int cha_lastup_user { get; set; }
    /// <summary>
    /// These three _fl columns are ints, unlike the bool _fl flags elsewhere, so each takes 4 bytes
    /// on the wire.
    /// </summary>
    public int cha_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
    public int cha_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
    public int cha_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
    public double cha_mustahsil_bagkur { get; set; }
    public double cha_mustahsil_borsa { get; set; }
    public double cha_mustahsil_diger { get; set; }
    public enum_cha_normal_Iade cha_normal_Iade { get; set; }
    public int cha_odeme_arr1 { get; set; }
    public int cha_odeme_arr2 { get; set; }
    public int cha_odeme_arr3 { get; set; }
    public int cha_odeme_arr4 { get; set; }
    public int cha_odeme_arr5 { get; set; }
    public int cha_odeme_arr6 { get; set; }
    public int cha_odeme_arr7 { get; set; }
    public int cha_odeme_arr8 { get; set; }
    public int cha_oiv_pntr { get; set; }
    public double cha_oiv_vergi { get; set; }
    public bool cha_oivergisiz_fl { get; set; }
    public double cha_oivtutari { get; set; }
    public double cha_otvtutari { get; set; }
    public bool cha_otvvergisiz_fl { get; set; }
    public bool cha_pos_hareketi { get; set; }
    public int cha_RECid_DBCno { get; set; }
    public DateTime cha_reftarihi { get; set; }
    public bool cha_sat_iskmas1 { get; set; }
    public bool cha_sat_iskmas10 { get; set; }
    public bool cha_sat_iskmas2 { get; set; }
    public bool cha_sat_iskmas3 { get; set; }
    public bool cha_sat_iskmas4 { get; set; }
    public bool cha_sat_iskmas5 { get; set; }
    public bool cha_sat_iskmas6 { get; set; }
    public bool cha_sat_iskmas7 { get; set; }
    public bool cha_sat_iskmas8 { get; set; }
    public bool cha_sat_iskmas9 { get; set; }
    public string cha_satici_kodu { get; set; } = "";
    public int cha_satir_no { get; set; }
    public double cha_savsandesfonu { get; set; }
    public enum_cha_sntck_poz cha_sntck_poz { get; set; }
    public int cha_sozlesme_DBCno { get; set; }
    public int cha_sozlesme_RECno { get; set; }
    public int cha_StFonPntr { get; set; }
    public double cha_stopaj { get; set; }
    public int cha_subeno { get; set; }
    public enum_cha_Tevkifat_turu cha_Tevkifat_turu { get; set; }
    public enum_cha_ticaret_turu cha_ticaret_turu { get; set; }
    public enum_cha_tpoz cha_tpoz { get; set; }
    public double cha_Vade_Farki_Yuz { get; set; }
    public enum_cha_vardita_evrak_ti cha_vardiya_evrak_ti { get; set; }
    public int cha_vardiya_no { get; set; }
    public DateTime cha_vardiya_tarihi { get; set; }
    public double cha_ver_tev_carpani { get; set; }
    public bool cha_vergisiz_fl { get; set; }
    public string cha_yat_tes_kodu { get; set; } = "";
    public double cha_yuvarlama { get; set; }
    public string sck_banka_adres1 { get; set; } = "";
    public string sck_borclu { get; set; } = "";
    public string sck_no { get; set; } = "";
    public string sck_sube_adres2 { get; set; } = "";
    public string Sck_TCMB_Banka_kodu { get; set; } = "";
    public string Sck_TCMB_il_kodu { get; set; } = "";
    public string Sck_TCMB_Sube_kodu { get; set; } = "";
    public string sck_vdaire_no { get; set; } = "";
    /// <summary>
    /// cha_Guid is stored as 16 raw bytes, while cha_uuid is a separate length-prefixed string.
    /// Neither is derived from the other.
    /// </summary>
    public Guid cha_Guid { get; set; }
    public string cha_uuid { get; set; } = "";

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(CARI_HESAP_HAREKETLERI x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // Write(string) throws on null, hence the ?? "". It prefixes the UTF-8 byte length, so an
        // empty string costs one byte and the reader knows where each string ends.
        w.Write(x.cha_kasa_hizkod ?? "");
        w.Write(x.cha_aciklama ?? "");
        // The enum is written as a 4-byte int, matching the ReadInt32 and cast in the reader.
        w.Write((int)x.cha_cinsi);
        w.Write(x.cha_vade);
        w.Write(x.cha_d_cins);
        // Doubles are written as 8 bytes, so the value read back is bit-for-bit the one written.
        w.Write(x.cha_meblag);
        w.Write(x.cha_vergipntr);
        w.Write(x.cha_ft_iskonto1);
        w.Write(x.cha_ft_iskonto2);
        w.Write(x.cha_ft_iskonto3);
        w.Write(x.cha_ft_iskonto4);
        w.Write(x.cha_ft_iskonto5);
        w.Write(x.cha_ft_iskonto6);
        w.Write(x.cha_miktari);
        w.Write(x.cha_aratoplam);
        w.Write(x.cha_d_kur);
        w.Write(x.cha_ft_masraf1);
        w.Write(x.cha_ft_masraf2);
        w.Write(x.cha_ft_masraf3);
        w.Write(x.cha_ft_masraf4);
        // The order 1, 10, 2 … 9 is part of the layout, and the reader follows it exactly. Putting
        // only one side into numeric order would, for example, load cha_isk_mas10's value into
        // cha_isk_mas2.
        w.Write(x.cha_isk_mas1);
        w.Write(x.cha_isk_mas10);
        w.Write(x.cha_isk_mas2);
        w.Write(x.cha_isk_mas3);
        w.Write(x.cha_isk_mas4);
        w.Write(x.cha_isk_mas5);
        w.Write(x.cha_isk_mas6);
        w.Write(x.cha_isk_mas7);
        w.Write(x.cha_isk_mas8);
        w.Write(x.cha_isk_mas9);
        w.Write(x.cha_karsisrmrkkodu ?? "");
        w.Write(x.cha_projekodu ?? "");
        w.Write(x.cha_srmrkkodu ?? "");
        // The date goes out as an Int64 tick count, and the reader rebuilds it with new
        // DateTime(ticks).
        w.Write(x.cha_tarihi.Ticks);
        w.Write(x.cha_trefno ?? "");
        // cha_vergi uses the same 1, 10, 2 … 9 order, and the reader must keep it.
        w.Write(x.cha_vergi1);
        w.Write(x.cha_vergi10);
        w.Write(x.cha_vergi2);
        w.Write(x.cha_vergi3);
        w.Write(x.cha_vergi4);
        w.Write(x.cha_vergi5);
        w.Write(x.cha_vergi6);
        w.Write(x.cha_vergi7);
        w.Write(x.cha_vergi8);
        w.Write(x.cha_vergi9);
        w.Write((int)x.cha_evrak_tip);
        w.Write((int)x.cha_tip);
        w.Write(x.sck_bankano ?? "");
        w.Write(x.cha_altd_kur);
        w.Write(x.cha_avanstalep_DBCno);
        w.Write(x.cha_avanstalep_RECno);
        w.Write(x.cha_bakimhar_DBCno);
        w.Write(x.cha_bakimhar_RECno);
        w.Write(x.cha_belge_no ?? "");
        w.Write(x.cha_belge_tarih.Ticks);
        w.Write((int)x.cha_cari_cins);
        w.Write(x.cha_ciro_cari_kodu ?? "");
        w.Write(x.cha_ciroprim_DBCno);
        w.Write(x.cha_ciroprim_RECno);
        w.Write(x.cha_create_date.Ticks);
        w.Write(x.cha_create_user);
        w.Write(x.cha_d_kurtar.Ticks);
        w.Write(x.cha_evrakno_seri ?? "");
        w.Write(x.cha_evrakno_sira);
        w.Write(x.cha_EXIMkodu ?? "");
        w.Write(x.cha_firmano);
        w.Write(x.cha_fis_sirano);
        w.Write(x.cha_fis_tarih.Ticks);
        w.Write(x.cha_grupno);
        w.Write(x.cha_HalHamaliye);
        w.Write(x.cha_HalHamaliyeKdv);
        // A bool is written as a single byte.
        w.Write(x.cha_HalHamaliyeVergisiz_fl);
        w.Write(x.cha_HalKomisyon);
        w.Write(x.cha_HalKomisyonu);
        w.Write(x.cha_HalMSDF);
        w.Write(x.cha_HalNavlunTut);
        w.Write(x.cha_HalRehinFuture);
        w.Write(x.cha_HalRehinSandikmiktari);
        w.Write(x.cha_HalrehinSandikTutari);
        w.Write(x.cha_HalRusum);
        w.Write(x.cha_HalSandikKDVTutari);
        w.Write(x.cha_HalSandikTutari);
        w.Write(x.cha_HalSandikVrMiktar);
        w.Write(x.cha_HalStopaj);
        w.Write(x.cha_istisnakodu);
        w.Write(x.cha_karsid_kur);
        w.Write(x.cha_karsidcinsi);
        w.Write(x.cha_karsidgrupno);
        w.Write((int)x.cha_kasa_hizmet);
        w.Write(x.cha_kod ?? "");
        w.Write(x.cha_lastup_date.Ticks);
        w.Write(x.cha_lastup_user);
        // These int flags keep their full 4-byte width, not one byte like the bool flags around
        // them.
        w.Write(x.cha_meblag_alt_doviz_icin_gecersiz_fl);
        w.Write(x.cha_meblag_ana_doviz_icin_gecersiz_fl);
        w.Write(x.cha_meblag_orj_doviz_icin_gecersiz_fl);
        w.Write(x.cha_mustahsil_bagkur);
        w.Write(x.cha_mustahsil_borsa);
        w.Write(x.cha_mustahsil_diger);
        w.Write((int)x.cha_normal_Iade);
        w.Write(x.cha_odeme_arr1);
        w.Write(x.cha_odeme_arr2);
        w.Write(x.cha_odeme_arr3);
        w.Write(x.cha_odeme_arr4);
        w.Write(x.cha_odeme_arr5);
        w.Write(x.cha_odeme_arr6);
        w.Write(x.cha_odeme_arr7);
        w.Write(x.cha_odeme_arr8);
        w.Write(x.cha_oiv_pntr);
        w.Write(x.cha_oiv_vergi);
        w.Write(x.cha_oivergisiz_fl);
        w.Write(x.cha_oivtutari);
        w.Write(x.cha_otvtutari);
        w.Write(x.cha_otvvergisiz_fl);
        w.Write(x.cha_pos_hareketi);
        w.Write(x.cha_RECid_DBCno);
        w.Write(x.cha_reftarihi.Ticks);
        // The 1, 10, 2 … 9 order again, here for one-byte bools.
        w.Write(x.cha_sat_iskmas1);
        w.Write(x.cha_sat_iskmas10);
        w.Write(x.cha_sat_iskmas2);
        w.Write(x.cha_sat_iskmas3);
        w.Write(x.cha_sat_iskmas4);
        w.Write(x.cha_sat_iskmas5);
        w.Write(x.cha_sat_iskmas6);
        w.Write(x.cha_sat_iskmas7);
        w.Write(x.cha_sat_iskmas8);
        w.Write(x.cha_sat_iskmas9);
        w.Write(x.cha_satici_kodu ?? "");
        w.Write(x.cha_satir_no);
        w.Write(x.cha_savsandesfonu);
        w.Write((int)x.cha_sntck_poz);
        w.Write(x.cha_sozlesme_DBCno);
        w.Write(x.cha_sozlesme_RECno);
        w.Write(x.cha_StFonPntr);
        w.Write(x.cha_stopaj);
        w.Write(x.cha_subeno);
        w.Write((int)x.cha_Tevkifat_turu);
        w.Write((int)x.cha_ticaret_turu);
        w.Write((int)x.cha_tpoz);
        w.Write(x.cha_Vade_Farki_Yuz);
        w.Write((int)x.cha_vardiya_evrak_ti);
        w.Write(x.cha_vardiya_no);
        w.Write(x.cha_vardiya_tarihi.Ticks);
        w.Write(x.cha_ver_tev_carpani);
        w.Write(x.cha_vergisiz_fl);
        w.Write(x.cha_yat_tes_kodu ?? "");
        w.Write(x.cha_yuvarlama);
        w.Write(x.sck_banka_adres1 ?? "");
        w.Write(x.sck_borclu ?? "");
        w.Write(x.sck_no ?? "");
        w.Write(x.sck_sube_adres2 ?? "");
        w.Write(x.Sck_TCMB_Banka_kodu ?? "");
        w.Write(x.Sck_TCMB_il_kodu ?? "");
        w.Write(x.Sck_TCMB_Sube_kodu ?? "");
        w.Write(x.sck_vdaire_no ?? "");
        // The Guid goes out as its 16 raw bytes, with no length prefix.
        w.Write(x.cha_Guid.ToByteArray());
        // This is the last field. No end marker follows, so the next record or other data begins
        // at the very next byte.
        w.Write(x.cha_uuid ?? "");
    }

    /// <summary>
    /// Builds a fresh instance and assigns every property from the stream, so no initialiser
    /// default survives a read. The stream must be positioned at a record written by
    /// WriteToBinaryWriter. Running out of data raises EndOfStreamException.
    /// </summary>
    public static CARI_HESAP_HAREKETLERI ReadFromBinaryReader(BinaryReader r)
    {
        // The version is consumed only to reach the first column. No branch depends on it.
        r.ReadInt32();
        var x = new CARI_HESAP_HAREKETLERI();
        // ReadString reads the length prefix and then exactly that many UTF-8 bytes.
        x.cha_kasa_hizkod = r.ReadString();
        x.cha_aciklama = r.ReadString();
        // The cast does not check the int against the enum's named members.
        x.cha_cinsi = (enum_cha_cinsi)r.ReadInt32();
        x.cha_vade = r.ReadInt32();
        x.cha_d_cins = r.ReadInt32();
        x.cha_meblag = r.ReadDouble();
        x.cha_vergipntr = r.ReadInt32();
        x.cha_ft_iskonto1 = r.ReadDouble();
        x.cha_ft_iskonto2 = r.ReadDouble();
        x.cha_ft_iskonto3 = r.ReadDouble();
        x.cha_ft_iskonto4 = r.ReadDouble();
        x.cha_ft_iskonto5 = r.ReadDouble();
        x.cha_ft_iskonto6 = r.ReadDouble();
        x.cha_miktari = r.ReadDouble();
        x.cha_aratoplam = r.ReadDouble();
        x.cha_d_kur = r.ReadDouble();
        x.cha_ft_masraf1 = r.ReadDouble();
        x.cha_ft_masraf2 = r.ReadDouble();
        x.cha_ft_masraf3 = r.ReadDouble();
        x.cha_ft_masraf4 = r.ReadDouble();
        // This mirrors the writer's 1, 10, 2 … 9 order for the int discount/expense columns.
        x.cha_isk_mas1 = r.ReadInt32();
        x.cha_isk_mas10 = r.ReadInt32();
        x.cha_isk_mas2 = r.ReadInt32();
        x.cha_isk_mas3 = r.ReadInt32();
        x.cha_isk_mas4 = r.ReadInt32();
        x.cha_isk_mas5 = r.ReadInt32();
        x.cha_isk_mas6 = r.ReadInt32();
        x.cha_isk_mas7 = r.ReadInt32();
        x.cha_isk_mas8 = r.ReadInt32();
        x.cha_isk_mas9 = r.ReadInt32();
        x.cha_karsisrmrkkodu = r.ReadString();
        x.cha_projekodu = r.ReadString();
        x.cha_srmrkkodu = r.ReadString();
        // A tick count outside the DateTime range makes this constructor throw
        // ArgumentOutOfRangeException. Any value the writer produced is within range.
        x.cha_tarihi = new DateTime(r.ReadInt64());
        x.cha_trefno = r.ReadString();
        x.cha_vergi1 = r.ReadDouble();
        x.cha_vergi10 = r.ReadDouble();
        x.cha_vergi2 = r.ReadDouble();
        x.cha_vergi3 = r.ReadDouble();
        x.cha_vergi4 = r.ReadDouble();
        x.cha_vergi5 = r.ReadDouble();
        x.cha_vergi6 = r.ReadDouble();
        x.cha_vergi7 = r.ReadDouble();
        x.cha_vergi8 = r.ReadDouble();
        x.cha_vergi9 = r.ReadDouble();
        x.cha_evrak_tip = (enum_cha_evrak_tip)r.ReadInt32();
        x.cha_tip = (enum_cha_tip)r.ReadInt32();
        x.sck_bankano = r.ReadString();
        x.cha_altd_kur = r.ReadDouble();
        x.cha_avanstalep_DBCno = r.ReadInt32();
        x.cha_avanstalep_RECno = r.ReadInt32();
        x.cha_bakimhar_DBCno = r.ReadInt32();
        x.cha_bakimhar_RECno = r.ReadInt32();
        x.cha_belge_no = r.ReadString();
        x.cha_belge_tarih = new DateTime(r.ReadInt64());
        x.cha_cari_cins = (enum_cha_cari_cins)r.ReadInt32();
        x.cha_ciro_cari_kodu = r.ReadString();
        x.cha_ciroprim_DBCno = r.ReadInt32();
        x.cha_ciroprim_RECno = r.ReadInt32();
        x.cha_create_date = new DateTime(r.ReadInt64());
        x.cha_create_user = r.ReadInt32();
        x.cha_d_kurtar = new DateTime(r.ReadInt64());
        x.cha_evrakno_seri = r.ReadString();
        x.cha_evrakno_sira = r.ReadInt32();
        x.cha_EXIMkodu = r.ReadString();
        x.cha_firmano = r.ReadInt32();
        x.cha_fis_sirano = r.ReadInt32();
        x.cha_fis_tarih = new DateTime(r.ReadInt64());
        x.cha_grupno = r.ReadInt32();
        x.cha_HalHamaliye = r.ReadDouble();
        x.cha_HalHamaliyeKdv = r.ReadDouble();
        // One byte is read, and any non-zero byte gives true.
        x.cha_HalHamaliyeVergisiz_fl = r.ReadBoolean();
        x.cha_HalKomisyon = r.ReadDouble();
        x.cha_HalKomisyonu = r.ReadDouble();
        x.cha_HalMSDF = r.ReadDouble();
        x.cha_HalNavlunTut = r.ReadDouble();
        x.cha_HalRehinFuture = r.ReadDouble();
        x.cha_HalRehinSandikmiktari = r.ReadDouble();
        x.cha_HalrehinSandikTutari = r.ReadDouble();
        x.cha_HalRusum = r.ReadDouble();
        x.cha_HalSandikKDVTutari = r.ReadDouble();
        x.cha_HalSandikTutari = r.ReadDouble();
        x.cha_HalSandikVrMiktar = r.ReadDouble();
        x.cha_HalStopaj = r.ReadDouble();
        x.cha_istisnakodu = r.ReadInt32();
        x.cha_karsid_kur = r.ReadDouble();
        x.cha_karsidcinsi = r.ReadInt32();
        x.cha_karsidgrupno = r.ReadInt32();
        x.cha_kasa_hizmet = (enum_cha_kasa_hizmet)r.ReadInt32();
        x.cha_kod = r.ReadString();
        x.cha_lastup_date = new DateTime(r.ReadInt64());
        x.cha_lastup_user = r.ReadInt32();
        // ReadInt32 matches the 4-byte int width these flags were written with.
        x.cha_meblag_alt_doviz_icin_gecersiz_fl = r.ReadInt32();
        x.cha_meblag_ana_doviz_icin_gecersiz_fl = r.ReadInt32();
        x.cha_meblag_orj_doviz_icin_gecersiz_fl = r.ReadInt32();
        x.cha_mustahsil_bagkur = r.ReadDouble();
        x.cha_mustahsil_borsa = r.ReadDouble();
        x.cha_mustahsil_diger = r.ReadDouble();
        x.cha_normal_Iade = (enum_cha_normal_Iade)r.ReadInt32();
        x.cha_odeme_arr1 = r.ReadInt32();
        x.cha_odeme_arr2 = r.ReadInt32();
        x.cha_odeme_arr3 = r.ReadInt32();
        x.cha_odeme_arr4 = r.ReadInt32();
        x.cha_odeme_arr5 = r.ReadInt32();
        x.cha_odeme_arr6 = r.ReadInt32();
        x.cha_odeme_arr7 = r.ReadInt32();
        x.cha_odeme_arr8 = r.ReadInt32();
        x.cha_oiv_pntr = r.ReadInt32();
        x.cha_oiv_vergi = r.ReadDouble();
        x.cha_oivergisiz_fl = r.ReadBoolean();
        x.cha_oivtutari = r.ReadDouble();
        x.cha_otvtutari = r.ReadDouble();
        x.cha_otvvergisiz_fl = r.ReadBoolean();
        x.cha_pos_hareketi = r.ReadBoolean();
        x.cha_RECid_DBCno = r.ReadInt32();
        x.cha_reftarihi = new DateTime(r.ReadInt64());
        // This mirrors the writer's 1, 10, 2 … 9 order for the one-byte bools.
        x.cha_sat_iskmas1 = r.ReadBoolean();
        x.cha_sat_iskmas10 = r.ReadBoolean();
        x.cha_sat_iskmas2 = r.ReadBoolean();
        x.cha_sat_iskmas3 = r.ReadBoolean();
        x.cha_sat_iskmas4 = r.ReadBoolean();
        x.cha_sat_iskmas5 = r.ReadBoolean();
        x.cha_sat_iskmas6 = r.ReadBoolean();
        x.cha_sat_iskmas7 = r.ReadBoolean();
        x.cha_sat_iskmas8 = r.ReadBoolean();
        x.cha_sat_iskmas9 = r.ReadBoolean();
        x.cha_satici_kodu = r.ReadString();
        x.cha_satir_no = r.ReadInt32();
        x.cha_savsandesfonu = r.ReadDouble();
        x.cha_sntck_poz = (enum_cha_sntck_poz)r.ReadInt32();
        x.cha_sozlesme_DBCno = r.ReadInt32();
        x.cha_sozlesme_RECno = r.ReadInt32();
        x.cha_StFonPntr = r.ReadInt32();
        x.cha_stopaj = r.ReadDouble();
        x.cha_subeno = r.ReadInt32();
        x.cha_Tevkifat_turu = (enum_cha_Tevkifat_turu)r.ReadInt32();
        x.cha_ticaret_turu = (enum_cha_ticaret_turu)r.ReadInt32();
        x.cha_tpoz = (enum_cha_tpoz)r.ReadInt32();
        x.cha_Vade_Farki_Yuz = r.ReadDouble();
        x.cha_vardiya_evrak_ti = (enum_cha_vardita_evrak_ti)r.ReadInt32();
        x.cha_vardiya_no = r.ReadInt32();
        x.cha_vardiya_tarihi = new DateTime(r.ReadInt64());
        x.cha_ver_tev_carpani = r.ReadDouble();
        x.cha_vergisiz_fl = r.ReadBoolean();
        x.cha_yat_tes_kodu = r.ReadString();
        x.cha_yuvarlama = r.ReadDouble();
        x.sck_banka_adres1 = r.ReadString();
        x.sck_borclu = r.ReadString();
        x.sck_no = r.ReadString();
        x.sck_sube_adres2 = r.ReadString();
        x.Sck_TCMB_Banka_kodu = r.ReadString();
        x.Sck_TCMB_il_kodu = r.ReadString();
        x.Sck_TCMB_Sube_kodu = r.ReadString();
        x.sck_vdaire_no = r.ReadString();
        // At end of stream ReadBytes returns fewer than 16 bytes, and the Guid constructor then
        // throws, so a cut-off record fails here.
        x.cha_Guid = new Guid(r.ReadBytes(16));
        x.cha_uuid = r.ReadString();
        // The reader now sits just past cha_uuid, ready for whatever follows in the stream.
        return x;
    }
}
