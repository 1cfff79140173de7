/*
 * Builds the SQL text for the inactive-customer report in two forms. The plain form excludes
 * customers that have any stock movement between @baslangic_tarihi and @bitis_tarihi. The dated
 * form also returns each customer's last movement date. Each form has a canonical text passed
 * through SorguLehcesi.MssqlCevir for MSSQL, plus a faster batch that first fills an indexed temp
 * table and then swaps the table name into the main query by string replacement. The caller must
 * supply the date parameters, and @cari_personel_kodu when the representative filter is on;
 * Pencere and TarihliPencere compute date values.
 */
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Utility;
using System;

namespace ZendeFen.Mikro.Rapor.HareketsizCariler;

/// <summary>
/// Hareketsiz cari raporunun sorguları.
/// </summary>
public static class HareketsizCariSorgulari
{
    /// <summary>
    /// Begins with AND, so it can only follow an existing WHERE clause; both canonical queries have
    /// one.
    /// </summary>
    private const string TemsilciEki = " AND cari.cari_temsilci_kodu=@cari_personel_kodu ";

    /// <summary>
    /// Shared by the subquery and the temp-table fill, so both read the same set of customer codes.
    /// </summary>
    private const string AktifCariKaynagi = " FROM STOK_HAREKETLERI WHERE sth_tarih BETWEEN @baslangic_tarihi AND @bitis_tarihi " +
        " GROUP BY sth_cari_kodu";

    private const string AktifCariAltSorgusu = "(SELECT sth_cari_kodu" + AktifCariKaynagi + ")";

    /// <summary>Hızlı sorgunun aktif carileri tuttuğu geçici tablo.</summary>
    public const string AktifCariTablosu = "#fenvelia_aktif_cariler";

    /// <summary>Tarihli sorgunun kullandığı geçici tablo.</summary>
    public const string HareketOzetiTablosu = "#fenvelia_hareket_ozeti";

    public const string KapatParametresi = "HareketsizCariHizliSorguKapat";

    /// <summary>
    /// Varsayılan dönem: Son 12 Ay.
    /// </summary>
    public const enum_tarih_cinsi VarsayilanTarihCinsi = enum_tarih_cinsi.Son12Ay;

    /// <summary>
    /// The LEFT JOIN keeps customers that have no matching representative, with null personnel
    /// columns.
    /// </summary>
    public static string Kanonik(bool temsilciSuzgeci)
    {
        return
            "SELECT cari.cari_kod, cari.cari_unvan1, cari.cari_unvan2, " +
            "personel.cari_per_kod, personel.cari_per_adi, personel.cari_per_soyadi " +
            "FROM CARI_HESAPLAR AS cari " +
            "LEFT JOIN CARI_PERSONEL_TANIMLARI AS personel " +
            "ON cari.cari_temsilci_kodu=personel.cari_per_kod " +
            "WHERE cari.cari_kod not in " + AktifCariAltSorgusu +
            (temsilciSuzgeci ? TemsilciEki : "") +
            " ORDER BY cari.cari_unvan1";
    }

    public static string Mssql(bool temsilciSuzgeci)
    {
        return SorguLehcesi.MssqlCevir(Kanonik(temsilciSuzgeci));
    }

    /// <summary>
    /// Aktif carileri önce indeksli bir geçici tabloya alır, ardından ana sorguyu bu tabloyla çalıştırır.
    /// </summary>
    public static string MssqlHizli(bool temsilciSuzgeci)
    {
        // Any earlier temp table with this name is dropped first, so running the batch again in
        // the same session does not fail on SELECT INTO. The swap works only if the translated
        // subquery appears verbatim in the translated main query; otherwise Replace changes
        // nothing and the subquery stays.
        return
            "SET NOCOUNT ON; " +
            "IF OBJECT_ID('tempdb..#fenvelia_aktif_cariler') IS NOT NULL DROP TABLE #fenvelia_aktif_cariler; " +
            "SELECT sth_cari_kodu INTO #fenvelia_aktif_cariler" + SorguLehcesi.MssqlCevir(AktifCariKaynagi) +
            "; CREATE CLUSTERED INDEX IX_fenvelia_aktif_cariler ON #fenvelia_aktif_cariler (sth_cari_kodu); " +
            Mssql(temsilciSuzgeci).Replace(SorguLehcesi.MssqlCevir(AktifCariAltSorgusu), "(SELECT sth_cari_kodu FROM #fenvelia_aktif_cariler)") +
            ";";
    }

    public static (DateTime BaslangicTarihi, DateTime BitisTarihi) Pencere(DateTime simdi)
    {
        // The start is one year before simdi, and the end is always 30 December of simdi's year.
        return (simdi.AddYears(-1), new DateTime(simdi.Year, 12, 30));
    }

    public static readonly DateTime EnErkenGun = new(1900, 1, 1);
    public static readonly DateTime EnGecGun = new(2999, 12, 31);

    /// <summary>
    /// Günleri 1900–2999 aralığına kırpar, sırayı düzeltir ve bitişi günün son saniyesine taşır.
    /// </summary>
    public static (DateTime Baslangic, DateTime Bitis) TarihliPencere(DateTime baslangic, DateTime bitis)
    {
        var b = Kirp(baslangic.Date);
        var s = Kirp(bitis.Date);
        // For example, 10.05.2025 15:00 and 01.05.2025 become days, are swapped, and yield
        // 01.05.2025 00:00:00 to 10.05.2025 23:59:59.
        if (b > s)
            (b, s) = (s, b);

        return (b, s.AddDays(1).AddSeconds(-1));
    }

    private static DateTime Kirp(DateTime gun)
    {
        // Clamps to the inclusive 1900-01-01 to 2999-12-31 bounds.
        return gun < EnErkenGun ? EnErkenGun : (gun > EnGecGun ? EnGecGun : gun);
    }

    public static string KanonikTarihli(bool temsilciSuzgeci)
    {
        // COALESCE keeps two kinds of customer: those with no movement row at all (son_tarih null)
        // and those whose movements all fall outside the window (aralikta 0).
        return
            "SELECT cari.cari_kod, cari.cari_unvan1, cari.cari_unvan2, " +
            "personel.cari_per_kod, personel.cari_per_adi, personel.cari_per_soyadi, " +
            "ozet.son_tarih " +
            "FROM CARI_HESAPLAR AS cari " +
            "LEFT JOIN CARI_PERSONEL_TANIMLARI AS personel " +
            "ON cari.cari_temsilci_kodu=personel.cari_per_kod " +
            "LEFT JOIN (" + HareketOzetiKaynagi + ") AS ozet " +
            "ON ozet.sth_cari_kodu=cari.cari_kod " +
            "WHERE COALESCE(ozet.aralikta, 0)=0" +
            (temsilciSuzgeci ? TemsilciEki : "") +
            " ORDER BY cari.cari_unvan1";
    }

    // Her cariyi pencerede hareketli mi diye etiketler ve son hareket tarihini tek taramada üretir.
    private const string HareketOzetiKaynagi =
        "SELECT sth_cari_kodu, MAX(sth_tarih) AS son_tarih, " +
        "MAX(CASE WHEN sth_tarih BETWEEN @baslangic_tarihi AND @bitis_tarihi THEN 1 ELSE 0 END) AS aralikta " +
        "FROM STOK_HAREKETLERI GROUP BY sth_cari_kodu";

    public static string MssqlTarihli(bool temsilciSuzgeci)
    {
        var tarihliOzet = SorguLehcesi.MssqlCevir(HareketOzetiKaynagi);

        // INTO is inserted before the summary's FROM. The summary in parentheses is then replaced
        // by the temp-table name, which relies on the translated canonical query containing the
        // translated summary verbatim.
        return
            "SET NOCOUNT ON; IF OBJECT_ID('tempdb..#fenvelia_hareket_ozeti') IS NOT NULL DROP TABLE #fenvelia_hareket_ozeti; " +
            tarihliOzet.Replace(" FROM STOK_HAREKETLERI", " INTO #fenvelia_hareket_ozeti FROM STOK_HAREKETLERI") +
            "; CREATE CLUSTERED INDEX IX_fenvelia_hareket_ozeti ON #fenvelia_hareket_ozeti (sth_cari_kodu); " +
            SorguLehcesi.MssqlCevir(KanonikTarihli(temsilciSuzgeci)).Replace("(" + tarihliOzet + ")", HareketOzetiTablosu) +
            ";";
    }
}
