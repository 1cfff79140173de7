/*
 * Computes what one row of a sepet list shows, for a row that wraps a single record chosen by
 * Type, with each record kind held in its own property. Most display members come in pairs. A Text
 * getter switches on Type to format codes, quantities, prices, discounts or notes. A Goster getter
 * hides that column when the text is empty or when _settings turns it off. Names, units and
 * weights come from IlgiliStok, which is loaded through Veri on first read unless IlgiliStokAyarla
 * supplies it. Shelf text is cached per stock and warehouse key. Every text is recomputed on each
 * read, and IcerikImzasiEkle joins them all into one signature.
 */
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.SatinalmaTalepleri;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.SayimSonuclari;
using ZendeFen.Mikro.EtiketBas;
using ZendeFen.Mikro.CariHesapHareket;
using static ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI;
using static ZendeFen.Mikro.Siparis.SIPARISLER;
using static ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI;
using static ZendeFen.Mikro.StokHareket.enum_sth_evraktip;
using static ZendeFen.Mikro.SatinalmaTalepleri.SATINALMA_TALEPLERI;
using static ZendeFen.Mikro.EtiketBas.ETIKET_BAS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace ZendeFen.Mikro.Evraklar;
/// <summary>
/// Within this class, PropertyChanged fires only from RafAyarla, IlgiliStokAyarla and the
/// IlgiliStok setter. Every other member is a computed getter that raises no notification, so a
/// bound view sees new record values only after one of those calls or a refresh from outside.
/// </summary>
public class SepetListItem : INotifyPropertyChanged
{
    /// <summary>
    /// Document-level settings shared by every getter: EvrakTipi, KdvDahilGoster, KurusHaneSayisi,
    /// the shelf flags and the argument to each column-visibility check all come from here. The
    /// constructor sets it, and RafGerekliMi is the only member that tests it for null.
    /// </summary>
    public SepetListelemeSettings _settings;

    /// <summary>
    /// Starts as an empty Stok, so the IlgiliStok getter has a non-null card to return before any
    /// load has succeeded. The getter, its setter and IlgiliStokAyarla replace it.
    /// </summary>
    private Stok _IlgiliStok = new Stok();

    /// <summary>
    /// Resolved from EvrakVeri.Okuyucu on every access, so rows always use whichever reader is
    /// current. It is used for stock card loads, shelf quantities and bank city names.
    /// </summary>
    private static IEvrakVeriOkuyucu Veri => EvrakVeri.Okuyucu;

    /// <summary>
    /// Only the settings are taken here. Type and the record property that matches it must be
    /// assigned before any Text getter is read; otherwise most getters fall into their catch blocks
    /// and return empty text or defaults.
    /// </summary>
    public SepetListItem(SepetListelemeSettings settings)
    {
        _settings = settings;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName supplies the calling member's name when none is given. RafAyarla and
    /// IlgiliStokAyarla pass a name explicitly because they notify for a property other than the
    /// one that is running.
    /// </summary>
    public void OnPropertyChanged([CallerMemberName] string name = "")
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    /// <summary>
    /// Satırın görünen içeriğini alan ayırıcılı tek bir imza olarak ekler.
    /// </summary>
    public void IcerikImzasiEkle(StringBuilder sb)
    {
        // U+001F (unit separator) ends each field and U+001E (record separator) ends the row.
        // These are ASCII control characters, so text made of ordinary characters cannot shift a
        // field boundary when rows are concatenated.
        const char AlanAyirici = '\u001F';
        const char SatirAyirici = '\u001E';

        // Type is written as its integer value. Every property appended below is a live getter, so
        // building the signature may load the stock card through Veri. For shelf-tracked
        // StokHareketi rows it may also read shelf quantities, the first time a given stock and
        // warehouse pair is seen.
        sb.Append((int)Type).Append(AlanAyirici);
        sb.Append(ListePozisyonu).Append(AlanAyirici);
        // Kodu and Ismi are the raw values assigned from outside, while KoduText and IsmiText come
        // from the stock card. Both kinds are written, so a change in either one alters the
        // signature.
        sb.Append(Kodu).Append(AlanAyirici);
        sb.Append(Ismi).Append(AlanAyirici);
        sb.Append(KoduText).Append(AlanAyirici);
        sb.Append(IsmiText).Append(AlanAyirici);
        sb.Append(PartiKodu).Append(AlanAyirici);
        sb.Append(MiktarText).Append(AlanAyirici);
        sb.Append(MiktarAciklamaText).Append(AlanAyirici);
        sb.Append(BagimsizMiktarText).Append(AlanAyirici);
        sb.Append(KiloText).Append(AlanAyirici);
        sb.Append(FiyatBrutText).Append(AlanAyirici);
        sb.Append(FiyatNetText).Append(AlanAyirici);
        sb.Append(IskontoBilgisiText).Append(AlanAyirici);
        sb.Append(ToplamTutarText).Append(AlanAyirici);
        sb.Append(KarlilikText).Append(AlanAyirici);
        sb.Append(TeslimMiktarText).Append(AlanAyirici);
        sb.Append(KalanMiktarText).Append(AlanAyirici);
        sb.Append(RenkBedenText).Append(AlanAyirici);
        sb.Append(SeriNoText).Append(AlanAyirici);
        sb.Append(RafText).Append(AlanAyirici);
        sb.Append(RafBilgisiText).Append(AlanAyirici);
        sb.Append(CekDetaylariText).Append(AlanAyirici);
        sb.Append(GirisCikisBilgisi).Append(AlanAyirici);
        sb.Append(IsEmriGiderKoduText).Append(AlanAyirici);
        sb.Append(EtiketBasBarkodText).Append(AlanAyirici);
        sb.Append(FormulleMiktarGirisiText).Append(AlanAyirici);
        sb.Append(AciklamaText).Append(AlanAyirici);

        // The 26 visibility flags form one block of '0' and '1' characters with no separators
        // between them, so the order here fixes each flag's position. For example, KoduGoster true
        // and IsmiGoster false start the block with "10". Most flags re-evaluate their own Text
        // getter.
        sb.Append(KoduGoster ? '1' : '0');
        sb.Append(IsmiGoster ? '1' : '0');
        sb.Append(PartiKoduGoster ? '1' : '0');
        sb.Append(MiktarGoster ? '1' : '0');
        sb.Append(MiktarAciklamaGoster ? '1' : '0');
        sb.Append(BagimsizMiktarGoster ? '1' : '0');
        sb.Append(KiloGoster ? '1' : '0');
        sb.Append(FiyatBrutGoster ? '1' : '0');
        sb.Append(FiyatNetGoster ? '1' : '0');
        sb.Append(IskontoBilgisiGoster ? '1' : '0');
        sb.Append(ToplamTutarGoster ? '1' : '0');
        sb.Append(KarlilikGoster ? '1' : '0');
        sb.Append(TeslimMiktarGoster ? '1' : '0');
        sb.Append(TeslimDurumuGoster ? '1' : '0');
        sb.Append(KalanMiktarGoster ? '1' : '0');
        sb.Append(RenkBedenGoster ? '1' : '0');
        sb.Append(SeriNoGoster ? '1' : '0');
        sb.Append(RafGoster ? '1' : '0');
        sb.Append(CekDetaylariGoster ? '1' : '0');
        sb.Append(GirisCikisBilgisiGoster ? '1' : '0');
        sb.Append(IsEmriGiderKoduGoster ? '1' : '0');
        sb.Append(EtiketBasBarkodGoster ? '1' : '0');
        sb.Append(FormulleMiktarGirisiGoster ? '1' : '0');
        sb.Append(AciklamaGoster ? '1' : '0');
        sb.Append(OnayDurumuGoster ? '1' : '0');
        sb.Append(StokFotografGoster ? '1' : '0');
        // A single field separator closes the flag block before the colour fields.
        sb.Append(AlanAyirici);

        // The colour strings are appended with null treated as empty, which keeps exactly four
        // colour fields in every row.
        sb.Append(ArkaplanRengiHex ?? "").Append(AlanAyirici);
        sb.Append(OnayDurumuRengiHex ?? "").Append(AlanAyirici);
        sb.Append(TeslimDurumuRengiHex ?? "").Append(AlanAyirici);
        sb.Append(GirisCikisBilgisiRengiHex ?? "").Append(AlanAyirici);
        // The record separator ends this row, so several rows appended to one builder can still be
        // split apart.
        sb.Append(SatirAyirici);
    }

    /// <summary>
    /// Selects which record property the switch statements read. Record properties of other kinds
    /// are not consulted, and a value a switch does not list falls to that switch's default.
    /// </summary>
    public enum_SepetListItemType Type { get; set; }

    /// <summary>
    /// Assigned from outside; within this class only IcerikImzasiEkle reads it.
    /// </summary>
    public int ListePozisyonu { get; set; }

    /// <summary>
    /// Currency index of the row's record. It is passed to GetDovizCinsiTanimi to get the currency
    /// symbol in every price text, total text and per-unit discount text.
    /// </summary>
    public int dcins
    {
        get
        {
            var gec = 0;

            try
            {
                // Only Siparis, iadeTalebi, CariHesapHareketi and StokHareketi supply a currency
                // field here. Every other kind keeps 0, including DepolarArasiSiparisler, whose
                // prices are also shown.
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        gec = this.Siparis.sip_doviz_cinsi;
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        gec = this.IadeTalepHareketleri.itlp_doviz_cinsi;
                        break;
                    case enum_SepetListItemType.CariHesapHareketi:
                        gec = this.CariHesapHareketi.cha_d_cins;
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        gec = this.StokHareketi.sth_har_doviz_cinsi;
                        break;
                }
            }
            catch { }

            // A null record for the chosen Type is caught above, so this returns 0 instead of
            // throwing.
            return gec;
        }
    }

    /// <summary>
    /// Key in the form "stockcode|warehouse" for which _rafBilgisiText was built. RafBilgisiText
    /// compares it with the row's current key to decide whether the cached text still applies.
    /// </summary>
    private string? _rafBilgisiAnahtari;

    /// <summary>
    /// Cached shelf text that matches _rafBilgisiAnahtari. It is filled by RafAyarla or by the
    /// RafBilgisiText getter.
    /// </summary>
    private string? _rafBilgisiText;

    /// <summary>
    /// Background colour of the row. Only StokHareketi rows in document types accepted by
    /// OnaylamaEvragiMi, and Palet rows, change it; every other kind keeps the default "#00000000".
    /// </summary>
    public string ArkaplanRengiHex
    {
        get
        {
            string HexRnk = "#00000000";

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        // Here the colour follows OkutulanMiktar. Zero keeps the default, a value
                        // that differs from sth_miktar gives "cccc22", and an exact match gives
                        // "22cc22". For example, with sth_miktar 10, OkutulanMiktar 4 or 12 gives
                        // "cccc22" and 10 gives "22cc22".
                        if (EvrakTipiKimligi.OnaylamaEvragiMi(_settings.EvrakTipi))
                        {
                            if (this.StokHareketi.OkutulanMiktar == 0)
                            {
                                HexRnk = "#00000000";
                            }
                            else if (this.StokHareketi.sth_miktar != this.StokHareketi.OkutulanMiktar)
                            {
                                HexRnk = "cccc22";
                            }
                            else
                            {
                                HexRnk = "22cc22";
                            }
                        }

                        break;
                    case enum_SepetListItemType.Palet:
                        // A Palet row whose Okutuldu is false keeps the default. Once Okutuldu is
                        // true, the row gets "22cc22" when IrsaliyedeVar is set and "ff9797"
                        // otherwise.
                        if (!this.MuhurPaletHareketi.Okutuldu)
                        {
                            HexRnk = "#00000000";
                        }
                        else
                        {
                            if (this.MuhurPaletHareketi.Okutuldu && this.MuhurPaletHareketi.IrsaliyedeVar)
                            {
                                HexRnk = "22cc22";
                            }
                            else
                            {
                                HexRnk = "ff9797";
                            }
                        }

                        break;
                    case enum_SepetListItemType.EtiketBas:
                        break;
                    case enum_SepetListItemType.SatinalmaTalebi:
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        break;
                }
            }
            catch { }



            return HexRnk;
        }
    }

    /// <summary>
    /// Only Siparis rows get a distinct colour: sip_OnaylayanKulNo 0 gives "#e6e300" and any other
    /// value gives "#3abd00". All other kinds get "#FFFFFF". There is no try block, so a Siparis
    /// row whose Siparis is null throws from this getter.
    /// </summary>
    public string OnayDurumuRengiHex
    {
        get
        {
            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                    if (this.Siparis.sip_OnaylayanKulNo == 0)
                    {
                        return "#e6e300";
                    }
                    else
                    {
                        return "#3abd00";
                    }
            }

            return "#FFFFFF";
        }
    }

    /// <summary>
    /// True only when SiparisMi accepts the document type and YeniKayit is not true. It depends on
    /// _settings alone, not on the row's kind.
    /// </summary>
    public bool OnayDurumuGoster
    {
        get
        {
            if (EvrakTipiKimligi.SiparisMi(_settings.EvrakTipi) && (_settings.YeniKayit != true))
            {
                return true;
            }


            return false;
        }
    }

    /// <summary>
    /// For Siparis rows, a set sip_kapat_fl gives "#a207ce" whatever the amounts. Otherwise,
    /// sip_teslim_miktar 0 gives "#e62600", a value different from sip_miktar gives "#e6e300", and
    /// a match gives "#3abd00". With sip_miktar 10: 0 gives "#e62600", 6 or 12 gives "#e6e300", and
    /// 10 gives "#3abd00". Other kinds get "#FFFFFF".
    /// </summary>
    public string TeslimDurumuRengiHex
    {
        get
        {
            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                    {
                        if (this.Siparis.sip_kapat_fl == false)
                        {
                            if (this.Siparis.sip_teslim_miktar == 0)
                            {
                                return "#e62600";
                            }
                            else if (this.Siparis.sip_miktar != this.Siparis.sip_teslim_miktar)
                            {
                                return "#e6e300";
                            }
                            else
                            {
                                return "#3abd00";
                            }
                        }
                        else
                        {
                            return "#a207ce";
                        }
                    }
            }

            return "#FFFFFF";
        }
    }

    /// <summary>
    /// Uses the same condition as OnayDurumuGoster: SiparisMi accepts the document type and
    /// YeniKayit is not true.
    /// </summary>
    public bool TeslimDurumuGoster
    {
        get
        {
            if (EvrakTipiKimligi.SiparisMi(_settings.EvrakTipi) && _settings.YeniKayit != true)
            {
                return true;
            }


            return false;
        }
    }

    /// <summary>
    /// Raw code assigned from outside. KoduText does not read it; it appears only through the Palet
    /// branch of IsmiText and in the signature.
    /// </summary>
    public string Kodu { get; set; }

    /// <summary>
    /// Stock code taken from the stock card, so reading it may trigger the IlgiliStok load. Palet,
    /// CariHesapHareketi, KonsinyeHareketleri and any kind not listed give an empty string.
    /// </summary>
    public string KoduText
    {
        get
        {


            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.EtiketBas:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.SatinalmaTalebi:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.iadeTalebi:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.Palet:
                    break;
                case enum_SepetListItemType.CariHesapHareketi:
                    break;
                case enum_SepetListItemType.StokHareketi:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.DepolarArasiSiparisler:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.SayimSonuclari:
                    return IlgiliStok.sto_kod;
                case enum_SepetListItemType.KonsinyeHareketleri:
                    break;
            }
            return "";
        }
    }

    /// <summary>
    /// An empty KoduText hides the code, which covers every kind without a stock card; otherwise
    /// SepetKodGoster decides.
    /// </summary>
    public bool KoduGoster
    {
        get
        {
            if (KoduText == "")
            {
                return false;
            }
            else
            {
                return _settings.SepetKodGoster;
            }
        }
    }

    /// <summary>
    /// Lot code read straight from the record rather than from the stock card. The "Parti kodu : "
    /// label is added only when the record's lot field is not an empty string, so kinds without a
    /// lot field, and rows whose lot field is "", give empty text.
    /// </summary>
    public string PartiKodu
    {
        get
        {
            var gec = "";

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        if (this.Siparis.sip_parti_kodu != "")
                        {
                            gec = "Parti kodu : " + this.Siparis.sip_parti_kodu;
                        }

                        break;
                    case enum_SepetListItemType.EtiketBas:
                        gec = "";
                        break;
                    case enum_SepetListItemType.SatinalmaTalebi:
                        if (SatinalmaTalepHareketleri.stl_parti_kodu != "")
                        {
                            gec = "Parti kodu : " + SatinalmaTalepHareketleri.stl_parti_kodu;
                        }

                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        if (IadeTalepHareketleri.itlp_parti_kodu != "")
                        {
                            gec = "Parti kodu : " + IadeTalepHareketleri.itlp_parti_kodu;
                        }

                        break;
                    case enum_SepetListItemType.Palet:
                        gec = "";
                        break;
                    case enum_SepetListItemType.CariHesapHareketi:
                        gec = "";
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        if (StokHareketi.sth_parti_kodu != "")
                        {
                            gec = "Parti kodu : " + StokHareketi.sth_parti_kodu;
                        }

                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = "";
                        break;
                    case enum_SepetListItemType.SayimSonuclari:
                        if (this.SayimSonuclariHareketi.sym_parti_kodu != "")
                        {
                            gec = "Parti kodu : " + this.SayimSonuclariHareketi.sym_parti_kodu;
                        }

                        break;
                }
            }
            catch { }
            return gec;
        }
    }

    public bool PartiKoduGoster
    {
        get
        {
            // The column check runs first. When it passes, the row shows the lot code only if
            // PartiKodu produced text.
            if (SepetSutunGorunurlugu.PartiKodu(_settings))
            {
                if (PartiKodu == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Only StokVirmanFisi documents produce text here: sth_tip hareket_Giris reads "Giriş" and any
    /// other sth_tip reads "Çıkış". The switch is on the document type, not on Type, and there is
    /// no try block, so in that document type StokHareketi must be set.
    /// </summary>
    public string GirisCikisBilgisi
    {
        get
        {
            switch (_settings.EvrakTipi)
            {
                case enum_GenelEvrakTipleri.StokVirmanFisi:
                    switch (this.StokHareketi.sth_tip)
                    {
                        case enum_sth_tip.hareket_Giris:
                            return "Giriş";
                        default:
                            return "Çıkış";
                    }
            }

            return "";
        }
    }

    /// <summary>
    /// Colour paired with GirisCikisBilgisi: "#3abd00" for hareket_Giris and "#e62600" for any
    /// other sth_tip in StokVirmanFisi. Outside that document type it returns "#3abd00", but
    /// GirisCikisBilgisiGoster is false there.
    /// </summary>
    public string GirisCikisBilgisiRengiHex
    {
        get
        {
            switch (_settings.EvrakTipi)
            {
                case enum_GenelEvrakTipleri.StokVirmanFisi:
                    switch (this.StokHareketi.sth_tip)
                    {
                        case enum_sth_tip.hareket_Giris:
                            return "#3abd00";
                        default:
                            return "#e62600";
                    }
            }

            return "#3abd00";
        }
    }

    /// <summary>
    /// Visible only in StokVirmanFisi documents, whatever the row's kind.
    /// </summary>
    public bool GirisCikisBilgisiGoster
    {
        get
        {
            switch (_settings.EvrakTipi)
            {
                case enum_GenelEvrakTipleri.StokVirmanFisi:
                    return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Raw name assigned from outside. IsmiText does not read it, and in this class it only reaches
    /// the signature.
    /// </summary>
    public string Ismi { get; set; }

    /// <summary>
    /// Stock name from the stock card for the kinds that carry a stock code. Palet rows show their
    /// Kodu after a "Palet barkodu : " label, and CariHesapHareketi rows show cha_kasa_hizkod.
    /// There is no try block, so a CariHesapHareketi row with a null record throws here.
    /// </summary>
    public string IsmiText
    {
        get
        {
            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.EtiketBas:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.SatinalmaTalebi:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.iadeTalebi:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.Palet:
                    return "Palet barkodu : " + Kodu;
                case enum_SepetListItemType.CariHesapHareketi:
                    return this.CariHesapHareketi.cha_kasa_hizkod;
                case enum_SepetListItemType.StokHareketi:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.DepolarArasiSiparisler:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.SayimSonuclari:
                    return IlgiliStok.sto_isim;
                case enum_SepetListItemType.KonsinyeHareketleri:
                    break;
            }

            return "";
        }
    }

    /// <summary>
    /// Depends only on SepetIsimGoster, so the name column can be visible even when IsmiText is
    /// empty.
    /// </summary>
    public bool IsmiGoster
    {
        get
        {
            {
                return _settings.SepetIsimGoster;
            }
        }
    }

    /// <summary>
    /// Unit index the row's quantity refers to. Katsayi and BirimAdi pass it to
    /// BirimKatsayiCevirici.
    /// </summary>
    private int BirimPntr
    {
        get
        {
            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                    return this.Siparis.sip_birim_pntr;
                case enum_SepetListItemType.SatinalmaTalebi:
                    return 1; // satınalma talep satırında birim pointer yok; stok ana birimi
                case enum_SepetListItemType.iadeTalebi:
                    return 1; // iade talep satırında birim pointer yok; stok ana birimi
                case enum_SepetListItemType.StokHareketi:
                    return this.StokHareketi.sth_birim_pntr;
                case enum_SepetListItemType.DepolarArasiSiparisler:
                    return this.DepolarArasiSiparis.ssip_birim_pntr;
                case enum_SepetListItemType.SayimSonuclari:
                    return this.SayimSonuclariHareketi.sym_birim_pntr;
            }

            // EtiketBas, Palet, CariHesapHareketi and KonsinyeHareketleri fall through to 0.
            return 0;
        }
    }

    /// <summary>
    /// Miktarın bağımlı-birim katsayısı — bkz. BirimKatsayiCevirici.
    /// </summary>
    public double Katsayi => BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(IlgiliStok, BirimPntr));

    /// <summary>Miktarın birim adı — bkz. BirimKatsayiCevirici.</summary>
    public string BirimAdi => BirimKatsayiCevirici.BirimAdi(IlgiliStok, BirimPntr);

    /// <summary>
    /// Row quantity adjusted by Katsayi: a positive coefficient multiplies and a negative one
    /// divides by its absolute value. For example, sip_miktar 3 gives 36 with Katsayi 12 and 0.75
    /// with Katsayi -4. Katsayi is recomputed on each of its reads. MiktarText, FiyatBrutText and
    /// FiyatNetText build on this value.
    /// </summary>
    public double TempMiktar
    {
        get
        {
            // Palet and KonsinyeHareketleri are not listed, so they keep this starting value of 1.
            double Miktar = 1;
            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                    Miktar = this.Siparis.sip_miktar;
                    if (Katsayi > 0)
                    {
                        Miktar *= Math.Abs(Katsayi);
                    }
                    else
                    {
                        Miktar /= Math.Abs(Katsayi);
                    }
                    break;
                case enum_SepetListItemType.EtiketBas:
                    // EtiketBas and iadeTalebi quantities are used as stored, with no coefficient.
                    // SatinalmaTalebi also has BirimPntr 1 but still goes through Katsayi.
                    Miktar = EtiketBasHareketi.Etkb_BasilacakMiktar;
                    break;
                case enum_SepetListItemType.SatinalmaTalebi:
                    Miktar = SatinalmaTalepHareketleri.stl_miktari;
                    if (Katsayi > 0)
                    {
                        Miktar *= Math.Abs(Katsayi);
                    }
                    else
                    {
                        Miktar /= Math.Abs(Katsayi);
                    }
                    break;
                case enum_SepetListItemType.iadeTalebi:
                    Miktar = IadeTalepHareketleri.itlp_miktari;
                    break;
                case enum_SepetListItemType.StokHareketi:
                    Miktar = this.StokHareketi.sth_miktar;
                    if (Katsayi > 0)
                    {
                        Miktar *= Math.Abs(Katsayi);
                    }
                    else
                    {
                        Miktar /= Math.Abs(Katsayi);
                    }

                    // In a SatisFaturasi document, a StokHareketi row whose own sth_evraktip is
                    // GirisFaturasi gets a negative quantity: sth_miktar 2 with Katsayi 1 becomes
                    // -2. ToplamTutarText applies the same sign, so quantity and total agree.
                    if (_settings.EvrakTipi == enum_GenelEvrakTipleri.SatisFaturasi && this.StokHareketi.sth_evraktip == enum_sth_evraktip.GirisFaturasi)
                    {
                        Miktar *= -1;
                    }
                    break;
                case enum_SepetListItemType.CariHesapHareketi:
                    // A zero cha_miktari is replaced by 1, which keeps the divisions by TempMiktar
                    // in FiyatBrutText and FiyatNetText finite. A row with cha_aratoplam 250 and
                    // no quantity therefore shows 250 as its unit price.
                    Miktar = this.CariHesapHareketi.cha_miktari;
                    if (Miktar == 0)
                    {
                        Miktar = 1;
                    }

                    break;
                case enum_SepetListItemType.DepolarArasiSiparisler:
                    Miktar = this.DepolarArasiSiparis.ssip_miktar;
                    if (Katsayi > 0)
                    {
                        Miktar *= Math.Abs(Katsayi);
                    }
                    else
                    {
                        Miktar /= Math.Abs(Katsayi);
                    }
                    break;
                case enum_SepetListItemType.SayimSonuclari:
                    Miktar = this.SayimSonuclariHareketi.sym_miktar1;
                    if (Katsayi > 0)
                    {
                        Miktar *= Math.Abs(Katsayi);
                    }
                    else
                    {
                        Miktar /= Math.Abs(Katsayi);
                    }
                    break;
            }
            return Miktar;
        }
    }

    /// <summary>
    /// Rounds TempMiktar to two decimals and appends BirimAdi. The number uses the current
    /// culture's ToString, not Kulturler.TR as the price texts do. Any exception returns an empty
    /// string, which also hides the column through MiktarGoster.
    /// </summary>
    public string MiktarText
    {
        get
        {
            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.CariHesapHareketi:
                        // When FinansEvragiMi accepts the document type, CariHesapHareketi rows
                        // show the cha_vade date under the genel_vade label instead of a quantity.
                        if (EvrakTipiKimligi.FinansEvragiMi(_settings.EvrakTipi))
                        {
                            // cha_vade is turned into its digit string and sliced into characters
                            // 0-3, 4-5 and 6-7, then written back in reverse order with dots. A
                            // value shaped YYYYMMDD therefore prints as DD.MM.YYYY. A string
                            // shorter than eight characters makes Substring throw, and the catch
                            // returns an empty string.
                            return MikroLocalizationResource.genel_vade + " : " + this.CariHesapHareketi.cha_vade.ToString().Substring(6, 2) + "." + this.CariHesapHareketi.cha_vade.ToString().Substring(4, 2) + "." + this.CariHesapHareketi.cha_vade.ToString().Substring(0, 4);
                        }
                        else
                        {
                            return Math.Round(TempMiktar, 2).ToString() + " " + BirimAdi;
                        }
                    default:
                        return Math.Round(TempMiktar, 2).ToString() + " " + BirimAdi;
                }
            }
            catch
            {
                return "";
            }
        }
    }

    /// <summary>
    /// Requires text, excludes Palet rows, and then asks the Miktar column check.
    /// </summary>
    public bool MiktarGoster
    {
        get
        {
            if (MiktarText == "")
            {
                return false;
            }

            // The Palet test is needed because TempMiktar is 1 for Palet rows. Unless BirimAdi
            // throws, MiktarText is therefore "1 " plus a unit name, which the empty check above
            // does not catch.
            if (Type == enum_SepetListItemType.Palet)
            {
                return false;
            }

            if (SepetSutunGorunurlugu.Miktar(_settings))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Shown only when MiktarAciklamaText has content and the MiktarAciklamasi column check passes.
    /// </summary>
    public bool MiktarAciklamaGoster
    {
        get
        {
            if (MiktarAciklamaText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.MiktarAciklamasi(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Conversion note for rows whose unit index is not 1, built for Siparis, StokHareketi,
    /// DepolarArasiSiparisler and SayimSonuclari. Unlike Katsayi, it reads the coefficient and unit
    /// name straight from the stock card's birim2 to birim4 fields. Every other kind, and rows with
    /// unit index 1, return an empty string.
    /// </summary>
    public string MiktarAciklamaText
    {
        get
        {
            var gec = string.Empty;
            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        if (this.Siparis.sip_birim_pntr != 1)
                        {
                            var BirimAdi = "";
                            double Katsayi = 1;


                            // An index outside 2 to 4 leaves the coefficient at 1 and the unit
                            // name empty, giving text shaped like " (1 <unit1> = 1 )".
                            switch (this.Siparis.sip_birim_pntr)
                            {
                                case 2:
                                    Katsayi = IlgiliStok.sto_birim2_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim2_ad;
                                    break;
                                case 3:
                                    Katsayi = IlgiliStok.sto_birim3_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim3_ad;
                                    break;
                                case 4:
                                    Katsayi = IlgiliStok.sto_birim4_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim4_ad;
                                    break;
                            }

                            // A zero coefficient is treated as 1, so the note never reads "= 0".
                            if (Katsayi == 0)
                            {
                                Katsayi = 1;
                            }

                            // The sign chooses the direction: positive gives " (1 <unit1> = k
                            // <unitN>)" and negative gives " (1 <unitN> = |k| <unit1>)". With unit
                            // 1 "Adet", unit 2 "Koli" and coefficient -12, the text is " (1 Koli =
                            // 12 Adet)". With 0.5 it is " (1 Adet = 0.5 Koli)", using the current
                            // culture's decimal mark. The leading space lets the note follow the
                            // quantity directly.
                            if (Katsayi > 0)
                            {
                                gec = " (1 " + IlgiliStok.sto_birim1_ad + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + BirimAdi + ")";
                            }
                            else
                            {
                                gec = " (1 " + BirimAdi + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + IlgiliStok.sto_birim1_ad + ")";
                            }

                        }
                        break;
                    // Same construction as the Siparis case, driven by sth_birim_pntr.
                    case enum_SepetListItemType.StokHareketi:
                        if (this.StokHareketi.sth_birim_pntr != 1)
                        {
                            var BirimAdi = "";
                            double Katsayi = 1;


                            switch (this.StokHareketi.sth_birim_pntr)
                            {
                                case 2:
                                    Katsayi = IlgiliStok.sto_birim2_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim2_ad;
                                    break;
                                case 3:
                                    Katsayi = IlgiliStok.sto_birim3_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim3_ad;
                                    break;
                                case 4:
                                    Katsayi = IlgiliStok.sto_birim4_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim4_ad;
                                    break;
                            }

                            if (Katsayi == 0)
                            {
                                Katsayi = 1;
                            }

                            if (Katsayi > 0)
                            {
                                gec = " (1 " + IlgiliStok.sto_birim1_ad + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + BirimAdi + ")";
                            }
                            else
                            {
                                gec = " (1 " + BirimAdi + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + IlgiliStok.sto_birim1_ad + ")";
                            }

                        }
                        break;
                    // Same construction, driven by ssip_birim_pntr.
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        if (this.DepolarArasiSiparis.ssip_birim_pntr != 1)
                        {
                            var BirimAdi = "";
                            double Katsayi = 1;


                            switch (this.DepolarArasiSiparis.ssip_birim_pntr)
                            {
                                case 2:
                                    Katsayi = IlgiliStok.sto_birim2_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim2_ad;
                                    break;
                                case 3:
                                    Katsayi = IlgiliStok.sto_birim3_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim3_ad;
                                    break;
                                case 4:
                                    Katsayi = IlgiliStok.sto_birim4_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim4_ad;
                                    break;
                            }

                            if (Katsayi == 0)
                            {
                                Katsayi = 1;
                            }

                            if (Katsayi > 0)
                            {
                                gec = " (1 " + IlgiliStok.sto_birim1_ad + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + BirimAdi + ")";
                            }
                            else
                            {
                                gec = " (1 " + BirimAdi + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + IlgiliStok.sto_birim1_ad + ")";
                            }

                        }
                        break;

                    // Same construction, driven by sym_birim_pntr.
                    case enum_SepetListItemType.SayimSonuclari:
                        if (this.SayimSonuclariHareketi.sym_birim_pntr != 1)
                        {
                            var BirimAdi = "";
                            double Katsayi = 1;

                            switch (this.SayimSonuclariHareketi.sym_birim_pntr)
                            {
                                case 2:
                                    Katsayi = IlgiliStok.sto_birim2_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim2_ad;
                                    break;
                                case 3:
                                    Katsayi = IlgiliStok.sto_birim3_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim3_ad;
                                    break;
                                case 4:
                                    Katsayi = IlgiliStok.sto_birim4_katsayi;
                                    BirimAdi = IlgiliStok.sto_birim4_ad;
                                    break;
                            }

                            if (Katsayi == 0)
                            {
                                Katsayi = 1;
                            }

                            if (Katsayi > 0)
                            {
                                gec = " (1 " + IlgiliStok.sto_birim1_ad + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + BirimAdi + ")";
                            }
                            else
                            {
                                gec = " (1 " + BirimAdi + " = " + Math.Round(Math.Abs(Katsayi), 2).ToString() + " " + IlgiliStok.sto_birim1_ad + ")";
                            }

                        }
                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    public bool ToplamTutarGoster
    {
        get
        {
            // Documents accepted by UretimEvrakiMi never show the total. Otherwise the text must
            // be non-empty and the ToplamTutar column check must pass.
            if (UretimEvrakKimligi.UretimEvrakiMi(_settings.EvrakTipi))
            {
                return false;
            }

            if (ToplamTutarText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.ToplamTutar(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Line total as text: the figure is formatted "N" with KurusHaneSayisi decimals in
    /// Kulturler.TR, followed by the symbol for dcins and a total label. gec is built step by step,
    /// so if a later lookup such as the tax table index throws, the catch returns what was built up
    /// to that point.
    /// </summary>
    public string ToplamTutarText
    {
        get
        {
            var gec = string.Empty;


            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        // With KdvDahilGoster, the total is (KdvHaricNetFiyatBirim +
                        // KdvTutariBirim) × sip_miktar: 10 and 2 with quantity 3 gives 36. The
                        // quantity is the record's own sip_miktar, not TempMiktar.
                        if (_settings.KdvDahilGoster)
                        {
                            double Tutar = this.Siparis.KdvHaricNetFiyatBirim;
                            Tutar += this.Siparis.KdvTutariBirim;
                            Tutar *= this.Siparis.sip_miktar;
                            gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                // The tax short name comes from AppBase._vergitanimlari, indexed
                                // by sip_vergi_pntr.
                                gec += " (" + AppBase._vergitanimlari[this.Siparis.sip_vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_toplam;
                        }
                        else
                        {
                            // Without KdvDahilGoster, the total is KdvHaricNetFiyatBirim ×
                            // sip_miktar (10 × 3 = 30), optionally followed by "+ KDV (tax name)".
                            double Tutar = this.Siparis.KdvHaricNetFiyatBirim * this.Siparis.sip_miktar;
                            gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.Siparis.sip_vergi_pntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_toplam;
                        }
                        break;
                    // iadeTalebi follows the Siparis arithmetic using itlp_miktari, but never adds
                    // the tax-name suffix.
                    case enum_SepetListItemType.iadeTalebi:
                        if (_settings.KdvDahilGoster)
                        {
                            double Tutar = this.IadeTalepHareketleri.KdvHaricNetFiyatBirim;
                            Tutar += this.IadeTalepHareketleri.KdvTutariBirim;
                            Tutar *= this.IadeTalepHareketleri.itlp_miktari;
                            gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            gec += " " + MikroLocalizationResource.genel_toplam;
                        }
                        else
                        {
                            double Tutar = this.IadeTalepHareketleri.KdvHaricNetFiyatBirim * this.IadeTalepHareketleri.itlp_miktari;
                            gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            gec += " " + MikroLocalizationResource.genel_toplam;
                        }
                        break;
                    // CariHesapHareketi rows: when FinansEvragiMi accepts the document type,
                    // cha_meblag is shown with a fixed "N2" format that ignores KurusHaneSayisi.
                    // Otherwise cha_meblag minus KdvTutariToplam is shown, so 118 with 18 of KDV
                    // shows 100.
                    case enum_SepetListItemType.CariHesapHareketi:
                        if (EvrakTipiKimligi.FinansEvragiMi(_settings.EvrakTipi))
                        {
                            double Tutar = this.CariHesapHareketi.cha_meblag;
                            gec = Tutar.ToString("N2", Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                        }
                        else
                        {
                            double Tutar = this.CariHesapHareketi.cha_meblag - this.CariHesapHareketi.KdvTutariToplam;
                            gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.CariHesapHareketi.cha_vergipntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_toplam;
                        }

                        break;
                    case enum_SepetListItemType.StokHareketi:
                        {
                            // StokHareketi rows in SarfCikisiDepoFisi skip KdvDahilGoster and the
                            // tax suffix, and show KdvHaricNetFiyatBirim × sth_miktar. All other
                            // document types follow the Siparis pattern.
                            if (_settings.EvrakTipi != enum_GenelEvrakTipleri.SarfCikisiDepoFisi)
                            {
                                if (_settings.KdvDahilGoster)
                                {
                                    double Tutar = this.StokHareketi.KdvHaricNetFiyatBirim;
                                    Tutar += this.StokHareketi.KdvTutariBirim;
                                    Tutar *= this.StokHareketi.sth_miktar;

                                    // Matches the sign flip in TempMiktar for GirisFaturasi
                                    // movements inside a SatisFaturasi, so a total of 30 shows as
                                    // -30.
                                    if (_settings.EvrakTipi == enum_GenelEvrakTipleri.SatisFaturasi && this.StokHareketi.sth_evraktip == enum_sth_evraktip.GirisFaturasi)
                                    {
                                        Tutar *= -1;
                                    }

                                    gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                    if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                                    {
                                        gec += " (" + AppBase._vergitanimlari[StokHareketi.sth_vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ")";
                                    }
                                    gec += " " + MikroLocalizationResource.genel_toplam;
                                }
                                else
                                {
                                    double Tutar = this.StokHareketi.KdvHaricNetFiyatBirim * this.StokHareketi.sth_miktar;
                                    if (_settings.EvrakTipi == enum_GenelEvrakTipleri.SatisFaturasi && this.StokHareketi.sth_evraktip == enum_sth_evraktip.GirisFaturasi)
                                    {
                                        Tutar *= -1;
                                    }
                                    gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                    if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                                    {
                                        gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[StokHareketi.sth_vergi_pntr].KisaAdi + ")";
                                    }
                                    gec += " " + MikroLocalizationResource.genel_toplam;
                                }
                            }
                            else
                            {
                                double Tutar = this.StokHareketi.KdvHaricNetFiyatBirim * this.StokHareketi.sth_miktar;
                                if (_settings.EvrakTipi == enum_GenelEvrakTipleri.SatisFaturasi && this.StokHareketi.sth_evraktip == enum_sth_evraktip.GirisFaturasi)
                                {
                                    Tutar *= -1;
                                }
                                gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                gec += " " + MikroLocalizationResource.genel_toplam;
                            }
                        }
                        break;
                    // DepolarArasiSiparisler rows multiply ssip_b_fiyat by ssip_miktar (5 × 4 =
                    // 20), with no KDV part. dcins is 0 for this kind, so the symbol is that of
                    // currency index 0.
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        {
                            double Tutar = this.DepolarArasiSiparis.ssip_b_fiyat * this.DepolarArasiSiparis.ssip_miktar;
                            gec = Tutar.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                        }
                        break;
                }
            }
            catch { }
            return gec;
        }
    }

    /// <summary>
    /// Requires text and the TeslimMiktar column check.
    /// </summary>
    public bool TeslimMiktarGoster
    {
        get
        {
            if (TeslimMiktarText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.TeslimMiktar(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Rounded to two decimals and labelled with the stock card's unit 1 name; the figure is the
    /// record's raw field with no coefficient applied. StokHareketi rows produce text only when
    /// OnaylamaEvragiMi accepts the document type, and then show OkutulanMiktar.
    /// </summary>
    public string TeslimMiktarText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        gec = Math.Round(this.Siparis.sip_teslim_miktar, 2).ToString() + " " + IlgiliStok.sto_birim1_ad;
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        if (EvrakTipiKimligi.OnaylamaEvragiMi(_settings.EvrakTipi))
                        {
                            gec = MikroLocalizationResource.evrakgirisi_okutulan_miktar + " : " + Math.Round(this.StokHareketi.OkutulanMiktar, 2).ToString() + " " + IlgiliStok.sto_birim1_ad;
                        }
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = Math.Round(this.DepolarArasiSiparis.ssip_teslim_miktar, 2).ToString() + " " + IlgiliStok.sto_birim1_ad;
                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    public bool KalanMiktarGoster
    {
        get
        {
            if (KalanMiktarText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.KalanMiktar(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Computed as sip_miktar − sip_teslim_miktar (10 − 4 = 6), the same for ssip fields, or
    /// sth_miktar − OkutulanMiktar for StokHareketi under OnaylamaEvragiMi. The result goes
    /// negative when the second value is larger. Other kinds return an empty string.
    /// </summary>
    public string KalanMiktarText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        gec = Math.Round(this.Siparis.sip_miktar - this.Siparis.sip_teslim_miktar, 2).ToString() + " " + IlgiliStok.sto_birim1_ad;
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        if (EvrakTipiKimligi.OnaylamaEvragiMi(_settings.EvrakTipi))
                        {
                            gec = MikroLocalizationResource.evrakgirisi_kalan_miktar + " : " + Math.Round(this.StokHareketi.sth_miktar - this.StokHareketi.OkutulanMiktar, 2).ToString() + " " + IlgiliStok.sto_birim1_ad;
                        }
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = Math.Round(this.DepolarArasiSiparis.ssip_miktar - this.DepolarArasiSiparis.ssip_teslim_miktar, 2).ToString() + " " + IlgiliStok.sto_birim1_ad;
                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Requires text and the Kilo column check.
    /// </summary>
    public bool KiloGoster
    {
        get
        {
            if (KiloText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.Kilo(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Weight from KiloHesapla, formatted "N2" in the current culture with a " Kg " suffix. The
    /// talep kinds pass unit 1 because their records carry no unit index. Every kind listed
    /// produces text, even when the weight is 0.
    /// </summary>
    public string KiloText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        gec = KiloHesapla(this.Siparis.sip_miktar, this.Siparis.sip_birim_pntr).ToString("N2") + " Kg ";
                        break;
                    case enum_SepetListItemType.SatinalmaTalebi:
                        gec = KiloHesapla(SatinalmaTalepHareketleri.stl_miktari, 1).ToString("N2") + " Kg ";
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        gec = KiloHesapla(IadeTalepHareketleri.itlp_miktari, 1).ToString("N2") + " Kg ";
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        gec = KiloHesapla(this.StokHareketi.sth_miktar, this.StokHareketi.sth_birim_pntr).ToString("N2") + " Kg ";
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = KiloHesapla(this.DepolarArasiSiparis.ssip_miktar, this.DepolarArasiSiparis.ssip_birim_pntr).ToString("N2") + " Kg ";
                        break;
                    case enum_SepetListItemType.SayimSonuclari:
                        gec = KiloHesapla(this.SayimSonuclariHareketi.sym_miktar1, this.SayimSonuclariHareketi.sym_birim_pntr).ToString("N2") + " Kg ";
                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Miktarı birim katsayısıyla çevirip ilgili birimin ağırlığıyla çarpar.
    /// </summary>
    private double KiloHesapla(double miktar, int birimPntr)
    {
        // Kilo stays 0 for a unit index outside 1 to 4, so such rows show a zero weight.
        double Kilo = 0;
        double Katsayi = 1;

        switch (birimPntr)
        {
            case 2:
                Katsayi = IlgiliStok.sto_birim2_katsayi;
                break;
            case 3:
                Katsayi = IlgiliStok.sto_birim3_katsayi;
                break;
            case 4:
                Katsayi = IlgiliStok.sto_birim4_katsayi;
                break;
        }

        // Same coefficient rules as MiktarAciklamaText: zero becomes 1, a positive value
        // multiplies and a negative one divides.
        if (Katsayi == 0)
        {
            Katsayi = 1;
        }

        if (Katsayi > 0)
        {
            miktar *= Math.Abs(Katsayi);
        }
        else
        {
            miktar /= Math.Abs(Katsayi);
        }

        // The adjusted quantity is then multiplied by the weight field of the row's own unit
        // index. With miktar 3, unit 2, coefficient 12 and a sto_birim2_agirlik of 0.5: 3 × 12 =
        // 36, then 36 × 0.5 = 18.
        switch (birimPntr)
        {
            case 1:
                Kilo = miktar * IlgiliStok.sto_birim1_agirlik;
                break;
            case 2:
                Kilo = miktar * IlgiliStok.sto_birim2_agirlik;
                break;
            case 3:
                Kilo = miktar * IlgiliStok.sto_birim3_agirlik;
                break;
            case 4:
                Kilo = miktar * IlgiliStok.sto_birim4_agirlik;
                break;
        }

        return Kilo;
    }

    /// <summary>
    /// Off for documents accepted by UretimEvrakiMi. Otherwise on whenever the user parameter
    /// EvrakGirisiKarlilikGostermeSekli is non-zero; KarlilikText passes that same integer to
    /// StokMaliyeti.
    /// </summary>
    private bool KarlilikParametresiAcik
    {
        get
        {
            if (UretimEvrakKimligi.UretimEvrakiMi(_settings.EvrakTipi))
            {
                return false;
            }

            return AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt != 0;
        }
    }

    /// <summary>
    /// Only the text decides; there is no column check, so the value shows whenever KarlilikText is
    /// produced.
    /// </summary>
    public bool KarlilikGoster
    {
        get
        {
            if (KarlilikText == "")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Percentage for Siparis and StokHareketi rows: ((KdvHaricNetFiyatBirim ÷ cost) − 1) × 100. A
    /// net of 120 against a cost of 100 gives 20 with two decimals in the current culture. Other
    /// kinds return an empty string.
    /// </summary>
    public string KarlilikText
    {
        get
        {
            if (KarlilikParametresiAcik)
            {
                var gec = string.Empty;

                try
                {
                    switch (Type)
                    {
                        case enum_SepetListItemType.Siparis:
                            {
                                double Karlilik;

                                double Net = this.Siparis.KdvHaricNetFiyatBirim;
                                // StokMaliyeti is called on every read of this getter, and the
                                // parameter is read again here rather than reused from
                                // KarlilikParametresiAcik.
                                double Maliyet = _settings.StokMaliyeti(this.Siparis.sip_stok_kod, AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt);
                                // A zero cost is replaced by the net price, which makes the ratio
                                // 1 and the result 0.
                                if (Maliyet == 0)
                                {
                                    Maliyet = Net;
                                }

                                // The ratio minus one, times 100, gives the percentage that is
                                // formatted "N2" below.
                                Karlilik = ((Net / Maliyet) - 1) * 100;


                                gec = "Karlılık : %" + Karlilik.ToString("N2");
                            }
                            break;
                        case enum_SepetListItemType.StokHareketi:
                            {
                                double Karlilik;

                                double Net = this.StokHareketi.KdvHaricNetFiyatBirim;
                                double Maliyet = _settings.StokMaliyeti(StokHareketi.sth_stok_kod, AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt);
                                if (Maliyet == 0)
                                {
                                    Maliyet = Net;
                                }

                                Karlilik = ((Net / Maliyet) - 1) * 100;

                                gec = "Karlılık : %" + Karlilik.ToString("N2");
                            }
                            break;
                    }



                }
                catch { }

                return gec;
            }
            return "";
        }
    }

    /// <summary>
    /// For StokHareketi rows, a zero sth_miktar2 hides the column; otherwise, once there is text,
    /// the BagimsizMiktar column check decides.
    /// </summary>
    public bool BagimsizMiktarGoster
    {
        get
        {
            if (BagimsizMiktarText == "")
            {
                return false;
            }
            else
            {
                if (Type == enum_SepetListItemType.StokHareketi)
                {
                    if (StokHareketi.sth_miktar2 == 0)
                    {
                        return false;
                    }
                }
                if (SepetSutunGorunurlugu.BagimsizMiktar(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Shown only for StokHareketi rows with a non-zero sth_miktar2, printed unrounded in the
    /// current culture after the hucre_bagimsiz_birim label.
    /// </summary>
    public string BagimsizMiktarText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                if (Type == enum_SepetListItemType.StokHareketi)
                {
                    if (StokHareketi.sth_miktar2 != 0)
                    {
                        gec = MikroLocalizationResource.hucre_bagimsiz_birim + " : " + StokHareketi.sth_miktar2.ToString();
                    }
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Shown only in StokEtiketBasimi documents, and only when there is text.
    /// </summary>
    public bool EtiketBasBarkodGoster
    {
        get
        {
            if (EtiketBasBarkodText == "")
            {
                return false;
            }
            else
            {
                if (_settings.EvrakTipi == enum_GenelEvrakTipleri.StokEtiketBasimi)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// EtiketBas rows with a non-empty Etkb_Barkodu get the barcode after a "Barkod : " label;
    /// every other case is empty.
    /// </summary>
    public string EtiketBasBarkodText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                if (Type == enum_SepetListItemType.EtiketBas)
                {
                    if (EtiketBasHareketi.Etkb_Barkodu != "")
                    {
                        gec = "Barkod : " + EtiketBasHareketi.Etkb_Barkodu;
                    }
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Needs RafSecimineUygun and RafTakibiAktif, the same pair RafText already requires, plus
    /// non-empty text.
    /// </summary>
    public bool RafGoster
    {
        get
        {
            if (RafText == "")
            {
                return false;
            }
            else
            {
                if (_settings.RafSecimineUygun && _settings.RafTakibiAktif)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Shelf of a StokHareketi row when both shelf flags are on. When RafTakibiLisansliMi returns
    /// false, the licence error text takes the shelf's place; since that text is non-empty,
    /// RafGoster still shows the column.
    /// </summary>
    public string RafText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                if (Type == enum_SepetListItemType.StokHareketi)
                {
                    if (_settings.RafSecimineUygun && _settings.RafTakibiAktif)
                    {
                        if (_settings.RafTakibiLisansliMi())
                        {
                            gec = MikroLocalizationResource.genel_raf + " : " + StokHareketi.Raf;
                        }
                        else
                        {
                            gec = MikroLocalizationResource.guncelleme_lisans_hatasi;
                        }
                    }
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// True only for a StokHareketi row with its record and settings present and both shelf flags
    /// on. RafTakibiLisansliMi is evaluated last, so it runs only when the earlier checks pass.
    /// </summary>
    public bool RafGerekliMi => Type == enum_SepetListItemType.StokHareketi && StokHareketi != null && _settings != null && this._settings.RafSecimineUygun && this._settings.RafTakibiAktif && this._settings.RafTakibiLisansliMi();

    /// <summary>
    /// Joins sth_stok_kod and sth_cikis_depo_no with "|", the same text RafBilgisiText builds for
    /// its cache key, so a value stored by RafAyarla is found later. For stock ABC and warehouse 2,
    /// both give "ABC|2". Empty when there is no StokHareketi.
    /// </summary>
    public string RafAnahtari => StokHareketi != null ? this.StokHareketi.sth_stok_kod + "|" + this.StokHareketi.sth_cikis_depo_no : "";

    /// <summary>
    /// The same pair as a tuple, or ("", 0) when there is no StokHareketi.
    /// </summary>
    public (string StokKod, int DepoNo) RafCifti => StokHareketi != null
        ? (StokHareketi.sth_stok_kod, StokHareketi.sth_cikis_depo_no)
        : ("", 0);

    /// <summary>
    /// Önceden toplu okunmuş raf miktarlarından raf bilgisi metnini kurar ve satırın raf
    /// anahtarıyla önbelleğe alır.
    /// </summary>
    public void RafAyarla(List<ZendeFen.Mikro.Utility.GenelListDouble> raflar)
    {
        // Returns without touching the cache when either the shelf list or the record is null.
        if (raflar is null || StokHareketi is null) return;
        // Formats the supplied shelf quantities with the unit 1 name, falling back to an empty
        // unit name when IlgiliStok is null.
        this._rafBilgisiText = ZendeFen.Mikro.Stoklar.RafBilgisiMetni.Kur(raflar, IlgiliStok?.sto_birim1_ad ?? "");
        // Storing the current key means the next RafBilgisiText read for the same stock and
        // warehouse returns this text without calling Veri. If the row's stock or warehouse
        // changes later, the key no longer matches and the getter reloads.
        this._rafBilgisiAnahtari = RafAnahtari;
        // Notifies for RafBilgisiText by name, because the running member here is RafAyarla.
        OnPropertyChanged(nameof(RafBilgisiText));
    }

    /// <summary>
    /// Shelf quantity text for StokHareketi rows, under the same shelf flags as RafText. There is
    /// no try block, so an exception from Veri or a null record reaches the caller.
    /// </summary>
    public string RafBilgisiText
    {
        get
        {
            var gec = string.Empty;

            if (Type == enum_SepetListItemType.StokHareketi)
            {
                if (this._settings.RafSecimineUygun && this._settings.RafTakibiAktif)
                {
                    if (this._settings.RafTakibiLisansliMi())
                    {
                        // The key is rebuilt from the current record on each read, in the same
                        // form as RafAnahtari.
                        var rafAnahtari = StokHareketi.sth_stok_kod + "|" + this.StokHareketi.sth_cikis_depo_no.ToString();
                        // Cache hit: text built earlier by RafAyarla or by a previous read for the
                        // same pair.
                        if (this._rafBilgisiAnahtari == rafAnahtari) return this._rafBilgisiText;

                        // Cache miss: reads quantities for this stock and sth_cikis_depo_no
                        // through Veri, then stores text and key together so the next read hits.
                        gec = ZendeFen.Mikro.Stoklar.RafBilgisiMetni.Kur(Veri.GetDepoMiktarRafli(this.StokHareketi.sth_stok_kod, this.StokHareketi.sth_cikis_depo_no), this.IlgiliStok.sto_birim1_ad);

                        this._rafBilgisiAnahtari = rafAnahtari;
                        this._rafBilgisiText = gec;
                    }
                    else
                    {
                        // The licence error text is returned but not cached, so the licence check
                        // repeats on every read.
                        gec = MikroLocalizationResource.guncelleme_lisans_hatasi;
                    }
                }
            }

            return gec;
        }
    }

    /// <summary>
    /// Shows whenever there is text, except in SayimSonuclariGirisFisi documents; it has no column
    /// setting.
    /// </summary>
    public bool AciklamaGoster
    {
        get
        {
            if (AciklamaText == "")
            {
                return false;
            }
            else
            {
                if (_settings.EvrakTipi != enum_GenelEvrakTipleri.SayimSonuclariGirisFisi)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Copied as stored from the current kind's record. Palet, SayimSonuclari and
    /// KonsinyeHareketleri rows have no case here and return an empty string.
    /// </summary>
    public string AciklamaText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        gec = this.Siparis.sip_aciklama;
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        gec = this.StokHareketi.sth_aciklama;
                        break;
                    case enum_SepetListItemType.CariHesapHareketi:
                        gec = this.CariHesapHareketi.cha_aciklama;
                        break;
                    case enum_SepetListItemType.EtiketBas:
                        gec = EtiketBasHareketi.Etkb_aciklama;
                        break;
                    case enum_SepetListItemType.SatinalmaTalebi:
                        gec = SatinalmaTalepHareketleri.stl_aciklama;
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        gec = IadeTalepHareketleri.itlp_aciklama;
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = this.DepolarArasiSiparis.ssip_aciklama;
                        break;
                }
            }
            catch { }
            return gec;
        }
    }

    public bool IsEmriGiderKoduGoster
    {
        get
        {
            if (IsEmriGiderKoduText == "")
            {
                return false;
            }
            else
            {
                // Shown when GiderKodluDepoFisiMi or StokHareketiUretir accepts the document type,
                // once the text is non-empty.
                if (EvrakTipiKimligi.GiderKodluDepoFisiMi(_settings.EvrakTipi))
                {
                    return true;
                }
                else if (UretimEvrakKimligi.StokHareketiUretir(_settings.EvrakTipi))
                {
                    return true;
                }
            }

            return false;
        }
    }

    public string IsEmriGiderKoduText
    {
        get
        {
            var gec = string.Empty;
            try
            {
                if (Type == enum_SepetListItemType.StokHareketi)
                {
                    // StokHareketi rows always get a label: "İş emri : " when StokHareketiUretir
                    // accepts the document type, "Gider kodu : " otherwise, then
                    // sth_isemri_gider_kodu. Because the label is always present, the text is
                    // non-empty even for a blank code, and the document-type checks in
                    // IsEmriGiderKoduGoster decide visibility.
                    gec = (UretimEvrakKimligi.StokHareketiUretir(_settings.EvrakTipi) == true ? "İş emri : " : "Gider kodu : ") + StokHareketi.sth_isemri_gider_kodu;
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Visible whenever RenkBedenText has content; there is no settings check.
    /// </summary>
    public bool RenkBedenGoster
    {
        get
        {
            if (RenkBedenText == "")
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Built by RenkBedenMetni.Kur from the beden and renk definitions that _settings returns for
    /// the stock card's sto_beden_kodu and sto_renk_kodu. Kinds holding a renk_beden_hareketleri
    /// list use it only when the list is non-empty. EtiketBas and SayimSonuclari pass a single
    /// quantity together with its beden and renk numbers.
    /// </summary>
    public string RenkBedenText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        if (this.Siparis.renk_beden_hareketleri.Count > 0)
                        {
                            STOK_BEDEN_TANIMLARI tanim = this._settings.BedenTanimi(this.IlgiliStok.sto_beden_kodu);
                            STOK_RENK_TANIMLARI renk = this._settings.RenkTanimi(this.IlgiliStok.sto_renk_kodu);
                            gec = RenkBedenMetni.Kur(this.Siparis.renk_beden_hareketleri, tanim, renk);

                        }
                        break;
                    case enum_SepetListItemType.EtiketBas:
                        // VaryantliMi takes precedence, giving the quantity plus
                        // VaryantTumBoyutAdlari. Otherwise a row with a non-zero Etkb_BedenNo or
                        // Etkb_RenkNo goes through RenkBedenMetni.Kur, and a row with both numbers
                        // at zero stays empty.
                        if (EtiketBasHareketi.VaryantliMi())
                        {
                            gec = EtiketBasHareketi.Etkb_BasilacakMiktar.ToString() + " " + EtiketBasHareketi.VaryantTumBoyutAdlari() + " ";
                        }
                        else if (EtiketBasHareketi.Etkb_BedenNo != 0 || EtiketBasHareketi.Etkb_RenkNo != 0)
                        {
                            STOK_BEDEN_TANIMLARI tanim = this._settings.BedenTanimi(this.IlgiliStok.sto_beden_kodu);
                            STOK_RENK_TANIMLARI renk = this._settings.RenkTanimi(this.IlgiliStok.sto_renk_kodu);

                            var hareket = new BEDEN_HAREKETLERI();
                            gec = RenkBedenMetni.Kur(this.EtiketBasHareketi.Etkb_BasilacakMiktar.ToString(), this.EtiketBasHareketi.Etkb_BedenNo, this.EtiketBasHareketi.Etkb_RenkNo, tanim, renk);

                        }
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        if (this.StokHareketi.renk_beden_hareketleri.Count > 0)
                        {
                            STOK_BEDEN_TANIMLARI tanim = this._settings.BedenTanimi(this.IlgiliStok.sto_beden_kodu);
                            STOK_RENK_TANIMLARI renk = this._settings.RenkTanimi(this.IlgiliStok.sto_renk_kodu);
                            gec = RenkBedenMetni.Kur(this.StokHareketi.renk_beden_hareketleri, tanim, renk);
                        }
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        if (this.DepolarArasiSiparis.renk_beden_hareketleri.Count > 0)
                        {
                            STOK_BEDEN_TANIMLARI tanim = this._settings.BedenTanimi(this.IlgiliStok.sto_beden_kodu);
                            STOK_RENK_TANIMLARI renk = this._settings.RenkTanimi(this.IlgiliStok.sto_renk_kodu);
                            gec = RenkBedenMetni.Kur(this.DepolarArasiSiparis.renk_beden_hareketleri, tanim, renk);

                        }
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        if (this.IadeTalepHareketleri.renk_beden_hareketleri.Count > 0)
                        {
                            STOK_BEDEN_TANIMLARI tanim = this._settings.BedenTanimi(this.IlgiliStok.sto_beden_kodu);
                            STOK_RENK_TANIMLARI renk = this._settings.RenkTanimi(this.IlgiliStok.sto_renk_kodu);
                            gec = RenkBedenMetni.Kur(this.IadeTalepHareketleri.renk_beden_hareketleri, tanim, renk);

                        }
                        break;
                    case enum_SepetListItemType.SayimSonuclari:
                        // SayimSonuclari rows pass sym_miktar1 as the amount, and only when
                        // sym_bedenno or sym_renkno is non-zero.
                        if (SayimSonuclariHareketi.sym_bedenno != 0 || SayimSonuclariHareketi.sym_renkno != 0)
                        {
                            STOK_BEDEN_TANIMLARI tanim = this._settings.BedenTanimi(this.IlgiliStok.sto_beden_kodu);
                            STOK_RENK_TANIMLARI renk = this._settings.RenkTanimi(this.IlgiliStok.sto_renk_kodu);

                            var hareket = new BEDEN_HAREKETLERI();
                            gec = RenkBedenMetni.Kur(this.SayimSonuclariHareketi.sym_miktar1.ToString(), this.SayimSonuclariHareketi.sym_bedenno, this.SayimSonuclariHareketi.sym_renkno, tanim, renk);
                        }
                        break;
                }
            }
            catch { }



            return gec;
        }
    }

    /// <summary>
    /// Hidden in document types that FiyatsizEvrakMi accepts, even when text exists.
    /// </summary>
    public bool SeriNoGoster
    {
        get
        {
            if (SeriNoText == "")
            {
                return false;
            }
            else
            {
                if (EvrakTipiKimligi.FiyatsizEvrakMi(_settings.EvrakTipi) != true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Serials are joined by ", " after a "Seri no : " label; serials A1 and B2 give "Seri no : A1,
    /// B2". List-based kinds read stok_serinolari, while SayimSonuclari shows its single sym_serino
    /// when that is not "".
    /// </summary>
    public string SeriNoText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        if (this.Siparis.stok_serinolari.Count > 0)
                        {
                            var seriler = "";

                            foreach (var serino in this.Siparis.stok_serinolari)
                            {
                                // The separator goes before every serial except the first, which
                                // is detected by the accumulator still being empty.
                                if (seriler != "")
                                {
                                    seriler += ", ";
                                }

                                seriler += serino.chz_serino;
                            }

                            gec = "Seri no : " + seriler;
                        }
                        break;
                    case enum_SepetListItemType.StokHareketi:
                        if (this.StokHareketi.stok_serinolari.Count > 0)
                        {
                            var seriler = "";
                            foreach (var serino in this.StokHareketi.stok_serinolari)
                            {
                                if (seriler != "")
                                {
                                    seriler += ", ";
                                }

                                seriler += serino.chz_serino;
                            }

                            gec = "Seri no : " + seriler;
                        }
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        if (this.DepolarArasiSiparis.stok_serinolari.Count > 0)
                        {
                            var seriler = "";
                            foreach (var serino in this.DepolarArasiSiparis.stok_serinolari)
                            {
                                if (seriler != "")
                                {
                                    seriler += ", ";
                                }

                                seriler += serino.chz_serino;
                            }

                            gec = "Seri no : " + seriler;
                        }
                        break;
                    case enum_SepetListItemType.SayimSonuclari:
                        if (this.SayimSonuclariHareketi.sym_serino != "")
                        {
                            gec = "Seri no : " + this.SayimSonuclariHareketi.sym_serino;
                        }

                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Requires text and the CekDetay column check.
    /// </summary>
    public bool CekDetaylariGoster
    {
        get
        {
            if (CekDetaylariText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.CekDetay(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Built only for CariHesapHareketi rows whose cha_cinsi is MusteriCeki, when FinansEvragiMi
    /// accepts the document type. Lines are joined with "\n", and the last line has none.
    /// </summary>
    public string CekDetaylariText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                if (Type == enum_SepetListItemType.CariHesapHareketi && EvrakTipiKimligi.FinansEvragiMi(_settings.EvrakTipi))
                {
                    if (this.CariHesapHareketi.cha_cinsi == enum_cha_cinsi.MusteriCeki)
                    {
                        var BorcluIsmi = "";

                        // The first name field shows sck_bankano when it has content, otherwise
                        // sck_borclu.
                        if (this.CariHesapHareketi.sck_bankano != "")
                        {
                            BorcluIsmi = this.CariHesapHareketi.sck_bankano;
                        }
                        else
                        {
                            BorcluIsmi = this.CariHesapHareketi.sck_borclu;
                        }

                        // An empty cha_trefno prints the tahsilat_referans_no_otomatik text
                        // instead of a number.
                        if (this.CariHesapHareketi.cha_trefno != "")
                        {
                            gec += MikroLocalizationResource.tahsilat_referans_no + " : " + this.CariHesapHareketi.cha_trefno + "\n";
                        }
                        else
                        {
                            gec += MikroLocalizationResource.tahsilat_referans_no_otomatik + "\n";
                        }

                        gec += MikroLocalizationResource.tahsilat_borclu_ismi + " : " + BorcluIsmi + "\n";
                        gec += MikroLocalizationResource.genel_banka + " : " + this.CariHesapHareketi.sck_banka_adres1 + " (" + this.CariHesapHareketi.Sck_TCMB_Banka_kodu + ")\n";
                        // Calls Veri.GetBankaSehirIsmi on every read to turn Sck_TCMB_il_kodu into
                        // a city name for this line.
                        gec += MikroLocalizationResource.genel_sube + " : " + this.CariHesapHareketi.sck_sube_adres2 + " (" + this.CariHesapHareketi.Sck_TCMB_Sube_kodu + ") " + Veri.GetBankaSehirIsmi(this.CariHesapHareketi.Sck_TCMB_il_kodu) + "\n";
                        gec += MikroLocalizationResource.tahsilat_cek_no + " : " + this.CariHesapHareketi.sck_no + "\n";
                        gec += MikroLocalizationResource.tahsilat_cek_aciklama + " : " + this.CariHesapHareketi.sck_vdaire_no;
                    }
                }

            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Shown only when the user parameter FormulMiktarAktif is on and the text is non-empty.
    /// </summary>
    public bool FormulleMiktarGirisiGoster
    {
        get
        {
            if (FormulleMiktarGirisiText == "")
            {
                return false;
            }
            else
            {
                if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarAktif")._GetBoolean)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Five measurement slots for Siparis and StokHareketi rows; other kinds return an empty
    /// string.
    /// </summary>
    public string FormulleMiktarGirisiText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        {
                            var formul = "";

                            bool minimumVarmi = false;

                            // A slot is included when its FormulMiktarGosterN parameter is on,
                            // written as its FormulMiktarBaslikN title, the value in "N2" and a
                            // trailing space. minimumVarmi turns true when any included slot is
                            // non-zero; a non-zero value in a slot whose parameter is off does not
                            // count.
                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster1")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik1")._GetString + " : " + this.Siparis.sip_Olcu1.ToString("N2") + " ";
                                if (this.Siparis.sip_Olcu1 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }

                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster2")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik2")._GetString + " : " + this.Siparis.sip_Olcu2.ToString("N2") + " ";
                                if (this.Siparis.sip_Olcu2 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }

                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster3")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik3")._GetString + " : " + this.Siparis.sip_Olcu3.ToString("N2") + " ";
                                if (this.Siparis.sip_Olcu3 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }

                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster4")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik4")._GetString + " : " + this.Siparis.sip_Olcu4.ToString("N2") + " ";
                                if (this.Siparis.sip_Olcu4 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }

                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster5")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik5")._GetString + " : " + this.Siparis.sip_Olcu5.ToString("N2") + " ";
                                if (this.Siparis.sip_Olcu5 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }

                            // When every included slot is zero, the whole text is dropped. With
                            // slots 1 and 2 on and values 0 and 2.5, both slots appear; with both
                            // at 0 the result is empty.
                            if (minimumVarmi)
                            {
                                gec = formul;
                            }
                            else
                            {
                                gec = "";
                            }

                            break;
                        }
                    // Repeats the Siparis logic on sth_Olcu1 to sth_Olcu5.
                    case enum_SepetListItemType.StokHareketi:
                        {
                            var formul = "";

                            bool minimumVarmi = false;

                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster1")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik1")._GetString + " : " + this.StokHareketi.sth_Olcu1.ToString("N2") + " ";
                                if (StokHareketi.sth_Olcu1 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }
                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster2")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik2")._GetString + " : " + this.StokHareketi.sth_Olcu2.ToString("N2") + " ";
                                if (StokHareketi.sth_Olcu2 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }
                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster3")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik3")._GetString + " : " + this.StokHareketi.sth_Olcu3.ToString("N2") + " ";
                                if (StokHareketi.sth_Olcu3 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }
                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster4")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik4")._GetString + " : " + this.StokHareketi.sth_Olcu4.ToString("N2") + " ";
                                if (StokHareketi.sth_Olcu4 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }
                            if (AppBase.KullaniciParametreleri._GetParametre("FormulMiktarGoster5")._GetBoolean)
                            {
                                formul += AppBase.KullaniciParametreleri._GetParametre("FormulMiktarBaslik5")._GetString + " : " + this.StokHareketi.sth_Olcu5.ToString("N2") + " ";
                                if (StokHareketi.sth_Olcu5 != 0)
                                {
                                    minimumVarmi = true;
                                }
                            }

                            if (minimumVarmi)
                            {
                                gec = formul;
                            }
                            else
                            {
                                gec = "";
                            }
                            break;
                        }
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// One record property per kind. The getters read only the one matching Type, so that one must
    /// be set for the row.
    /// </summary>
    public SIPARISLER Siparis { get; set; }

    public DEPOLAR_ARASI_SIPARISLER DepolarArasiSiparis { get; set; }

    public STOK_HAREKETLERI StokHareketi { get; set; }

    public CARI_HESAP_HAREKETLERI CariHesapHareketi { get; set; }

    public SAYIM_SONUCLARI SayimSonuclariHareketi { get; set; }

    public ETIKET_BAS EtiketBasHareketi { get; set; }

    public SATINALMA_TALEPLERI SatinalmaTalepHareketleri { get; set; }

    public IADE_TALEPLERI IadeTalepHareketleri { get; set; }

    public MUHUR_PALETLERI MuhurPaletHareketi { get; set; }

    /// <summary>
    /// Once true, the IlgiliStok getter returns the held card without calling Veri.
    /// IlgiliStokAyarla and a successful getter load set it; a failed load leaves it false, so the
    /// next read retries.
    /// </summary>
    public bool IlgiliStokBulundu { get; set; }

    /// <summary>
    /// Önceden okunmuş stok kartını satıra atar; kart yoksa boş stok kullanılır.
    /// </summary>
    public void IlgiliStokAyarla(Stok kart)
    {
        // A null card is replaced by an empty Stok, so getters that read stock fields do not meet
        // null.
        _IlgiliStok = kart ?? new Stok();
        // Marking the card as found stops the IlgiliStok getter from replacing it with a Veri
        // load.
        IlgiliStokBulundu = true;
        OnPropertyChanged("IlgiliStok");
    }

    /// <summary>
    /// Satır tipine göre sepet satırının stok kodu; stok kartı taşımayan satırlarda null.
    /// </summary>
    public string IlgiliStokKodu()
    {
        // Covers the same kinds and code fields the IlgiliStok getter uses for its own Veri
        // lookup. Null-conditional access returns null for a missing record instead of throwing.
        switch (Type)
        {
            case enum_SepetListItemType.Siparis:
                return Siparis?.sip_stok_kod;
            case enum_SepetListItemType.EtiketBas:
                return EtiketBasHareketi?.Etkb_StokKodu;
            case enum_SepetListItemType.SatinalmaTalebi:
                return SatinalmaTalepHareketleri?.stl_Stok_kodu;
            case enum_SepetListItemType.iadeTalebi:
                return IadeTalepHareketleri?.itlp_stok_kodu;
            case enum_SepetListItemType.StokHareketi:
                return StokHareketi?.sth_stok_kod;
            case enum_SepetListItemType.DepolarArasiSiparisler:
                return DepolarArasiSiparis?.ssip_stok_kod;
            case enum_SepetListItemType.SayimSonuclari:
                return SayimSonuclariHareketi?.sym_Stokkodu;
            default:
                return null; // KonsinyeHareketleri / Palet / CariHesapHareketi stok kartı taşımıyor
        }
    }

    /// <summary>Satırın stok kartı; henüz atanmamışsa (yalnız çevrimiçi modda değilken) veri okuyucusundan okunur.</summary>
    public Stok IlgiliStok
    {
        get
        {
            // A load is attempted only while no card has been marked found.
            if (!IlgiliStokBulundu)
            {
                // In YalnizCevrimiciMi mode no load happens and the flag stays false. The row
                // keeps whatever card it holds, which stays empty until IlgiliStokAyarla or the
                // setter provides one.
                if (ZendeFen.Mikro.Utility.VeriKaynagiModuDurum.YalnizCevrimiciMi)
                {
                    return _IlgiliStok;
                }

                try
                {
                    // Every kind with a stock code loads through Veri.GetStok with
                    // enum_toptan_perakende.Toptan, using its record's stock code field.
                    switch (Type)
                    {
                        case enum_SepetListItemType.Siparis:
                            _IlgiliStok = Veri.GetStok(this.Siparis.sip_stok_kod, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        case enum_SepetListItemType.EtiketBas:
                            _IlgiliStok = Veri.GetStok(EtiketBasHareketi.Etkb_StokKodu, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        case enum_SepetListItemType.SatinalmaTalebi:
                            _IlgiliStok = Veri.GetStok(SatinalmaTalepHareketleri.stl_Stok_kodu, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        case enum_SepetListItemType.iadeTalebi:
                            _IlgiliStok = Veri.GetStok(IadeTalepHareketleri.itlp_stok_kodu, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        case enum_SepetListItemType.StokHareketi:
                            _IlgiliStok = Veri.GetStok(StokHareketi.sth_stok_kod, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        case enum_SepetListItemType.DepolarArasiSiparisler:
                            _IlgiliStok = Veri.GetStok(DepolarArasiSiparis.ssip_stok_kod, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        case enum_SepetListItemType.SayimSonuclari:
                            _IlgiliStok = Veri.GetStok(SayimSonuclariHareketi.sym_Stokkodu, enum_toptan_perakende.Toptan);
                            IlgiliStokBulundu = true;
                            break;
                        // Kinds without a stock code are marked found, so later reads skip this
                        // switch and return the empty card.
                        case enum_SepetListItemType.Palet:
                        case enum_SepetListItemType.CariHesapHareketi:
                        case enum_SepetListItemType.KonsinyeHareketleri:
                            IlgiliStokBulundu = true;
                            break;
                    }
                }
                catch
                {
                    // Any failure, including a null record, leaves the flag false so the next read
                    // tries again.
                    IlgiliStokBulundu = false;
                }
            }

            // Returns the held card, which is still the initial empty Stok when nothing was loaded
            // or assigned.
            return _IlgiliStok;
        }
        // The setter does not set IlgiliStokBulundu. If the flag is still false and the mode is
        // not YalnizCevrimiciMi, the next read may replace the assigned card with one loaded
        // through Veri. IlgiliStokAyarla sets both.
        set
        {
            _IlgiliStok = value;
            OnPropertyChanged("IlgiliStok");
        }
    }

    /// <summary>
    /// Returns a photo file path for the row's stock code, or the marker "fotoyok" when no file is
    /// found.
    /// </summary>
    public string? StokFotografYolu
    {
        get
        {
            try
            {
                var Kod = "";

                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    case enum_SepetListItemType.EtiketBas:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    case enum_SepetListItemType.SatinalmaTalebi:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    // Kinds without a stock code return the marker at once, without touching the
                    // file system.
                    case enum_SepetListItemType.Palet:
                        return "fotoyok";
                    case enum_SepetListItemType.CariHesapHareketi:
                        return "fotoyok";
                    case enum_SepetListItemType.StokHareketi:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    case enum_SepetListItemType.SayimSonuclari:
                        Kod = IlgiliStok.sto_kod;
                        break;
                    case enum_SepetListItemType.KonsinyeHareketleri:
                        return "fotoyok";
                }

                // The file is looked for under AppBase.GetPicturePath(), in a stoklar folder per
                // AppBase._FirmaID, and named by the stock code. The .jpg is tried before the
                // .png, and any exception also returns the marker.
                var dosya = AppBase.GetPicturePath() + "/Fenvelia/" + AppBase._FirmaID + "/stoklar/" + Kod + ".jpg";
                if (System.IO.File.Exists(dosya))
                {
                    return dosya;
                }

                dosya = AppBase.GetPicturePath() + "/Fenvelia/" + AppBase._FirmaID + "/stoklar/" + Kod + ".png";
                if (System.IO.File.Exists(dosya))
                {
                    return dosya;
                }

                return "fotoyok";
            }
            catch
            {
                return "fotoyok";
            }
        }
    }

    /// <summary>
    /// Palet rows never show a photo. For all other kinds only the Foto column check decides,
    /// whether or not a file exists.
    /// </summary>
    public bool StokFotografGoster
    {
        get
        {
            switch (Type)
            {
                case enum_SepetListItemType.Palet:
                    return false;
                default:
                    {
                        if (SepetSutunGorunurlugu.Foto(_settings))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
            }


        }
    }

    /// <summary>
    /// Stock code for the photo, or empty for kinds without a stock code.
    /// </summary>
    public string StokFotografKodu
    {
        get
        {
            switch (Type)
            {
                case enum_SepetListItemType.Siparis:
                case enum_SepetListItemType.StokHareketi:
                case enum_SepetListItemType.DepolarArasiSiparisler:
                case enum_SepetListItemType.SayimSonuclari:
                case enum_SepetListItemType.EtiketBas:
                case enum_SepetListItemType.SatinalmaTalebi:
                case enum_SepetListItemType.iadeTalebi:
                    return IlgiliStok?.sto_kod ?? "";
                default:
                    return "";
            }


        }

    }

    /// <summary>
    /// Documents accepted by UretimEvrakiMi never show it. Otherwise it needs text and the
    /// BrutFiyat column check.
    /// </summary>
    public bool FiyatBrutGoster
    {
        get
        {
            if (UretimEvrakKimligi.UretimEvrakiMi(_settings.EvrakTipi))
            {
                return false;
            }

            if (FiyatBrutText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.BrutFiyat(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
    }

    /// <summary>
    /// Gross unit price, formatted as in ToplamTutarText with KurusHaneSayisi decimals, the dcins
    /// symbol and the genel_brut label.
    /// </summary>
    public string FiyatBrutText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        // With KdvDahilGoster, the figure is sip_b_fiyat plus KdvTutariBirimBrut
                        // computed from the tax table. Without it, sip_b_fiyat is shown alone with
                        // an optional "+ KDV (tax name)" suffix.
                        if (_settings.KdvDahilGoster)
                        {
                            double F = this.Siparis.sip_b_fiyat;
                            F += this.Siparis.KdvTutariBirimBrut(AppBase._vergitanimlari);
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " (" + AppBase._vergitanimlari[this.Siparis.sip_vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_brut;

                        }
                        else
                        {
                            gec = this.Siparis.sip_b_fiyat.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.Siparis.sip_vergi_pntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_brut;

                        }
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        if (_settings.KdvDahilGoster)
                        {
                            double F = this.IadeTalepHareketleri.KdvHaricBrutFiyatBirim;
                            // iadeTalebi passes the stock card's sto_toptan_vergi_yeni to the KDV
                            // calculation, so this branch may trigger the IlgiliStok load. It
                            // never adds a tax-name suffix.
                            F += this.IadeTalepHareketleri.KdvTutariBirimBrut(AppBase._vergitanimlari, this.IlgiliStok.sto_toptan_vergi_yeni);
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            gec += " " + MikroLocalizationResource.genel_brut;

                        }
                        else
                        {
                            gec = this.IadeTalepHareketleri.KdvHaricBrutFiyatBirim.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            gec += " " + MikroLocalizationResource.genel_brut;

                        }
                        break;
                    case enum_SepetListItemType.CariHesapHareketi:
                        if (EvrakTipiKimligi.FinansEvragiMi(_settings.EvrakTipi))
                        {
                            gec = "";
                        }
                        else
                        {
                            // Outside FinansEvragiMi documents, cha_aratoplam is divided by
                            // TempMiktar: 250 over 5 shows 50. TempMiktar is 1 when cha_miktari is
                            // zero.
                            gec = (this.CariHesapHareketi.cha_aratoplam / TempMiktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.CariHesapHareketi.cha_vergipntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_brut;
                        }

                        break;
                    case enum_SepetListItemType.StokHareketi:
                        if (_settings.KdvDahilGoster)
                        {
                            double F = this.StokHareketi.KdvHaricBrutFiyatBirim;
                            F += this.StokHareketi.KdvTutariBirimBrut(AppBase._vergitanimlari);
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " (" + AppBase._vergitanimlari[this.StokHareketi.sth_vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_brut;

                        }
                        else
                        {
                            gec = this.StokHareketi.KdvHaricBrutFiyatBirim.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.StokHareketi.sth_vergi_pntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_brut;
                        }
                        break;
                    // DepolarArasiSiparisler rows have no gross price text.
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = "";
                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Requires text and the IskontoBilgisi column check.
    /// </summary>
    public bool IskontoBilgisiGoster
    {
        get
        {
            if (IskontoBilgisiText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.IskontoBilgisi(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Built from up to six discount slots per record. Each non-zero slot adds one part, the parts
    /// are joined by " + " inside parentheses, and a suffix label follows. If no slot is non-zero,
    /// the whole text becomes the no-discount label.
    /// </summary>
    public string IskontoBilgisiText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        {
                            string Miktar = "(";
                            var AdetIskontoVarmi = false;

                            // sip_iskonto_1 (with an underscore) is the amount, and sip_iskonto1
                            // (without) is the mode that chooses how it is written. The same
                            // pairing holds for slots 2 to 6.
                            if (this.Siparis.sip_iskonto_1 != 0)
                            {
                                AdetIskontoVarmi = true;

                                // Mode 0 writes the amount as a percentage of sip_tutar. Mode 1
                                // writes it as a percentage of sip_tutar minus the amounts of the
                                // earlier slots. Any other mode writes amount ÷ sip_miktar with
                                // the currency symbol. For slot 1, modes 0 and 1 give the same
                                // result because there are no earlier slots.
                                switch (this.Siparis.sip_iskonto1)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.Siparis.sip_tutar;
                                        double IskontoYuzde1 = this.Siparis.sip_iskonto_1;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString(); ;
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.Siparis.sip_tutar;
                                        double IskontoYuzde2 = this.Siparis.sip_iskonto_1;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString(); ;
                                        break;
                                    default:
                                        Miktar += (this.Siparis.sip_iskonto_1 / this.Siparis.sip_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.Siparis.sip_iskonto_2 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                // Example with sip_tutar 1000 and slot 1 = 100: slot 2 = 90 in
                                // mode 1 uses 1000 − 100 = 900 and shows %10, while in mode 0 it
                                // uses 1000 and shows %9. Whatever the local variable names, each
                                // percentage is amount × 100 ÷ base, rounded to two places.
                                switch (this.Siparis.sip_iskonto2)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.Siparis.sip_tutar;
                                        double TutarYuzde1 = this.Siparis.sip_iskonto_2;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.Siparis.sip_tutar - this.Siparis.sip_iskonto_1;
                                        double IskontoYuzde2 = this.Siparis.sip_iskonto_2;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.Siparis.sip_iskonto_2 / this.Siparis.sip_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.Siparis.sip_iskonto_3 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.Siparis.sip_iskonto3)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.Siparis.sip_tutar;
                                        double TutarYuzde1 = this.Siparis.sip_iskonto_3;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.Siparis.sip_tutar - this.Siparis.sip_iskonto_1 - this.Siparis.sip_iskonto_2;
                                        double IskontoYuzde2 = this.Siparis.sip_iskonto_3;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.Siparis.sip_iskonto_3 / this.Siparis.sip_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.Siparis.sip_iskonto_4 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.Siparis.sip_iskonto4)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.Siparis.sip_tutar;
                                        double TutarYuzde1 = this.Siparis.sip_iskonto_4;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.Siparis.sip_tutar - this.Siparis.sip_iskonto_1 - this.Siparis.sip_iskonto_2 - this.Siparis.sip_iskonto_3;
                                        double IskontoYuzde2 = this.Siparis.sip_iskonto_4;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.Siparis.sip_iskonto_4 / this.Siparis.sip_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.Siparis.sip_iskonto_5 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.Siparis.sip_iskonto5)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.Siparis.sip_tutar;
                                        double TutarYuzde1 = this.Siparis.sip_iskonto_5;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.Siparis.sip_tutar - this.Siparis.sip_iskonto_1 - this.Siparis.sip_iskonto_2 - this.Siparis.sip_iskonto_3 - this.Siparis.sip_iskonto_4;
                                        double IskontoYuzde2 = this.Siparis.sip_iskonto_5;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.Siparis.sip_iskonto_5 / this.Siparis.sip_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.Siparis.sip_iskonto_6 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.Siparis.sip_iskonto6)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.Siparis.sip_tutar;
                                        double TutarYuzde1 = this.Siparis.sip_iskonto_6;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.Siparis.sip_tutar - this.Siparis.sip_iskonto_1 - this.Siparis.sip_iskonto_2 - this.Siparis.sip_iskonto_3 - this.Siparis.sip_iskonto_4 - this.Siparis.sip_iskonto_5;
                                        double IskontoYuzde2 = this.Siparis.sip_iskonto_6;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.Siparis.sip_iskonto_6 / this.Siparis.sip_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }

                            // The closing parenthesis and label are appended before the check
                            // below, which discards them when no slot contributed.
                            Miktar += ") " + MikroLocalizationResource.stok_iskonto_uygulanacak;

                            if (AdetIskontoVarmi == false)
                            {
                                Miktar = MikroLocalizationResource.stok_tanimli_iskonto_yok;
                            }

                            gec = Miktar;
                            break;
                        }
                    case enum_SepetListItemType.EtiketBas:
                        gec = "";
                        break;
                    case enum_SepetListItemType.SatinalmaTalebi:
                        gec = "";
                        break;
                    // iadeTalebi repeats the Siparis layout with the itlp_iskonto_N amounts,
                    // itlp_iskontoN modes, itlp_tutar and itlp_miktari, but uses the genel_iskonto
                    // labels.
                    case enum_SepetListItemType.iadeTalebi:
                        {
                            string Miktar = "(";
                            var AdetIskontoVarmi = false;

                            if (this.IadeTalepHareketleri.itlp_iskonto_1 != 0)
                            {
                                AdetIskontoVarmi = true;

                                switch (this.IadeTalepHareketleri.itlp_iskonto1)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.IadeTalepHareketleri.itlp_tutar;
                                        double IskontoYuzde1 = this.IadeTalepHareketleri.itlp_iskonto_1;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString(); ;
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.IadeTalepHareketleri.itlp_tutar;
                                        double IskontoYuzde2 = this.IadeTalepHareketleri.itlp_iskonto_1;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString(); ;
                                        break;
                                    default:
                                        Miktar += (this.IadeTalepHareketleri.itlp_iskonto_1 / this.IadeTalepHareketleri.itlp_miktari).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.IadeTalepHareketleri.itlp_iskonto_2 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.IadeTalepHareketleri.itlp_iskonto2)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.IadeTalepHareketleri.itlp_tutar;
                                        double TutarYuzde1 = this.IadeTalepHareketleri.itlp_iskonto_2;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.IadeTalepHareketleri.itlp_tutar - this.IadeTalepHareketleri.itlp_iskonto_1;
                                        double IskontoYuzde2 = this.IadeTalepHareketleri.itlp_iskonto_2;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.IadeTalepHareketleri.itlp_iskonto_2 / this.IadeTalepHareketleri.itlp_miktari).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.IadeTalepHareketleri.itlp_iskonto_3 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.IadeTalepHareketleri.itlp_iskonto3)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.IadeTalepHareketleri.itlp_tutar;
                                        double TutarYuzde1 = this.IadeTalepHareketleri.itlp_iskonto_3;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.IadeTalepHareketleri.itlp_tutar - this.IadeTalepHareketleri.itlp_iskonto_1 - this.IadeTalepHareketleri.itlp_iskonto_2;
                                        double IskontoYuzde2 = this.IadeTalepHareketleri.itlp_iskonto_3;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.IadeTalepHareketleri.itlp_iskonto_3 / this.IadeTalepHareketleri.itlp_miktari).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.IadeTalepHareketleri.itlp_iskonto_4 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.IadeTalepHareketleri.itlp_iskonto4)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.IadeTalepHareketleri.itlp_tutar;
                                        double TutarYuzde1 = this.IadeTalepHareketleri.itlp_iskonto_4;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.IadeTalepHareketleri.itlp_tutar - this.IadeTalepHareketleri.itlp_iskonto_1 - this.IadeTalepHareketleri.itlp_iskonto_2 - this.IadeTalepHareketleri.itlp_iskonto_3;
                                        double IskontoYuzde2 = this.IadeTalepHareketleri.itlp_iskonto_4;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.IadeTalepHareketleri.itlp_iskonto_4 / this.IadeTalepHareketleri.itlp_miktari).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.IadeTalepHareketleri.itlp_iskonto_5 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.IadeTalepHareketleri.itlp_iskonto5)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.IadeTalepHareketleri.itlp_tutar;
                                        double TutarYuzde1 = this.IadeTalepHareketleri.itlp_iskonto_5;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.IadeTalepHareketleri.itlp_tutar - this.IadeTalepHareketleri.itlp_iskonto_1 - this.IadeTalepHareketleri.itlp_iskonto_2 - this.IadeTalepHareketleri.itlp_iskonto_3 - this.IadeTalepHareketleri.itlp_iskonto_4;
                                        double IskontoYuzde2 = this.IadeTalepHareketleri.itlp_iskonto_5;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.IadeTalepHareketleri.itlp_iskonto_5 / this.IadeTalepHareketleri.itlp_miktari).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.IadeTalepHareketleri.itlp_iskonto_6 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.IadeTalepHareketleri.itlp_iskonto6)
                                {
                                    case 0:
                                        double IskontoYuzde1 = this.IadeTalepHareketleri.itlp_tutar;
                                        double TutarYuzde1 = this.IadeTalepHareketleri.itlp_iskonto_6;
                                        Miktar += "%" + Math.Round((TutarYuzde1 * 100) / IskontoYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = IadeTalepHareketleri.itlp_tutar - IadeTalepHareketleri.itlp_iskonto_1 - IadeTalepHareketleri.itlp_iskonto_2 - IadeTalepHareketleri.itlp_iskonto_3 - IadeTalepHareketleri.itlp_iskonto_4 - IadeTalepHareketleri.itlp_iskonto_5;
                                        double IskontoYuzde2 = this.IadeTalepHareketleri.itlp_iskonto_6;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.IadeTalepHareketleri.itlp_iskonto_6 / this.IadeTalepHareketleri.itlp_miktari).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }

                            Miktar += ") " + MikroLocalizationResource.genel_iskonto;

                            if (AdetIskontoVarmi == false)
                            {
                                Miktar = MikroLocalizationResource.genel_iskonto_yok;
                            }

                            gec = Miktar;
                            break;
                        }
                    case enum_SepetListItemType.Palet:
                        gec = "";
                        break;
                    // When FinansEvragiMi accepts the document type, this column instead names the
                    // kind from cha_cinsi. A cha_cinsi that is not listed gives an empty string.
                    case enum_SepetListItemType.CariHesapHareketi:
                        if (EvrakTipiKimligi.FinansEvragiMi(_settings.EvrakTipi))
                        {
                            string Sonuc = "";
                            switch (this.CariHesapHareketi.cha_cinsi)
                            {
                                case enum_cha_cinsi.Nakit:
                                    Sonuc = MikroLocalizationResource.genel_nakit;
                                    break;
                                case enum_cha_cinsi.MusteriCeki:
                                    Sonuc = MikroLocalizationResource.genel_cek;
                                    break;
                                case enum_cha_cinsi.MusteriSenedi:
                                    Sonuc = MikroLocalizationResource.genel_senet;
                                    break;
                                case enum_cha_cinsi.MusteriKrediKarti:
                                    Sonuc = MikroLocalizationResource.gene_kredi_karti;
                                    break;
                                case enum_cha_cinsi.MusteriOdemeSozu:
                                    Sonuc = MikroLocalizationResource.enum_cha_cinsi_MusteriOdemeSozu;
                                    break;
                                case enum_cha_cinsi.MusteriHavaleSozu:
                                    Sonuc = MikroLocalizationResource.enum_cha_cinsi_MusteriHavaleSozu;
                                    break;
                            }

                            gec = Sonuc;

                        }
                        else
                        {
                            // In other documents, cha_ft_iskonto1 to 6 are listed as currency
                            // amounts, with no percentage modes.
                            string Miktar = "(";
                            var AdetIskontoVarmi = false;

                            if (this.CariHesapHareketi.cha_ft_iskonto1 != 0)
                            {
                                AdetIskontoVarmi = true;
                                Miktar += this.CariHesapHareketi.cha_ft_iskonto1.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            }
                            if (this.CariHesapHareketi.cha_ft_iskonto2 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;
                                Miktar += this.CariHesapHareketi.cha_ft_iskonto2.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            }
                            if (this.CariHesapHareketi.cha_ft_iskonto3 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;
                                Miktar += this.CariHesapHareketi.cha_ft_iskonto3.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            }
                            if (this.CariHesapHareketi.cha_ft_iskonto4 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;
                                Miktar += this.CariHesapHareketi.cha_ft_iskonto4.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            }
                            if (this.CariHesapHareketi.cha_ft_iskonto5 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;
                                Miktar += this.CariHesapHareketi.cha_ft_iskonto5.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            }
                            if (this.CariHesapHareketi.cha_ft_iskonto6 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;
                                Miktar += this.CariHesapHareketi.cha_ft_iskonto6.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            }

                            Miktar += ") " + MikroLocalizationResource.stok_iskonto_uygulanacak;

                            if (AdetIskontoVarmi == false)
                            {
                                Miktar = MikroLocalizationResource.stok_tanimli_iskonto_yok;
                            }

                            gec = Miktar;
                        }

                        break;
                    // StokHareketi uses sth_iskontoN as the amounts and sth_isk_masN as the modes,
                    // with sth_tutar as the base for percentages and sth_miktar as the divisor for
                    // per-unit amounts.
                    case enum_SepetListItemType.StokHareketi:
                        {
                            string Miktar = "(";
                            var AdetIskontoVarmi = false;

                            if (this.StokHareketi.sth_iskonto1 != 0)
                            {
                                AdetIskontoVarmi = true;

                                switch (this.StokHareketi.sth_isk_mas1)
                                {
                                    case 0:
                                        double TutarYuzde1 = StokHareketi.sth_tutar;
                                        double IskontoYuzde1 = StokHareketi.sth_iskonto1;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString(); ;
                                        break;
                                    case 1:
                                        double TutarYuzde2 = StokHareketi.sth_tutar;
                                        double IskontoYuzde2 = StokHareketi.sth_iskonto1;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString(); ;
                                        break;
                                    default:
                                        Miktar += (StokHareketi.sth_iskonto1 / this.StokHareketi.sth_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.StokHareketi.sth_iskonto2 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;


                                switch (this.StokHareketi.sth_isk_mas2)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.StokHareketi.sth_tutar;
                                        double IskontoYuzde1 = this.StokHareketi.sth_iskonto2;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.StokHareketi.sth_tutar - this.StokHareketi.sth_iskonto1;
                                        double IskontoYuzde2 = this.StokHareketi.sth_iskonto2;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.StokHareketi.sth_iskonto2 / this.StokHareketi.sth_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.StokHareketi.sth_iskonto3 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;

                                switch (this.StokHareketi.sth_isk_mas3)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.StokHareketi.sth_tutar;
                                        double IskontoYuzde1 = this.StokHareketi.sth_iskonto3;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.StokHareketi.sth_tutar - this.StokHareketi.sth_iskonto1 - this.StokHareketi.sth_iskonto2;
                                        double IskontoYuzde2 = this.StokHareketi.sth_iskonto3;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.StokHareketi.sth_iskonto3 / this.StokHareketi.sth_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.StokHareketi.sth_iskonto4 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;

                                switch (this.StokHareketi.sth_isk_mas4)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.StokHareketi.sth_tutar;
                                        double IskontoYuzde1 = this.StokHareketi.sth_iskonto4;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.StokHareketi.sth_tutar - this.StokHareketi.sth_iskonto1 - this.StokHareketi.sth_iskonto2 - this.StokHareketi.sth_iskonto3;
                                        double IskontoYuzde2 = this.StokHareketi.sth_iskonto4;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.StokHareketi.sth_iskonto4 / this.StokHareketi.sth_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.StokHareketi.sth_iskonto5 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;

                                switch (this.StokHareketi.sth_isk_mas5)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.StokHareketi.sth_tutar;
                                        double IskontoYuzde1 = this.StokHareketi.sth_iskonto5;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = this.StokHareketi.sth_tutar - this.StokHareketi.sth_iskonto1 - this.StokHareketi.sth_iskonto2 - this.StokHareketi.sth_iskonto3 - this.StokHareketi.sth_iskonto4;
                                        double IskontoYuzde2 = this.StokHareketi.sth_iskonto5;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.StokHareketi.sth_iskonto5 / this.StokHareketi.sth_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }
                            if (this.StokHareketi.sth_iskonto6 != 0)
                            {
                                if (AdetIskontoVarmi)
                                {
                                    Miktar += " + ";
                                }

                                AdetIskontoVarmi = true;

                                switch (this.StokHareketi.sth_isk_mas6)
                                {
                                    case 0:
                                        double TutarYuzde1 = this.StokHareketi.sth_tutar;
                                        double IskontoYuzde1 = this.StokHareketi.sth_iskonto6;
                                        Miktar += "%" + Math.Round((IskontoYuzde1 * 100) / TutarYuzde1, 2).ToString();
                                        break;
                                    case 1:
                                        double TutarYuzde2 = (StokHareketi.sth_tutar - StokHareketi.sth_iskonto1 - StokHareketi.sth_iskonto2 - StokHareketi.sth_iskonto3 - StokHareketi.sth_iskonto4 - StokHareketi.sth_iskonto5);
                                        double IskontoYuzde2 = this.StokHareketi.sth_iskonto6;
                                        Miktar += "%" + Math.Round((IskontoYuzde2 * 100) / TutarYuzde2, 2).ToString();
                                        break;
                                    default:
                                        Miktar += (this.StokHareketi.sth_iskonto6 / this.StokHareketi.sth_miktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                        break;
                                }
                            }

                            // StokHareketi uses the genel_iskonto labels, like iadeTalebi.
                            Miktar += ") " + MikroLocalizationResource.genel_iskonto;

                            if (AdetIskontoVarmi == false)
                            {
                                Miktar = MikroLocalizationResource.genel_iskonto_yok;
                            }

                            gec = Miktar;
                            break;
                        }
                    // DepolarArasiSiparisler and SayimSonuclari have no discount text.
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        gec = "";
                        break;
                    case enum_SepetListItemType.SayimSonuclari:
                        gec = "";
                        break;
                }
            }
            catch { }

            return gec;
        }
    }

    /// <summary>
    /// Documents accepted by UretimEvrakiMi never show it. Otherwise it needs text and the NetFiyat
    /// column check.
    /// </summary>
    public bool FiyatNetGoster
    {
        get
        {
            if (UretimEvrakKimligi.UretimEvrakiMi(_settings.EvrakTipi))
            {
                return false;
            }

            if (FiyatNetText == "")
            {
                return false;
            }
            else
            {
                if (SepetSutunGorunurlugu.NetFiyat(_settings))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
    }

    /// <summary>
    /// Net unit price, using the same layout as FiyatBrutText but with the genel_net label.
    /// </summary>
    public string FiyatNetText
    {
        get
        {
            var gec = string.Empty;

            try
            {
                switch (Type)
                {
                    case enum_SepetListItemType.Siparis:
                        // Siparis: KdvHaricNetFiyatBirim, plus KdvTutariBirim when KdvDahilGoster
                        // is set.
                        if (_settings.KdvDahilGoster)
                        {
                            double F = this.Siparis.KdvHaricNetFiyatBirim;
                            F += this.Siparis.KdvTutariBirim;
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " (" + AppBase._vergitanimlari[this.Siparis.sip_vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_net;
                        }
                        else
                        {
                            double F = this.Siparis.KdvHaricNetFiyatBirim;
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.Siparis.sip_vergi_pntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_net;
                        }
                        break;
                    case enum_SepetListItemType.iadeTalebi:
                        if (_settings.KdvDahilGoster)
                        {
                            double F = this.IadeTalepHareketleri.KdvHaricNetFiyatBirim;
                            F += this.IadeTalepHareketleri.KdvTutariBirim;
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            gec += " " + MikroLocalizationResource.genel_net;
                        }
                        else
                        {
                            double F = this.IadeTalepHareketleri.KdvHaricNetFiyatBirim;
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            gec += " " + MikroLocalizationResource.genel_net;
                        }
                        break;
                    case enum_SepetListItemType.CariHesapHareketi:
                        if (EvrakTipiKimligi.FinansEvragiMi(_settings.EvrakTipi))
                        {
                            gec = "";
                        }
                        else
                        {
                            // Outside FinansEvragiMi documents, the figure is (cha_meblag −
                            // KdvTutariToplam) ÷ TempMiktar, computed as two separate divisions:
                            // 118 with 18 of KDV over quantity 2 gives 50.
                            gec = (this.CariHesapHareketi.cha_meblag / TempMiktar - this.CariHesapHareketi.KdvTutariToplam / TempMiktar).ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                            if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                            {
                                gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.CariHesapHareketi.cha_vergipntr].KisaAdi + ")";
                            }
                            gec += " " + MikroLocalizationResource.genel_net;
                        }

                        break;
                    case enum_SepetListItemType.StokHareketi:
                        // SarfCikisiDepoFisi shows KdvHaricNetFiyatBirim with no tax suffix and no
                        // label; other document types follow the Siparis pattern.
                        if (_settings.EvrakTipi != enum_GenelEvrakTipleri.SarfCikisiDepoFisi)
                        {
                            if (_settings.KdvDahilGoster)
                            {
                                double F = this.StokHareketi.KdvHaricNetFiyatBirim;
                                F += this.StokHareketi.KdvTutariBirim;
                                gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                                {
                                    gec += " (" + AppBase._vergitanimlari[this.StokHareketi.sth_vergi_pntr].KisaAdi + " " + MikroLocalizationResource.genel_kdv_dahil + ")";
                                }
                                gec += " " + MikroLocalizationResource.genel_net;
                            }
                            else
                            {
                                double F = this.StokHareketi.KdvHaricNetFiyatBirim;
                                gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                                if (SepetSutunGorunurlugu.KdvBilgisi(_settings))
                                {
                                    gec += " + " + MikroLocalizationResource.genel_kdv + " (" + AppBase._vergitanimlari[this.StokHareketi.sth_vergi_pntr].KisaAdi + ")";
                                }
                                gec += " " + MikroLocalizationResource.genel_net;
                            }
                        }
                        else
                        {
                            double F = this.StokHareketi.KdvHaricNetFiyatBirim;
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                        }
                        break;
                    // DepolarArasiSiparisler shows ssip_b_fiyat as its net price, with no label.
                    case enum_SepetListItemType.DepolarArasiSiparisler:
                        {
                            double F = this.DepolarArasiSiparis.ssip_b_fiyat;
                            gec = F.ToString("N" + _settings.KurusHaneSayisi, Kulturler.TR) + " " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dcins).Kur_sembol;
                        }
                        break;
                }
            }
            catch { }

            return gec;
        }
    }



}
