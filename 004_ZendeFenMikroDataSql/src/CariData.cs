using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Customer cards (CARI_HESAPLAR with their addresses) looked up by code, tax number, e-mail, bank
/// account or title, and the figures read from the customer's movements and documents. A
/// lookup that finds nothing gives an empty card (cari_kod ""), which callers test for.
/// </summary>
public static class CariData
{
    private const string KartKolonlari =
        "cari_kod, cari_unvan1, cari_unvan2, cari_doviz_cinsi, cari_doviz_cinsi1, cari_doviz_cinsi2, cari_temsilci_kodu, " +
        "cari_bolge_kodu, cari_grup_kodu, cari_sektor_kodu, cari_satis_isk_kod, cari_satis_fk, cari_odemeplan_no, cari_sevk_adres_no, " +
        "cari_Ana_cari_kodu, cari_CepTel, cari_EMail, cari_wwwadresi, cari_vdaire_adi, cari_vdaire_no, cari_VergiKimlikNo, cari_sicil_no, " +
        "cari_banka_hesapno1, cari_muh_kod, cari_muh_kod1, cari_muh_kod2, cari_muhartikeli, cari_Portal_Enabled, cari_Portal_PW, " +
        "cari_special1, cari_special2, cari_special3, cari_VarsayilanGirisDepo, cari_VarsayilanCikisDepo";

    /// <summary>
    /// The card with this code and its addresses; with adreslerTemsilciyeGore only the addresses
    /// of the given representative.
    /// </summary>
    public static Cari GetCariByCariKod(SqlConnection openedconnection, string cari_kod, bool adreslerTemsilciyeGore = false, string temsilciKodu = "")
        => Bul(openedconnection, "cari_kod", cari_kod, adreslerTemsilciyeGore, temsilciKodu);

    public static Cari GetCariByVergiTcKimlikNo(SqlConnection openedconnection, string vergiNo, bool adreslerTemsilciyeGore = false, string temsilciKodu = "")
        => Bul(openedconnection, "cari_vdaire_no", vergiNo, adreslerTemsilciyeGore, temsilciKodu);

    public static Cari GetCariByEMail(SqlConnection openedconnection, string eposta, bool adreslerTemsilciyeGore = false, string temsilciKodu = "")
        => Bul(openedconnection, "cari_EMail", eposta, adreslerTemsilciyeGore, temsilciKodu);

    public static Cari GetCariByBankaHesapNo(SqlConnection openedconnection, string hesapNo, bool adreslerTemsilciyeGore = false, string temsilciKodu = "")
        => Bul(openedconnection, "cari_banka_hesapno1", hesapNo, adreslerTemsilciyeGore, temsilciKodu);

    public static Cari GetCariByCariUnvan(SqlConnection openedconnection, string unvan, bool adreslerTemsilciyeGore = false, string temsilciKodu = "")
        => Bul(openedconnection, "cari_unvan1", unvan, adreslerTemsilciyeGore, temsilciKodu);

    /// <summary>The first card (by code) whose column holds the value; an empty value finds nothing.</summary>
    private static Cari Bul(SqlConnection openedconnection, string kolon, string deger, bool adreslerTemsilciyeGore, string temsilciKodu)
    {
        if (string.IsNullOrEmpty(deger)) return new Cari();
        Cari c;
        using (var cmd = openedconnection.CreateCommand())
        {
            // kolon is one of the fixed names above, never a caller's value.
            cmd.CommandText = "SELECT TOP 1 " + KartKolonlari + " FROM CARI_HESAPLAR WITH (NOLOCK) WHERE " + kolon + " = @deger ORDER BY cari_kod";
            cmd.Parameters.AddWithValue("@deger", deger);
            using var r = cmd.ExecuteReader();
            if (!r.Read()) return new Cari();
            int i = 0;
            c = new Cari
            {
                cari_kod = r.GetSafeString(i++), cari_unvan1 = r.GetSafeString(i++), cari_unvan2 = r.GetSafeString(i++),
                cari_doviz_cinsi = Sayi(r.GetValue(i++)), cari_doviz_cinsi1 = Sayi(r.GetValue(i++)), cari_doviz_cinsi2 = Sayi(r.GetValue(i++)),
                cari_temsilci_kodu = r.GetSafeString(i++), cari_bolge_kodu = r.GetSafeString(i++), cari_grup_kodu = r.GetSafeString(i++),
                cari_sektor_kodu = r.GetSafeString(i++), cari_satis_isk_kod = r.GetSafeString(i++), cari_satis_fk = Sayi(r.GetValue(i++)),
                cari_odemeplan_no = Sayi(r.GetValue(i++)), cari_sevk_adres_no = Sayi(r.GetValue(i++)), cari_Ana_cari_kodu = r.GetSafeString(i++),
                cari_CepTel = r.GetSafeString(i++), cari_Email = r.GetSafeString(i++), cari_wwwadresi = r.GetSafeString(i++),
                cari_vdaire_adi = r.GetSafeString(i++), cari_vdaire_no = r.GetSafeString(i++), cari_VergiKimlikNo = r.GetSafeString(i++),
                cari_sicil_no = r.GetSafeString(i++), cari_banka_hesapno1 = r.GetSafeString(i++), cari_muh_kod = r.GetSafeString(i++),
                cari_muh_kod1 = r.GetSafeString(i++), cari_muh_kod2 = r.GetSafeString(i++), cari_muhartikeli = r.GetSafeString(i++),
                cari_Portal_Enabled = r.GetSafeBoolean(i++), cari_Portal_PW = r.GetSafeString(i++), cari_special1 = r.GetSafeString(i++),
                cari_special2 = r.GetSafeString(i++), cari_special3 = r.GetSafeString(i++),
                cari_VarsayilanGirisDepo = Sayi(r.GetValue(i++)), cari_VarsayilanCikisDepo = Sayi(r.GetValue(i++)),
            };
        }
        c.CariAdresleri = Adresler(openedconnection, c.cari_kod, adreslerTemsilciyeGore, temsilciKodu);
        return c;
    }

    private static List<CariAdres> Adresler(SqlConnection openedconnection, string cariKod, bool temsilciyeGore, string temsilciKodu)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "SELECT adr_adres_no, adr_cadde, adr_sokak, adr_posta_kodu, adr_ilce, adr_il, adr_ulke, adr_tel_ulke_kodu, adr_tel_bolge_kodu, " +
            "adr_tel_no1, adr_tel_no2, adr_ozel_not, adr_gps_enlem, adr_gps_boylam, adr_temsilci_kodu FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) " +
            "WHERE adr_cari_kod = @kod" + (temsilciyeGore ? " AND adr_temsilci_kodu = @temsilci" : "") + " ORDER BY adr_adres_no";
        cmd.Parameters.AddWithValue("@kod", cariKod);
        if (temsilciyeGore) cmd.Parameters.AddWithValue("@temsilci", temsilciKodu ?? "");
        var liste = new List<CariAdres>();
        using var r = cmd.ExecuteReader();
        while (r.Read())
            liste.Add(new CariAdres
            {
                adr_cari_kod = cariKod,
                adr_adres_no = Sayi(r.GetValue(0)), adr_cadde = r.GetSafeString(1), adr_sokak = r.GetSafeString(2),
                adr_posta_kodu = r.GetSafeString(3), adr_ilce = r.GetSafeString(4), adr_il = r.GetSafeString(5), adr_ulke = r.GetSafeString(6),
                adr_tel_ulke_kodu = r.GetSafeString(7), adr_tel_bolge_kodu = r.GetSafeString(8), adr_tel_no1 = Metin(r.GetValue(9)),
                adr_tel_no2 = Metin(r.GetValue(10)), adr_ozel_not = r.GetSafeString(11), adr_gps_enlem = r.GetSafeDouble(12),
                adr_gps_boylam = r.GetSafeDouble(13), adr_temsilci_kodu = r.GetSafeString(14),
            });
        return liste;
    }

    /// <summary>Debit minus credit of the customer's movements in the group (-1: every group).</summary>
    public static double GetBakiye(SqlConnection openedconnection, string cari_kod, int grupNo)
        => GetBakiye(openedconnection, cari_kod, grupNo, -1, -1, false, "");

    /// <summary>
    /// Debit minus credit of the customer's movements in the group (-1: every group), firm and
    /// branch (negative: all), and with sorumlulukMerkeziDetayli of that responsibility centre.
    /// </summary>
    public static double GetBakiye(SqlConnection openedconnection, string cari_kod, int grupNo, int firmaNo, int subeNo,
        bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT ISNULL(SUM(CASE WHEN cha_tip = 0 THEN cha_meblag ELSE -cha_meblag END), 0) FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
                          "WHERE cha_cari_cins = 0 AND cha_kod = @kod AND ISNULL(cha_iptal, 0) = 0" +
                          Suzgec(cmd.Parameters, "cha_grupno", grupNo, "cha_firmano", firmaNo, "cha_subeno", subeNo,
                                 sorumlulukMerkeziDetayli ? "cha_srmrkkodu" : null, sorumlulukMerkeziKodu);
        cmd.Parameters.AddWithValue("@kod", cari_kod ?? "");
        return Ondalik(cmd.ExecuteScalar());
    }

    /// <summary>
    /// Undelivered part of the customer's open sales order lines (normal kind) at their net unit
    /// amount, in the local currency; with sadeceOnaylilar only the approved lines.
    /// </summary>
    public static double GetKarsilanmamisSiparisTutari(SqlConnection openedconnection, string cari_kod, int grupNo, int firmaNo, int subeNo,
        bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu, bool sadeceOnaylilar)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "SELECT ISNULL(SUM(CASE WHEN sip_miktar > 0 THEN (sip_miktar - sip_teslim_miktar) * " +
            "(sip_tutar - sip_iskonto_1 - sip_iskonto_2 - sip_iskonto_3 - sip_iskonto_4 - sip_iskonto_5 - sip_iskonto_6 + sip_vergi) / sip_miktar ELSE 0 END * " +
            "(CASE WHEN ISNULL(sip_doviz_kuru, 0) > 0 THEN sip_doviz_kuru ELSE 1 END)), 0) FROM SIPARISLER WITH (NOLOCK) " +
            "WHERE sip_musteri_kod = @kod AND sip_tip = 0 AND sip_cins = 0 AND ISNULL(sip_iptal, 0) = 0 AND sip_kapat_fl = 0 " +
            "AND sip_miktar > sip_teslim_miktar" + (sadeceOnaylilar ? " AND sip_OnaylayanKulNo > 0" : "") +
            Suzgec(cmd.Parameters, "sip_cari_grupno", grupNo, "sip_firmano", firmaNo, "sip_subeno", subeNo,
                   sorumlulukMerkeziDetayli ? "sip_cari_sormerk" : null, sorumlulukMerkeziKodu);
        cmd.Parameters.AddWithValue("@kod", cari_kod ?? "");
        return Ondalik(cmd.ExecuteScalar());
    }

    /// <summary>
    /// Sales waybill lines of the customer not yet on an invoice, in the local currency. The
    /// customer's three currencies are not needed for the local total and are taken only to keep
    /// the callers' signature.
    /// </summary>
    public static double GetFaturalasmamisIrsaliyeTutari(SqlConnection openedconnection, string cari_kod, int dovizCinsi0, int dovizCinsi1,
        int dovizCinsi2, int grupNo, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu)
    {
        bool guid = MikroSemaBilgisi.KolonVarMi(openedconnection, "STOK_HAREKETLERI", "sth_fat_uid");
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "SELECT ISNULL(SUM(sth_tutar * (CASE WHEN ISNULL(sth_har_doviz_kuru, 0) > 0 THEN sth_har_doviz_kuru ELSE 1 END)), 0) " +
            "FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_cari_kodu = @kod AND sth_tip = 1 AND sth_evraktip = 1 AND " +
            (guid ? "sth_fat_uid" : "sth_fat_recid_recno") + " = @faturasiz" +
            Suzgec(cmd.Parameters, "sth_cari_grup_no", grupNo, "sth_firmano", firmaNo, "sth_subeno", subeNo,
                   sorumlulukMerkeziDetayli ? "sth_cari_srm_merkezi" : null, sorumlulukMerkeziKodu);
        cmd.Parameters.AddWithValue("@kod", cari_kod ?? "");
        cmd.Parameters.AddWithValue("@faturasiz", guid ? (object)Guid.Empty : 0);
        return Ondalik(cmd.ExecuteScalar());
    }

    private static string Suzgec(SqlParameterCollection p, string grupKolonu, int grupNo, string firmaKolonu, int firmaNo,
        string subeKolonu, int subeNo, string? srmKolonu, string srmKodu)
    {
        string s = "";
        if (grupNo >= 0) { s += " AND " + grupKolonu + " = @grup"; p.AddWithValue("@grup", grupNo); }
        if (firmaNo >= 0) { s += " AND " + firmaKolonu + " = @firma"; p.AddWithValue("@firma", firmaNo); }
        if (subeNo >= 0) { s += " AND " + subeKolonu + " = @sube"; p.AddWithValue("@sube", subeNo); }
        if (srmKolonu != null) { s += " AND " + srmKolonu + " = @srm"; p.AddWithValue("@srm", srmKodu ?? ""); }
        return s;
    }

    private static int Sayi(object deger)
        => deger == null || deger is DBNull ? 0 : Convert.ToInt32(deger, CultureInfo.InvariantCulture);

    private static double Ondalik(object deger)
        => deger == null || deger is DBNull ? 0 : Convert.ToDouble(deger, CultureInfo.InvariantCulture);

    private static string Metin(object deger)
        => deger == null || deger is DBNull ? "" : Convert.ToString(deger, CultureInfo.InvariantCulture) ?? "";
}
