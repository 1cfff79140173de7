using System.Collections.Generic;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Yazdirma;

/// <summary>
/// Bir yazdırma şablonunun ayarları: "GenelAyarlar" grubundaki genel parametreler ve basılacak
/// her alan için ayrı bir "Alan" parametre listesi (alan adı "Isim" parametresinde).
/// </summary>
public class YaziciAyarlari
{
    private const string Program = "YaziciAyarlari";

    public Parametreler genelayarlar { get; set; }
    public List<Parametreler> alanlar { get; set; } = new List<Parametreler>();
    private readonly string _sablonadi;

    public YaziciAyarlari(string SablonAdi)
    {
        _sablonadi = SablonAdi ?? "";
        genelayarlar = new Parametreler();
        genelayarlar.ParametreListesi.Add(new Parametre(Program, _sablonadi, "GenelAyarlar", "", 1, "SablonAdi", _sablonadi));
        // Lines are printed as they are unless the template chooses a grouping.
        genelayarlar.ParametreListesi.Add(new Parametre(Program, _sablonadi, "GenelAyarlar", "", 2, "StokGruplandirmaSecenegi",
            ((int)Enumler.enum_satir_gruplandirma_secenekleri.TUM_SATIRLAR).ToString()));
    }

    /// <summary>Adı verilen basılacak alanı listenin sonuna ekler.</summary>
    public void alanekle(string isim)
    {
        var alan = new Parametreler();
        alan.ParametreListesi.Add(new Parametre(Program, _sablonadi, "Alan", isim ?? "", 1, "Isim", isim ?? ""));
        alanlar.Add(alan);
    }
}
