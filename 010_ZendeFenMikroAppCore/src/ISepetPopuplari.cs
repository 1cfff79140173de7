/*
 * Declares seven asynchronous prompts over documents, stock and option lists, each returning the
 * chosen value: a package quantity, a Stok, a transfer or alternative choice, or a GenelListe
 * entry.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface ISepetPopuplari
{
    Task<PaketMiktarSecimi> PaketMiktariAsync(string paketKodu, int baslangicMiktari, string barkod);
    Task<Stok> UrunEkleAsync(Evrak evrak, Stok stok, bool stokFiyatiBulunsun);
    Task<Stok> UrunEkleBarkodlaAsync(Evrak evrak, Stok stok, string partiKodu, int lotNo, string barkod);
    Task<RafTransferiSecimi> RafTransferiAsync(Evrak evrak, Stok stok);
    /// <summary>
    /// Takes RafTransferiAsync's evrak and stok, then partiKodu, lotNo, barkod and a pre-filled
    /// Stok.
    /// </summary>
    Task<RafTransferiSecimi> RafTransferiBarkodlaAsync(Evrak evrak, Stok stok, string partiKodu, int lotNo, string barkod, Stok onDoldurulanStok);
    Task<PaketAlternatifSecimi> PaketAlternatifiAsync(List<GenelListe> secenekler, string paketKodu, int miktar, double fiyat, string barkod);
    Task<GenelListe> PartiStokSecimiAsync(string baslik, List<GenelListe> secenekler);
}
