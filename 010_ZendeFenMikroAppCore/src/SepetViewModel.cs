/*
 * Turns a row picked from a fulfillment source (quote, reservation, production or order) into a
 * Stok ready to be added as a document line. The quantity is the remaining open amount, and unit,
 * tax and size breakdowns are copied from the source row. Quote rows are resolved through the
 * document's quote source lines, and production rows also receive job, lot, depot and price data.
 * The file also declares a no-op basket surface and records that carry a package choice and the
 * save-time accessors as delegates.
 */
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Teklif;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore
{
    public sealed record PaketAlternatifSecimi(
        string PaketKodu,
        int Miktar,
        double Fiyat,
        int SatirNo,
        string Barkod);

    /// <summary>
    /// Answers every edit request by completing immediately without doing anything.
    /// </summary>
    public sealed class SessizSepetYuzeyi : ISepetYuzeyi
    {
        public Task UrunuDuzenleAsync(string stokKodu)
            => Task.CompletedTask;
    }

    public static class KarsilamaStokuHazirlayici
    {
        // Karşılama seçiminden evrak satırı olacak stoğu üretir.
        public static async Task<Stok> HazirlaAsync(Evrak evrak, object secilenSatir)
        {
            Stok ekleStok;

            // Quote sources return early, so they skip the gross price of 1 and the SatirBirlestir
            // flag set at the end.
            if (evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.Teklif ||
                evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.TeklifMakine)
                return await TekliftenAsync(evrak, secilenSatir);

            if (evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.Rezervasyon)
            {
                // Direct cast: a selected row of another type throws InvalidCastException.
                ZendeFen.Mikro.DepolarArasiSiparisler.DEPOLAR_ARASI_SIPARISLER r =
                    (ZendeFen.Mikro.DepolarArasiSiparisler.DEPOLAR_ARASI_SIPARISLER)secilenSatir;
                ekleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(r.ssip_stok_kod, evrak.GetToptanPerakende());
                // Remaining quantity is ordered minus delivered; 10 ordered with 4 delivered gives
                // 6.
                ekleStok.ekleme_bilgileri.Miktar = r.ssip_miktar - r.ssip_teslim_miktar;
                ekleStok.ekleme_bilgileri.sth_birim_pntr = r.ssip_birim_pntr;
                KirilimlariKopyala(r.renk_beden_hareketleri, ekleStok);
            }
            else if (evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.Uretim)
                ekleStok = await UretimdenAsync(evrak, (UretimKarsilamaSatiri)secilenSatir);
            else
            {
                // Any source type not matched above is treated as an order row.
                ZendeFen.Mikro.Siparis.SIPARISLER s = (ZendeFen.Mikro.Siparis.SIPARISLER)secilenSatir;
                ekleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(s.sip_stok_kod, evrak.GetToptanPerakende());
                SiparistenUygula(ekleStok, s);
            }

            if (ekleStok == null) return new Stok();
            // Non-production lines get a gross unit price of 1, while production lines keep the
            // price applied in UretimdenAsync.
            if (evrak.KarsilamaKaynagiTipi != enum_KarsilamaKaynagi.Uretim)
                ekleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = 1;
            ekleStok.ekleme_bilgileri.SatirBirlestir = true;
            return ekleStok;
        }

        public static void SiparistenUygula(Stok stok, ZendeFen.Mikro.Siparis.SIPARISLER satir)
        {
            // A null stock or null order row leaves everything unchanged.
            if (stok == null || satir == null) return;
            stok.ekleme_bilgileri.vergi_pntr = satir.sip_vergi_pntr;
            stok.ekleme_bilgileri.Miktar = satir.sip_miktar - satir.sip_teslim_miktar;
            stok.ekleme_bilgileri.sth_birim_pntr = satir.sip_birim_pntr;
            KirilimlariKopyala(satir.renk_beden_hareketleri, stok);
        }

        private static async Task<Stok> TekliftenAsync(Evrak evrak, object secilenSatir)
        {
            // An empty guid on the found source line means the selection has no quote source, so
            // an empty Stok is returned.
            TeklifCagirmaSatiri k = evrak.TeklifKaynakSatiriBul(SecilenTeklifGuid(secilenSatir));
            if (k.TeklifGuid == Guid.Empty) return new Stok();
            Stok stok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(
                k.StokKodu, evrak.GetToptanPerakende());
            // An empty stock code means no card was found for the quote's stock.
            if (stok == null || stok.sto_kod == "") return new Stok();
            evrak.TeklifSatiriniStogaUygula(stok, k);
            return stok;
        }

        /// <summary>
        /// Takes the guid from a quote row's TeklifGuid or an order row's sip_teklif_uid; any other
        /// object gives Guid.Empty.
        /// </summary>
        private static System.Guid SecilenTeklifGuid(object secilenSatir)
            => secilenSatir is TeklifCagirmaSatiri s ? s.TeklifGuid
             : secilenSatir is ZendeFen.Mikro.Siparis.SIPARISLER sp
                ? sp.sip_teklif_uid : System.Guid.Empty;

        /// <summary>
        /// Picks the text shown when preparation produced an empty Stok. A quote source with no
        /// matching source line gets the quote-source-missing resource; otherwise the caller's text
        /// is used, or "" when that is null.
        /// </summary>
        public static string BosStokIletisi(Evrak evrak, object secilenSatir, string kartYokIletisi)
        {
            bool teklif = evrak != null
                && (evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.Teklif
                    || evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.TeklifMakine);
            if (teklif && evrak.TeklifKaynakSatiriBul(SecilenTeklifGuid(secilenSatir)).TeklifGuid
                          == System.Guid.Empty)
                return MikroLocalizationResource.teklif_cagir_kaynak_yok;
            return kartYokIletisi ?? "";
        }

        private static async Task<Stok> UretimdenAsync(Evrak evrak, UretimKarsilamaSatiri satir)
        {
            Stok ekleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(
                satir.StokKodu, evrak.GetToptanPerakende());
            ekleStok.ekleme_bilgileri.Miktar = satir.Kalan;
            ekleStok.ekleme_bilgileri.sth_isemri_gider_kodu = evrak.IsEmriKodu;
            ekleStok.ekleme_bilgileri.parti_kodu = satir.PartiKodu;
            ekleStok.ekleme_bilgileri.lot_no = satir.LotNo;
            ekleStok.ekleme_bilgileri.is_merkezi_kodu = evrak.IsMerkeziOnDegeri;
            ekleStok.ekleme_bilgileri.satir_depo_no = satir.OnerilenDepoNo;

            // Pricing runs only when the card was found.
            if (ekleStok.sto_kod != "")
                await evrak.UretimKarsilamaFiyatiniUygulaAsync(ekleStok, satir);

            // Fills the first description only when it is still empty and a plan row exists,
            // building it from the plan's product code and production quantity.
            if (string.IsNullOrEmpty(ekleStok.ekleme_bilgileri.Aciklama1)
                && satir.PlanSatiri != null)
                ekleStok.ekleme_bilgileri.Aciklama1 = UretimYazmaSozlesmesi.SarfSatirAciklamasi(
                    satir.PlanSatiri.upl_urstokkod,
                    satir.PlanSatiri.upl_uret_miktar);

            return ekleStok;
        }

        // Kısmî üretim karşılamada sarfın öneri alanlarını karşılama satırının değerleriyle doldurur.
        public static void UretimKismenOnerileriniUygula(Stok stok, Evrak evrak, UretimKarsilamaSatiri satir)
        {
            if (stok?.ekleme_bilgileri == null || evrak == null || satir == null) return;

            StokEklemeBilgileri k = stok.ekleme_bilgileri;
            // A null batch code becomes "", and a lot number of zero or less becomes 1.
            k.parti_kodu = satir.PartiKodu ?? "";
            k.lot_no = satir.LotNo > 0 ? satir.LotNo : 1;
            // A non-positive depot, a blank job code or a blank work center leaves the existing
            // value in place.
            if (satir.OnerilenDepoNo > 0)
                k.satir_depo_no = satir.OnerilenDepoNo;
            if (!string.IsNullOrWhiteSpace(evrak.IsEmriKodu))
                k.sth_isemri_gider_kodu = evrak.IsEmriKodu;

            string merkez = evrak.IsMerkeziOnDegeri;
            if (!string.IsNullOrWhiteSpace(merkez))
                k.is_merkezi_kodu = merkez;
        }

        public static void KirilimlariKopyala(
            List<ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI> kaynak, Stok hedef)
        {
            if (kaynak == null) return;
            foreach (ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI k in kaynak)
            {
                ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI h =
                    new ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI();
                h.BdnHar_BedenNo = k.BdnHar_BedenNo;
                // Each size keeps only its open amount; 12 with 5 delivered gives 7.
                h.BdnHar_HarGor = k.BdnHar_HarGor - k.BdnHar_TesMik;
                h.VaryantBilgileriniKopyala(k);
                // Entries are appended to the existing list, so calling this twice on the same
                // Stok duplicates them.
                hedef.ekleme_bilgileri.renk_beden_hareketleri.Add(h);
            }
        }
    }

    /// <summary>
    /// Bundles getters and setters for the document, save state, offline record number, post-update
    /// action, bank code, credit task and visit as delegates, so save code can read and set these
    /// values through them.
    /// </summary>
    public sealed record KayitKapsami(
        Func<Evrak> EvrakAl,
        Action<bool> EvrakKayitAktifAta,
        Action<int> KayitOfflineRecNoAta,
        Action<string> GuncellemeSonrasiIslemAta,
        Func<string> EsasMeblagBankaKoduAl,
        Func<Task> KrediHesabiGoreviAl,
        Func<ZendeFen.Mikro.Temsilciler.Ziyaret> ZiyaretAl);
}
