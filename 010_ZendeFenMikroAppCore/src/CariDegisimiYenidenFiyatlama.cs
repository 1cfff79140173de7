/*
 * Re-prices document lines after the document's customer account changes. SorulmaliMi decides
 * whether to offer this: the feature must be on, price suggestions available, the account code
 * actually changed, and at least one candidate line present. UygulaAsync loads each candidate
 * line's stock card and applies its price off the document. It writes all new prices in one call
 * only after confirming the basket still matches. Metin turns the result record into a user
 * message.
 */
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore
{
    public static class CariDegisimiYenidenFiyatlayici
    {
        public static bool SorulmaliMi(Evrak evrak, string eskiCariKodu)
        {
            if (evrak == null)
                return false;

            if (!CariDegisimiYenidenFiyatlamaDurum.Acik)
                return false;

            if (AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(evrak))
                return false;

            // Null codes compare as empty, so null and "" count as the same account; the
            // comparison is case-sensitive.
            if (string.Equals(eskiCariKodu ?? "", evrak.CariKodu ?? "", System.StringComparison.Ordinal))
                return false;

            return evrak.YenidenFiyatlanacakSatirlar(out _).Count > 0;
        }

        public static async Task<CariDegisimiFiyatlamaSonucu> UygulaAsync(Evrak evrak)
        {
            if (evrak == null)
                return new CariDegisimiFiyatlamaSonucu(0, 0, 0, "evrak yok");

            if (AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(evrak))
                return new CariDegisimiFiyatlamaSonucu(0, 0, 0, "");

            // atlanan holds the lines the document excluded from re-pricing, and it is carried
            // into every later result, failures included.
            var aday = evrak.YenidenFiyatlanacakSatirlar(out var atlanan);

            // plan and beklenen grow together, so entry i of one matches entry i of the other; the
            // pre-write check depends on this.
            var plan = new List<(int Satir, Stok Stok)>(aday.Count);
            var beklenen = new List<(string Kod, double Miktar)>(aday.Count);
            int bulunamayan = 0;
            int satirVergisi;
            var toptanPerakende = evrak.GetToptanPerakende();

            try
            {
                foreach (int satir in aday)
                {
                    string kod = evrak.GetStokKodu(satir);

                    Stok stok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(kod,
                        toptanPerakende);

                    // A missing card, or one with an empty code, counts as not found, and that
                    // line keeps its old price.
                    if (string.IsNullOrEmpty(stok?.sto_kod))
                    {
                        bulunamayan++;
                        continue;
                    }

                    stok.ekleme_bilgileri = evrak.GetStokEklemeBilgileri(satir);
                    // The line's own tax pointer is saved and swapped for the card's pointer for
                    // the current wholesale/retail mode while the price is applied. It is then
                    // restored, so the line's stored tax pointer ends as it was.
                    satirVergisi = stok.ekleme_bilgileri.vergi_pntr;
                    stok.ekleme_bilgileri.vergi_pntr = KartVergiPntr(stok, toptanPerakende);

                    bool uygulandi = await StokFiyatiUygulayici.UygulaAsync(evrak, stok, evrak.FiyatListesi);

                    stok.ekleme_bilgileri.vergi_pntr = satirVergisi;

                    if (!uygulandi)
                    {
                        bulunamayan++;
                        continue;
                    }

                    plan.Add((satir, stok));
                    // The quantity is taken after the price is applied, so the check below
                    // compares against the same value that will be written.
                    beklenen.Add((kod, stok.ekleme_bilgileri.Miktar));
                }
            }
            catch (System.Exception ex)
            {
                // Yazilmadigi icin satirlar bozulmamistir; butunu geri cek.
                return new CariDegisimiFiyatlamaSonucu(0, 0, atlanan, ex.Message);
            }

            // Fiyat listesi merkezden okunurken uygulamaya donulur; bu sure icinde kullanici
            // sepeti degistirmis (satir silmis/eklemis) olabilir. Indeksle yazmak oldu olmadi
            // satira bagli olmayan baska bir satirin fiyatini bozardi - kod denetlenmeden yazilmaz.
            for (int i = 0; i < plan.Count; i++)
            {
                // A single mismatch rejects the whole batch, and no line is written.
                if (!evrak.YenidenFiyatlamaSatiriAyniMi(plan[i].Satir, beklenen[i].Kod, beklenen[i].Miktar))
                    return new CariDegisimiFiyatlamaSonucu(0, 0, atlanan, "sepet değişti");
            }

            try
            {
                // With nothing planned the write is skipped, but the result is still a success
                // with zero renewed.
                if (plan.Count > 0)
                    evrak.SatirFiyatlariniYenidenYaz(plan);
            }
            catch (System.Exception ex)
            {
                return new CariDegisimiFiyatlamaSonucu(0, 0, atlanan, ex.Message);
            }

            // For example, 5 candidates with 1 missing card give Yenilenen 4 and Bulunamayan 1, so
            // Basarili is true and Eksiksiz is false.
            return new CariDegisimiFiyatlamaSonucu(plan.Count, bulunamayan, atlanan, "");
        }

        public static int KartVergiPntr(Stok kart, enum_toptan_perakende toptanPerakende)
        {
            // Retail uses the card's retail tax field; any other mode uses the wholesale field.
            return toptanPerakende == enum_toptan_perakende.Perakende
                ? kart.sto_perakende_vergi_yeni
                : kart.sto_toptan_vergi_yeni;
        }

        public static string Metin(CariDegisimiFiyatlamaSonucu sonuc)
        {
            // A null or failed result yields only the generic failure text; its counts are not
            // shown.
            if (sonuc == null || !sonuc.Basarili)
                return MikroLocalizationResource.evrakgirisi_fiyatlar_yeniden_hesaplanamadi;

            string metin = string.Format(MikroLocalizationResource.evrakgirisi_fiyatlar_yeniden_hesaplandi, sonuc.Yenilenen);

            // The not-found and skipped parts are appended only when their counts are above zero.
            if (sonuc.Bulunamayan > 0)
                metin += " " + string.Format(MikroLocalizationResource.evrakgirisi_yeni_fiyati_bulunamayan_satirlar, sonuc.Bulunamayan);

            if (sonuc.Atlanan > 0)
                metin += " " + string.Format(MikroLocalizationResource.evrakgirisi_yeniden_fiyatlanmayan_satirlar, sonuc.Atlanan);

            return metin;
        }
    }

    /// <summary>
    /// An empty Hata means success. Eksiksiz also requires that every candidate's card was found.
    /// </summary>
    public sealed record CariDegisimiFiyatlamaSonucu(int Yenilenen, int Bulunamayan, int Atlanan, string Hata)
    {
        public bool Basarili => string.IsNullOrEmpty(Hata);

        public bool Eksiksiz => Basarili && Bulunamayan == 0;
    }
}
