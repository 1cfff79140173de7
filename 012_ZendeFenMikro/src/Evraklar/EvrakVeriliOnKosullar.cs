/*
 * Two asynchronous pre-save checks, each returning either EvrakDenetimSonucu.Gecerli or a result
 * carrying one error message. Data not held on the document comes through caller-supplied
 * delegates: due collections for the credit check, and a per-line minimum price lookup keyed by
 * stock code, tax pointer and unit pointer. RiskDenetimi runs every applicable sub-check and lets
 * each failure overwrite the message, so the last failing check is the one reported.
 * MinimumFiyatDenetimi stops at the first offending line.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak kaydedilmeden önceki çalışma-zamanı denetimleri.
/// </summary>
public static class EvrakVeriliOnKosullar
{
    /// <summary>
    /// Checks the customer's credit limit, the cash-due debt ratio and the balance ratio against
    /// this document's total.
    /// </summary>
    public static async Task<EvrakDenetimSonucu> RiskDenetimi(
        Evrak evrak,
        Parametreler p,
        DovizCinsiTanimlari dovizler,
        int anaDovizCinsi,
        Func<Task<CustomObservableCollection<CariYapilacakTahsilatlar>>> yapilacakTahsilatlar)
    {
        // Only the last failing check's message survives, because each failure assigns over it.
        var hataMesaji = "";
        var kaydet = true;

        // The whole credit check is skipped when the customer has no defined credit amount (zero).
        if (evrak.Parametreler.CariTanimliKrediTutari != 0)
        {
            // Types subject to the check: received and proforma orders unless their skip
            // parameters are set, and the sales invoice only when it is closed on open account.
            // Sales waybills and consignment waybills are always checked.
            if ((evrak.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis
                  && !p._GetParametre("AlinanSiparisteKrediKontroluYapma")._GetBoolean)
                || (evrak.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi
                     && evrak.kapamasekli == enum_KapamaSekli.AcikHesap)
                || (evrak.evraktipi == enum_GenelEvrakTipleri.ProformaSiparis
                     && !p._GetParametre("ProformaAlinanSiparisteKrediKontroluYapma")._GetBoolean)
                || evrak.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi
                || evrak.evraktipi == enum_GenelEvrakTipleri.KonsinyeIrsaliyesi)
            {
                // An unread balance or unread risk data blocks saving, but the checks below still
                // run and can replace this message.
                if (p._GetParametre("EvrakKayitKrediKontroluYap")._GetBoolean
                    && (!evrak.Parametreler.CariBakiyeOkunabildi
                        || !evrak.Parametreler.CariRiskBilgisiOkunabildi))
                {
                    hataMesaji = MikroLocalizationResource.evrakgirisi_bakiye_okunamadi_kredi_kontrolu;
                    kaydet = false;
                }

                // Example: a total of 1,200 against a remaining credit of 1,000 rejects the
                // document; an equal amount passes.
                if (p._GetParametre("EvrakKayitKrediKontroluYap")._GetBoolean
                    && evrak.GetYekun() > evrak.Parametreler.CariKalanKredisi)
                {
                    hataMesaji = MikroLocalizationResource.evrakgirisi_cari_kredisi_yeterli_degil;
                    kaydet = false;
                }

                if (p._GetParametre("EvrakKayitKrediKontroluYap")._GetBoolean)
                {
                    // A ratio of 100 skips this check; otherwise the ratio is a percentage of the
                    // defined credit. Example: credit 10,000 with ratio 40 gives a limit of 4,000.
                    if (p._GetParametre("NakiteDonenBorcunKrediLimitineOrani")._GetInt != 100)
                    {
                        var maksimumNakiteDonenBorc = evrak.Parametreler.CariTanimliKrediTutari
                            / 100d
                            * p._GetParametre("NakiteDonenBorcunKrediLimitineOrani")._GetInt;
                        var nakiteDonenBorc = 0d;

                        // The delegate is awaited only on this path, so due collections are
                        // fetched only when this ratio check applies.
                        var tahsilatlar = await yapilacakTahsilatlar();

                        // A null result is treated as a read failure. Replacing it with an empty
                        // collection lets the loop add nothing and the comparison run with zero.
                        if (tahsilatlar == null)
                        {
                            hataMesaji = MikroLocalizationResource.evrakgirisi_bakiye_okunamadi_kredi_kontrolu;
                            kaydet = false;
                            tahsilatlar = new CustomObservableCollection<CariYapilacakTahsilatlar>();
                        }

                        // Adds the amounts due at or before midnight today; a due date carrying a
                        // time later today is not counted.
                        foreach (var tahsilatRow in tahsilatlar)
                            if (tahsilatRow.VadeTarihi
                                <= new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                                nakiteDonenBorc += tahsilatRow.Meblag;

                        // The comparison is strict, so debt exactly at the limit passes.
                        if (nakiteDonenBorc > maksimumNakiteDonenBorc)
                        {
                            // The debt is shown with N2 and the limit with N, both in Turkish
                            // culture and followed by the main currency symbol.
                            hataMesaji = string.Format(MikroLocalizationResource.evrakgirisi_carinin_nakite_donen_borcu_var,
                                nakiteDonenBorc.ToString("N2", Kulturler.TR) + " "
                                + dovizler.GetDovizCinsiTanimi(anaDovizCinsi).Kur_sembol,
                                maksimumNakiteDonenBorc.ToString("N", Kulturler.TR) + " "
                                + dovizler.GetDovizCinsiTanimi(anaDovizCinsi).Kur_sembol);
                            kaydet = false;
                        }
                    }

                    if (p._GetParametre("CariHesapBakiyesininKrediLimitineOrani")._GetInt != 100)
                    {
                        // Example: credit 10,000 with ratio 150 allows a balance of up to 15,000.
                        var maksimumCariHesapBakiyesi = evrak.Parametreler.CariTanimliKrediTutari
                            / 100d
                            * p._GetParametre("CariHesapBakiyesininKrediLimitineOrani")._GetInt;
                        // The projected balance adds this document's total to the current balance.
                        // Example: 14,000 + 1,200 = 15,200, which is above 15,000 and is rejected.
                        var cariHesapBakiyesi = evrak.Parametreler.CariBakiye + evrak.GetYekun();

                        if (cariHesapBakiyesi > maksimumCariHesapBakiyesi)
                        {
                            hataMesaji = string.Format(
                                MikroLocalizationResource.evrakgirisi_cari_bakiyesi_uygun_degil,
                                cariHesapBakiyesi.ToString("N2", Kulturler.TR) + " "
                                + dovizler.GetDovizCinsiTanimi(anaDovizCinsi).Kur_sembol,
                                maksimumCariHesapBakiyesi.ToString("N", Kulturler.TR) + " "
                                + dovizler.GetDovizCinsiTanimi(anaDovizCinsi).Kur_sembol);
                            kaydet = false;
                        }
                    }
                }
            }
        }

        return kaydet ? EvrakDenetimSonucu.Gecerli : new EvrakDenetimSonucu(hataMesaji);
    }

    /// <summary>
    /// Compares each line's net unit price, excluding VAT, with the minimum price fetched for that
    /// line.
    /// </summary>
    public static async Task<EvrakDenetimSonucu> MinimumFiyatDenetimi(
        Evrak evrak,
        Parametreler p,
        List<VergiTanimi> vergiler,
        Func<string, int, int, Task<FiyatTanimlamasi>> minimumFiyat)
    {
        var hataMesaji = "";
        var kaydet = true;

        // Whether the check runs at all is decided from the document type and the parameters.
        if (MinimumSatisFiyatiKurali.Denetlenmeli(evrak.evraktipi, p))
            foreach (var sepetItem in evrak.GetSepetListItems())
            {
                var sepetnetfiyat = 0d;
                var stok_kodu = "";
                var vergi_pntr = 0;
                // The unit pointer defaults to 1. Item types other than the two handled below keep
                // an empty stock code and are skipped.
                var birimpntr = 1;

                switch (sepetItem.Type)
                {
                    case enum_SepetListItemType.SiparisSatiri:
                        sepetnetfiyat = sepetItem.Siparis.KdvHaricNetFiyatBirim;
                        stok_kodu = sepetItem.Siparis.sip_stok_kod;
                        vergi_pntr = sepetItem.Siparis.sip_vergi_pntr;
                        birimpntr = sepetItem.Siparis.sip_birim_pntr;
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        sepetnetfiyat = sepetItem.StokHareketi.KdvHaricNetFiyatBirim;
                        stok_kodu = sepetItem.StokHareketi.sth_stok_kod;
                        vergi_pntr = sepetItem.StokHareketi.sth_vergi_pntr;
                        birimpntr = sepetItem.StokHareketi.sth_birim_pntr;
                        break;
                }

                // Lines without a stock code get no minimum-price lookup.
                if (stok_kodu != "")
                {
                    // One delegate call is made per line, in basket order.
                    var birimMinimumFiyat = await minimumFiyat(stok_kodu, vergi_pntr, birimpntr);

                    // A null message means no violation; a non-null message is captured.
                    if (MinimumSatisFiyatiKurali.IhlalMesaji(
                            stok_kodu, sepetnetfiyat, birimMinimumFiyat, vergi_pntr, vergiler, p) is { } ihlalMesaji)
                    {
                        hataMesaji = ihlalMesaji;
                        kaydet = false;
                        // Stops at the first violation, so later lines are neither queried nor
                        // reported.
                        break;
                    }
                }
            }

        return kaydet ? EvrakDenetimSonucu.Gecerli : new EvrakDenetimSonucu(hataMesaji);
    }
}
