/*
 * Holds one printed document line and moves it to and from a compact binary form.
 * WriteToBinaryWriter and ReadFromBinaryReader form a pair that covers only the scalar columns,
 * written one after another with no names, lengths or end marker. Because of that, the two method
 * bodies must list the fields in exactly the same order and with the same types. WriteToByteArray
 * and ReadFromByteArray wrap that pair and append the keys of the rate, project and three
 * responsibility-centre objects, which the scalar layout leaves out. A record written by one pair
 * must be read by its matching partner; mixing the pairs shifts every later field.
 */
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Yazdırılan/raporlanan genel evrakın bir satırı (stok, hizmet, masraf, tahsilat); GenelEvrak.satirlar.
/// </summary>
public partial class GenelEvrakSatirlari
{
    /// <summary>
    /// This value is written as the format version. ReadFromBinaryReader does not check it, so
    /// raising it alone changes nothing a reader does.
    /// </summary>
    public const int Versiyon = 1;

    public string hesap_adi { get; set; } = "";
    public double miktar { get; set; }
    public string altgrup_kod { get; set; } = "";
    public string anagrup_kod { get; set; } = "";
    public string marka_kodu { get; set; } = "";
    public string model_kodu { get; set; } = "";
    public string reyon_kodu { get; set; } = "";
    /// <summary>
    /// Stored as an Int32 in the binary layout. Reading casts the number back without checking that
    /// it is a defined member.
    /// </summary>
    public GenelEvrakSatirCinsleri satir_cinsi { get; set; }
    public string sektor_kodu { get; set; } = "";
    public string uretici_kodu { get; set; } = "";
    public double birim_fiyat_brut { get; set; }
    public string hesap_kodu { get; set; } = "";
    public double iskonto_1_tutari { get; set; }
    public double iskonto_2_tutari { get; set; }
    public double iskonto_3_tutari { get; set; }
    public double iskonto_4_tutari { get; set; }
    public double iskonto_5_tutari { get; set; }
    public double iskonto_6_tutari { get; set; }
    public double masraf_1_tutari { get; set; }
    public double masraf_2_tutari { get; set; }
    public double masraf_3_tutari { get; set; }
    public double masraf_4_tutari { get; set; }
    public double masraf_vergi_tutari { get; set; }
    public double miktar2 { get; set; }
    public double oiv_vergi { get; set; }
    public double otv_vergi { get; set; }
    public string renk_beden_bilgisi { get; set; } = "";
    public double vergi_tutari { get; set; }
    public string altgrup_adi { get; set; } = "";
    public string anagrup_adi { get; set; } = "";
    public string marka_adi { get; set; } = "";
    public string model_adi { get; set; } = "";
    public string reyon_adi { get; set; } = "";
    public string sektor_adi { get; set; } = "";
    public string uretici_adi { get; set; } = "";
    public int birim_pntr { get; set; }
    public string birim1_ad { get; set; } = "";
    public string birim1_barkod { get; set; } = "";
    public double birim1_katsayi { get; set; }
    public string birim2_ad { get; set; } = "";
    public string birim2_barkod { get; set; } = "";
    public double birim2_katsayi { get; set; }
    public string birim3_ad { get; set; } = "";
    public string birim3_barkod { get; set; } = "";
    public double birim3_katsayi { get; set; }
    public string birim4_ad { get; set; } = "";
    public string birim4_barkod { get; set; } = "";
    public double birim4_katsayi { get; set; }
    public int doviz_cinsi { get; set; }
    public string hesap_kisa_adi { get; set; } = "";
    public string hesap_yabanci_adi { get; set; } = "";
    public int iskonto_1_uygulama_sekli { get; set; }
    public int iskonto_2_uygulama_sekli { get; set; }
    public int iskonto_3_uygulama_sekli { get; set; }
    public int iskonto_4_uygulama_sekli { get; set; }
    public int iskonto_5_uygulama_sekli { get; set; }
    public int iskonto_6_uygulama_sekli { get; set; }
    public int masraf_1_uygulama_sekli { get; set; }
    public int masraf_2_uygulama_sekli { get; set; }
    public int masraf_3_uygulama_sekli { get; set; }
    public int masraf_4_uygulama_sekli { get; set; }
    public int masraf_vergi_pntr { get; set; }
    public int oiv_pntr { get; set; }
    public int otv_pntr { get; set; }
    public string parti_kodu { get; set; } = "";
    public string satir_aciklama { get; set; } = "";
    public string satir_aciklama2 { get; set; } = "";
    public DateTime sevk_teslim_tarihi { get; set; }
    public int vergi_pntr { get; set; }
    public string yer_kodu { get; set; } = "";
    public string stok_multi_kodu { get; set; } = "";
    /// <summary>
    /// Written and read like any other column, but GenelEvrak.yekun builds its total from miktar
    /// and birim_fiyat_brut, not from this value.
    /// </summary>
    public double tutar { get; set; }
    public int GruplanmisSatirSayisi { get; set; }
    public DateTime Vade { get; set; }

    /// <summary>
    /// Writes the columns in declaration order after the format version; <see cref="ReadFromBinaryReader"/>
    /// reads the same layout.
    /// </summary>
    public static void WriteToBinaryWriter(GenelEvrakSatirlari x, BinaryWriter w, int versiyon)
    {
        // Like ETIKET_BAS, the written version is capped at the layout's own version; the layout
        // itself does not change with it.
        w.Write(Math.Min(versiyon, Versiyon));
        // Null strings are written as "", so a round trip never yields null and cannot tell null
        // from empty. BinaryWriter prefixes each string with its encoded byte length.
        w.Write(x.hesap_adi ?? "");
        w.Write(x.miktar);
        w.Write(x.altgrup_kod ?? "");
        w.Write(x.anagrup_kod ?? "");
        w.Write(x.marka_kodu ?? "");
        w.Write(x.model_kodu ?? "");
        w.Write(x.reyon_kodu ?? "");
        // The enum goes out as its Int32 value, to match the ReadInt32 cast on the reading side.
        w.Write((int)x.satir_cinsi);
        w.Write(x.sektor_kodu ?? "");
        w.Write(x.uretici_kodu ?? "");
        w.Write(x.birim_fiyat_brut);
        w.Write(x.hesap_kodu ?? "");
        w.Write(x.iskonto_1_tutari);
        w.Write(x.iskonto_2_tutari);
        w.Write(x.iskonto_3_tutari);
        w.Write(x.iskonto_4_tutari);
        w.Write(x.iskonto_5_tutari);
        w.Write(x.iskonto_6_tutari);
        w.Write(x.masraf_1_tutari);
        w.Write(x.masraf_2_tutari);
        w.Write(x.masraf_3_tutari);
        w.Write(x.masraf_4_tutari);
        w.Write(x.masraf_vergi_tutari);
        w.Write(x.miktar2);
        w.Write(x.oiv_vergi);
        w.Write(x.otv_vergi);
        w.Write(x.renk_beden_bilgisi ?? "");
        w.Write(x.vergi_tutari);
        w.Write(x.altgrup_adi ?? "");
        w.Write(x.anagrup_adi ?? "");
        w.Write(x.marka_adi ?? "");
        w.Write(x.model_adi ?? "");
        w.Write(x.reyon_adi ?? "");
        w.Write(x.sektor_adi ?? "");
        w.Write(x.uretici_adi ?? "");
        w.Write(x.birim_pntr);
        w.Write(x.birim1_ad ?? "");
        w.Write(x.birim1_barkod ?? "");
        w.Write(x.birim1_katsayi);
        w.Write(x.birim2_ad ?? "");
        w.Write(x.birim2_barkod ?? "");
        w.Write(x.birim2_katsayi);
        w.Write(x.birim3_ad ?? "");
        w.Write(x.birim3_barkod ?? "");
        w.Write(x.birim3_katsayi);
        w.Write(x.birim4_ad ?? "");
        w.Write(x.birim4_barkod ?? "");
        w.Write(x.birim4_katsayi);
        w.Write(x.doviz_cinsi);
        w.Write(x.hesap_kisa_adi ?? "");
        w.Write(x.hesap_yabanci_adi ?? "");
        w.Write(x.iskonto_1_uygulama_sekli);
        w.Write(x.iskonto_2_uygulama_sekli);
        w.Write(x.iskonto_3_uygulama_sekli);
        w.Write(x.iskonto_4_uygulama_sekli);
        w.Write(x.iskonto_5_uygulama_sekli);
        w.Write(x.iskonto_6_uygulama_sekli);
        w.Write(x.masraf_1_uygulama_sekli);
        w.Write(x.masraf_2_uygulama_sekli);
        w.Write(x.masraf_3_uygulama_sekli);
        w.Write(x.masraf_4_uygulama_sekli);
        w.Write(x.masraf_vergi_pntr);
        w.Write(x.oiv_pntr);
        w.Write(x.otv_pntr);
        w.Write(x.parti_kodu ?? "");
        w.Write(x.satir_aciklama ?? "");
        w.Write(x.satir_aciklama2 ?? "");
        // Only Ticks are stored, so DateTimeKind is lost: a Utc or Local value comes back as
        // Unspecified with the same tick count.
        w.Write(x.sevk_teslim_tarihi.Ticks);
        w.Write(x.vergi_pntr);
        w.Write(x.yer_kodu ?? "");
        w.Write(x.stok_multi_kodu ?? "");
        w.Write(x.tutar);
        w.Write(x.GruplanmisSatirSayisi);
        // Last scalar field. WriteToByteArray appends its extra keys right after this, so any new
        // column here must also be read before those keys.
        w.Write(x.Vade.Ticks);
    }

    /// <summary>
    /// Reads one record written by WriteToBinaryWriter, starting at the reader's current position
    /// and leaving it just past the Vade ticks. A stream that ends early throws
    /// EndOfStreamException from the BinaryReader.
    /// </summary>
    public static GenelEvrakSatirlari ReadFromBinaryReader(BinaryReader r)
    {
        // The version Int32 is consumed and discarded; every record is read with the one layout
        // below, whatever number was stored.
        r.ReadInt32();
        // Fields outside the scalar layout (kur, proje and the three sorumluluk merkezi objects)
        // keep the instance defaults here; only ReadFromByteArray replaces them.
        var x = new GenelEvrakSatirlari();
        x.hesap_adi = r.ReadString();
        x.miktar = r.ReadDouble();
        x.altgrup_kod = r.ReadString();
        x.anagrup_kod = r.ReadString();
        x.marka_kodu = r.ReadString();
        x.model_kodu = r.ReadString();
        x.reyon_kodu = r.ReadString();
        // Any Int32 becomes a GenelEvrakSatirCinsleri without error, even a value the enum does
        // not name.
        x.satir_cinsi = (GenelEvrakSatirCinsleri)r.ReadInt32();
        x.sektor_kodu = r.ReadString();
        x.uretici_kodu = r.ReadString();
        x.birim_fiyat_brut = r.ReadDouble();
        x.hesap_kodu = r.ReadString();
        x.iskonto_1_tutari = r.ReadDouble();
        x.iskonto_2_tutari = r.ReadDouble();
        x.iskonto_3_tutari = r.ReadDouble();
        x.iskonto_4_tutari = r.ReadDouble();
        x.iskonto_5_tutari = r.ReadDouble();
        x.iskonto_6_tutari = r.ReadDouble();
        x.masraf_1_tutari = r.ReadDouble();
        x.masraf_2_tutari = r.ReadDouble();
        x.masraf_3_tutari = r.ReadDouble();
        x.masraf_4_tutari = r.ReadDouble();
        x.masraf_vergi_tutari = r.ReadDouble();
        x.miktar2 = r.ReadDouble();
        x.oiv_vergi = r.ReadDouble();
        x.otv_vergi = r.ReadDouble();
        x.renk_beden_bilgisi = r.ReadString();
        x.vergi_tutari = r.ReadDouble();
        x.altgrup_adi = r.ReadString();
        x.anagrup_adi = r.ReadString();
        x.marka_adi = r.ReadString();
        x.model_adi = r.ReadString();
        x.reyon_adi = r.ReadString();
        x.sektor_adi = r.ReadString();
        x.uretici_adi = r.ReadString();
        x.birim_pntr = r.ReadInt32();
        x.birim1_ad = r.ReadString();
        x.birim1_barkod = r.ReadString();
        x.birim1_katsayi = r.ReadDouble();
        x.birim2_ad = r.ReadString();
        x.birim2_barkod = r.ReadString();
        x.birim2_katsayi = r.ReadDouble();
        x.birim3_ad = r.ReadString();
        x.birim3_barkod = r.ReadString();
        x.birim3_katsayi = r.ReadDouble();
        x.birim4_ad = r.ReadString();
        x.birim4_barkod = r.ReadString();
        x.birim4_katsayi = r.ReadDouble();
        x.doviz_cinsi = r.ReadInt32();
        x.hesap_kisa_adi = r.ReadString();
        x.hesap_yabanci_adi = r.ReadString();
        x.iskonto_1_uygulama_sekli = r.ReadInt32();
        x.iskonto_2_uygulama_sekli = r.ReadInt32();
        x.iskonto_3_uygulama_sekli = r.ReadInt32();
        x.iskonto_4_uygulama_sekli = r.ReadInt32();
        x.iskonto_5_uygulama_sekli = r.ReadInt32();
        x.iskonto_6_uygulama_sekli = r.ReadInt32();
        x.masraf_1_uygulama_sekli = r.ReadInt32();
        x.masraf_2_uygulama_sekli = r.ReadInt32();
        x.masraf_3_uygulama_sekli = r.ReadInt32();
        x.masraf_4_uygulama_sekli = r.ReadInt32();
        x.masraf_vergi_pntr = r.ReadInt32();
        x.oiv_pntr = r.ReadInt32();
        x.otv_pntr = r.ReadInt32();
        x.parti_kodu = r.ReadString();
        x.satir_aciklama = r.ReadString();
        x.satir_aciklama2 = r.ReadString();
        // Rebuilt from ticks alone, so the value has DateTimeKind.Unspecified.
        x.sevk_teslim_tarihi = new DateTime(r.ReadInt64());
        x.vergi_pntr = r.ReadInt32();
        x.yer_kodu = r.ReadString();
        x.stok_multi_kodu = r.ReadString();
        x.tutar = r.ReadDouble();
        x.GruplanmisSatirSayisi = r.ReadInt32();
        x.Vade = new DateTime(r.ReadInt64());
        return x;
    }

    /// <summary>
    /// These object members sit outside the scalar layout. Only WriteToByteArray and
    /// ReadFromByteArray carry them, and then only their key fields.
    /// </summary>
    public Kur kur { get; set; } = new Kur { dov_fiyat = 1 };
    public Proje proje { get; set; } = new Proje();
    public SorumlulukMerkezi cari_sorumluluk_merkezi { get; set; } = new SorumlulukMerkezi();
    public SorumlulukMerkezi stok_sorumluluk_merkezi { get; set; } = new SorumlulukMerkezi();
    public SorumlulukMerkezi karsi_sorumluluk_merkezi { get; set; } = new SorumlulukMerkezi();

    /// <summary>Satırı ve ana kayıtlarının anahtarlarını (kur, proje, sorumluluk merkezleri) yazar.</summary>
    public static byte[] WriteToByteArray(GenelEvrakSatirlari satir, int versiyon)
    {
        // The writer sits in its own inner block so that it is disposed, and its buffered bytes
        // flushed, before ms.ToArray runs. leaveOpen keeps ms usable after that disposal.
        using var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, leaveOpen: true))
        {
            WriteToBinaryWriter(satir, w, versiyon);
            // Only dov_no, dov_fiyat and the dov_tarih ticks of kur, plus the code fields of the
            // other objects, are written; every other member of those objects is lost on the round
            // trip. kur, proje and the three centres must be non-null here; their initializers
            // make them non-null at the start.
            w.Write(satir.kur.dov_no); w.Write(satir.kur.dov_fiyat); w.Write(satir.kur.dov_tarih.Ticks);
            w.Write(satir.proje.pro_kodu ?? "");
            w.Write(satir.cari_sorumluluk_merkezi.som_kod ?? "");
            w.Write(satir.stok_sorumluluk_merkezi.som_kod ?? "");
            w.Write(satir.karsi_sorumluluk_merkezi.som_kod ?? "");
        }
        // Resulting layout: the version Int32, the scalar fields, then Int32 dov_no, Double
        // dov_fiyat, Int64 ticks and four length-prefixed strings, in that order.
        return ms.ToArray();
    }

    /// <summary>
    /// Inverse of WriteToByteArray. Bytes produced by WriteToBinaryWriter alone lack the trailing
    /// keys, so reading them ends in EndOfStreamException.
    /// </summary>
    public static GenelEvrakSatirlari ReadFromByteArray(byte[] veri)
    {
        // UTF8 must match the encoding WriteToByteArray used, or string lengths and text read back
        // differently.
        using var r = new BinaryReader(new MemoryStream(veri), System.Text.Encoding.UTF8);
        var s = ReadFromBinaryReader(r);
        // Object initializers run in textual order, so the reads happen as dov_no, dov_fiyat, then
        // ticks, matching the writer's order. Other Kur members keep their defaults, and dov_fiyat
        // is whatever was stored, not the initializer's 1.
        s.kur = new Kur { dov_no = r.ReadInt32(), dov_fiyat = r.ReadDouble(), dov_tarih = new DateTime(r.ReadInt64()) };
        s.proje = new Proje { pro_kodu = r.ReadString() };
        s.cari_sorumluluk_merkezi = new SorumlulukMerkezi { som_kod = r.ReadString() };
        s.stok_sorumluluk_merkezi = new SorumlulukMerkezi { som_kod = r.ReadString() };
        // Bytes left after the last key are not checked; the method returns without reading them.
        s.karsi_sorumluluk_merkezi = new SorumlulukMerkezi { som_kod = r.ReadString() };
        return s;
    }
}
