/*
 * Reads the customer's balance and risk data for a document and stores the balance and credit
 * figures on the document's parameters. It reads the balance first and reads risk data only if the
 * balance was read. A success flag is stored for each read, so later code can tell missing data
 * from a zero value. Any exception is written to the console and swallowed. The finally block
 * refreshes document totals on the UI thread on every path, early returns included.
 */
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore
{
    public static class CariKrediHesabi
    {
        public static async Task HesaplaAsync(Evrak evrak, Parametreler kaynak)
        {
            try
            {
                if (!kaynak._GetParametre("EvrakKayitKrediKontroluYap")._GetBoolean)
                    return;

                // With an empty customer code nothing is read or stored, but the totals are still
                // refreshed.
                if (evrak.cari.cari_kod == "")
                    return;

                bool cariHesapSenkron = evrak.KrediKaynagiSenkronda;

                bool cariHesapOzetSenkron = kaynak._GetParametre
                    ("SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET")._GetBoolean;

                double? bakiye = await IxmeTroDataServices.CariHesap.GetBakiyeAsync(
                    evrak.cari.cari_kod,
                    -1,
                    -1,
                    -1,
                    false,
                    "",
                    cariHesapOzetSenkron);

                evrak.Parametreler.CariBakiyeOkunabildi = bakiye.HasValue;
                // An unreadable balance is stored as 0, with its flag set to false.
                evrak.Parametreler.CariBakiye = bakiye ?? 0;

                if (!bakiye.HasValue)
                    return;

                var riskBilgileri = await IxmeTroDataServices.CariHesap.GetRiskBilgileriAsync(
                    evrak.cari.cari_kod,
                    evrak.cari.cari_doviz_cinsi,
                    evrak.cari.cari_doviz_cinsi1,
                    evrak.cari.cari_doviz_cinsi2,
                    kaynak._GetParametre("CariCirolanmisCekinRiskSuresi")._GetInt,
                    0,
                    -1,
                    -1,
                    -1,
                    false,
                    "");

                evrak.Parametreler.CariRiskBilgisiOkunabildi = riskBilgileri != null;

                if (riskBilgileri == null)
                    return;

                // The risk summary uses the balance just stored above.
                var risk = CariRiskOzeti.Hesapla(kaynak, riskBilgileri, evrak.Parametreler.CariBakiye, true);

                evrak.Parametreler.CariTanimliKrediTutari = risk.TanimliKredi;
                evrak.Parametreler.CariKalanKredisi = risk.KalanKredi;
                // This flag is set only when both reads succeed; the early returns leave it
                // unchanged.
                evrak.Parametreler.CariKrediBilgisiHesaplandi = true;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
            finally
            {
                UiIsParcacigi.Calistir(() => evrak.EvrakToplamlariGuncelle());
            }
        }
    }
}
