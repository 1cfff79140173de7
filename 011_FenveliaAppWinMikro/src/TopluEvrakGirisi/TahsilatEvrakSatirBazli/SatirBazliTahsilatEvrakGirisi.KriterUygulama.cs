/*
 * Runs a list of configured rules over one TahsilatEvrakSatir row and returns the row as changed,
 * or null if a rule removed it. KriterleriUygula opens the shared Db connection if needed, then
 * walks _uygulanacak_kriterler in list order and passes the same row object from rule to rule, so
 * every rule sees the changes made by the rules before it. Each rule tests the row with two groups
 * of conditions through KriterVeriKontrolu, joins the group results with connectors, and runs its
 * actions only when the combined test passes. A value change takes two steps:
 * KriterAdayYeniDegerBul gives a candidate text and KriterGercekYeniDegerBul merges it with the
 * field's current text. The result is then parsed into the field's type or used to look up a
 * proje, sorumlulukmerkezi, firma, sube or cari record. Other actions show a message, set Aktar to
 * false, or set the row to null.
 */
using DevExpress.XtraEditors;
using IxmeTro.Win.Form;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Projeler;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;
using IxmeTro;
using IxmeTro.Utility;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors.Mask;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region Alanlar

        /// <summary>
        /// Supplies the connection settings (baglantibilgileri) and the database name
        /// (MikroFirmaDBName). KriterleriUygula uses them to open Db and passes them to the
        /// ProjeData, SorumlulukMerkeziData, FirmaData and SubeData lookups. They must be set
        /// before KriterleriUygula runs, because that method reads them without a null check.
        /// </summary>
        public MikroUygulamaBilgileri _mikrouygulamabilgileri;

        /// <summary>
        /// The rules that KriterleriUygula applies, in list order. The order matters: one row
        /// object flows through the loop, so a later rule's conditions and actions see the values
        /// written by earlier rules. The list is read without a null check, so it must be set
        /// before KriterleriUygula is called; an empty list returns the row unchanged.
        /// </summary>
        private List<TahsilatEvrakKriter> _uygulanacak_kriterler;

        /// <summary>
        /// The connection here is opened on demand by KriterleriUygula. The cari_kod action passes
        /// Db.Connection straight to CariData, unlike the other lookups, which take connection
        /// settings.
        /// </summary>
        SqlDB Db;

        #endregion

        /// <summary>
        /// Applies every rule in _uygulanacak_kriterler to satir, changing the passed object in
        /// place, and returns the same reference. It returns null when a SatiriSil action ran, and
        /// also when satir was null on entry, since then every rule is skipped. Exceptions raised
        /// while a VeriDegistir action writes a field are swallowed per action. Exceptions from
        /// condition checks, from building the candidate value, or from an OzelIslem step are not
        /// caught here and reach the caller.
        /// </summary>
        private TahsilatEvrakSatir? KriterleriUygula(TahsilatEvrakSatir satir)
        {
            #region Diger Bağlantılar

            // Mikro Bağlantı Kontrol

            if (Db.Connection.State != ConnectionState.Open)
            {
                // The connection is opened only when its state is not Open, so calling this method
                // once per row reuses one open connection instead of reconnecting each time. The
                // open connection is needed later by the cari_kod case, which hands Db.Connection
                // to CariData.GetCariByCariKod.
                Db.ConnectionOpen(
                    _mikrouygulamabilgileri.baglantibilgileri,
                    _mikrouygulamabilgileri.MikroFirmaDBName);
            }

            #endregion

            // Rules run strictly in list order, and no rule stops the loop early. Even after a row
            // is dropped, the loop keeps going; the null check below just makes each remaining
            // pass do nothing.
            foreach (var uygulanacak_kriter in _uygulanacak_kriterler)
            {
                // satir becomes null only through a SatiriSil action. After that, every remaining
                // rule is skipped here, and the method returns null.
                if (satir != null)
                {
                    // Starts as true. The connector switch further down only overwrites it for Ve
                    // and Veya. With any other connector value, the rule counts as matching
                    // whatever the two groups returned.
                    bool aktar_kriter_uygun = true;

                    #region Kriter 1 Değerlendirmesi

                    // Every condition in the first group is evaluated and its result stored, in
                    // list order. No shortcut is taken, so KriterVeriKontrolu runs for all
                    // conditions even when the first result already decides a Ve or Veya outcome.
                    List<bool> kriter1_sonuclari = new();

                    foreach (var kriter1 in uygulanacak_kriter.arama_alan1)
                    {
                        // Each condition names a field of the row, an operator and a value to
                        // compare against. KriterVeriKontrolu turns these into one true or false
                        // for the current state of satir.
                        kriter1_sonuclari.Add(KriterVeriKontrolu(
                            satir,
                            kriter1.aranacak_alan,
                            kriter1.kullanilan_operator,
                            kriter1.aranacak_deger));
                    }

                    #endregion

                    #region Kriter 2 Değerlendirmesi

                    // The second condition group is collected the same way as the first, against
                    // the same row state. Nothing has been changed by this rule yet at this point.
                    List<bool> kriter2_sonuclari = new();

                    foreach (var kriter2 in uygulanacak_kriter.arama_alan2)
                    {
                        // Results are appended in the order of arama_alan2, matching the first
                        // group's handling.
                        kriter2_sonuclari.Add(KriterVeriKontrolu(
                            satir,
                            kriter2.aranacak_alan,
                            kriter2.kullanilan_operator,
                            kriter2.aranacak_deger));
                    }

                    #endregion

                    #region Kriter Sonuçları

                    // Folds the first group's results into one bool using arama_alan1_baglac. Ve
                    // requires all results to be true, Veya requires at least one, and any other
                    // connector gives false.
                    bool kriter1_sonucu = true;
                    switch (uygulanacak_kriter.arama_alan1_baglac)
                    {
                        // Ve example: results [true, true, false] give false at the third item,
                        // where the loop breaks; [true, true] give true.
                        case enum_Baglac.Ve:
                            kriter1_sonucu = true;
                            foreach (var kriter1_sonuc in kriter1_sonuclari)
                            {
                                if (kriter1_sonuc == false)
                                {
                                    kriter1_sonucu = false;
                                    break;
                                }
                            }
                            break;
                        // Veya example: results [false, true, false] give true at the second item;
                        // [false, false] leave the starting false.
                        case enum_Baglac.Veya:
                            kriter1_sonucu = false;
                            foreach (var kriter1_sonuc in kriter1_sonuclari)
                            {
                                if (kriter1_sonuc == true)
                                {
                                    kriter1_sonucu = true;
                                    break;
                                }
                            }
                            break;
                        // An unknown connector gives false here, but the empty-group check right
                        // below can still turn it into true.
                        default:
                            kriter1_sonucu = false;
                            break;
                    }
                    // An empty group counts as satisfied whatever its connector, including the
                    // default branch. So a rule with no first-group conditions is decided by its
                    // second group and the joining connector alone.
                    if (kriter1_sonuclari.Count == 0)
                        kriter1_sonucu = true;
                    // The second group is folded with exactly the same rules as the first, using
                    // arama_alan2_baglac.
                    bool kriter2_sonucu = true;
                    switch (uygulanacak_kriter.arama_alan2_baglac)
                    {
                        case enum_Baglac.Ve:
                            kriter2_sonucu = true;
                            foreach (var kriter2_sonuc in kriter2_sonuclari)
                            {
                                if (kriter2_sonuc == false)
                                {
                                    kriter2_sonucu = false;
                                    break;
                                }
                            }
                            break;
                        case enum_Baglac.Veya:
                            kriter2_sonucu = false;
                            foreach (var kriter2_sonuc in kriter2_sonuclari)
                            {
                                if (kriter2_sonuc == true)
                                {
                                    kriter2_sonucu = true;
                                    break;
                                }
                            }
                            break;
                        default:
                            kriter2_sonucu = false;
                            break;
                    }
                    // As with the first group, having no conditions means passing.
                    if (kriter2_sonuclari.Count == 0)
                        kriter2_sonucu = true;
                    // Joins the two group results with arama_alan1_alan2_baglac. Example: group 1
                    // true and group 2 false give false under Ve and true under Veya. If both
                    // groups are empty, both results are true, so the rule matches under either
                    // connector.
                    switch (uygulanacak_kriter.arama_alan1_alan2_baglac)
                    {
                        case enum_Baglac.Ve:
                            if (kriter1_sonucu && kriter2_sonucu)
                            {
                                aktar_kriter_uygun = true;
                            }
                            else
                            {
                                aktar_kriter_uygun = false;
                            }
                            break;
                        case enum_Baglac.Veya:
                            if (kriter1_sonucu || kriter2_sonucu)
                            {
                                aktar_kriter_uygun = true;
                            }
                            else
                            {
                                aktar_kriter_uygun = false;
                            }
                            break;

                        // With any connector other than Ve or Veya, aktar_kriter_uygun keeps its
                        // starting true, so the rule's actions run.
                        default:
                            break;
                    }

                    #endregion

                    #region Kriter Uygun Değilse İşleme Geçme

                    // A rule that does not match changes nothing and the loop moves on to the next
                    // rule. The match is decided once, before any action runs, so this rule's own
                    // actions cannot cancel or re-trigger it.
                    if (!aktar_kriter_uygun)
                        continue;

                    #endregion

                    // Actions run in list order on the same row. A later action's extra check and
                    // value calculation see the fields written by earlier actions of the same
                    // rule.
                    foreach (var yapilacak_islem in uygulanacak_kriter.degistirilecek_alanlar)
                    {
                        // Guards against a SatiriSil action earlier in this rule's list. Once the
                        // row is null, the remaining actions of this rule do nothing.
                        if (satir != null)
                        {
                            #region Ek Kontrollerin Gerçekleşitirilmesi

                            // Without ek_kontrol_yap, the action always runs. With it, one extra
                            // condition on the current row must hold. The condition uses the
                            // action's own aranacak_alan, kullanilan_operator and aranacak_deger,
                            // in the same form as the rule conditions.
                            bool ek_kontrol_sonuc = true;
                            if (yapilacak_islem.ek_kontrol_yap)
                            {
                                ek_kontrol_sonuc = KriterVeriKontrolu(
                                    satir,
                                    yapilacak_islem.aranacak_alan,
                                    yapilacak_islem.kullanilan_operator,
                                    yapilacak_islem.aranacak_deger);
                            }

                            #endregion

                            #region Ek Kontroller Başarılı ise Yapılacak İşlemi Gerçekleştir

                            // A failed extra check skips only this action; the other actions of
                            // the rule still run.
                            if (ek_kontrol_sonuc == true)
                            {
                                // Chooses between writing a field (VeriDegistir) and a special
                                // operation (OzelIslem). Any other value of yapilacak_islem does
                                // nothing.
                                switch (yapilacak_islem.yapilacak_islem)
                                {
                                    #region Veri Değiştir

                                    // Writing a field takes two steps. A candidate text comes from
                                    // deger_tipi and ozel_deger, and is then combined with the
                                    // field's current value under islem_tipi. The combined text is
                                    // converted to the field's type, or used as a key for a
                                    // database lookup.
                                    case enum_YapilacakIslem.VeriDegistir:

                                        string YeniDegerAdayi = "";

                                        // The candidate is built from the row and the action
                                        // settings. This call sits outside the try below, so an
                                        // exception here is not caught by the per-action catch.
                                        YeniDegerAdayi = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.deger_tipi,
                                            yapilacak_islem.ozel_deger);

                                        // Any exception while computing or storing the new value
                                        // ends only this action. The catch continues the action
                                        // loop, and the rest of the rule is still applied.
                                        try
                                        {
                                            // Each case reads the field's current value, turns it
                                            // into text for KriterGercekYeniDegerBul, and converts
                                            // the returned text back. The conversion depends on
                                            // the field's type: string fields take the text as is,
                                            // number and bool fields are parsed, and linked
                                            // records are fetched by code or number.
                                            switch (yapilacak_islem.degistirilecek_alan)
                                            {
                                                #region Tahsilat Evrak Satırı Nesne Hazırlanırken Dikkate Alınmayanlar

                                                // KayitID takes part in the rules like any other
                                                // field, even though it is not among the fields used
                                                // when the row object is built.
                                                case enum_KriterDegistirmeAlanlari.KayitID:

                                                    var currentKayitID_KayitID = satir.KayitID;

                                                    // int.TryParse sets its out value to 0 when the text
                                                    // is not an integer, and that 0 is written to
                                                    // KayitID. For example, a result of "12a" stores 0,
                                                    // while " 15 " stores 15 because surrounding spaces
                                                    // are allowed.
                                                    int.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKayitID_KayitID.ToString()),
                                                        out int YeniKayitID);

                                                   satir.KayitID = YeniKayitID;

                                                    break;

                                                #endregion

                                                #region Tahsilat Evrak Satırı Temel Alanlar

                                                case enum_KriterDegistirmeAlanlari.evraktarih:

                                                    // The current date is converted with
                                                    // DateTime.ToString and then read back with
                                                    // DateTime.TryParse, both under the current culture,
                                                    // so an unchanged value survives the round trip.
                                                    var currentSeciliTarih_evraktarih = satir.evraktarih;

                                                    // DateTime.TryParse sets the out value to
                                                    // DateTime.MinValue on failure, so the old date is
                                                    // put back when the result does not parse as a
                                                    // date. The same holds for belgetarih.
                                                    DateTime YeniTarih_seciliTarih = satir.evraktarih;
                                                    if (!DateTime.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentSeciliTarih_evraktarih.ToString()), out YeniTarih_seciliTarih))
                                                        YeniTarih_seciliTarih = currentSeciliTarih_evraktarih;

                                                    satir.evraktarih = YeniTarih_seciliTarih;

                                                    break;

                                                // String field: whatever KriterGercekYeniDegerBul
                                                // returns is stored without any conversion. The same
                                                // applies to belgeno, temsilcikodu, the aciklama
                                                // fields and the kriter_string fields.
                                                case enum_KriterDegistirmeAlanlari.evraknoseri:

                                                    var currentEvrakNoSeri_evraknoseri = satir.evraknoseri;

                                                    string YeniDeger_evraknoseri = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentEvrakNoSeri_evraknoseri);

                                                    satir.evraknoseri = YeniDeger_evraknoseri;

                                                    break;

                                                // Integer field: text that does not parse as an int
                                                // stores 0, in the same way as KayitID.
                                                case enum_KriterDegistirmeAlanlari.evraknosira:

                                                    var currentEvrakNoSira_evraknosira = satir.evraknosira;

                                                    int.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentEvrakNoSira_evraknosira.ToString()),
                                                        out int YeniEvrakNoSira_evraknosira);

                                                    satir.evraknosira = YeniEvrakNoSira_evraknosira;

                                                    break;

                                                // String field, stored exactly as returned.
                                                case enum_KriterDegistirmeAlanlari.belgeno:

                                                    var currentBelgeNo_belgeno = satir.belgeno;

                                                    string YeniDeger_belgeno = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentBelgeNo_belgeno);

                                                    satir.belgeno = YeniDeger_belgeno;

                                                    break;

                                                // Handled the same way as evraktarih: if the text is
                                                // not a date, the previous belgetarih is restored.
                                                case enum_KriterDegistirmeAlanlari.belgetarih:

                                                    var currentBelgeTarih_belgetarih = satir.belgetarih;

                                                    DateTime YeniDeger_belgetarih = satir.belgetarih;
                                                    if (!DateTime.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentBelgeTarih_belgetarih.ToString()), out YeniDeger_belgetarih))
                                                        YeniDeger_belgetarih = currentBelgeTarih_belgetarih;

                                                    satir.belgetarih = YeniDeger_belgetarih;

                                                    break;

                                                // Integer field: a non-numeric result stores 0. For
                                                // example, "USD" gives 0, while "1" gives 1.
                                                case enum_KriterDegistirmeAlanlari.dovizcinsi:

                                                    var currentDovizCinsi_dovizcinsi = satir.dovizcinsi;

                                                    int.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentDovizCinsi_dovizcinsi.ToString()),
                                                        out int YeniDovizCinsi_dovizcinsi);

                                                    satir.dovizcinsi = YeniDovizCinsi_dovizcinsi;

                                                    break;

                                                // Reading satir.kur.dov_fiyat throws if kur is null.
                                                // The catch below then skips this action and kur
                                                // stays null.
                                                case enum_KriterDegistirmeAlanlari.kur:

                                                    var currentKur_kur = satir.kur.dov_fiyat;

                                                    double DefaultKur_kur = 1;
                                                    // The out argument is always overwritten by
                                                    // double.TryParse, so text that does not parse
                                                    // stores 0 as the rate, not the starting 1. Parsing
                                                    // uses the current culture, the same as the ToString
                                                    // call on the current rate.
                                                    double.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKur_kur.ToString()),
                                                        out DefaultKur_kur);

                                                    // A new Kur object replaces the old one, and only
                                                    // dov_fiyat is set on it, so no other value held by
                                                    // the previous object carries over.
                                                    satir.kur = new Kur();
                                                    satir.kur.dov_fiyat = DefaultKur_kur;

                                                    break;

                                                // Reading pro_kodu throws when satir.proje is null.
                                                // The catch then skips this action and the project
                                                // stays null.
                                                case enum_KriterDegistirmeAlanlari.proje:

                                                    var currentProje_proje = satir.proje.pro_kodu;

                                                    string YeniDeger_proje = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentProje_proje);

                                                    // The project is not edited in place. It is looked
                                                    // up again by the resulting code through the
                                                    // connection settings, and the object returned
                                                    // replaces satir.proje.
                                                    satir.proje = ProjeData.GetProje(
                                                        _mikrouygulamabilgileri.baglantibilgileri,
                                                        _mikrouygulamabilgileri.MikroFirmaDBName,
                                                        YeniDeger_proje);

                                                    break;

                                                // Works like proje: the current som_kod is the
                                                // starting text, and a null sorumlulukmerkezi makes
                                                // this action fail and be skipped.
                                                case enum_KriterDegistirmeAlanlari.sorumlulukmerkezi:

                                                    var currentSorumlulukMerkezi_sorumlulukmerkezi = satir.sorumlulukmerkezi.som_kod;

                                                    string YeniDeger_sorumlulukmerkezi = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentSorumlulukMerkezi_sorumlulukmerkezi);

                                                    // The result replaces the whole sorumlulukmerkezi
                                                    // object and is looked up by the new code.
                                                    satir.sorumlulukmerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(
                                                        _mikrouygulamabilgileri.baglantibilgileri,
                                                        _mikrouygulamabilgileri.MikroFirmaDBName,
                                                        YeniDeger_sorumlulukmerkezi);

                                                    break;

                                                // Only the code text is stored; no record is looked
                                                // up for it.
                                                case enum_KriterDegistirmeAlanlari.temsilcikodu:

                                                    var currentTemsilci_temsilcikodu = satir.temsilcikodu;

                                                    string YeniTemsilci_temsilcikodu = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentTemsilci_temsilcikodu);

                                                    satir.temsilcikodu = YeniTemsilci_temsilcikodu;

                                                    break;

                                                // The firm is identified by its number, fir_sirano.
                                                // A non-numeric result parses to 0, and firm 0 is
                                                // the one that gets looked up.
                                                case enum_KriterDegistirmeAlanlari.firma:

                                                    var currentFirma_firma = satir.firma.fir_sirano;

                                                    int DefaultFirma_firma = 0;
                                                    int.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentFirma_firma.ToString()),
                                                        out DefaultFirma_firma);

                                                    // The whole firma object is replaced by whatever
                                                    // FirmaData.GetFirma returns for that number.
                                                    satir.firma = FirmaData.GetFirma(
                                                        _mikrouygulamabilgileri.baglantibilgileri,
                                                        _mikrouygulamabilgileri.MikroFirmaDBName,
                                                        DefaultFirma_firma);

                                                    break;

                                                // The branch is identified by Sube_no and handled
                                                // like firma: a result that is not a number looks up
                                                // branch 0, and a null sube makes this action fail
                                                // and be skipped.
                                                case enum_KriterDegistirmeAlanlari.sube:

                                                    var currentSube_sube = satir.sube.Sube_no;

                                                    int DefaultSube_sube = 0;
                                                    int.TryParse(KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentSube_sube.ToString()),
                                                        out DefaultSube_sube);

                                                    // The sube object is swapped for the lookup result
                                                    // and is not edited in place.
                                                    satir.sube = SubeData.GetSube(
                                                        _mikrouygulamabilgileri.baglantibilgileri,
                                                        _mikrouygulamabilgileri.MikroFirmaDBName,
                                                        DefaultSube_sube);

                                                    break;

                                                // The ten aciklama fields all follow this same
                                                // string pattern; each one is changed only by an
                                                // action that names that exact field.
                                                case enum_KriterDegistirmeAlanlari.aciklama1:

                                                    var currentAciklama_aciklama1 = satir.aciklama1;

                                                    string YeniAciklama_aciklama1 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama1);

                                                    satir.aciklama1 = YeniAciklama_aciklama1;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama2:

                                                    var currentAciklama_aciklama2 = satir.aciklama2;

                                                    string YeniAciklama_aciklama2 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama2);

                                                    satir.aciklama2 = YeniAciklama_aciklama2;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama3:

                                                    var currentAciklama_aciklama3 = satir.aciklama3;

                                                    string YeniAciklama_aciklama3 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama3);

                                                    satir.aciklama3 = YeniAciklama_aciklama3;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama4:

                                                    var currentAciklama_aciklama4 = satir.aciklama4;

                                                    string YeniAciklama_aciklama4 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama4);

                                                    satir.aciklama4 = YeniAciklama_aciklama4;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama5:

                                                    var currentAciklama_aciklama5 = satir.aciklama5;

                                                    string YeniAciklama_aciklama5 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama5);

                                                    satir.aciklama5 = YeniAciklama_aciklama5;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama6:

                                                    var currentAciklama_aciklama6 = satir.aciklama6;

                                                    string YeniAciklama_aciklama6 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama6);

                                                    satir.aciklama6 = YeniAciklama_aciklama6;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama7:

                                                    var currentAciklama_aciklama7 = satir.aciklama7;

                                                    string YeniAciklama_aciklama7 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama7);

                                                    satir.aciklama7 = YeniAciklama_aciklama7;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama8:

                                                    var currentAciklama_aciklama8 = satir.aciklama8;

                                                    string YeniAciklama_aciklama8 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama8);

                                                    satir.aciklama8 = YeniAciklama_aciklama8;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.aciklama9:

                                                    var currentAciklama_aciklama9 = satir.aciklama9;

                                                    string YeniAciklama_aciklama9 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama9);

                                                    satir.aciklama9 = YeniAciklama_aciklama9;

                                                    break;
                                                // This is the last aciklama field; its handling is
                                                // the same as aciklama1.
                                                case enum_KriterDegistirmeAlanlari.aciklama10:

                                                    var currentAciklama_aciklama10 = satir.aciklama10;

                                                    string YeniAciklama_aciklama10 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentAciklama_aciklama10);

                                                    satir.aciklama10 = YeniAciklama_aciklama10;

                                                    break;

                                                // The current enum value is passed on as its name,
                                                // via ToString, so the result is expected to be an
                                                // enum_tahsilat_cinsi name.
                                                case enum_KriterDegistirmeAlanlari.satircinsi:

                                                    var currentSatirCinsi = satir.satir_cinsi;

                                                    string YeniSatirCinsi_satircinsi = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentSatirCinsi.ToString());

                                                    // If ParseEnum throws on text that is not a valid
                                                    // name, the empty catch keeps the previous
                                                    // satir_cinsi. The action then ends normally,
                                                    // without reaching the outer catch.
                                                    try
                                                    {
                                                        satir.satir_cinsi = IxmeTro.Utility.GenelUtilityWin.ParseEnum<enum_tahsilat_cinsi>(YeniSatirCinsi_satircinsi);
                                                    }
                                                    catch
                                                    {
                                                    }

                                                    break;

                                                #endregion

                                                #region Kriter String

                                                // These free string fields follow the same pattern
                                                // as the other string fields; rules can use them to
                                                // hold values for their own conditions and for later
                                                // rules.
                                                case enum_KriterDegistirmeAlanlari.kriter_string1:

                                                    var currentKriterString1_kriter_string1 = satir.kriter_string1;

                                                    string YeniKriterString1_kriter_string1 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKriterString1_kriter_string1);

                                                    satir.kriter_string1 = YeniKriterString1_kriter_string1;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.kriter_string2:

                                                    var currentKriterString2_kriter_string2 = satir.kriter_string2;

                                                    string YeniKriterString2_kriter_string2 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKriterString2_kriter_string2);

                                                    satir.kriter_string2 = YeniKriterString2_kriter_string2;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_string3:

                                                    var currentKriterString3_kriter_string3 = satir.kriter_string3;

                                                    string YeniKriterString3_kriter_string3 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKriterString3_kriter_string3);

                                                    satir.kriter_string3 = YeniKriterString3_kriter_string3;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.kriter_string4:

                                                    var currentKriterString4_kriter_string4 = satir.kriter_string4;

                                                    string YeniKriterString4_kriter_string4 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKriterString4_kriter_string4);

                                                    satir.kriter_string4 = YeniKriterString4_kriter_string4;

                                                    break;
                                                case enum_KriterDegistirmeAlanlari.kriter_string5:

                                                    var currentKriterString5_kriter_string5 = satir.kriter_string5;

                                                    string YeniKriterString5_kriter_string5 = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKriterString5_kriter_string5);

                                                    satir.kriter_string5 = YeniKriterString5_kriter_string5;

                                                    break;

                                                #endregion

                                                #region Kriter Sayı

                                                // double.ToString and double.TryParse both use the
                                                // current culture, so an unchanged value
                                                // round-trips, for example 12,5 under a culture that
                                                // uses a decimal comma. Text that does not parse,
                                                // such as "abc", stores 0. The same holds for
                                                // kriter_double2 to kriter_double5.
                                                case enum_KriterDegistirmeAlanlari.kriter_double1:

                                                    var currentKriterDouble1_kriter_double1 = satir.kriter_double1;

                                                    double YeniKriterDouble1_kriter_double1_kontrol = 0;
                                                    double.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterDouble1_kriter_double1.ToString()),
                                                        out YeniKriterDouble1_kriter_double1_kontrol);

                                                    satir.kriter_double1 = YeniKriterDouble1_kriter_double1_kontrol;

                                                    break;

                                                // Same parse rules as kriter_double1; a failed parse
                                                // stores 0.
                                                case enum_KriterDegistirmeAlanlari.kriter_double2:

                                                    var currentKriterDouble1_kriter_double2 = satir.kriter_double2;

                                                    double YeniKriterDouble1_kriter_double2_kontrol = 0;
                                                    double.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterDouble1_kriter_double2.ToString()),
                                                        out YeniKriterDouble1_kriter_double2_kontrol);

                                                    satir.kriter_double2 = YeniKriterDouble1_kriter_double2_kontrol;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_double3:

                                                    var currentKriterDouble1_kriter_double3 = satir.kriter_double3;

                                                    double YeniKriterDouble1_kriter_double3_kontrol = 0;
                                                    double.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterDouble1_kriter_double3.ToString()),
                                                        out YeniKriterDouble1_kriter_double3_kontrol);

                                                    satir.kriter_double3 = YeniKriterDouble1_kriter_double3_kontrol;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_double4:

                                                    var currentKriterDouble1_kriter_double4 = satir.kriter_double4;

                                                    double YeniKriterDouble1_kriter_double4_kontrol = 0;
                                                    double.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterDouble1_kriter_double4.ToString()),
                                                        out YeniKriterDouble1_kriter_double4_kontrol);

                                                    satir.kriter_double4 = YeniKriterDouble1_kriter_double4_kontrol;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_double5:

                                                    var currentKriterDouble1_kriter_double5 = satir.kriter_double5;

                                                    double YeniKriterDouble1_kriter_double5_kontrol = 0;
                                                    double.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterDouble1_kriter_double5.ToString()),
                                                        out YeniKriterDouble1_kriter_double5_kontrol);

                                                    satir.kriter_double5 = YeniKriterDouble1_kriter_double5_kontrol;

                                                    break;

                                                #endregion

                                                #region Kriter Bool

                                                // bool.ToString gives "True" or "False".
                                                // bool.TryParse accepts those words in any letter
                                                // case, with surrounding spaces. Any other text,
                                                // including "1" or "evet", stores false.
                                                // kriter_bool2 to kriter_bool5 follow the same
                                                // rules.
                                                case enum_KriterDegistirmeAlanlari.kriter_bool1:

                                                    var currentKriterBool1_kriter_bool1 = satir.kriter_bool1;

                                                    bool YeniKriterBool1_kriter_bool1_kontrol = false;
                                                    bool.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterBool1_kriter_bool1.ToString()),
                                                        out YeniKriterBool1_kriter_bool1_kontrol);

                                                    satir.kriter_bool1 = YeniKriterBool1_kriter_bool1_kontrol;

                                                    break;

                                                // Same rules as kriter_bool1.
                                                case enum_KriterDegistirmeAlanlari.kriter_bool2:

                                                    var currentKriterBool1_kriter_bool2 = satir.kriter_bool2;

                                                    bool YeniKriterBool1_kriter_bool2_kontrol = false;
                                                    bool.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterBool1_kriter_bool2.ToString()),
                                                        out YeniKriterBool1_kriter_bool2_kontrol);

                                                    satir.kriter_bool2 = YeniKriterBool1_kriter_bool2_kontrol;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_bool3:

                                                    var currentKriterBool1_kriter_bool3 = satir.kriter_bool3;

                                                    bool YeniKriterBool1_kriter_bool3_kontrol = false;
                                                    bool.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterBool1_kriter_bool3.ToString()),
                                                        out YeniKriterBool1_kriter_bool3_kontrol);

                                                    satir.kriter_bool3 = YeniKriterBool1_kriter_bool3_kontrol;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_bool4:

                                                    var currentKriterBool1_kriter_bool4 = satir.kriter_bool4;

                                                    bool YeniKriterBool1_kriter_bool4_kontrol = false;
                                                    bool.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterBool1_kriter_bool4.ToString()),
                                                        out YeniKriterBool1_kriter_bool4_kontrol);

                                                    satir.kriter_bool4 = YeniKriterBool1_kriter_bool4_kontrol;

                                                    break;

                                                case enum_KriterDegistirmeAlanlari.kriter_bool5:

                                                    var currentKriterBool1_kriter_bool5 = satir.kriter_bool5;

                                                    bool YeniKriterBool1_kriter_bool5_kontrol = false;
                                                    bool.TryParse(
                                                        KriterGercekYeniDegerBul(
                                                            yapilacak_islem.islem_tipi,
                                                            YeniDegerAdayi,
                                                            currentKriterBool1_kriter_bool5.ToString()),
                                                        out YeniKriterBool1_kriter_bool5_kontrol);

                                                    satir.kriter_bool5 = YeniKriterBool1_kriter_bool5_kontrol;

                                                    break;

                                                #endregion

                                                #region Mikro Cari

                                                // A null satir.cari throws here, and the catch skips
                                                // the action, so the cari is left null.
                                                case enum_KriterDegistirmeAlanlari.cari_kod:

                                                    var currentCari_evraknosira = satir.cari.cari_kod;

                                                    string YeniDeger_cari_kod = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentCari_evraknosira);

                                                    // This lookup uses the open Db.Connection, not the
                                                    // connection settings the other lookups take, which
                                                    // is why the method opens Db at the start. The whole
                                                    // cari object is replaced by the record found for
                                                    // the new code.
                                                    satir.cari = ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariKod(Db.Connection, YeniDeger_cari_kod, false, "");
                                                    break;

                                                #endregion

                                                #region Hizmet Bilgisi

                                                // This case reads and writes satir_kasa_banka_kodu,
                                                // stored as plain text with no lookup.
                                                case enum_KriterDegistirmeAlanlari.stokhizmetkodu:

                                                    var currentKasaBanka_satir_kasa_banka_kodu = satir.satir_kasa_banka_kodu;

                                                    string YeniDeger_satir_kasa_banka_kodu = KriterGercekYeniDegerBul(
                                                        yapilacak_islem.islem_tipi,
                                                        YeniDegerAdayi,
                                                        currentKasaBanka_satir_kasa_banka_kodu);

                                                    satir.satir_kasa_banka_kodu = YeniDeger_satir_kasa_banka_kodu;

                                                    break;

                                                    #endregion
                                            }
                                        }
                                        catch
                                        {
                                            // Inside the switch, continue applies to the enclosing
                                            // action loop, so it moves straight to the next action
                                            // of the same rule.
                                            continue;
                                        }

                                        // Ends the VeriDegistir case after a field was written
                                        // without error.
                                        break;

                                    #endregion

                                    #region Özel İşlem

                                    // Ten parameter texts are built first, each from its own value
                                    // type and custom value through KriterAdayYeniDegerBul,
                                    // against the row as it stands now. None of this branch is
                                    // inside a try, so an exception here leaves the method.
                                    case enum_YapilacakIslem.OzelIslem:

                                        //Parametrelerin Tanımlanması

                                        var parametre1_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre1_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre1_ozel_deger);

                                        var parametre2_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre2_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre2_ozel_deger);

                                        var parametre3_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre3_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre3_ozel_deger);

                                        var parametre4_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre4_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre4_ozel_deger);

                                        var parametre5_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre5_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre5_ozel_deger);

                                        var parametre6_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre6_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre6_ozel_deger);

                                        var parametre7_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre7_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre7_ozel_deger);

                                        var parametre8_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre8_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre8_ozel_deger);

                                        var parametre9_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre9_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre9_ozel_deger);

                                        var parametre10_ayni = KriterAdayYeniDegerBul(
                                            satir,
                                            yapilacak_islem.ozel_islem_parametre10_deger_tipi,
                                            yapilacak_islem.ozel_islem_parametre10_ozel_deger);

                                        // Özel Kodların Yazılacağı Kısım

                                        switch (yapilacak_islem.ozel_islem_tipi)
                                        {
                                            case enum_OzelIslem.SqldenVeriCekveBelirtilenAlanaYaz:

                                                break;
                                            case enum_OzelIslem.UyariMesajiVer:

                                                // Parameter 1 is a template, and the placeholders
                                                // [mesaj1] to [mesaj5] are replaced by parameters 2
                                                // to 6. For example, a template "Cari [mesaj1]
                                                // eksik" with parameter 2 "120.01" shows "Cari
                                                // 120.01 eksik". MessageBox.Show is modal, so
                                                // processing waits until the user closes the
                                                // message.
                                                MessageBox.Show(
                                                parametre1_ayni
                                                .Replace("[mesaj1]", parametre2_ayni)
                                                .Replace("[mesaj2]", parametre3_ayni)
                                                .Replace("[mesaj3]", parametre4_ayni)
                                                .Replace("[mesaj4]", parametre5_ayni)
                                                .Replace("[mesaj5]", parametre6_ayni)
                                               );
                                                break;

                                            case enum_OzelIslem.SatiriAktarilmayacakOlarakIsaretle:
                                                // The row is only flagged, not removed. It is still
                                                // returned, and the remaining actions and rules
                                                // still run on it and may change it further.
                                                satir.Aktar = false;
                                                break;

                                            case enum_OzelIslem.SatiriSil:

                                                // Setting satir to null drops the row. The null
                                                // checks in both loops then skip every later action
                                                // and rule, and the method returns null, which tells
                                                // the caller the row is gone.
                                                satir = null;

                                                break;
                                        }
                                        // Ends the OzelIslem case; any ozel_islem_tipi not listed
                                        // above does nothing.
                                        break;

                                        #endregion
                                }
                            }

                            #endregion
                        }
                    }
                }
            }

            // Returns the same object that was passed in, changed in place, or null if SatiriSil
            // ran; the caller gets no separate copy.
            return satir;
        }
    }
}
