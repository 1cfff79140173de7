/*
 * Implements the online stock listing port by forwarding each request to the matching
 * IxmeTroDataServices service. Most methods pass their arguments through and return the service
 * task unchanged, while the position flag and shelf depot calls first build request objects from
 * plain arguments. The class holds no state; StokListelemeYoluKaydi.Baglan installs an instance as
 * StokListelemeYolu.Port.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Varyantlar;

namespace ZendeFen.Mikro.AppCore
{
    public sealed class StokListelemeOnlineAdaptoru : IStokListelemeOnlinePortu
    {
        public Task<StokListelemeSonucu> ListeAsync(StokListelemeIstegi istek)
            => IxmeTroDataServices.StokListeleme.GetirAsync(istek);

        public Task<StokSayfaVerileriSonucu> SayfaVerileriAsync(StokSayfaVerileriIstegi istek)
            => IxmeTroDataServices.StokSayfaVerileri.GetirAsync(istek);

        public Task<FiyatTopluSonucu> FiyatlarAsync(FiyatTopluIstegi istek)
            => IxmeTroDataServices.FiyatToplu.GetirAsync(istek);

        public Task<Stok> StokAsync(string stokKodu, enum_toptan_perakende toptanPerakende)
            => IxmeTroDataServices.Stok.GetirAsync(stokKodu, toptanPerakende);

        /// <summary>
        /// The stock code collection is copied into a new list for the request, and the weekday is
        /// passed as given.
        /// </summary>
        public Task<StokPozisyonBayrakSonucu> StokPozisyonBayraklariAsync(ICollection<string> stokKodlari, int haftaninGunu)
            => IxmeTroDataServices.StokPozisyonBayraklari.GetirAsync(new StokPozisyonBayrakIstegi
            {
                StokKodlari = System.Linq.Enumerable.ToList(stokKodlari),
                HaftaninGunu = haftaninGunu
            });

        /// <summary>
        /// Asks for a depot stock calculation with shelf breakdown switched on and returns only
        /// that breakdown.
        /// </summary>
        public async Task<List<GenelListDouble>> DepoMiktarRafliAsync(string stokKodu, int depoNo)
        {
            var sonuc = await IxmeTroDataServices.DepoMevcudu.HesaplaAsync(new DepoMevcuduIstegi
            {
                StokKodu = stokKodu,
                DepoNo = depoNo,
                RafKirilimiIstensin = true
            });
            // A null result from the service yields null rather than an empty list.
            return sonuc?.RafKirilimi;
        }

        public Task<List<BEDEN_HAREKETLERI>> RenkBedenDepoDurumuAsync(string stokKodu, int depoNo)
            => IxmeTroDataServices.RenkBedenDepoDurum.HepsiAsync(stokKodu, depoNo);

        public Task<System.Collections.Generic.IReadOnlyList<ZendeFen.Mikro.Varyantlar.VaryantDepoDurum>> VaryantDepoDurumuAsync(string stokKodu, int depoNo)
            => IxmeTroDataServices.Varyant.GetDepoDurumuAsync(stokKodu, depoNo);

        /// <summary>
        /// Any number of flags can be listed through params; they go to CariBayrak.OkuAsync
        /// unchanged.
        /// </summary>
        public Task<CariBayraklari> CariBayraklariAsync(string cariKodu, params enum_CariBayragi[] istenenler)
            => IxmeTroDataServices.CariBayrak.OkuAsync(cariKodu, istenenler);

        public Task<FiyatListesi> FiyatListesiTanimiAsync(int sflSirano)
            => IxmeTroDataServices.FiyatListesi.GetirAsync(sflSirano);
    }
}
