/*
 * Fills a newly created document object with default values from a parameter set, in one fixed
 * pass. The single async method works in this order: the alternate currency and its rate, the
 * price list, the number series chosen by document type, the source, target and transport depots,
 * and then project, return flag, trade type, responsibility center, company, branch, e-dispatch
 * details, label settings and ten description fields. Each value is read from the parameter set by
 * a string key, and several steps load related records through IxmeTroDataServices, some awaited
 * and some not. Later steps overwrite earlier ones, so the general depot defaults must come before
 * the per-type depot overrides.
 */
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using System;
using ZendeFen.Mikro.Evraklar;
using System.Threading.Tasks;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Yazdirma;
using ZendeFen.Mikro.StokHareket;


namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Holds only the defaulting routine and keeps no fields, so each call depends only on the
    /// document and parameter set passed in.
    /// </summary>
    public static class EvrakVarsayilanlariKurucu
    {



        /// <summary>
        /// Changes evrak in place and returns nothing. anaDovizCinsi is used only to compare
        /// against the alternate currency read from the parameters. Callers should await the task
        /// before showing or saving the document, because the currency rate, price list and company
        /// are set after awaits.
        /// </summary>
        public static async Task DoldurAsync(Evrak evrak, Parametreler kaynak, int anaDovizCinsi)
        {

            
            // A null document or a null parameter set ends the call with nothing set, and the
            // caller gets no signal that the defaults were skipped.
            if (evrak == null)
                return;

            if (kaynak == null)
                return;

            
            // The alternate currency must be set first, because the next branch reads it back from
            // evrak.alternatifdovizcinsi to decide whether a rate is needed.
            evrak.SetAlternatifDovizCinsi(kaynak._GetParametre("AlternatifDovizCinsi")._GetInt);





            // When the alternate currency equals the main one, no rate is looked up and an empty
            // Kur is stored. For example, with anaDovizCinsi 0 and AlternatifDovizCinsi 0 the
            // document gets new Kur(). Otherwise the rate for that currency is fetched, with the
            // DovizFiyatNo parameter as the second argument.
            if (evrak.alternatifdovizcinsi == anaDovizCinsi)
                evrak.alternatifdovizkuru = new Kur();
            else
                evrak.alternatifdovizkuru = await IxmeTroDataServices.Kur.GetirAsync(evrak.alternatifdovizcinsi, kaynak._GetParametre("DovizFiyatNo")._GetString);

            

            // DefaultFiyatListeNo is only the starting value. The list number actually loaded is
            // whatever AcilisListeNo returns for this document type and parameter set.
            int listeNo = kaynak._GetParametre("DefaultFiyatListeNo")._GetInt;
            int fiyatListeNo = FiyatEtiketiFiyatListesiDurum.AcilisListeNo(evrak.evraktipi, kaynak, listeNo);
            // GetirVeyaVarsayilanAsync is awaited and its result is passed to SetFiyatListesi, so
            // the price list is in place before any later step runs.
            evrak.SetFiyatListesi(await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(fiyatListeNo));




            // Starts empty, so a document type that matches no case below and is not recognized in
            // the default branch ends up with an empty series.
            string EvrakSeriAdi = "";

            // Chooses the parameter key that holds the number series for this document type. Most
            // types map to one fixed key; the two order types and the default branch also check
            // flags on the document.
            switch (evrak.evraktipi)
            {
                case enum_GenelEvrakTipleri.AlisFaturasi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_AlisFaturasi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.SatisFaturasi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_SatisFaturasi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.AlisIadeTalepFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_AlisIadeTalep")._GetString;
                    break;
                case enum_GenelEvrakTipleri.SatisIadeTalepFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_SatisIadeTalep")._GetString;
                    break;
                case enum_GenelEvrakTipleri.Siparis:

                    // Consignment orders take their series from the key named by
                    // KonsinyeEvrakParametreleri.SiparisSeriAdi, read through MetinOku with an
                    // empty string as the fallback.
                    if (evrak.KonsinyeSiparisMi)
                    {
                        EvrakSeriAdi = UretimEvrakParametreleri.MetinOku(
                            kaynak,
                            KonsinyeEvrakParametreleri.SiparisSeriAdi(evrak.evraktipi),
                            "");
                    }
                    else
                    {
                        // A plain Siparis uses the received-order series unless VerilenTeklifMi is
                        // true; in that case the given-offer series is used.
                        if (evrak.VerilenTeklifMi == false)
                            EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_AlinanSiparis")._GetString;
                        else
                            EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_VerilenTeklif")._GetString;
                    }


                    break;
                case enum_GenelEvrakTipleri.SatisSiparisi:

                    // Same consignment check as for Siparis. Sales orders that are not consignment
                    // always use the given-order series.
                    if (evrak.KonsinyeSiparisMi)
                    {
                        EvrakSeriAdi = UretimEvrakParametreleri.MetinOku(
                            kaynak,
                            KonsinyeEvrakParametreleri.SiparisSeriAdi(evrak.evraktipi),
                            "");
                    }
                    else
                    {
                        EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_VerilenSiparis")._GetString;
                    }

                    break;
                case enum_GenelEvrakTipleri.StokEtiketiBasimi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_StokEtiketBasimi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.SatinAlmaTalepFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_SatinAlmaTalep")._GetString;
                    break;
                case enum_GenelEvrakTipleri.ProformaSiparis:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_ProformaSiparis")._GetString;
                    break;
                case enum_GenelEvrakTipleri.AlisIrsaliyesi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_AlisIrsaliyesi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.SatisIrsaliyesi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_SatisIrsaliyesi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.SarfCikisiDepoFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_SarfCikisiDepoFisi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.DepolarArasiSevkFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_DepolarArasiSevk")._GetString;
                    break;
                case enum_GenelEvrakTipleri.StokVirmanFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_StokVirmanFisi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.SayimGirisiDepoFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_SayimGirisiDepoFisi")._GetString;
                    break;
                // This type reads the same EvrakSeri_DepolarArasiSevk key as DepolarArasiSevkFisi,
                // so both share one configured series.
                case enum_GenelEvrakTipleri.DepolarArasiIrsaliyesi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_DepolarArasiSevk")._GetString;
                    break;
                case enum_GenelEvrakTipleri.DepolarArasiSiparis:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_DepolarArasiSiparis")._GetString;
                    break;
                case enum_GenelEvrakTipleri.KonsinyeIadeIrsaliyesi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_KonsinyedenIadeIrsaliyesi")._GetString;
                    break;
                case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_KonsinyeIrsaliyesi")._GetString;
                    break;
                // Opening balance documents get no series from the parameters.
                case enum_GenelEvrakTipleri.BilancoAcilisFisi:
                    EvrakSeriAdi = "";
                    break;
                case enum_GenelEvrakTipleri.Tahsilat:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_Tahsilat")._GetString;
                    break;
                case enum_GenelEvrakTipleri.Tediye:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_Tediye")._GetString;
                    break;
                case enum_GenelEvrakTipleri.Masraf:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_Masraf")._GetString;
                    break;
                // NakliyeFisi reads the EvrakSeri_DepolarArasiNakliye key. The depot switch below
                // handles DepolarArasiNakliyeFisi, which is a different enum member.
                case enum_GenelEvrakTipleri.NakliyeFisi:
                    EvrakSeriAdi = kaynak._GetParametre("EvrakSeri_DepolarArasiNakliye")._GetString;
                    break;
                default:
                    // Types without their own case get a series only if they are production or
                    // consignment documents. UretimEvrakParametreleri.EvrakSeriAdi builds the key
                    // name for the type, and every other type keeps the empty string.
                    if (UretimEvrakKimligi.UretimEvrakiMi(evrak.evraktipi) ||
                        KonsinyeEvrakKimligi.KonsinyeEvrakiMi(evrak.evraktipi))
                    {
                        EvrakSeriAdi = UretimEvrakParametreleri.MetinOku(
                            kaynak,
                            UretimEvrakParametreleri.EvrakSeriAdi(evrak.evraktipi),
                            "");
                    }
                    break;
            }

            // A parameter may hold several series separated by commas, and only the text before
            // the first comma is kept. For example, "A,B,C" becomes "A", ",B" becomes an empty
            // string, and a value with no comma is used unchanged.
            if (EvrakSeriAdi.IndexOf(",") != -1)
            {
                EvrakSeriAdi = EvrakSeriAdi.Substring(0, EvrakSeriAdi.IndexOf(","));
            }

            // The trimmed series is written to the document whatever its value, including an empty
            // string.
            evrak.EvrakNoSeri = EvrakSeriAdi;
                        
            
            // The three general depot defaults are read as text, and an empty value means no depot
            // was configured.
            string DefaultKaynakDepoNo = kaynak._GetParametre("DefaultKaynakDepoNo")._GetString;
            string DefaultHedefDepoNo = kaynak._GetParametre("DefaultHedefDepoNo")._GetString;
            string DefaultNakliyeDepoNo = kaynak._GetParametre("DefaultNakliyeDepoNo")._GetString;

            // A configured value is parsed to an integer and the depot with that number is loaded;
            // an empty value loads depot number 1 instead. The target and transport depots below
            // follow the same rule.
            if (DefaultKaynakDepoNo != "")
                evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(int.Parse(DefaultKaynakDepoNo)));
            else
                evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(1));

            if (DefaultHedefDepoNo != "")
                evrak.SetHedefDepo(IxmeTroDataServices.Depo.Getir(int.Parse(DefaultHedefDepoNo)));
            else
                evrak.SetHedefDepo(IxmeTroDataServices.Depo.Getir(1));

            if (DefaultNakliyeDepoNo != "")
                evrak.SetNakliyeDepo(IxmeTroDataServices.Depo.Getir(int.Parse(DefaultNakliyeDepoNo)));
            else
                evrak.SetNakliyeDepo(IxmeTroDataServices.Depo.Getir(1));

            // Per-type overrides, applied after the general defaults so that they win. In each
            // case a value of 0 means the type has no setting of its own, and the depot chosen
            // above is kept. Most cases change only the source depot.
            switch (evrak.evraktipi)
            {
                case enum_GenelEvrakTipleri.Siparis:

                    // Siparis again splits on VerilenTeklifMi, choosing between the received-order
                    // and the given-offer source depot keys.
                    if (evrak.VerilenTeklifMi == false)
                    {
                        int AlinanSiparisKaynakDepoNo = kaynak._GetParametre("AlinanSiparisKaynakDepoNo")._GetInt;

                        // A zero here leaves the general source depot from the earlier step in
                        // place.
                        if (AlinanSiparisKaynakDepoNo != 0)
                            evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(AlinanSiparisKaynakDepoNo));
                    }
                    else
                    {
                        int VerilenTeklifKaynakDepoNo = kaynak._GetParametre("VerilenTeklifKaynakDepoNo")._GetInt;

                        if (VerilenTeklifKaynakDepoNo != 0)
                            evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(VerilenTeklifKaynakDepoNo));
                    }

                    break;
                case enum_GenelEvrakTipleri.AlisFaturasi:
                    int AlisFaturasiKaynakDepoNo = kaynak._GetParametre("AlisFaturasiKaynakDepoNo")._GetInt;

                    if (AlisFaturasiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(AlisFaturasiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.AlisIadeTalepFisi:
                    int AlisIadeTalepFisiSatisinIadesiKaynakDepoNo = kaynak._GetParametre("AlisIadeTalepFisiSatisinIadesiKaynakDepoNo")._GetInt;

                    if (AlisIadeTalepFisiSatisinIadesiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(AlisIadeTalepFisiSatisinIadesiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.AlisIrsaliyesi:
                    int AlisIrsaliyesiKaynakDepoNo = kaynak._GetParametre("AlisIrsaliyesiKaynakDepoNo")._GetInt;

                    if (AlisIrsaliyesiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(AlisIrsaliyesiKaynakDepoNo));

                    break;
                // This type can override all three depots independently, and each is replaced only
                // when its own parameter is non-zero. For example, a configured target with a zero
                // source keeps the general source depot.
                case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi:
                    int DepolarArasiNakliyeHedefDepoNo = kaynak._GetParametre("DepolarArasiNakliyeHedefDepoNo")._GetInt;
                    int DepolarArasiNakliyeKaynakDepoNo = kaynak._GetParametre("DepolarArasiNakliyeKaynakDepoNo")._GetInt;
                    int DepolarArasiNakliyeNakliyeDepoNo = kaynak._GetParametre("DepolarArasiNakliyeNakliyeDepoNo")._GetInt;

                    if (DepolarArasiNakliyeHedefDepoNo != 0)
                        evrak.SetHedefDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiNakliyeHedefDepoNo));

                    if (DepolarArasiNakliyeKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiNakliyeKaynakDepoNo));

                    if (DepolarArasiNakliyeNakliyeDepoNo != 0)
                        evrak.SetNakliyeDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiNakliyeNakliyeDepoNo));

                    break;
                // Transfer shipments override the target and source depots but leave the transport
                // depot at its general default.
                case enum_GenelEvrakTipleri.DepolarArasiSevkFisi:
                    int DepolarArasiSevkHedefDepoNo = kaynak._GetParametre("DepolarArasiSevkHedefDepoNo")._GetInt;
                    int DepolarArasiSevkKaynakDepoNo = kaynak._GetParametre("DepolarArasiSevkKaynakDepoNo")._GetInt;

                    if (DepolarArasiSevkHedefDepoNo != 0)
                        evrak.SetHedefDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiSevkHedefDepoNo));

                    if (DepolarArasiSevkKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiSevkKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.StokVirmanFisi:
                    int StokVirmanFisiKaynakDepoNo = kaynak._GetParametre("StokVirmanFisiKaynakDepoNo")._GetInt;

                    if (StokVirmanFisiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(StokVirmanFisiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.SayimGirisiDepoFisi:
                    int SayimGirisiDepoFisiKaynakDepoNo = kaynak._GetParametre("SayimGirisiDepoFisiKaynakDepoNo")._GetInt;

                    if (SayimGirisiDepoFisiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SayimGirisiDepoFisiKaynakDepoNo));

                    break;
                // Same two-depot override as the transfer shipment, using its own keys.
                case enum_GenelEvrakTipleri.DepolarArasiSiparis:
                    int DepolarArasiSiparisHedefDepoNo = kaynak._GetParametre("DepolarArasiSiparisHedefDepoNo")._GetInt;
                    int DepolarArasiSiparisKaynakDepoNo = kaynak._GetParametre("DepolarArasiSiparisKaynakDepoNo")._GetInt;

                    if (DepolarArasiSiparisHedefDepoNo != 0)
                        evrak.SetHedefDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiSiparisHedefDepoNo));

                    if (DepolarArasiSiparisKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(DepolarArasiSiparisKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.ProformaSiparis:
                    int ProformaSiparisKaynakDepoNo = kaynak._GetParametre("ProformaSiparisKaynakDepoNo")._GetInt;

                    if (ProformaSiparisKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(ProformaSiparisKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.SarfCikisiDepoFisi:
                    int SarfCikisiKaynakDepoNo = kaynak._GetParametre("SarfCikisiKaynakDepoNo")._GetInt;

                    if (SarfCikisiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SarfCikisiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.SatinAlmaTalepFisi:
                    int SatinAlmaTalepKaynakDepoNo = kaynak._GetParametre("SatinAlmaTalepKaynakDepoNo")._GetInt;

                    if (SatinAlmaTalepKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SatinAlmaTalepKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.SatisFaturasi:
                    int SatisFaturasiKaynakDepoNo = kaynak._GetParametre("SatisFaturasiKaynakDepoNo")._GetInt;

                    if (SatisFaturasiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SatisFaturasiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.SatisIadeTalepFisi:
                    int SatisIadeTalepFisiAlisinIadesiKaynakDepoNo = kaynak._GetParametre("SatisIadeTalepFisiAlisinIadesiKaynakDepoNo")._GetInt;

                    if (SatisIadeTalepFisiAlisinIadesiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SatisIadeTalepFisiAlisinIadesiKaynakDepoNo));

                    break;
                // Both consignment dispatch types share one branch.
                // UretimEvrakParametreleri.KaynakDepoNoAdi gives the key name for the actual type,
                // and SayiOku falls back to 0, which keeps the general source depot.
                case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyeIadeIrsaliyesi:
                    int konsinyeDepoNo = UretimEvrakParametreleri.SayiOku(
                        kaynak,
                        UretimEvrakParametreleri.KaynakDepoNoAdi(evrak.evraktipi),
                        0);

                    if (konsinyeDepoNo != 0)
                    {
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(konsinyeDepoNo));
                    }

                    break;
                case enum_GenelEvrakTipleri.SatisIrsaliyesi:
                    int SatisIrsaliyesiKaynakDepoNo = kaynak._GetParametre("SatisIrsaliyesiKaynakDepoNo")._GetInt;

                    if (SatisIrsaliyesiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SatisIrsaliyesiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.SayimSonuclariGirisFisi:
                    int SayimSonuclariGirisFisiKaynakDepoNo = kaynak._GetParametre("SayimSonuclariGirisFisiKaynakDepoNo")._GetInt;

                    if (SayimSonuclariGirisFisiKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(SayimSonuclariGirisFisiKaynakDepoNo));

                    break;
                case enum_GenelEvrakTipleri.StokEtiketiBasimi:
                    int StokEtiketBasimiKaynakDepoNo = kaynak._GetParametre("StokEtiketBasimiKaynakDepoNo")._GetInt;

                    // Label printing uses a three-way rule. A value of 0 keeps the general source
                    // depot, -1 builds a local Depo instead of loading one, and any other value
                    // loads the depot with that number.
                    if (StokEtiketBasimiKaynakDepoNo != 0)
                    {
                        if (StokEtiketBasimiKaynakDepoNo != -1)
                        {
                            evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(StokEtiketBasimiKaynakDepoNo));
                        }
                        else
                        {
                            // The depot for -1 is created here with number 0 and the fixed name
                            // "Genel depo"; nothing is fetched for it.
                            Depo genelDepo = new Depo(0);
                            genelDepo.dep_adi = "Genel depo";

                            evrak.SetKaynakDepo(genelDepo);
                        }
                    }

                    break;
                case enum_GenelEvrakTipleri.VerilenSiparis:
                    int VerilenSiparisKaynakDepoNo = kaynak._GetParametre("VerilenSiparisKaynakDepoNo")._GetInt;

                    if (VerilenSiparisKaynakDepoNo != 0)
                        evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(VerilenSiparisKaynakDepoNo));


                    break;


                default:
                    // Types without their own case change the source depot only when they are
                    // production documents. Any other type keeps the general source depot.
                    if (UretimEvrakKimligi.UretimEvrakiMi(evrak.evraktipi))
                    {
                        int depoNo = UretimEvrakParametreleri.SayiOku(
                            kaynak,
                            UretimEvrakParametreleri.KaynakDepoNoAdi(evrak.evraktipi),
                            0);

                        if (depoNo != 0)
                        {
                            evrak.SetKaynakDepo(IxmeTroDataServices.Depo.Getir(depoNo));
                        }
                    }

                    break;
            }

            // When the project code is empty, a new empty Proje is assigned; otherwise the project
            // is loaded by that code. Either way evrak.proje is replaced.
            string DefaultProjeKodu = kaynak._GetParametre("DefaultProjeKodu")._GetString;

            if (DefaultProjeKodu != "")
                evrak.proje = IxmeTroDataServices.Proje.Getir(DefaultProjeKodu);
            else
                evrak.proje = new Proje();


            // The closing account code is copied as read, with no lookup.
            evrak.KapamaHesapKodu= kaynak._GetParametre("DefaultKapamaHesapKodu")._GetString;


            // The stored integer is cast directly to the return-flag enum, so the parameter must
            // hold one of the enum's numeric values.
            evrak.normaliade = (enum_cha_normal_Iade)kaynak._GetParametre("DefaultNormalIade")._GetInt;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisFaturasi)
            {
                if (kaynak._GetParametre("AlisFaturasindaOtomatikIadeYap")._GetBoolean == true)
                    evrak.normaliade = enum_cha_normal_Iade.I;

                if (evrak.SatisKontrolluIadeAlisFaturasiMi == true)
                    evrak.normaliade = enum_cha_normal_Iade.I;
            }


            // Trade type and closing method are also direct integer-to-enum casts of their
            // parameters.
            evrak.TicaretTuru = (enum_cha_ticaret_turu)kaynak._GetParametre("DefaultTicaretTuru")._GetInt;
            evrak.kapamasekli = (enum_KapamaSekli)kaynak._GetParametre("DefaultKapamaSekli")._GetInt;

            string DefaultSorumlulukMerkeziKodu = kaynak._GetParametre("DefaultSorumlulukMerkeziKodu")._GetString;

            // Same empty-code rule as the project: an empty code gives a new SorumlulukMerkezi,
            // and otherwise one is loaded by that code.
            if (DefaultSorumlulukMerkeziKodu != "")
                evrak.sorumlulukmerkezi = IxmeTroDataServices.SorumlulukMerkezi.Getir(DefaultSorumlulukMerkeziKodu);
            else
                evrak.sorumlulukmerkezi = new SorumlulukMerkezi();


            // Each movement group code is filled only when the document says that field is shown.
            // Hidden fields keep whatever value they already had.
            if (evrak.HareketGrupKodu1Goster)
                evrak.HareketGrupKodu1 = kaynak._GetParametre("DefaultHareketGrupKodu1")._GetString;

            if (evrak.HareketGrupKodu2Goster)
                evrak.HareketGrupKodu2 = kaynak._GetParametre("DefaultHareketGrupKodu2")._GetString;

            if (evrak.HareketGrupKodu3Goster)
                evrak.HareketGrupKodu3 = kaynak._GetParametre("DefaultHareketGrupKodu3")._GetString;

            // The company lookup is awaited, but the branch lookup below it is synchronous. Both
            // take integer numbers directly from the parameters.
            evrak.Firma = await IxmeTroDataServices.FirmaTanim.GetirVeyaBosAsync(
                kaynak._GetParametre("DefaultMikroFirmaNo")._GetInt);
            evrak.Sube = IxmeTroDataServices.Sube.Getir(kaynak._GetParametre("DefaultMikroSubeNo")._GetInt);

            // The representative code comes from the CariPersonelKodu key, not from a key with a
            // Default prefix.
            evrak.TemsilciKodu = kaynak._GetParametre("CariPersonelKodu")._GetString;

            evrak.SetMikroUserNo(kaynak._GetParametre("MikroUserNo")._GetInt);

            evrak.TeslimTuru = kaynak._GetParametre("DefaultSiparisTeslimTuru")._GetString;

            // Fills the e-dispatch details. The printed-document flag is set directly on
            // _EIrsaliyeDetaylari, and the carrier, route, driver, plate, type and printed-number
            // values go through the document's setter methods. Each value is copied from its own
            // parameter without checks in this method.
            evrak._EIrsaliyeDetaylari.sth_matbu_fl = kaynak._GetParametre("DefaultMatbuEvrakMi")._GetBoolean;

            evrak.SetEIrsaliyeTasiyiciFirmaKodu(kaynak._GetParametre("DefaultTasiyiciFirmaKodu")._GetString);
            evrak.SetEIrsaliyeKargoNumarasi(kaynak._GetParametre("DefaultKargoNumarasi")._GetString);
            evrak.SetEIrsaliyeZincirToptanci(kaynak._GetParametre("DefaultZincirToptanci")._GetString);
            evrak.SetEIrsaliyeZincirBayi(kaynak._GetParametre("DefaultZincirBayi")._GetString);
            evrak.SetEIrsaliyeAsamaBilgisi(kaynak._GetParametre("DefaultAsamaBilgisiNumarasi")._GetString);
            evrak.SetEIrsaliyeTasimaYontemi(kaynak._GetParametre("DefaultTasimaYontemi")._GetString);
            evrak.SetEIrsaliyeAracTipi(kaynak._GetParametre("DefaultAracTipi")._GetString);
            evrak.SetEIrsaliyeGuzergahKodu(kaynak._GetParametre("DefaultGuzergahKodu")._GetString);
            evrak.SetEIrsaliyeDetayBilgi(kaynak._GetParametre("DefaultDetayBilgi")._GetString);
            evrak.SetEIrsaliyeSofor1Adi(kaynak._GetParametre("DefaultSofor1Adi")._GetString);
            evrak.SetEIrsaliyeSofor1Soyadi(kaynak._GetParametre("DefaultSofor1Soyadi")._GetString);
            evrak.SetEIrsaliyeSofor1TCKN(kaynak._GetParametre("DefaultSofor1TCKN")._GetString);
            evrak.SetEIrsaliyeSofor2Adi(kaynak._GetParametre("DefaultSofor2Adi")._GetString);
            evrak.SetEIrsaliyeSofor2Soyadi(kaynak._GetParametre("DefaultSofor2Soyadi")._GetString);
            evrak.SetEIrsaliyeSofor2TCKN(kaynak._GetParametre("DefaultSofor2TCKN")._GetString);
            evrak.SetEIrsaliyeAracPlakasi(kaynak._GetParametre("DefaultAracPlakasi")._GetString);
            evrak.SetEIrsaliyeDorsePlakasi1(kaynak._GetParametre("DefaultDorsePlakasi1")._GetString);
            evrak.SetEIrsaliyeDorsePlakasi2(kaynak._GetParametre("DefaultDorsePlakasi2")._GetString);
            // The e-dispatch type is another integer parameter cast to its enum.
            evrak.SetEIrsaliyeTipi((enum_sth_eirs_tipi)kaynak._GetParametre("DefaultEIrsaliyeTipi")._GetInt);
            evrak.SetEIrsaliyeMatbuBelgeNo(kaynak._GetParametre("DefaultMatbuBelgeNo")._GetString);

            // Only the exact, case-sensitive text "Aktarilacak" selects the to-be-transferred
            // state. Any other value, including an empty one, gives AktarildiKaydedildi.
            if (kaynak._GetParametre("DefaultEvrakKayitDurumu")._GetString == "Aktarilacak")
                evrak.aktarimdurumu = enum_EvrakAktarimDurumu.AktarilacakKaydedildi;
            else
                evrak.aktarimdurumu = enum_EvrakAktarimDurumu.AktarildiKaydedildi;

            // Any exception thrown while reading or applying these three label settings is caught
            // and ignored, so the steps after the block still run. If an earlier line in the block
            // throws, the lines after it inside the block are skipped.
            try
            {
                evrak.SetEtiketTipi(kaynak._GetParametre("DefaultEtiketTipi")._GetInt);
                evrak.etiket_basimi_basim_tipi = kaynak._GetParametre("DefaultBasimTipi")._GetInt;
                evrak.EtiketBasimiEtiketAdeti = kaynak._GetParametre("DefaultEtiketAdeti")._GetInt;
            }
            catch (Exception ex) { }


            // BelgeNo is set only for purchase dispatches and purchase request slips whose
            // per-document field settings are switched on. Other documents keep their existing
            // BelgeNo.
            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                evrak.BelgeNo = kaynak._GetParametre("AlisIrsaliyesiBelgeNoVarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                evrak.BelgeNo = kaynak._GetParametre("SatinAlmaTalepBelgeNoVarsayilanDeger")._GetString;
            }

            // Each of the ten description fields follows one pattern. It starts from
            // DefaultAciklamaN, then takes the type-specific default instead when the document is
            // a purchase dispatch or a purchase request slip with its field settings switched on.
            // The two checks test different types, so at most one can match.
            string Aciklama1 = kaynak._GetParametre("DefaultAciklama1")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama1 = kaynak._GetParametre("AlisIrsaliyesiAciklama1VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama1 = kaynak._GetParametre("SatinAlmaTalepAciklama1VarsayilanDeger")._GetString;
            }

            // Unlike BelgeNo, each description field is always assigned, even when the chosen text
            // is empty. The assignment comes after both checks so that a type-specific text, when
            // chosen, is the value written.
            evrak.Aciklama1 = Aciklama1;

            string Aciklama2 = kaynak._GetParametre("DefaultAciklama2")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama2 = kaynak._GetParametre("AlisIrsaliyesiAciklama2VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama2 = kaynak._GetParametre("SatinAlmaTalepAciklama2VarsayilanDeger")._GetString;
            }

            evrak.Aciklama2 = Aciklama2;

            string Aciklama3 = kaynak._GetParametre("DefaultAciklama3")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama3 = kaynak._GetParametre("AlisIrsaliyesiAciklama3VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama3 = kaynak._GetParametre("SatinAlmaTalepAciklama3VarsayilanDeger")._GetString;
            }

            evrak.Aciklama3 = Aciklama3;

            string Aciklama4 = kaynak._GetParametre("DefaultAciklama4")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama4 = kaynak._GetParametre("AlisIrsaliyesiAciklama4VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama4 = kaynak._GetParametre("SatinAlmaTalepAciklama4VarsayilanDeger")._GetString;
            }

            evrak.Aciklama4 = Aciklama4;


            // Same two-step choice for the fifth field. The enabling flag is read again for each
            // field, so changing one flag key means changing it in every block.
            string Aciklama5 = kaynak._GetParametre("DefaultAciklama5")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama5 = kaynak._GetParametre("AlisIrsaliyesiAciklama5VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama5 = kaynak._GetParametre("SatinAlmaTalepAciklama5VarsayilanDeger")._GetString;
            }

            evrak.Aciklama5 = Aciklama5;

            string Aciklama6 = kaynak._GetParametre("DefaultAciklama6")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama6 = kaynak._GetParametre("AlisIrsaliyesiAciklama6VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama6 = kaynak._GetParametre("SatinAlmaTalepAciklama6VarsayilanDeger")._GetString;
            }

            evrak.Aciklama6 = Aciklama6;

            string Aciklama7 = kaynak._GetParametre("DefaultAciklama7")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama7 = kaynak._GetParametre("AlisIrsaliyesiAciklama7VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama7 = kaynak._GetParametre("SatinAlmaTalepAciklama7VarsayilanDeger")._GetString;
            }

            evrak.Aciklama7 = Aciklama7;

            string Aciklama8 = kaynak._GetParametre("DefaultAciklama8")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama8 = kaynak._GetParametre("AlisIrsaliyesiAciklama8VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama8 = kaynak._GetParametre("SatinAlmaTalepAciklama8VarsayilanDeger")._GetString;
            }

            evrak.Aciklama8 = Aciklama8;

            string Aciklama9 = kaynak._GetParametre("DefaultAciklama9")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama9 = kaynak._GetParametre("AlisIrsaliyesiAciklama9VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama9 = kaynak._GetParametre("SatinAlmaTalepAciklama9VarsayilanDeger")._GetString;
            }

            evrak.Aciklama9 = Aciklama9;

            // The last of the ten fields uses the same override rule, and the method ends once
            // Aciklama10 is written.
            string Aciklama10 = kaynak._GetParametre("DefaultAciklama10")._GetString;

            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlisIrsaliyesi && kaynak._GetParametre("AlisIrsaliyesiEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama10 = kaynak._GetParametre("AlisIrsaliyesiAciklama10VarsayilanDeger")._GetString;
            }

            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatinAlmaTalepFisi && kaynak._GetParametre("SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan")._GetBoolean == true)
            {
                Aciklama10 = kaynak._GetParametre("SatinAlmaTalepAciklama10VarsayilanDeger")._GetString;
            }

            evrak.Aciklama10 = Aciklama10;
                        
        }
    }
}
