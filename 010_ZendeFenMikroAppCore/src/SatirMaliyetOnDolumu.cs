/*
 * Fills a stock line's cost before its edit card opens, using a cost already held by the carrier
 * first and a one-off server request only when the carrier lacks one. Both lookups are keyed by
 * stock code and by the calculation mode read from the "EvrakGirisiKarlilikGostermeSekli"
 * parameter. A cost read from the server is also added to the carrier, so a later line for the
 * same code and mode is served without another request.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Satır düzenleme kartı açılırken satır maliyetini önceden dolduran orkestrason.
    /// </summary>
    public static class SatirMaliyetOnDolumu
    {
        /// <summary>
        /// Maliyet zaten bulunmuşsa bir şey yapmaz. Sıra: taşıyıcıdaki maliyet → o yoksa stok için tek seferlik maliyet okuması;
        /// okunan maliyet taşıyıcıya da eklenir.
        /// </summary>
        public static async System.Threading.Tasks.Task UygulaAsync(Stok stok, Parametreler p, EvrakYazdirmaOnYuklemesi tasiyici, System.Func<StokMaliyetIstegi, System.Threading.Tasks.Task<StokMaliyetSonucu>> getir = null)
        {
            // Returns early for a null stock, an empty stock code or a cost already found, so
            // calling again for a filled line does nothing.
            if (stok == null || string.IsNullOrEmpty(stok.sto_kod) || stok.MaliyetBulundu) return;
            if (!stok.StokEklemeKarlilikYuzdesiGoster) return;
            int hesaplamaSekli = p._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt;
            if (tasiyici != null && tasiyici.MaliyetVarMi(stok.sto_kod, hesaplamaSekli))
            {
                stok.MaliyetAyarla(tasiyici.MaliyetCoz(stok.sto_kod, hesaplamaSekli, () => 0d));
                return;
            }
            var istek = new StokMaliyetIstegi { StokKodlari = new List<string> { stok.sto_kod }, HesaplamaSekli = hesaplamaSekli };
            // The optional getir argument replaces the server call; when it is null, the
            // StokMaliyeti data service is used.
            System.Func<StokMaliyetIstegi, System.Threading.Tasks.Task<StokMaliyetSonucu>> gerCagri = getir ?? (i =>
                IxmeTroDataServices.StokMaliyeti.GetirAsync(i));
            StokMaliyetSonucu sonuc = await gerCagri(istek);
            // A null result leaves both the stock's cost and the carrier untouched.
            if (sonuc != null)
            {
                double maliyet = sonuc.Bul(stok.sto_kod);
                stok.MaliyetAyarla(maliyet);
                if (tasiyici != null) tasiyici.MaliyetEkle(stok.sto_kod, hesaplamaSekli, maliyet);
            }
        }
    }
}
