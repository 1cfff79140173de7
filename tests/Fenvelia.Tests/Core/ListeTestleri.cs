/*
 * Tests paging over a raw source and the pick-list model. ListeSayfalayici reads raw blocks from a
 * cursor, optionally prepares each block, filters it, and keeps reading until the page reaches its
 * minimum size or a short block marks the end. The cursor advances by raw rows read, not by rows
 * kept. GenelListeModel filters its stored list by search text with Turkish casing and sorts a
 * copy for display.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Core;
using ZendeFen.Core.Listeler;

namespace Fenvelia.Tests.Core;

/// <summary>Sayfalama: ham öbeklerden süzülmüş bir sayfa ve bir sonraki sayfanın imleci.</summary>
public class ListeSayfalayiciTestleri
{
    private static readonly List<int> Kaynak = Enumerable.Range(0, 25).ToList();

    /// <summary>
    /// Returns fewer rows than asked once the position nears 25, and that short block is what ends
    /// paging.
    /// </summary>
    private static List<int> Oku(int konum, int adet) => Kaynak.Skip(konum).Take(adet).ToList();

    [Fact]
    public void Sayfa_asgariye_ulasana_dek_obek_okur_imlec_ham_sayi_kadar_ilerler()
    {
        // Çiftler kalır: ilk öbek (0-9) 5 satır verir, asgari 6 olduğundan ikinci öbek de okunur.
        var sayfa = ListeSayfalayici.Sayfala<int>(Oku, null, x => x % 2 == 0, imlec: 0, asgariSayfaBoyutu: 6, obekBoyutu: 10);

        Assert.Equal(new[] { 0, 2, 4, 6, 8, 10, 12, 14, 16, 18 }, sayfa.Satirlar);
        // Ten rows are kept from 20 raw rows read: once the second block is taken, it is not cut
        // back to the minimum of 6.
        Assert.Equal(20, sayfa.SonrakiImlec);
        Assert.True(sayfa.DahaVarMi);

        // Kalan 5 ham satır kısa bir öbektir: kaynak bitti, sayfa eldekiyle döner.
        var son = ListeSayfalayici.Sayfala<int>(Oku, null, x => x % 2 == 0, sayfa.SonrakiImlec, 6, 10);
        Assert.Equal(new[] { 20, 22, 24 }, son.Satirlar);
        Assert.Equal(25, son.SonrakiImlec);
        Assert.False(son.DahaVarMi);
    }

    [Fact]
    public async Task Async_surum_suzgecten_once_obegi_hazirlar()
    {
        // Hazırlık her değeri 100 artırır; süzgeç hazırlanmış değeri görür.
        var sayfa = await ListeSayfalayici.SayfalaAsync<int>(
            (k, a) => Task.FromResult(Oku(k, a)),
            obek => { for (int i = 0; i < obek.Count; i++) obek[i] += 100; return Task.CompletedTask; },
            x => x >= 120,
            imlec: 0, asgariSayfaBoyutu: 50, obekBoyutu: 10);

        // Preparation turns the values into 100 to 124 and only 120 to 124 pass the filter; the
        // minimum of 50 is never met, so reading stops at the short third block with the cursor at
        // 25.
        Assert.Equal(Enumerable.Range(120, 5), sayfa.Satirlar);
        Assert.Equal(25, sayfa.SonrakiImlec);
        Assert.False(sayfa.DahaVarMi);
    }
}

/// <summary>Seçim listesi: Türkçe büyük/küçük harf duyarsız arama ve sıralama.</summary>
public class GenelListeModelTestleri
{
    private static GenelListeModel Model() => new GenelListeModel
    {
        Liste = new List<GenelListe>
        {
            new GenelListe("B2", "Kitap"),
            new GenelListe("A1", "Defter"),
            new GenelListe("C3", "Cetvel"),
            new GenelListe("KİT", "Kalem"),
        }
    };

    [Fact]
    public void Arama_kodda_ya_da_isimde_turkce_i_ile_eslesir()
    {
        var m = Model();
        // The match on KİT works only if lower-case i in kit pairs with dotted capital İ, as in
        // Turkish casing; the results keep the stored order.
        m.AramaMetni = "kit";   // "KİT": isimde Kitap, kodda KİT

        Assert.Equal(new[] { "B2", "KİT" }, m.ListeItemSource.Select(x => x.Kodu));
    }

    [Fact]
    public void Siralama_kopyayi_siralar_saklanan_liste_sirasini_korur()
    {
        var m = Model();
        m.SiralamaSekli = GenelListeModel.enum_SiralamaSekli.IsmeGoreAzalan;

        Assert.Equal(new[] { "Kitap", "Kalem", "Defter", "Cetvel" }, m.ListeItemSource.Select(x => x.Ismi));
        Assert.Equal(new[] { "B2", "A1", "C3", "KİT" }, m.Liste.Select(x => x.Kodu));

        m.SiralamaSekli = GenelListeModel.enum_SiralamaSekli.KodaGoreArtan;
        Assert.Equal(new[] { "A1", "B2", "C3", "KİT" }, m.ListeItemSource.Select(x => x.Kodu));
    }
}
