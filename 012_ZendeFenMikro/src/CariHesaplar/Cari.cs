/*
 * Stores a customer card with its addresses and contacts, and turns it into bytes and back.
 * WriteToByteArray wraps WriteToBinaryWriter around a memory stream, and ReadFromByteArray wraps
 * ReadFromBinaryReader the same way; CariDetayBilgileri also calls the writer and reader directly
 * inside its own layout. The layout is positional: strings first, then integers, then the portal
 * flag, then the address and contact lists, each as a count followed by its rows. The writer and
 * reader must therefore change together.
 */
using System.Collections.Generic;
using System.IO;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.CariHesaplar.CariYetkilileri;

namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Cari hesap kartı (Mikro CARI_HESAPLAR satırı), adresleri ve yetkilileriyle. Yeni cari kartı
/// çevrimdışı kayıtta <see cref="WriteToByteArray"/> biçimiyle saklanır.
/// </summary>
public class Cari
{
    public string cari_kod { get; set; } = "";
    public string cari_unvan1 { get; set; } = "";
    public string cari_unvan2 { get; set; } = "";
    public int cari_doviz_cinsi { get; set; }
    public int cari_doviz_cinsi1 { get; set; }
    public int cari_doviz_cinsi2 { get; set; }
    public string cari_temsilci_kodu { get; set; } = "";
    public string cari_bolge_kodu { get; set; } = "";
    public string cari_grup_kodu { get; set; } = "";
    public string cari_sektor_kodu { get; set; } = "";
    public string cari_satis_isk_kod { get; set; } = "";
    public int cari_satis_fk { get; set; }
    public int cari_odemeplan_no { get; set; }
    public int cari_sevk_adres_no { get; set; }
    public string cari_Ana_cari_kodu { get; set; } = "";
    public string cari_CepTel { get; set; } = "";
    public string cari_Email { get; set; } = "";
    public string cari_wwwadresi { get; set; } = "";
    public string cari_vdaire_adi { get; set; } = "";
    public string cari_vdaire_no { get; set; } = "";
    public string cari_VergiKimlikNo { get; set; } = "";
    public string cari_sicil_no { get; set; } = "";
    public string cari_banka_hesapno1 { get; set; } = "";
    public string cari_muh_kod { get; set; } = "";
    public string cari_muh_kod1 { get; set; } = "";
    public string cari_muh_kod2 { get; set; } = "";
    public string cari_muhartikeli { get; set; } = "";
    public bool cari_Portal_Enabled { get; set; }
    public string cari_Portal_PW { get; set; } = "";
    public string cari_special1 { get; set; } = "";
    public string cari_special2 { get; set; } = "";
    public string cari_special3 { get; set; } = "";
    public int cari_VarsayilanGirisDepo { get; set; }
    public int cari_VarsayilanCikisDepo { get; set; }
    public enum_cari_hareket_tipi cari_hareket_tipi { get; set; }
    public double cari_vade_fark_yuz { get; set; }
    public double cari_vade_fark_yuz1 { get; set; }
    public double cari_vade_fark_yuz2 { get; set; }
    public int cari_tipi { get; set; }
    public int cari_odeme_gunu { get; set; }
    public int cari_KurHesapSekli { get; set; }
    public int cari_odeme_cinsi { get; set; }
    public int cari_fatura_adres_no { get; set; }

    /// <summary>
    /// Both lists start empty and the reader only adds to them, so a card read back always has
    /// non-null lists, even when a null list was written.
    /// </summary>
    public List<CariAdres> CariAdresleri { get; set; } = new List<CariAdres>();
    public List<CariYetkili> CariYetkilileri { get; set; } = new List<CariYetkili>();

    /// <summary>
    /// Builds the bytes in a MemoryStream, and ToArray copies its contents only after the writer
    /// has been flushed.
    /// </summary>
    public static byte[] WriteToByteArray(Cari cari, int versiyon)
    {
        using (var ms = new MemoryStream())
        {
            var w = new BinaryWriter(ms);
            WriteToBinaryWriter(cari, w, versiyon);
            w.Flush();
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Reads the card from the start of the array. A truncated array makes BinaryReader throw
    /// EndOfStreamException, which is not caught here, and any bytes after the contact list are
    /// ignored.
    /// </summary>
    public static Cari ReadFromByteArray(byte[] veri)
    {
        using (var ms = new MemoryStream(veri))
            return ReadFromBinaryReader(new BinaryReader(ms));
    }

    /// <summary>
    /// Sürüm (en çok 1), kart alanları, sonra adres ve yetkili sayısı ile satırları. Alan adı
    /// yazılmaz; okuma aynı sırayı izler.
    /// </summary>
    public static void WriteToBinaryWriter(Cari c, BinaryWriter w, int versiyon)
    {
        // The version written is versiyon capped at 1: 5 writes 1, 1 writes 1, 0 writes 0 and -2
        // writes -2. The reader skips this value, so it never changes the layout.
        w.Write(versiyon < 1 ? versiyon : 1);
        // BinaryWriter.Write(string) throws on null, so each null becomes an empty string, and a
        // null property reads back as "". The 25 strings go in this exact order, which
        // ReadFromBinaryReader repeats.
        foreach (string s in new[] { c.cari_kod, c.cari_unvan1, c.cari_unvan2, c.cari_temsilci_kodu, c.cari_bolge_kodu,
            c.cari_grup_kodu, c.cari_sektor_kodu, c.cari_satis_isk_kod, c.cari_Ana_cari_kodu, c.cari_CepTel, c.cari_Email,
            c.cari_wwwadresi, c.cari_vdaire_adi, c.cari_vdaire_no, c.cari_VergiKimlikNo, c.cari_sicil_no, c.cari_banka_hesapno1,
            c.cari_muh_kod, c.cari_muh_kod1, c.cari_muh_kod2, c.cari_muhartikeli, c.cari_Portal_PW, c.cari_special1,
            c.cari_special2, c.cari_special3 })
            w.Write(s ?? "");
        // Eight Int32 values follow. cari_hareket_tipi, the vade_fark_yuz rates, cari_tipi,
        // cari_odeme_gunu, cari_KurHesapSekli, cari_odeme_cinsi and cari_fatura_adres_no are not
        // part of the layout and come back at their defaults.
        foreach (int i in new[] { c.cari_doviz_cinsi, c.cari_doviz_cinsi1, c.cari_doviz_cinsi2, c.cari_satis_fk,
            c.cari_odemeplan_no, c.cari_sevk_adres_no, c.cari_VarsayilanGirisDepo, c.cari_VarsayilanCikisDepo })
            w.Write(i);
        w.Write(c.cari_Portal_Enabled);

        // A null list is written as count 0, the same as an empty one.
        var adresler = c.CariAdresleri ?? new List<CariAdres>();
        w.Write(adresler.Count);
        foreach (CariAdres a in adresler)
        {
            // The address number goes before its strings, matching the reader's initializer, which
            // reads it first.
            w.Write(a.adr_adres_no);
            foreach (string s in new[] { a.adr_cari_kod, a.adr_cadde, a.adr_sokak, a.adr_posta_kodu, a.adr_ilce, a.adr_il,
                a.adr_ulke, a.adr_tel_ulke_kodu, a.adr_tel_bolge_kodu, a.adr_tel_no1, a.adr_tel_no2, a.adr_tel_faxno,
                a.adr_ozel_not, a.adr_temsilci_kodu })
                w.Write(s ?? "");
            // The coordinates are written as 8-byte doubles after the 14 strings; the other
            // CariAdres fields, such as the visit settings and adr_tel_modem, are not stored.
            w.Write(a.adr_gps_enlem);
            w.Write(a.adr_gps_boylam);
        }

        var yetkililer = c.CariYetkilileri ?? new List<CariYetkili>();
        w.Write(yetkililer.Count);
        foreach (CariYetkili y in yetkililer)
        {
            foreach (string s in new[] { y.mye_isim, y.mye_soyisim, y.mye_cep_telno, y.mye_is_telno, y.mye_dahili_telno, y.mye_email_adres })
                w.Write(s ?? "");
            // The title enum is stored as its Int32 value, after the six contact strings.
            w.Write((int)y.mye_unvan);
        }
    }

    public static Cari ReadFromBinaryReader(BinaryReader r)
    {
        var c = new Cari();
        // The version value is read and dropped, so every version is read with this one layout.
        r.ReadInt32();
        // Strings carry no names, so swapping two reads here would silently put values into the
        // wrong fields.
        c.cari_kod = r.ReadString(); c.cari_unvan1 = r.ReadString(); c.cari_unvan2 = r.ReadString();
        c.cari_temsilci_kodu = r.ReadString(); c.cari_bolge_kodu = r.ReadString(); c.cari_grup_kodu = r.ReadString();
        c.cari_sektor_kodu = r.ReadString(); c.cari_satis_isk_kod = r.ReadString(); c.cari_Ana_cari_kodu = r.ReadString();
        c.cari_CepTel = r.ReadString(); c.cari_Email = r.ReadString(); c.cari_wwwadresi = r.ReadString();
        c.cari_vdaire_adi = r.ReadString(); c.cari_vdaire_no = r.ReadString(); c.cari_VergiKimlikNo = r.ReadString();
        c.cari_sicil_no = r.ReadString(); c.cari_banka_hesapno1 = r.ReadString(); c.cari_muh_kod = r.ReadString();
        c.cari_muh_kod1 = r.ReadString(); c.cari_muh_kod2 = r.ReadString(); c.cari_muhartikeli = r.ReadString();
        c.cari_Portal_PW = r.ReadString(); c.cari_special1 = r.ReadString(); c.cari_special2 = r.ReadString();
        c.cari_special3 = r.ReadString();
        c.cari_doviz_cinsi = r.ReadInt32(); c.cari_doviz_cinsi1 = r.ReadInt32(); c.cari_doviz_cinsi2 = r.ReadInt32();
        c.cari_satis_fk = r.ReadInt32(); c.cari_odemeplan_no = r.ReadInt32(); c.cari_sevk_adres_no = r.ReadInt32();
        c.cari_VarsayilanGirisDepo = r.ReadInt32(); c.cari_VarsayilanCikisDepo = r.ReadInt32();
        c.cari_Portal_Enabled = r.ReadBoolean();

        // The count that is read drives the loop; zero or a negative count adds no address.
        int adresSayisi = r.ReadInt32();
        for (int i = 0; i < adresSayisi; i++)
        {
            var a = new CariAdres { adr_adres_no = r.ReadInt32() };
            a.adr_cari_kod = r.ReadString(); a.adr_cadde = r.ReadString(); a.adr_sokak = r.ReadString();
            a.adr_posta_kodu = r.ReadString(); a.adr_ilce = r.ReadString(); a.adr_il = r.ReadString();
            a.adr_ulke = r.ReadString(); a.adr_tel_ulke_kodu = r.ReadString(); a.adr_tel_bolge_kodu = r.ReadString();
            a.adr_tel_no1 = r.ReadString(); a.adr_tel_no2 = r.ReadString(); a.adr_tel_faxno = r.ReadString();
            a.adr_ozel_not = r.ReadString(); a.adr_temsilci_kodu = r.ReadString();
            a.adr_gps_enlem = r.ReadDouble(); a.adr_gps_boylam = r.ReadDouble();
            c.CariAdresleri.Add(a);
        }

        int yetkiliSayisi = r.ReadInt32();
        for (int i = 0; i < yetkiliSayisi; i++)
        {
            // Object initializer assignments run in textual order, so the six strings are read in
            // the order the writer used.
            var y = new CariYetkili
            {
                mye_isim = r.ReadString(), mye_soyisim = r.ReadString(), mye_cep_telno = r.ReadString(),
                mye_is_telno = r.ReadString(), mye_dahili_telno = r.ReadString(), mye_email_adres = r.ReadString(),
            };
            // The cast keeps any Int32, including values that have no named member.
            y.mye_unvan = (enum_CariYetkiliUnvan)r.ReadInt32();
            c.CariYetkilileri.Add(y);
        }
        return c;
    }
}
