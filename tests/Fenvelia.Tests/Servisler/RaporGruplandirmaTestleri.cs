/*
 * Feeds hand-built raw order lines straight into the report grouping service, with no database,
 * and checks the per-customer rows it returns. The report is set to group by customer, sort by the
 * first amount, and show the waiting quantity and the waiting net amount.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Services;

namespace Fenvelia.Tests.Servisler;

/// <summary>007's report grouping (no repository: the raw lines come with the report).</summary>
public class RaporGruplandirmaTestleri
{
    [Fact]
    public async Task Siparis_raporu_cariye_gore_bekleyen_miktar_ve_tutar_ile_gruplanir()
    {
        var rapor = new RaporStokSiparisSonuc
        {
            Secenekler = new RaporStokSiparisSecenekleri
            {
                gruplandirma = enum_gruplandirma_secenekleri.Cari,
                siralama = enum_siralama_secenekleri.Tutar1,
                tutar1 = enum_siparis_tutar_secenekleri.BekleyenNetTutar,
                miktar1 = enum_siparis_miktar_secenekleri.BekleyenMiktar,
            },
        };
        // Builds one raw line whose title is the code plus a fixed suffix, so each expected name
        // follows from its code.
        RaporStokSiparisSonucHam.Satir Satir(string cari, double siparis, double teslim, double vazgecilen, double brut, double iskonto) => new()
        {
            cari_kodu = cari, cari_unvan = cari + " A.Ş.", siparis_miktari = siparis, teslim_miktari = teslim,
            vazgecilen_miktar = vazgecilen, brut_tutar = brut, iskonto_tutari = iskonto,
        };
        var ham = new RaporStokSiparisSonucHam();
        ham.Satirlar.Add(Satir("C1", 10, 4, 1, 1000, 100));   // 5 waiting: 900 × 5/10 = 450
        ham.Satirlar.Add(Satir("C2", 2, 0, 0, 300, 0));       // 2 waiting: 300
        ham.Satirlar.Add(Satir("C1", 5, 5, 0, 500, 0));       // delivered in full: nothing waits

        var sonuc = await new RaporGruplandirmaService().StokSiparisAsync(rapor, ham);

        Assert.True(sonuc.Basarili);
        // C1 sums to 450 and 5 because its second line has all 5 ordered units delivered and adds
        // nothing. Amounts are rounded to 2 places because the proportional share is a double.
        Assert.Equal(new[] { ("C1", "C1 A.Ş.", 450d, 5d), ("C2", "C2 A.Ş.", 300d, 2d) },
            sonuc.Satirlar.Select(s => (s.kodu, s.adi, Math.Round(s.tutar1, 2), s.miktar1)));
    }
}
