using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Promosyon;

/// <summary>
/// Bir promosyon tanımının saklanan parametreleri: "GenelAyarlar" grubu, evrak bazlı şartlar
/// ("EvrakBazliSart") ve satır bazlı bedelsiz ürünler ("SatirBazliBedelsizUrun"); her şart/ürün
/// kendi parametre listesidir ve adı "sart_ismi" parametresindedir.
/// </summary>
public class PromosyonTanimiParametre
{
    private const string Program = "PromosyonTanimlari";

    public Parametreler genelayarlar { get; set; }
    public List<Parametreler> evrak_bazli_sartlar { get; set; } = new List<Parametreler>();
    public List<Parametreler> satir_bazli_bedelsiz_urunler { get; set; } = new List<Parametreler>();
    private readonly string _promosyonkodu;

    public PromosyonTanimiParametre(string PromosyonKodu)
    {
        _promosyonkodu = PromosyonKodu ?? "";
        genelayarlar = new Parametreler();
        genelayarlar.ParametreListesi.Add(new Parametre(Program, _promosyonkodu, "GenelAyarlar", "", 1, "promosyon_adi", ""));
    }

    public void evrak_bazli_sart_ekle(string sartIsmi) => evrak_bazli_sartlar.Add(Sart("EvrakBazliSart", sartIsmi));

    public void satir_bazli_bedelisiz_urun_ekle(string sartIsmi) => satir_bazli_bedelsiz_urunler.Add(Sart("SatirBazliBedelsizUrun", sartIsmi));

    public void evrak_bazli_sart_sil(string sartIsmi) => Sil(evrak_bazli_sartlar, sartIsmi);

    public void satir_bazli_bedelisiz_urun_sil(string sartIsmi) => Sil(satir_bazli_bedelsiz_urunler, sartIsmi);

    private Parametreler Sart(string anaGrup, string sartIsmi)
    {
        var p = new Parametreler();
        p.ParametreListesi.Add(new Parametre(Program, _promosyonkodu, anaGrup, sartIsmi ?? "", 1, "sart_ismi", sartIsmi ?? ""));
        return p;
    }

    private static void Sil(List<Parametreler> liste, string sartIsmi)
        => liste.RemoveAll(p => p._GetParametre("sart_ismi")._GetString == sartIsmi);
}
