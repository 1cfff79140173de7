/*
 * Builds an insert into the STOK_HAREKETLERI_EK table for one stock movement row. Gerekli tells a
 * caller whether the movement qualifies; Ekle does not call it, so that check is left to the
 * caller. EkleAlanlari assembles an ordered column-value list, mostly fixed defaults plus the new
 * GUID, the user number, the timestamp and two values taken from the movement. Ekle keeps only the
 * columns present in the supplied set and turns them into one parameterized INSERT held in a
 * SqlYazmaKomutu.
 */
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI_EK (sthek_) tablosuna ek kayit olusturur.
/// NOT NULL kolonlar sabit varsayilan degerler alir; saf, parametreli INSERT uretilir.
/// </summary>
public static class StokHareketiEkSql
{
    /// <summary>STOK_HAREKETLERI_EK.sthek_fileid</summary>
    public const int FileId = 590;

    /// <summary>
    /// Placeholder written into the two date columns that get no real value, sth_vardiya_tarihi and
    /// sth_fis_tarihi2, instead of leaving them null.
    /// </summary>
    public static readonly System.DateTime BosTarih = new System.DateTime(1899, 12, 30);

    public const string TabloAdi = "STOK_HAREKETLERI_EK";

    /// <summary>Sadece stok hareketi ureten evraklarda, tip=0 ve normal (iade olmayan)
    /// hareket satirlarina ek satiri acilir.</summary>
    public static bool Gerekli(STOK_HAREKETLERI hareket, enum_GenelEvrakTipleri evraktipi)
    {
        // All four conditions must hold, and a null movement gives false; for example, a return
        // line on a stock-producing document is rejected by the last check.
        return hareket != null
            && UretimEvrakKimligi.StokHareketiUretir(evraktipi)
            && hareket.sth_tip == enum_sth_tip.Giris
            && hareket.sth_normal_iade == enum_sth_normal_iade.Normal;
    }

    /// <summary>Eklenen kayit icin kullanilacak tum alanlar (kolon adi, deger).
    /// sthek_create_user/lastup_user mikroUserNo'dan gelir.</summary>
    public static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> EkleAlanlari(STOK_HAREKETLERI hareket, System.Guid yeniGuid, int mikroUserNo, System.DateTime simdi)
    {
        // Insertion order here becomes the column order of the INSERT; the local function A only
        // appends one pair.
        var alanlar = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();
        void A(string kolon, object deger)
        {
            alanlar.Add(new System.Collections.Generic.KeyValuePair<string, object>(kolon, deger));
        }

        A("sthek_Guid", yeniGuid);
        A("sthek_DBCno", (short)0);
        A("sthek_SpecRECno", 0);
        A("sthek_iptal", false);
        A("sthek_fileid", (short)FileId);
        A("sthek_hidden", false);
        A("sthek_kilitli", false);
        A("sthek_degisti", false);
        A("sthek_checksum", 0);
        // The int user number is narrowed to short; outside short range the value wraps unless
        // arithmetic is checked, so 70000 would be stored as 4464.
        A("sthek_create_user", (short)mikroUserNo);
        // The same simdi value stamps both creation and last update.
        A("sthek_create_date", simdi);
        A("sthek_lastup_user", (short)mikroUserNo);
        A("sthek_lastup_date", simdi);
        A("sthek_special1", "");
        A("sthek_special2", "");
        A("sthek_special3", "");
        A("sthek_MainProgramNo", (short)1);
        A("sthek_VersionNo", "17.01b");
        A("sthek_MenuNo", "");
        A("sthek_MikroSpecial1", "");
        A("sthek_MikroSpecial2", "");
        A("sthek_MikroSpecial3", "");
        A("sthek_ExternalProgramType", (byte)0);
        A("sthek_ExternalProgramId", "");
        A("sthek_Hash", 0L);

        // sthek_related_uid ana hareket kaydinin GUID'ini tasir.
        A("sthek_related_uid", hareket.sth_Guid);

        // The remaining columns carry the sth_ prefix yet are written to this same table; unused
        // references get Guid.Empty rather than null.
        A("sth_subesip_uid", System.Guid.Empty);
        A("sth_bkm_uid", System.Guid.Empty);
        A("sth_karsikons_uid", System.Guid.Empty);
        A("sth_rez_uid", System.Guid.Empty);
        A("sth_optamam_uid", System.Guid.Empty);
        A("sth_iadeTlp_uid", System.Guid.Empty);
        A("sth_HalSatis_uid", System.Guid.Empty);
        A("sth_ciroprim_uid", System.Guid.Empty);
        A("sth_iade_evrak_seri", "");
        A("sth_iade_evrak_sira", 0);
        A("sth_yat_tes_kodu", "");
        A("sth_ihracat_kredi_kodu", "");
        A("sth_diib_belge_no", "");
        A("sth_diib_satir_no", 0);
        A("sth_mensey_ulke_tipi", 0);
        A("sth_mensey_ulke_kodu", "");
        A("sth_halrehmiktari", 0.0);
        // Besides the movement GUID above, this is the only value copied from the movement; the
        // other sth_hal amounts are zero.
        A("sth_halrehfiyati", hareket.sth_halrehfiyati);
        A("sth_halsandikmiktari", 0.0);
        A("sth_halsandikfiyati", 0.0);
        A("sth_halsandikkdvtutari", 0.0);
        A("sth_HalKomisyonuKdv", 0.0);
        A("sth_HalRusum", 0.0);
        A("sth_satistipi", 0);
        A("sth_vardiya_tarihi", BosTarih);
        A("sth_vardiya_no", 0);
        // The two loops add sth_direkt_iscilik_1 to _5 and sth_genel_uretim_1 to _5, ten zeroed
        // columns in all.
        for (int i = 1; i <= 5; i++)
        {
            A($"sth_direkt_iscilik_{i}", 0.0);
        }
        for (int i = 1; i <= 5; i++)
        {
            A($"sth_genel_uretim_{i}", 0.0);
        }
        A("sth_fis_tarihi2", BosTarih);
        A("sth_fis_sirano2", 0);
        A("sth_fiyfark_esas_evrak_seri", "");
        A("sth_fiyfark_esas_evrak_sira", 0);
        A("sth_fiyfark_esas_satir_no", 0);
        A("sth_istisna", "");
        A("sth_otv_tevkifat_turu", 0);
        A("sth_otv_tevkifat_tutari", 0.0);
        A("sth_servishar_uid", System.Guid.Empty);
        A("sth_bakimsarf_uid", System.Guid.Empty);
        A("sth_utsbildirimturu", 0);
        A("sth_utshekzayiatturu", 0);
        A("sth_utsimhabertarafgerekcesi", 0);
        A("sth_utsdigergerekceaciklamasi", "");
        A("sth_hizlisatis_promosyonkodu_1", "");
        A("sth_hizlisatis_promosyonkodu_2", "");
        A("sth_hizlisatis_promosyonkodu_3", "");
        A("sth_hks_kunye_no", "");
        A("sth_hks_carikodu", "");
        A("sth_tevkifat_islem_turu_idx", 0);
        A("sth_otv_istisnakodu", "");
        A("sth_karsi_program_kodu", "");
        A("sth_sas_kalem_no", "");
        A("sth_yerlilik_orani", 0.0);
        A("sth_harcamatipi", 0);
        A("sth_yatirimtesvik_makinaID", "");
        A("sth_yatirimtesvik_makinasirano", "");
        A("sth_Idis_etiket_no", "");
        return alanlar;
    }

    /// <summary>Kolon, veritabaninda bulunan kolon adlari kumesinde var mi
    /// (buyuk/kucuk harf duyarsiz).</summary>
    private static bool KolonVar(System.Collections.Generic.ICollection<string> olanKolonlar, string kolon)
    {
        // A null set disables filtering, so every field from EkleAlanlari is written.
        if (olanKolonlar == null) return true; // liste bilinmiyorsa var say
        // Linear scan per column with ordinal case-insensitive comparison, so "STHEK_GUID" matches
        // "sthek_Guid".
        foreach (var c in olanKolonlar)
            if (string.Equals(c, kolon, System.StringComparison.OrdinalIgnoreCase)) return true;
        return false;
    }

    /// <summary>Verilen hareket kaydi icin saf (kosulsuz) INSERT — sadece
    /// olanKolonlar listesindeki kolonlara yazar. olanKolonlar null ise
    /// filtreleme yapilmaz.</summary>
    public static SqlYazmaKomutu Ekle(STOK_HAREKETLERI hareket, System.Guid yeniGuid, int mikroUserNo, System.DateTime simdi, System.Collections.Generic.ICollection<string> olanKolonlar)
    {
        var komut = new SqlYazmaKomutu();
        // A null movement yields an empty command with no Sql assigned.
        if (hareket == null) return komut;

        var alanlar = EkleAlanlari(hareket, yeniGuid, mikroUserNo, simdi);
        string kolonlar = "", degerler = "";
        foreach (var a in alanlar)
        {
            // Skipping both the column and its parameter keeps placeholders and parameters in
            // step.
            if (!KolonVar(olanKolonlar, a.Key)) continue;
            // Parameter names repeat the column name, which is distinct within the list, so each
            // placeholder is unique.
            var parametreAdi = "@" + a.Key;
            kolonlar += (kolonlar == "" ? "" : ",") + a.Key;
            degerler += (degerler == "" ? "" : ",") + parametreAdi;
            komut.ParametreEkle(parametreAdi, a.Value);
        }
        // When no column survives the filter, Sql is left unassigned and no statement is built.
        if (kolonlar == "") return komut; // hic eslesen kolon yok
        // Only values travel as parameters; the table and column names come from constants in this
        // class.
        komut.Sql = $"INSERT INTO {TabloAdi} ({kolonlar}) VALUES({degerler})";
        return komut;
    }
}
