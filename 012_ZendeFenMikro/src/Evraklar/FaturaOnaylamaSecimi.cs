/*
 * Builds a list request for document type 63 from an Evrak's customer code and stored parameters,
 * and applies a fetched list of stock movements to an Evrak. UygulaAsync sets the movements, then
 * takes series, sequence and customer from the first one, loading the customer through the
 * caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar;
public static class FaturaOnaylamaSecimi
{
    public const enum_StokHareketleriOrdeBy HareketSirasi = enum_StokHareketleriOrdeBy.ReyonKodu;

    public static GenelEvrakListesiIstegi ListeIstegi(Evrak e, Parametreler p)
    {
        // e.cari must already be set, since its customer code is read directly.
        return new GenelEvrakListesiIstegi
        {
            EvrakTip = 63,
            CariKodu = e.cari.cari_kod,
            DepoNo = p._GetParametre("BarkodKontrolluFaturaOnaylamaDepoNo")._GetString,
            KontrolAlani = p._GetParametre("BarkodKontrolluFaturaOnaylamaKontrolAlani")._GetString,
            IkinciKontrol = p._GetParametre("BarkodKontrolluFaturaOnaylamaIkinciKontrol")._GetBoolean,
            FirmaNo = p._GetParametre("BarkodKontrolluFaturaOnaylamaFirma")._GetInt,
            SubeNo = p._GetParametre("BarkodKontrolluFaturaOnaylamaSube")._GetInt,
        };
    }

    public static async Task<bool> UygulaAsync(Evrak e, List<STOK_HAREKETLERI> hareketler, Func<string, Task<Cari>> cariOku)
    {
        // A null list leaves the document untouched and returns false; an empty list still
        // replaces the movements and returns true.
        if (hareketler == null) return false;
        e.SetStokHareketleri(hareketler);
        if (e.GetStokHareketleri().Count != 0)
        {
            var h = e.GetStokHareketleri()[0];
            e.EvrakNoSeri = h.sth_evrakno_seri;
            e.EvrakNoSira = h.sth_evrakno_sira;
            var c = await cariOku(h.sth_cari_kodu);
            // A customer failing this check is not assigned, so the document keeps its previous
            // customer.
            if (CariHesaplar.CariOkumaSonucu.Gecerli(c))
                e.SetCari(c);
        }
        return true;
    }
}
