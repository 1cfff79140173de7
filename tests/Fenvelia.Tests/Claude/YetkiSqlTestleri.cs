/*
 * Checks how a permission rule becomes SQL and how it is placed into a query.
 * YetkiSqlBicimlendirici turns a dimension, a column and a code list into a YetkiKuralSonucu that
 * holds a SQL fragment and its named parameters. YetkiSqlEnjektor then replaces each dimension's
 * Sentinel marker with that rule in parentheses, or with (1=1), and returns the merged parameters.
 */
using System.Collections.Generic;
using Xunit;
using ZendeFen.Claude.Shared.Constants;
using ZendeFen.Claude.Shared.Yetki;

namespace Fenvelia.Tests.Claude;

/// <summary>Yetki kısıtının SQL parçası: kodlar metne değil, parametreye girer.</summary>
public class YetkiSqlBicimlendiriciTestleri
{
    [Fact]
    public void Izin_listesi_IN_yasak_listesi_NOT_IN_uretir_kodlar_parametrede()
    {
        // The quote in B'2 stays in the parameter value and never reaches the SQL text; parameter
        // keys follow yk_{dimension}_{index} without @, while the SQL refers to them with @.
        var izin = YetkiSqlBicimlendirici.Kolon("Banka", "ban_kod", YetkiOperator.IzinListesi, new[] { "B1", "B'2" })!;
        Assert.Equal("ban_kod IN (@yk_Banka_0, @yk_Banka_1)", izin.Sql);
        Assert.Equal(new Dictionary<string, object> { ["yk_Banka_0"] = "B1", ["yk_Banka_1"] = "B'2" }, izin.Parametreler);

        var yasak = YetkiSqlBicimlendirici.Kolon("Depo", "sth_giris_depo_no", YetkiOperator.YasakListesi, new[] { "3" })!;
        Assert.Equal("sth_giris_depo_no NOT IN (@yk_Depo_0)", yasak.Sql);

        // Boş liste kısıt değildir.
        Assert.Null(YetkiSqlBicimlendirici.Kolon("Depo", "sth_giris_depo_no", YetkiOperator.YasakListesi, new string[0]));
    }

    [Fact]
    public void Cari_alt_sorgu_ve_depo_pozitif_kisitlari()
    {
        // CariAltSorgu always names its parameters under the Cari dimension and matches codes
        // through a subquery on CARI_HESAPLAR by the given column.
        var cari = YetkiSqlBicimlendirici.CariAltSorgu("cha_kod", "cari_bolge_kodu", new[] { "MARMARA" })!;
        Assert.Equal("cha_kod IN (SELECT cari_kod FROM CARI_HESAPLAR WHERE cari_bolge_kodu IN (@yk_Cari_0))", cari.Sql);
        Assert.Equal("MARMARA", cari.Parametreler["yk_Cari_0"]);

        var depo = YetkiSqlBicimlendirici.DepoPozitif("DepoPozitifGiris", "sth_giris_depo_no", new[] { "2", "5" })!;
        // Two codes become a NOT IN over two parameters, and a separate <> 0 test on the same
        // column is joined with AND.
        Assert.Equal("sth_giris_depo_no NOT IN (@yk_DepoPozitifGiris_0, @yk_DepoPozitifGiris_1) AND sth_giris_depo_no <> 0", depo.Sql);

        Assert.Equal("1=0", YetkiSqlBicimlendirici.ReddetHepsi().Sql);
    }
}

/// <summary>Sorgudaki yetki işaretlerinin (sentinel) kuralla ya da (1=1) ile değiştirilmesi.</summary>
public class YetkiSqlEnjektorTestleri
{
    private static readonly YetkiKapsamiKolon[] Kapsam =
    {
        new YetkiKapsamiKolon { Boyut = "Depo", Kolon = "sth_cikis_depo_no" },
        new YetkiKapsamiKolon { Boyut = "Proje", Kolon = "sth_proje_kodu" },
    };

    [Fact]
    public void Kural_isaretin_yerine_girer_kuralsiz_ve_kapsam_disi_isaretler_acilir()
    {
        // Kasa has a marker but is not in Kapsam, so it opens to (1=1), as Proje does with its
        // null rule; only Depo's rule and its one parameter remain.
        string sql = "SELECT * FROM STOK_HAREKETLERI WHERE " + YetkiSqlEnjektor.Sentinel("Depo")
                     + " AND " + YetkiSqlEnjektor.Sentinel("Proje")
                     + " AND " + YetkiSqlEnjektor.Sentinel("Kasa");
        var kurallar = new Dictionary<string, YetkiKuralSonucu?>
        {
            ["Depo"] = YetkiSqlBicimlendirici.Kolon("Depo", "sth_cikis_depo_no", YetkiOperator.YasakListesi, new[] { "7" }),
            ["Proje"] = null,
        };

        var (temiz, ekler) = YetkiSqlEnjektor.Enjekte(sql, Kapsam, kurallar);

        Assert.Equal("SELECT * FROM STOK_HAREKETLERI WHERE (sth_cikis_depo_no NOT IN (@yk_Depo_0)) AND (1=1) AND (1=1)", temiz);
        Assert.Equal("7", Assert.Single(ekler).Value);
    }

    [Fact]
    public void Kurali_olan_boyutun_isareti_sorguda_yoksa_hata_verir()
    {
        // Even ReddetHepsi, which would hide every row, must find its marker; with no marker in
        // the query, Enjekte throws.
        var kurallar = new Dictionary<string, YetkiKuralSonucu?> { ["Depo"] = YetkiSqlBicimlendirici.ReddetHepsi() };

        Assert.Throws<YetkiEnjeksiyonHatasi>(() =>
            YetkiSqlEnjektor.Enjekte("SELECT * FROM STOK_HAREKETLERI", Kapsam, kurallar));
    }
}
