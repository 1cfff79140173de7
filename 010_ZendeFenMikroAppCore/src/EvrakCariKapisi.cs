/*
 * Decides whether a customer account may be set on a document and which e-document kind applies.
 * The shorter DenetleAsync overloads fill in the live flag reader and the default e-waybill rule,
 * then call the full one. The full overload starts from the document's own selectability verdict
 * and may override it for e-invoice accounts. The export-seller check wraps the same gate with
 * pre-checks. SeriyiUygula then sets the document number series from a passed result.
 */
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using System;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore
{
    public static class EvrakCariKapisi
    {
        public static Task<EvrakCariKapisiSonucu> DenetleAsync(
            Evrak evrak,
            Cari cari,
            Parametreler kaynak)
        {
            return DenetleAsync(
                evrak,
                cari,
                kaynak,
                (kod, bayrak) => IxmeTroDataServices.CariBayrak.OkuAsync(kod, bayrak));
        }

        public static Task<EvrakCariKapisiSonucu> DenetleAsync(
            Evrak evrak,
            Cari cari,
            Parametreler kaynak,
            Func<string, enum_CariBayragi, Task<CariBayraklari>> bayrakOku)
        {
            // The e-waybill rule defaults to EIrsaliyeKurali.HerAliciyaEIrsaliye.
            return DenetleAsync(
                evrak, cari, kaynak, bayrakOku, EIrsaliyeKurali.HerAliciyaEIrsaliye);
        }

        public static async Task<EvrakCariKapisiSonucu> DenetleAsync(
            Evrak evrak,
            Cari cari,
            Parametreler kaynak,
            Func<string, enum_CariBayragi, Task<CariBayraklari>> bayrakOku,
            bool herAliciyaEIrsaliye)
        {
            // sebep starts as the document's own verdict, and only the e-invoice branch below can
            // change it.
            var sebep = evrak.IsCariSecilebilir(cari);

            bool eFatura = false;
            bool eIrsaliye = false;

            // The flag is read only for retail invoices while e-invoicing is enabled.
            if (evrak.evraktipi == enum_GenelEvrakTipleri.FaturaPerakende &&
                kaynak._GetParametre("EFaturaAktif")._GetBoolean)
            {
                var bayraklar = await bayrakOku(
                    cari.cari_kod,
                    enum_CariBayragi.EFaturaCarisi);

                // An unreadable flag ends the check at once, before the e-waybill part.
                if (bayraklar == null)
                    return EvrakCariKapisiSonucu.Okunamadi();

                eFatura = bayraklar.EFaturaCarisi;

                if (eFatura &&
                    kaynak._GetParametre("EFaturaCarilerineFaturaKesilemez")._GetBoolean)
                {
                    // An e-invoice account is rejected when that is forbidden, even if the
                    // document itself would accept the account.
                    sebep = enum_evrak_cari_secilebilir_sonuc.EFatura;
                }
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.Fatura &&
                kaynak._GetParametre("EIrsaliyeAktif")._GetBoolean)
            {
                // When every recipient gets an e-waybill, no flag is read; the account's flag
                // decides only otherwise.
                if (herAliciyaEIrsaliye)
                {
                    eIrsaliye = true;
                }
                else
                {
                    var bayraklar = await bayrakOku(
                        cari.cari_kod,
                        enum_CariBayragi.EIrsaliyeCarisi);

                    if (bayraklar == null)
                        return EvrakCariKapisiSonucu.Okunamadi();

                    eIrsaliye = bayraklar.EIrsaliyeCarisi;
                }
            }

            // The result passes only when sebep is Secilebilir, and any other reason rejects it.
            // The e-document flags are reported either way.
            return new EvrakCariKapisiSonucu(
                sebep == enum_evrak_cari_secilebilir_sonuc.Secilebilir
                    ? EvrakCariKapisiDurumu.Gecti
                    : EvrakCariKapisiDurumu.Reddedildi,
                sebep,
                eFatura,
                eIrsaliye);
        }

        public static async Task<IhracatSaticisiKarari> IhracatSaticisiniDenetleAsync(
            Evrak evrak,
            Cari satici,
            Parametreler kaynak,
            Func<bool> cariDegisebilir,
            Func<string, enum_CariBayragi, Task<CariBayraklari>> bayrakOku)
        {
            // The pre-checks run in order: no valid seller, same as the current customer, then
            // customer not changeable. Each returns a null gate result without reading any flags.
            if (!CariOkumaSonucu.Gecerli(satici))
                return new IhracatSaticisiKarari(IhracatSaticisiDurumu.SaticiYok, null);

            // The comparison is ordinal, and two null codes count as equal.
            if (string.Equals(satici.cari_kod, evrak.CariKodu, StringComparison.Ordinal))
                return new IhracatSaticisiKarari(IhracatSaticisiDurumu.AyniCari, null);

            if (!cariDegisebilir())
                return new IhracatSaticisiKarari(IhracatSaticisiDurumu.CariDegisemez, null);

            var sonuc = await DenetleAsync(evrak, satici, kaynak, bayrakOku);

            // Any gate status other than the two listed maps to Reddedildi.
            IhracatSaticisiDurumu durum = sonuc.Durum switch
            {
                EvrakCariKapisiDurumu.Gecti => IhracatSaticisiDurumu.Gecti,
                EvrakCariKapisiDurumu.BayrakOkunamadi => IhracatSaticisiDurumu.BayrakOkunamadi,
                _ => IhracatSaticisiDurumu.Reddedildi
            };

            return new IhracatSaticisiKarari(durum, sonuc);
        }

        public static Task<IhracatSaticisiKarari> IhracatSaticisiniDenetleAsync(
            Evrak evrak,
            Cari satici,
            Parametreler kaynak,
            Func<bool>? cariDegisebilir = null)
        {
            return IhracatSaticisiniDenetleAsync(
                evrak,
                satici,
                kaynak,
                cariDegisebilir ?? (() => evrak.CariDegisebilir),
                (kod, bayrak) => IxmeTroDataServices.CariBayrak.OkuAsync(kod, bayrak));
        }

        public static void SeriyiUygula(
            Evrak evrak,
            EvrakCariKapisiSonucu sonuc,
            Parametreler kaynak)
        {
            // A result that did not pass leaves the document's series untouched.
            if (!sonuc.GectiMi)
                return;

            if (sonuc.EFaturaCarisi)
            {
                // An e-invoice account gets the e-invoice series, with the sequence reset to 0.
                evrak.EvrakNoSeri = kaynak._GetParametre("EFaturaEvrakSeri")._GetString;
                evrak.EvrakNoSira = 0;
            }

            // For results from DenetleAsync at most one flag is set, because each comes from a
            // different document type. Unlike the e-invoice branch, this one leaves the sequence
            // number unchanged.
            if (sonuc.EIrsaliyeCarisi)
            {
                evrak.EvrakNoSeri = kaynak._GetParametre("EIrsaliyeEvrakSeri")._GetString;
            }
        }
    }
}
