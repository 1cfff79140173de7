using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.CariHesaplar.CariTeminatBilgileri;
using ZendeFen.Mikro.Enumler;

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

    /// <summary>
    /// The customer's guarantees in force (CARI_HESAP_TEMINATLARI, not cancelled) in the given
    /// currency, one total per guarantee type; firm (negative: all) and, with
    /// sorumlulukMerkeziDetayli, responsibility centre narrow them.
    /// </summary>
    public static CariTeminatlari GetTeminatTutari(SqlConnection openedconnection, string cari_kod, int firmaNo,
        bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu, int dovizCinsi)
    {
        var teminatlar = new CariTeminatlari();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT ct_tipi, ISNULL(SUM(ct_tutari), 0) FROM CARI_HESAP_TEMINATLARI WITH (NOLOCK) " +
                          "WHERE ct_carikodu = @kod AND ISNULL(ct_iptal, 0) = 0 AND ct_doviz_cinsi = @doviz" +
                          Suzgec(cmd.Parameters, "", -1, "ct_firmano", firmaNo, "", -1,
                                 sorumlulukMerkeziDetayli ? "ct_srmmrk" : null, sorumlulukMerkeziKodu) +
                          " GROUP BY ct_tipi ORDER BY ct_tipi";
        cmd.Parameters.AddWithValue("@kod", cari_kod ?? "");
        cmd.Parameters.AddWithValue("@doviz", dovizCinsi);
        using var r = cmd.ExecuteReader();
        while (r.Read())
            teminatlar._teminatlar.Add(new CariTeminat { teminat_tipi = (enum_cari_teminat_tipleri)Sayi(r.GetValue(0)), Tutar = Ondalik(r.GetValue(1)) });
        return teminatlar;
    }

    /// <summary>
    /// Unpaid part of the cheques (ODEME_EMIRLERI, cheque kind 0) the customer handed in, signed
    /// by the customer itself (Kendisi) or by its customer (Musterisi): those still held, in
    /// collection, given as guarantee, partly paid, unpaid or at enforcement, and an endorsed one
    /// until cirolanmisCekRiskSuresi days after its due date. grupNo 0..2 takes the cheques in the
    /// customer's currency of that group (negative: every currency).
    /// </summary>
    public static double GetOdenmemisCekTutari(SqlConnection openedconnection, Cari cari, int cirolanmisCekRiskSuresi, enum_sck_imza imza,
        int grupNo, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu)
    {
        cari ??= new Cari();
        using var cmd = openedconnection.CreateCommand();
        string sql =
            "SELECT ISNULL(SUM(sck_tutar - ISNULL(sck_odenen, 0)), 0) FROM ODEME_EMIRLERI WITH (NOLOCK) " +
            "WHERE sck_tip = 0 AND sck_sahip_cari_cins = 0 AND sck_sahip_cari_kodu = @kod AND ISNULL(sck_iptal, 0) = 0 " +
            "AND (sck_sonpoz IN (" + (int)enum_cha_sntck_poz.Portfoyde + ", " + (int)enum_cha_sntck_poz.Tahsilde + ", " +
            (int)enum_cha_sntck_poz.Teminatta + ", " + (int)enum_cha_sntck_poz.KismenOdendi + ", " +
            (int)enum_cha_sntck_poz.OdenmediPortfoyde + ", " + (int)enum_cha_sntck_poz.Icrada + ") " +
            "OR (sck_sonpoz = " + (int)enum_cha_sntck_poz.Ciro + " AND sck_vade >= @ciroSiniri))";
        cmd.Parameters.AddWithValue("@kod", cari.cari_kod ?? "");
        cmd.Parameters.AddWithValue("@ciroSiniri", DateTime.Today.AddDays(-Math.Max(0, cirolanmisCekRiskSuresi)));
        if (imza != enum_sck_imza.Tumu)
        {
            sql += " AND sck_imza = @imza";
            cmd.Parameters.AddWithValue("@imza", (int)imza);
        }
        if (grupNo >= 0)
        {
            sql += " AND sck_doviz = @doviz";
            cmd.Parameters.AddWithValue("@doviz", grupNo == 0 ? cari.cari_doviz_cinsi : grupNo == 1 ? cari.cari_doviz_cinsi1 : cari.cari_doviz_cinsi2);
        }
        cmd.CommandText = sql + Suzgec(cmd.Parameters, "", -1, "sck_firmano", firmaNo, "sck_subeno", subeNo,
                                       sorumlulukMerkeziDetayli ? "sck_srmmrk" : null, sorumlulukMerkeziKodu);
        return Ondalik(cmd.ExecuteScalar());
    }

    /// <summary>
    /// The collections still to be made: the customer's balance is laid on its debit movements
    /// from the newest backwards, each taking what is left of the balance up to its own amount;
    /// a balance the movements do not cover is a carried-over row (sequence -1). Rows come oldest
    /// first with the running open total; due dates follow cha_vade (a yyyyMMdd date, days, or a
    /// payment plan of ODEME_PLANLARI). No balance, no rows. With bakiyeyiOku the balance is read
    /// here with the same group, firm, branch and centre instead of taking cariBakiye.
    /// </summary>
    public static CustomObservableCollection<CariYapilacakTahsilatlar> GetYapilacakTahsilatlar(SqlConnection openedconnection, string cari_kod,
        double cariBakiye, int grupNo, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu,
        bool projeDetayli, string projeKodu, bool bakiyeyiOku)
    {
        var liste = new CustomObservableCollection<CariYapilacakTahsilatlar>();
        double kalan = bakiyeyiOku
            ? GetBakiye(openedconnection, cari_kod, grupNo, firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu)
            : cariBakiye;
        if (kalan <= 0) return liste;

        OdemePlaniVadeleri planlar = OdemePlanlari(openedconnection);
        var acik = new List<CariYapilacakTahsilatlar>();
        using (var cmd = openedconnection.CreateCommand())
        {
            cmd.CommandText =
                "SELECT cha_tarihi, cha_vade, cha_tip, cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_meblag, cha_d_cins, cha_d_kur " +
                "FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE cha_cari_cins = 0 AND cha_kod = @kod AND cha_tip = 0 AND ISNULL(cha_iptal, 0) = 0" +
                Suzgec(cmd.Parameters, "cha_grupno", grupNo, "cha_firmano", firmaNo, "cha_subeno", subeNo,
                       sorumlulukMerkeziDetayli ? "cha_srmrkkodu" : null, sorumlulukMerkeziKodu) +
                (projeDetayli ? " AND cha_projekodu = @proje" : "") +
                " ORDER BY cha_tarihi DESC, cha_evrakno_seri DESC, cha_evrakno_sira DESC, cha_satir_no DESC";
            cmd.Parameters.AddWithValue("@kod", cari_kod ?? "");
            if (projeDetayli) cmd.Parameters.AddWithValue("@proje", projeKodu ?? "");
            using var r = cmd.ExecuteReader();
            while (kalan > 0 && r.Read())
            {
                double meblag = Ondalik(r.GetValue(6));
                if (meblag <= 0) continue;
                DateTime tarih = r.GetSafeDateTime(0);
                int vade = Sayi(r.GetValue(1));
                double pay = Math.Min(meblag, kalan);
                kalan -= pay;
                acik.Add(new CariYapilacakTahsilatlar
                {
                    Tarih = tarih,
                    cha_vade = vade,
                    VadeTarihi = VadeCozucu.Coz(tarih, vade, planlar),
                    ChaTip = (enum_cha_tip)Sayi(r.GetValue(2)),
                    EvrakTipi = (enum_cha_evrak_tip)Sayi(r.GetValue(3)),
                    EvrakNoSeri = r.GetSafeString(4),
                    EvrakNoSira = Sayi(r.GetValue(5)),
                    Meblag = pay,
                    DovizCinsi = Sayi(r.GetValue(7)),
                    cha_d_kur = Ondalik(r.GetValue(8)) > 0 ? Ondalik(r.GetValue(8)) : 1,
                });
            }
        }

        if (kalan > 0)
        {
            DateTime devirTarihi = acik.Count > 0 ? acik[acik.Count - 1].Tarih : DateTime.Today;
            acik.Add(new CariYapilacakTahsilatlar
            {
                Tarih = devirTarihi,
                VadeTarihi = devirTarihi,
                ChaTip = enum_cha_tip.Borc,
                EvrakNoSira = -1,
                Meblag = kalan,
                DovizCinsi = acik.Count > 0 ? acik[0].DovizCinsi : 0,
            });
        }

        double toplam = 0;
        for (int i = acik.Count - 1; i >= 0; i--)
        {
            toplam += acik[i].Meblag;
            acik[i].Bakiye = toplam;
            liste.Add(acik[i]);
        }
        return liste;
    }

    /// <summary>Payment plan number → its subtotal text (odp_aratop), for the due days of VadeCozucu.</summary>
    internal static OdemePlaniVadeleri OdemePlanlari(SqlConnection openedconnection)
    {
        var planlar = new List<KeyValuePair<int, string>>();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT odp_no, odp_aratop FROM ODEME_PLANLARI WITH (NOLOCK)";
        using var r = cmd.ExecuteReader();
        while (r.Read())
            planlar.Add(new KeyValuePair<int, string>(Sayi(r.GetValue(0)), r.GetSafeString(1)));
        return new OdemePlaniVadeleri(planlar);
    }

    private static string Suzgec(SqlParameterCollection p, string grupKolonu, int grupNo, string firmaKolonu, int firmaNo,
        string subeKolonu, int subeNo, string? srmKolonu, string srmKodu)
    {
        string s = "";
        if (grupNo >= 0 && grupKolonu != "") { s += " AND " + grupKolonu + " = @grup"; p.AddWithValue("@grup", grupNo); }
        if (firmaNo >= 0) { s += " AND " + firmaKolonu + " = @firma"; p.AddWithValue("@firma", firmaNo); }
        if (subeNo >= 0 && subeKolonu != "") { s += " AND " + subeKolonu + " = @sube"; p.AddWithValue("@sube", subeNo); }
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
