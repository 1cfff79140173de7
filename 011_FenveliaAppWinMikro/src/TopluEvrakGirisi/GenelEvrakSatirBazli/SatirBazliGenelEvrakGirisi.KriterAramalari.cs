/*
 * Decides whether one document line meets one criterion field. The field is turned into text and
 * passed, with the operator and the search value, to KriterTekVeriKontrolu, whose answer is
 * returned as it is. The text comes from five places: fields on the line, and objects attached to
 * it such as the account, warehouses, project and price list. The other three are the
 * application's currency and tax definitions, a stock or service card read from the company
 * database at check time, and the account address whose number equals the line's shipping address
 * number. No case here assigns to any field of the line.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxmeTro.Win.Form;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;
using IxmeTro;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Stoklar;
using DevExpress.Data;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        #region [Detayli Kriter Aramalari]
        /// <summary>
        /// Maps one criterion field of a document line to text and passes it, with the operator and
        /// the search value, to KriterTekVeriKontrolu. Every field, whether a number, date, enum or
        /// flag, is compared as a string, so the search value must be written the way the
        /// conversion below produces it. A field not handled here never matches.
        /// </summary>
        private bool KriterVeriKontrolu(GenelEvrakSatir satir, Kriter.enum_KriterAramaAlanlari aranacak_alan, Kriter.enum_Operator kullanilan_operator, string aranacak_deger)
        {
            // Each case returns right away, so no case falls through. A new member of
            // enum_KriterAramaAlanlari needs its own case here; otherwise the default branch
            // returns false for every line.
            switch (aranacak_alan)
            {
                #region [Satir Bilgileri]
                // The record id is compared through its ToString text, like every non-string field
                // below. A search value matches only when it is written exactly as that text
                // prints.
                case Kriter.enum_KriterAramaAlanlari.KayitID:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.KayitID.ToString(), aranacak_deger);
                // The document type gives its member name from ToString. For example, a bank
                // opening slip gives BankaDevirFisi, the same member the grid tests when deciding
                // whether an empty account code is drawn red. A value outside the enum's members
                // prints as its number instead.
                case Kriter.enum_KriterAramaAlanlari.evraktipi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraktipi.ToString(), aranacak_deger);
                // The grid keeps this column as the enum's number, but here it is compared by
                // member name. A search value written as the number the grid column holds will not
                // equal the text.
                case Kriter.enum_KriterAramaAlanlari.normaliade:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.normaliade.ToString(), aranacak_deger);
                // The closing mode is compared by member name, such as Cari, Banka, Personel or
                // Kasa, the members the grid uses to pick the closing account editor. The closing
                // account code itself is the separate kapamahesapkodu case.
                case Kriter.enum_KriterAramaAlanlari.kapamasekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kapamasekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.ticaretturu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.ticaretturu.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.evraktarih:
                    // Dates are cut to day.month.year with two-digit day and month and a
                    // four-digit year. The time of day is dropped, so two lines on the same day
                    // with different times give the same text. A search value in any other layout
                    // will not compare equal.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraktarih.ToString("dd.MM.yyyy"), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.evraknoseri:
                    // String fields are passed as they are, without ToString. Any null or empty
                    // value reaches the comparison unchanged.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraknoseri, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.evraknosira:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraknosira.ToString(), aranacak_deger);
                // The document number is a string and reaches the comparison as stored, with no
                // trimming. Any surrounding spaces in the line's value become part of the compared
                // text.
                case Kriter.enum_KriterAramaAlanlari.belgeno:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.belgeno, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.belgetarih:
                    // Uses the same day.month.year format as the document date, so one search
                    // value fits both fields.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.belgetarih.ToString("dd.MM.yyyy"), aranacak_deger);
                // The grid shows a payment plan of 0 as PEŞİN and a negative plan as a day count.
                // Here the raw number is compared, so a plan shown as 30 GÜN is the text -30, and
                // a cash plan is 0, not PEŞİN.
                case Kriter.enum_KriterAramaAlanlari.odemeplani:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.odemeplani.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.fiyatlistesi_aciklama:
                    // Reads through the line's price list object rather than a copy of its fields.
                    // The value depends on what that object holds when the search runs.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.fiyatlistesi.sfl_aciklama, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.fiyatlistesi_kdvdahil:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.fiyatlistesi.sfl_kdvdahil.ToString(), aranacak_deger);
                // The price list number is the same sfl_sirano value the grid's price list column
                // shows. A criterion can therefore be written with the number seen there.
                case Kriter.enum_KriterAramaAlanlari.fiyatlistesi_sirano:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.fiyatlistesi.sfl_sirano.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.dovizcinsi_doviz_adi:
                    // The currency name is not stored on the line. It is looked up from the
                    // application's currency definitions by the line's currency code. Changing
                    // those definitions changes which lines match, even if the lines stay the
                    // same.
                    return KriterTekVeriKontrolu(kullanilan_operator, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_adi, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.dovizcinsi_doviz_kod:
                    // Compares the raw currency code as text, not the name or the symbol. A search
                    // for a name only works with the name case above.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.dovizcinsi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.dovizcinsi_doviz_sembol:
                    // The symbol comes from the same definition lookup as the currency name. Both
                    // depend on the code stored in satir.dovizcinsi.
                    return KriterTekVeriKontrolu(kullanilan_operator, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_sembol, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kur:
                    // Numbers go through parameterless ToString, which uses the current culture.
                    // Under a culture with a comma decimal separator, 1.5 becomes "1,5", and a
                    // search for "1.5" will not match with an equality operator.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kur.ToString(), aranacak_deger);
                // Source warehouse name and number come from the kaynakdepo object on the line,
                // whose dep_no the grid's warehouse column shows. A change made in that column
                // through EvrakDepoDegistir is what these cases see.
                case Kriter.enum_KriterAramaAlanlari.kaynakdepo_depo_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kaynakdepo.dep_adi, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kaynakdepo_depo_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kaynakdepo.dep_no.ToString(), aranacak_deger);
                // Target warehouse name and number read the hedefdepo object, the one the grid's
                // target warehouse column edits through EvrakHedef_DepoDegistir. A criterion on
                // the source warehouse never looks at it.
                case Kriter.enum_KriterAramaAlanlari.hedefdepo_depo_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.hedefdepo.dep_adi, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hedefdepo_depo_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.hedefdepo.dep_no.ToString(), aranacak_deger);
                // Project code and name are read from the proje object on the line, whose pro_kodu
                // the grid's project column shows. The two cases read two fields of that same
                // object.
                case Kriter.enum_KriterAramaAlanlari.proje_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.proje.pro_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.proje_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.proje.pro_adi, aranacak_deger);
                // The responsibility centre code is the value the grid's responsibility centre
                // column shows. The name case reads som_isim from the same object.
                case Kriter.enum_KriterAramaAlanlari.sorumlulukmerkezi_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sorumlulukmerkezi.som_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sorumlulukmerkezi_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sorumlulukmerkezi.som_isim, aranacak_deger);
                // The line's own representative code is compared here. The account's
                // representative is the cari_temsilci_kodu case and the shipping address's is
                // sevk_adr_temsilci_kodu, so the three can differ on one line.
                case Kriter.enum_KriterAramaAlanlari.temsilcikodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.temsilcikodu, aranacak_deger);
                // Company and branch are read from the firma and sube objects attached to the
                // line. Each has a number case, compared through ToString, and a name case, taken
                // as stored.
                case Kriter.enum_KriterAramaAlanlari.firma_sirano:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.firma.fir_sirano.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.firma_unvan:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.firma.fir_unvan, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sube_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sube.Sube_no.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sube_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sube.Sube_adi, aranacak_deger);
                // The delivery date uses the same day.month.year text as the other dates. The dots
                // in the format string are literal characters, so the separator does not change
                // with the culture.
                case Kriter.enum_KriterAramaAlanlari.sevkteslimtarihi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sevkteslimtarihi.ToString("dd.MM.yyyy"), aranacak_deger);
                // The closing account code is taken as stored. The grid draws it red when it is
                // empty and the closing mode is not Cari, and such a line reaches the comparison
                // with that empty or null value.
                case Kriter.enum_KriterAramaAlanlari.kapamahesapkodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kapamahesapkodu, aranacak_deger);
                // The invoice note and the ten numbered description fields below are separate
                // strings. A criterion names exactly one of them, so text held in aciklama2 is not
                // found by a criterion on aciklama1.
                case Kriter.enum_KriterAramaAlanlari.faturaaciklama:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.faturaaciklama, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama1, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama2, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama3, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama4, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama5, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama6:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama6, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama7:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama7, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama8:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama8, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama9:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama9, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.aciklama10:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama10, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.satircinsi:
                    // For an enum, ToString gives the member name, not the number behind it. The
                    // search value must be the name, and renaming an enum member changes which
                    // saved criteria still match.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.satircinsi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.miktar:
                    // Quantities are formatted with the current culture and without a fixed number
                    // of decimals. For example, 10.0 prints as "10", not "10.00".
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.miktar.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.miktar2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.miktar2.ToString(), aranacak_deger);
                // The line's tax pointer is compared as its stored number, not as the rate it
                // points to. The tax definitions are used only by the VAT and grand total cases.
                case Kriter.enum_KriterAramaAlanlari.vergi_pntr:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.vergi_pntr.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.fiyat_fark_mi:
                    // A bool prints as "True" or "False". Whether "true" also matches depends on
                    // how KriterTekVeriKontrolu compares text.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.fiyat_fark_mi.ToString(), aranacak_deger);
                // The kriter_string, kriter_double and kriter_bool fields are five generic slots
                // of each kind on the line, and this switch only reads them. A string slot reaches
                // the comparison as stored; a double slot goes through culture-formatted ToString.
                case Kriter.enum_KriterAramaAlanlari.kriter_string1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string1, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_string2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string2, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_string3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string3, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_string4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string4, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_string5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string5, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_double1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double1.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_double2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double2.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_double3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double3.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_double4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double4.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_double5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double5.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_bool1:
                    // The boolean criterion fields follow the same "True"/"False" text rule as the
                    // flag above.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool1.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_bool2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool2.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_bool3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool3.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_bool4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool4.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kriter_bool5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool5.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_brut_fiyat:
                    // Price and discount fields are read from the line's unit price object. Each
                    // is turned to text on its own, so a percent and an amount held in the same
                    // field look alike once they are strings.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.FiyatBrut.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto1_uygulama_sekli:
                    // The apply mode is an enum, so it is compared by member name. The matching
                    // percent-or-amount value is a separate case below.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_1_UygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto1_yuzdeveyatutar:
                    // The percent-or-amount number of a discount prints the same for both kinds,
                    // so a discount of 10 reads as 10 whether it means percent or amount. A
                    // criterion that means one kind needs a second condition on the matching
                    // apply-mode case.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_1_YuzdeVeyaMiktar.ToString(), aranacak_deger);
                // Discounts 2 to 6 repeat the first discount's pair of cases field for field. Each
                // number reads only its own Iskonto properties, so a rule on the third discount
                // ignores all the others.
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto2_uygulama_sekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_2_UygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto2_yuzdeveyatutar:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_2_YuzdeVeyaMiktar.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto3_uygulama_sekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_3_UygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto3_yuzdeveyatutar:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_3_YuzdeVeyaMiktar.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto4_uygulama_sekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_4_UygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto4_yuzdeveyatutar:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_4_YuzdeVeyaMiktar.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto5_uygulama_sekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_5_UygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto5_yuzdeveyatutar:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_5_YuzdeVeyaMiktar.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto6_uygulama_sekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_6_UygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_iskonto6_yuzdeveyatutar:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.Iskonto_6_YuzdeVeyaMiktar.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_otv_uygulama_sekli:
                    // The ÖTV apply mode is the same enum_YuzdeTutar value the grid's ÖTV column
                    // edits. Here it is compared by member name, not by the number the grid column
                    // holds.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.OtvUygulamaSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_otv_yuzdeveyatutar:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.OtvYuzdeVeyaTutar.ToString(), aranacak_deger);
                // The ÖTV tax pointer is compared as its stored number. Nothing in this case turns
                // it into a rate.
                case Kriter.enum_KriterAramaAlanlari.birimfiyat_otv_vergipntr:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.birimfiyat.OtvVergiPntr.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.ara_toplam:
                    // Totals are worked out from the line each time the criterion is checked, not
                    // read from a stored field. A change to the line shows up in the next search.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.GetEvrakAraToplam().ToString(), aranacak_deger);
                // These totals call the same line methods the grid uses for its total columns. The
                // grid prints them with tr-TR grouping, two decimals and the currency symbol,
                // while here the bare number goes through ToString. A total of 1234.5 shows in the
                // grid as 1.234,50 plus the symbol but is 1234.5 or 1234,5 here, so text copied
                // from the grid will not compare equal.
                case Kriter.enum_KriterAramaAlanlari.iskonto_toplam:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.GetEvrakIskontoToplam().ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.kdv_toplam:
                    // VAT needs the application's tax definitions, because the line stores only a
                    // tax pointer. Changing the definitions changes this total.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.GetEvrakKdvToplam(_mikrouygulamabilgileri.vergitanimlari).ToString(), aranacak_deger);
                // The expense total comes from the line method like the other totals. No case in
                // this switch applies the rate held in the kur field to any total.
                case Kriter.enum_KriterAramaAlanlari.masraf_toplam:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.GetEvrakMasrafToplam().ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.otv_toplam:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.GetEvrakOtvToplam().ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.yekun:
                    // The grand total also uses the tax definitions, since it includes VAT. It is
                    // culture-formatted like the other numbers.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.GetEvrakYekun(_mikrouygulamabilgileri.vergitanimlari).ToString(), aranacak_deger);
                #endregion

                #region [Cari Hesap]
                case Kriter.enum_KriterAramaAlanlari.cari_kod:
                    // Customer account fields are read from the account object attached to the
                    // line. They are not fetched again from the database here.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_kod, aranacak_deger);
                // The account's two title lines are separate cases. A name split across
                // cari_unvan1 and cari_unvan2 is not joined before comparing, so a search value
                // holding the whole name fits neither part on its own.
                case Kriter.enum_KriterAramaAlanlari.cari_unvan1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_unvan1, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_unvan2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_unvan2, aranacak_deger);
                // The three accounting codes of the account are compared one at a time, each as
                // stored. A criterion picks which of them it tests.
                case Kriter.enum_KriterAramaAlanlari.cari_muh_kod:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_muh_kod1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_muh_kod1, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_muh_kod2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_muh_kod2, aranacak_deger);
                // The tax office name and number are both passed without ToString, so the number
                // is compared as the account's own text. Leading zeros stay in it, and the search
                // value has to carry them too.
                case Kriter.enum_KriterAramaAlanlari.cari_vdaire_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vdaire_adi, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_vdaire_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vdaire_no, aranacak_deger);
                // The parent account code is the text stored on this account. The parent account
                // itself is not loaded or checked.
                case Kriter.enum_KriterAramaAlanlari.cari_Ana_cari_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_Ana_cari_kodu, aranacak_deger);
                // Region, group, representative, sector and sales discount codes are strings on
                // the account card and pass to the comparison without conversion.
                case Kriter.enum_KriterAramaAlanlari.cari_bolge_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_bolge_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_grup_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_grup_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_temsilci_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_temsilci_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_sektor_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_sektor_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_satis_isk_kod:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_satis_isk_kod, aranacak_deger);
                // The three special fields are free strings on the account card, compared as
                // stored.
                case Kriter.enum_KriterAramaAlanlari.cari_special1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_special1, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_special2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_special2, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_special3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_special3, aranacak_deger);
                // The registry number and tax id are strings, so leading zeros are kept and must
                // appear in the search value as well.
                case Kriter.enum_KriterAramaAlanlari.cari_sicil_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_sicil_no, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_VergiKimlikNo:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_VergiKimlikNo, aranacak_deger);
                // The three maturity difference rates are numbers formatted with the current
                // culture. A search value with a decimal part must use that culture's separator.
                case Kriter.enum_KriterAramaAlanlari.cari_vade_fark_yuz:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vade_fark_yuz.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_vade_fark_yuz1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vade_fark_yuz1.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_vade_fark_yuz2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vade_fark_yuz2.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_tipi:
                    // Account type, currency and similar coded fields are compared by their
                    // ToString text, so the same enum-name and culture rules apply.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_tipi.ToString(), aranacak_deger);
                // The account's three currency codes are compared as numbers in text. The grid's
                // currency editor treats 255 as an unused slot, so a criterion on
                // cari_doviz_cinsi1 or cari_doviz_cinsi2 for an account with fewer currencies
                // compares the text 255.
                case Kriter.enum_KriterAramaAlanlari.cari_doviz_cinsi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_doviz_cinsi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_doviz_cinsi1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_doviz_cinsi1.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_doviz_cinsi2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_doviz_cinsi2.ToString(), aranacak_deger);
                // The payment day and the payment plan number here are read from the account card,
                // not from the line. The line's own plan is the odemeplani case above, and the two
                // can differ.
                case Kriter.enum_KriterAramaAlanlari.cari_odeme_gunu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_odeme_gunu.ToString(), aranacak_deger);
                // Movement type, plan number, sales price list, rate calculation mode and payment
                // kind are read from the account card and compared through ToString. Any enum
                // among them compares by member name.
                case Kriter.enum_KriterAramaAlanlari.cari_hareket_tipi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_hareket_tipi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_odemeplan_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_odemeplan_no.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_satis_fk:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_satis_fk.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_KurHesapSekli:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_KurHesapSekli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_odeme_cinsi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_odeme_cinsi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_fatura_adres_no:
                    // The invoice and shipping address numbers on the account are plain numbers.
                    // They are not the address the line itself uses; that one comes from
                    // satir.sevkadresno in the shipping-address cases below.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_fatura_adres_no.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_sevk_adres_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_sevk_adres_no.ToString(), aranacak_deger);
                // Only the account's first bank account number is offered as a field, and it is
                // compared as stored.
                case Kriter.enum_KriterAramaAlanlari.cari_banka_hesapno1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_banka_hesapno1, aranacak_deger);
                // Mobile phone and e-mail are compared as stored strings. No formatting is
                // removed, so spaces or dashes in the stored number are part of the text.
                case Kriter.enum_KriterAramaAlanlari.cari_CepTel:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_CepTel, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_Email:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_Email, aranacak_deger);
                // The account's default input and output warehouses are numbers compared as text.
                // They are read from the account, not from the line's source and target warehouse
                // cases above.
                case Kriter.enum_KriterAramaAlanlari.cari_VarsayilanGirisDepo:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_VarsayilanGirisDepo.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.cari_VarsayilanCikisDepo:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_VarsayilanCikisDepo.ToString(), aranacak_deger);
                #endregion

                #region [Stok Bilgileri]
                // None of the stock cases checks satircinsi, so a service or expense line also
                // goes to GetStok with its code. The grid keeps stock, service and expense codes
                // in the same stokhizmetkodu field and picks only the editor by satircinsi.
                case Kriter.enum_KriterAramaAlanlari.sto_kod:
                    // Each stock case queries the stock card from the company database by the
                    // line's stock or service code, with the wholesale option. Checking one
                    // criterion on many lines makes one query per line, and nothing is cached
                    // between cases or calls.
                    Stok stok_stk_kod = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    // The code compared is sto_kod from the card that GetStok returned, not
                    // satir.stokhizmetkodu itself. The outcome follows what GetStok gives back for
                    // that code.
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_kod.sto_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_isim:
                    Stok stok_stk_isim = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_isim.sto_isim, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_perakende_vergi:
                    Stok stok_stk_perakende_vergi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    // The vergi_yeni member is read for this field.
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_perakende_vergi.sto_perakende_vergi_yeni.ToString(), aranacak_deger);
                // Both the retail and the wholesale tax fields are read from a card fetched with
                // the Toptan option. The option does not decide which field is compared; the case
                // does.
                case Kriter.enum_KriterAramaAlanlari.sto_toptan_vergi:
                    Stok stok_stk_toptan_vergi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_toptan_vergi.sto_toptan_vergi_yeni.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_kisa_ismi:
                    Stok stok_stk_kisa_ismi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_kisa_ismi.sto_kisa_ismi, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_yabanci_isim:
                    Stok stok_stk_yabanci_isim = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_yabanci_isim.sto_yabanci_isim, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_sat_cari_kod:
                    Stok stok_stk_sat_cari_kod = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_sat_cari_kod.sto_sat_cari_kod, aranacak_deger);
                // The card's kind and currency go through ToString. The card's currency is its
                // stored code, not a name from the currency definitions as in the
                // dovizcinsi_doviz_adi case.
                case Kriter.enum_KriterAramaAlanlari.sto_cins:
                    Stok stok_stk_cins = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_cins.sto_cins.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_doviz_cinsi:
                    Stok stok_stk_doviz_cinsi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_doviz_cinsi.sto_doviz_cinsi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_detay_takip:
                    Stok stok_stk_detay_takip = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_detay_takip.sto_detay_takip.ToString(), aranacak_deger);
                // Unit names and factors come in four numbered pairs. A name is a string taken as
                // stored; a factor is a number formatted with the current culture.
                case Kriter.enum_KriterAramaAlanlari.sto_birim1_ad:
                    Stok stok_stk_birim1_ad = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim1_ad.sto_birim1_ad, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim1_katsayi:
                    Stok stok_stk_birim1_katsayi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim1_katsayi.sto_birim1_katsayi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim2_ad:
                    Stok stok_stk_birim2_ad = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim2_ad.sto_birim2_ad, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim2_katsayi:
                    Stok stok_stk_birim2_katsayi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim2_katsayi.sto_birim2_katsayi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim3_ad:
                    Stok stok_stk_birim3_ad = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim3_ad.sto_birim3_ad, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim3_katsayi:
                    Stok stok_stk_birim3_katsayi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim3_katsayi.sto_birim3_katsayi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim4_ad:
                    Stok stok_stk_birim4_ad = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim4_ad.sto_birim4_ad, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_birim4_katsayi:
                    Stok stok_stk_birim4_katsayi = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_birim4_katsayi.sto_birim4_katsayi.ToString(), aranacak_deger);
                // Size and colour tracking flags and the size and colour codes are separate cases.
                // A flag goes through ToString, while a code is taken as stored.
                case Kriter.enum_KriterAramaAlanlari.sto_bedenli_takip:
                    Stok stok_stk_bedenli_takip = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_bedenli_takip.sto_bedenli_takip.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_renkDetayli:
                    Stok stok_stk_renk_detayli = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_renk_detayli.sto_renkDetayli.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_beden_kodu:
                    Stok stok_stk_beden_kod = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_beden_kod.sto_beden_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_renk_kodu:
                    Stok stok_stk_renk_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_renk_kodu.sto_renk_kodu, aranacak_deger);
                // Sub group, main group, sector, brand, model, maker and aisle codes of the card
                // are strings passed to the comparison as stored.
                case Kriter.enum_KriterAramaAlanlari.sto_altgrup_kod:
                    Stok stok_stk_altgrup_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_altgrup_kodu.sto_altgrup_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_anagrup_kod:
                    Stok stok_stk_anagrup_kod = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_anagrup_kod.sto_anagrup_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_sektor_kodu:
                    Stok stok_stk_sektor_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_sektor_kodu.sto_sektor_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_marka_kodu:
                    Stok stok_stk_marka_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_marka_kodu.sto_marka_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_model_kodu:
                    Stok stok_stk_model_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_model_kodu.sto_model_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_uretici_kodu:
                    Stok stok_stk_uretici_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_uretici_kodu.sto_uretici_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sto_reyon_kodu:
                    Stok stok_stk_reyon_kodu = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_reyon_kodu.sto_reyon_kodu, aranacak_deger);
                // The standard cost is a number read from the card at check time. A cost changed
                // in the database after the line was loaded is the one the criterion sees,
                // formatted with the current culture.
                case Kriter.enum_KriterAramaAlanlari.sto_standartmaliyet:
                    Stok stok_stk_standartmaliyet = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu, enum_toptan_perakende.Toptan);
                    return KriterTekVeriKontrolu(kullanilan_operator, stok_stk_standartmaliyet.sto_standartmaliyet.ToString(), aranacak_deger);
                #endregion

                #region [Hizmet Bilgileri]
                // Like the stock cases, the service cases do not check satircinsi, so a stock or
                // expense line's code is looked up as a service too.
                case Kriter.enum_KriterAramaAlanlari.hiz_kod:
                    // Service data is fetched the same way, one database call per check, keyed by
                    // the same stokhizmetkodu field that the stock cases use.
                    Hizmet hizmet_hiz_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    // The code compared is hiz_kod from the card GetHizmet returned, so the result
                    // follows what that call gives back for the line's code.
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_kod.hiz_kod, aranacak_deger);
                // The service type is compared through its ToString text, which for an enum is the
                // member name.
                case Kriter.enum_KriterAramaAlanlari.hiz_tip:
                    Hizmet hizmet_hiz_tip = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_tip.hiz_tip.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_isim:
                    Hizmet hizmet_hiz_isim = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_isim.hiz_isim, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_yabanci_isim:
                    Hizmet hizmet_hiz_yabanci_isim = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_yabanci_isim.hiz_yabanci_isim, aranacak_deger);
                // Type, class and group codes of the service card are strings compared as stored.
                case Kriter.enum_KriterAramaAlanlari.hiz_tipkod:
                    Hizmet hizmet_hiz_tipkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_tipkod.hiz_tipkod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_sinifkod:
                    Hizmet hizmet_hiz_sinifkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sinifkod.hiz_sinifkod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_grupkod:
                    Hizmet hizmet_hiz_grupkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_grupkod.hiz_grupkod, aranacak_deger);
                // The sales, sales return, purchase and related accounting codes of the service
                // card are strings, one case each. A criterion tests a single one of them.
                case Kriter.enum_KriterAramaAlanlari.hiz_sat_muh_kod:
                    Hizmet hizmet_hiz_sat_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sat_muh_kod.hiz_sat_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_sat_iade_muh_kod:
                    Hizmet hizmet_hiz_sat_iade_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sat_iade_muh_kod.hiz_sat_iade_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_mal_muh_kod:
                    Hizmet hizmet_hiz_mal_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_mal_muh_kod.hiz_mal_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_sat_mal_muh_kod:
                    Hizmet hizmet_hiz_sat_mal_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sat_mal_muh_kod.hiz_sat_mal_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_mal_yan_muh_kod:
                    Hizmet hizmet_hiz_mal_yan_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_mal_yan_muh_kod.hiz_mal_yan_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_isk_grup:
                    Hizmet hizmet_hiz_isk_grup = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_isk_grup.hiz_isk_grup, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_KDV:
                    Hizmet hizmet_hiz_kdv = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    // The VAT field of the service is compared as its ToString text.
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_kdv.hiz_KDV.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_muh_sat_isk_kod:
                    Hizmet hizmet_hiz_muh_sat_isk_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_muh_sat_isk_kod.hiz_muh_sat_isk_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_muh_aIiskmuhkod:
                    Hizmet hizmet_hiz_muh_aIiskmuhkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_muh_aIiskmuhkod.hiz_muh_aIiskmuhkod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_ilavemasmuhkod:
                    Hizmet hizmet_hiz_ilavemasmuhkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_ilavemasmuhkod.hiz_ilavemasmuhkod, aranacak_deger);
                // The operation time is a number formatted with the current culture before
                // comparing.
                case Kriter.enum_KriterAramaAlanlari.hiz_operasyon_suresi:
                    Hizmet hizmet_hiz_operasyon_suresi = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_operasyon_suresi.hiz_operasyon_suresi.ToString(), aranacak_deger);
                // The ÖİV apply mode and ÖİV amount are two separate cases. As with the discounts,
                // a reading that depends on the mode needs a condition on both.
                case Kriter.enum_KriterAramaAlanlari.hiz_oivuygulama:
                    Hizmet hizmet_hiz_oivuygulama = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_oivuygulama.hiz_oivuygulama.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_oivtutar:
                    Hizmet hizmet_hiz_oivtutar = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_oivtutar.hiz_oivtutar.ToString(), aranacak_deger);
                // The UFRS difference accounting codes mirror the plain accounting codes above.
                // Each one is its own string case.
                case Kriter.enum_KriterAramaAlanlari.hiz_sat_ufrs_fark_muh_kod:
                    Hizmet hizmet_hiz_sat_ufrs_fark_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sat_ufrs_fark_muh_kod.hiz_sat_ufrs_fark_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_sat_iade_ufrs_fark_muh_kod:
                    Hizmet hizmet_hiz_sat_iade_ufrs_fark_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sat_iade_ufrs_fark_muh_kod.hiz_sat_iade_ufrs_fark_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_mal_ufrs_fark_muh_kod:
                    Hizmet hizmet_hiz_mal_ufrs_fark_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_mal_ufrs_fark_muh_kod.hiz_mal_ufrs_fark_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_sat_mal_ufrs_fark_muh_kod:
                    Hizmet hizmet_hiz_sat_mal_ufrs_fark_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_sat_mal_ufrs_fark_muh_kod.hiz_sat_mal_ufrs_fark_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_mal_yan_ufrs_fark_muh_kod:
                    Hizmet hizmet_hiz_mal_yan_ufrs_fark_muh_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_mal_yan_ufrs_fark_muh_kod.hiz_mal_yan_ufrs_fark_muh_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_muh_sat_ufrs_fark_isk_kod:
                    Hizmet hizmet_hiz_muh_sat_ufrs_fark_isk_kod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_muh_sat_ufrs_fark_isk_kod.hiz_muh_sat_ufrs_fark_isk_kod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_muh_aIiskufrs_fark_muhkod:
                    Hizmet hizmet_hiz_muh_aIiskufrs_fark_muhkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_muh_aIiskufrs_fark_muhkod.hiz_muh_aIiskufrs_fark_muhkod, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.hiz_ilavemasufrs_fark_muhkod:
                    Hizmet hizmet_hiz_ilavemasufrs_fark_muhkod = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu);
                    return KriterTekVeriKontrolu(kullanilan_operator, hizmet_hiz_ilavemasufrs_fark_muhkod.hiz_ilavemasufrs_fark_muhkod, aranacak_deger);
                #endregion

                #region [Sevk Edilecek Cari Hesap Bilgileri]
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_adres_no:
                    // Starts from a new, empty address. If none of the account's addresses has the
                    // line's shipping address number, the comparison runs against this object's
                    // default values and does not fail.
                    CariAdres sevk_adr_adres_no = new CariAdres();
                    // Walks the addresses attached to the account in their stored order.
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        // The first address with a matching number wins. Any later address with
                        // the same number is ignored.
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_adres_no = adres; break; }
                    }
                    // The address number compared here comes from the address that was found. When
                    // none is found, it is the empty object's default, not the line's sevkadresno.
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_adres_no.adr_adres_no.ToString(), aranacak_deger);
                // Every address case below repeats on its own the lookup of the sevk_adr_adres_no
                // case. Only the field read at the end differs, and nothing found in one case is
                // reused by another.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_cari_kod:
                    CariAdres sevk_adr_cari_kod = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_cari_kod = adres; break; }
                    }
                    // If no address matched, this is the cari code of a newly constructed
                    // CariAdres, whatever its constructor sets, not the line's account code.
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_cari_kod.adr_cari_kod, aranacak_deger);
                // Street, road, postal code, district, province and country are strings taken from
                // the matched address as stored.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_cadde:
                    CariAdres sevk_adr_cadde = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_cadde = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_cadde.adr_cadde, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_sokak:
                    CariAdres sevk_adr_sokak = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_sokak = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_sokak.adr_sokak, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_posta_kodu:
                    CariAdres sevk_adr_posta_kodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_posta_kodu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_posta_kodu.adr_posta_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ilce:
                    CariAdres sevk_adr_ilce = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ilce = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ilce.adr_ilce, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_il:
                    CariAdres sevk_adr_il = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_il = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_il.adr_il, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ulke:
                    CariAdres sevk_adr_ulke = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ulke = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ulke.adr_ulke, aranacak_deger);
                // The phone number is kept in separate parts: country code, area code, two
                // numbers, fax and modem. A search value is compared against one part at a time.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_tel_ulke_kodu:
                    CariAdres sevk_adr_tel_ulke_kodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_tel_ulke_kodu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_tel_ulke_kodu.adr_tel_ulke_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_tel_bolge_kodu:
                    CariAdres sevk_adr_tel_bolge_kodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_tel_bolge_kodu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_tel_bolge_kodu.adr_tel_bolge_kodu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_tel_no1:
                    CariAdres sevk_adr_tel_no1 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_tel_no1 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_tel_no1.adr_tel_no1, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_tel_no2:
                    CariAdres sevk_adr_tel_no2 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_tel_no2 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_tel_no2.adr_tel_no2, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_tel_faxno:
                    CariAdres sevk_adr_tel_faxno = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_tel_faxno = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_tel_faxno.adr_tel_faxno, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_tel_modem:
                    CariAdres sevk_adr_tel_modem = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_tel_modem = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_tel_modem.adr_tel_modem, aranacak_deger);
                // The direction code of the address is a string compared as stored.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_yon_kodu:
                    CariAdres sevk_adr_yon_kodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_yon_kodu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_yon_kodu.adr_yon_kodu, aranacak_deger);
                // The address's representative code is its own field. It can differ from the
                // line's temsilcikodu and from the account's cari_temsilci_kodu.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_temsilci_kodu:
                    CariAdres sevk_adr_temsilci_kodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_temsilci_kodu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_temsilci_kodu.adr_temsilci_kodu, aranacak_deger);
                // The special note of the address is a string compared as stored.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ozel_not:
                    CariAdres sevk_adr_ozel_not = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ozel_not = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ozel_not.adr_ozel_not, aranacak_deger);
                // The visit day is passed without ToString, so it reaches the comparison as the
                // address's own value. This differs from the numbered second-plan day fields
                // further down, which are formatted.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziyaretgunu:
                    CariAdres sevk_adr_ziyaretgunu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziyaretgunu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziyaretgunu.adr_ziyaretgunu, aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_gps_enlem:
                    CariAdres sevk_adr_gps_enlem = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_gps_enlem = adres; break; }
                    }
                    // GPS coordinates are doubles, so the decimal separator follows the current
                    // culture.
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_gps_enlem.adr_gps_enlem.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_gps_boylam:
                    CariAdres sevk_adr_gps_boylam = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_gps_boylam = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_gps_boylam.adr_gps_boylam.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_uzaklik_kodu:
                    CariAdres sevk_adr_uzaklik_kodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_uzaklik_kodu = adres; break; }
                    }
                    // The distance code is compared as its ToString text, whatever its stored
                    // type.
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_uzaklik_kodu.adr_uzaklik_kodu.ToString(), aranacak_deger);
                // The visit period and visit week are compared through their ToString text, so a
                // number prints with the current culture.
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziyaretperyodu:
                    CariAdres sevk_adr_ziyaretperyodu = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziyaretperyodu = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziyaretperyodu.adr_ziyaretperyodu.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziyarethaftasi:
                    CariAdres sevk_adr_ziyarethaftasi = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziyarethaftasi = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziyarethaftasi.adr_ziyarethaftasi.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_1:
                    CariAdres sevk_adr_ziygunu2_1 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_1 = adres; break; }
                    }
                    // The day fields of the second visit plan are formatted one by one. Each case
                    // looks up the shipping address again in the same way.
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_1.adr_ziygunu2_1.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_2:
                    CariAdres sevk_adr_ziygunu2_2 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_2 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_2.adr_ziygunu2_2.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_3:
                    CariAdres sevk_adr_ziygunu2_3 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_3 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_3.adr_ziygunu2_3.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_4:
                    CariAdres sevk_adr_ziygunu2_4 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_4 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_4.adr_ziygunu2_4.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_5:
                    CariAdres sevk_adr_ziygunu2_5 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_5 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_5.adr_ziygunu2_5.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_6:
                    CariAdres sevk_adr_ziygunu2_6 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_6 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_6.adr_ziygunu2_6.ToString(), aranacak_deger);
                case Kriter.enum_KriterAramaAlanlari.sevk_adr_ziygunu2_7:
                    CariAdres sevk_adr_ziygunu2_7 = new CariAdres();
                    foreach (CariAdres adres in satir.cari.CariAdresleri)
                    {
                        if (adres.adr_adres_no == satir.sevkadresno) { sevk_adr_ziygunu2_7 = adres; break; }
                    }
                    return KriterTekVeriKontrolu(kullanilan_operator, sevk_adr_ziygunu2_7.adr_ziygunu2_7.ToString(), aranacak_deger);
                #endregion

                // Any field without a case counts as not matching. It returns false and never
                // throws.
                default: return false;
            }
        }
        #endregion
    }
}
