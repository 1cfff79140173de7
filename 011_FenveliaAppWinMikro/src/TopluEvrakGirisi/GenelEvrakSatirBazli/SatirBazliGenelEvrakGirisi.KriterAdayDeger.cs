/*
 * Turns one GenelEvrakSatir row and an enum_DegerTipi selector into a single string, inside the
 * SatirBazliGenelEvrakGirisi form. KriterAdayYeniDegerBul is one large switch, and each case picks
 * one source for the value. Most cases read a field of the row or of an object hanging off it
 * (fiyatlistesi, depots, proje, firma, sube, cari, birimfiyat). Others compute document totals
 * through methods on the row, or look up currency definitions and tax definitions held in the
 * form's _mikrouygulamabilgileri field. The sto_ and hiz_ cases query the database through
 * StokData.GetStok or HizmetData.GetHizmet, keyed by satir.stokhizmetkodu, and the sevk_adr_ cases
 * search satir.cari.CariAdresleri for the entry whose number equals satir.sevkadresno. Nothing is
 * written back to the row or the form; the method only reads and formats.
 */
using DevExpress.XtraEditors;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Utility;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;
using IxmeTro;
using System;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        #region MEthodlar
        /// <summary>
        /// Returns the string for one selector and one row; ozel_deger is used only by the
        /// OzelDeger case and is ignored otherwise. The result comes from exactly one switch case,
        /// so adding a new enum_DegerTipi member means adding a case here, or the caller gets the
        /// empty string. Cases that reach into nested objects (satir.cari, satir.fiyatlistesi,
        /// satir.birimfiyat and the others) assume those objects are set; a null one makes the
        /// member access throw NullReferenceException. Database-backed cases open a query on every
        /// call, so calling this in a loop over many rows repeats those queries per row and per
        /// selector.
        /// </summary>
        private string KriterAdayYeniDegerBul(GenelEvrakSatir satir, Kriter.enum_DegerTipi deger_tipi, String ozel_deger)
        {
            // Starts as the empty string and is only overwritten inside a matching case. The
            // switch has no default branch, so any enum_DegerTipi value without a case falls
            // through and the method returns this empty string rather than throwing.
            string yeni_deger = "";
            // Each case assigns yeni_deger and breaks; none falls through to another. Two styles
            // appear below. Direct assignment of a string member returns that member unchanged, so
            // a null there comes back as null. Interpolation with $"..." always produces a
            // non-null string, and a null inside the braces becomes empty text. Callers comparing
            // the result should be ready for both null and empty, depending on the selector.
            switch (deger_tipi)
            {
                // The caller-supplied fixed value is passed through untouched, with no trimming or
                // conversion, so a null ozel_deger is returned as null. This is the only case that
                // does not read the row at all.
                case enum_DegerTipi.OzelDeger:
                    yeni_deger = ozel_deger;
                    break;
                // The same ToString-inside-interpolation pattern is used for the other scalar row
                // values; the text produced depends on the member's own type and its ToString. If
                // the member's type is an enum, ToString gives the member name, not its number.
                case enum_DegerTipi.evraktipi:
                    yeni_deger = $"{satir.evraktipi.ToString()}";
                    break;
                case enum_DegerTipi.normaliade:
                    yeni_deger = $"{satir.normaliade.ToString()}";
                    break;
                case enum_DegerTipi.kapamasekli:
                    yeni_deger = $"{satir.kapamasekli.ToString()}";
                    break;
                case enum_DegerTipi.ticaretturu:
                    yeni_deger = $"{satir.ticaretturu.ToString()}";
                    break;
                // The custom format "dd.MM.yyyy" gives a two-digit day, a two-digit month and a
                // four-digit year, joined by literal dots, with no time part. The time of day on
                // evraktarih is dropped, so two rows on the same day with different times produce
                // the same string.
                case enum_DegerTipi.evraktarih:
                    yeni_deger = $"{satir.evraktarih.ToString("dd.MM.yyyy")}";
                    break;
                // Read directly, so a null evraknoseri is returned as null and not as the empty
                // string, unlike the interpolated evraknosira case just below.
                case enum_DegerTipi.evraknoseri:
                    yeni_deger = satir.evraknoseri;
                    break;
                case enum_DegerTipi.evraknosira:
                    yeni_deger = $"{satir.evraknosira.ToString()}";
                    break;
                case enum_DegerTipi.belgeno:
                    yeni_deger = satir.belgeno;
                    break;
                // belgetarih uses the same "dd.MM.yyyy" layout as evraktarih, so both dates
                // produce text in the same form and can be compared as text.
                case enum_DegerTipi.belgetarih:
                    yeni_deger = $"{satir.belgetarih.ToString("dd.MM.yyyy")}";
                    break;
                case enum_DegerTipi.odemeplani:
                    yeni_deger = $"{satir.odemeplani}";
                    break;
                // The three fiyatlistesi cases read the price list object attached to the row.
                // sfl_aciklama is returned as stored, while sfl_kdvdahil and sfl_sirano go through
                // interpolation and so never come back null.
                case enum_DegerTipi.fiyatlistesi_aciklama:
                    yeni_deger = satir.fiyatlistesi.sfl_aciklama;
                    break;
                case enum_DegerTipi.fiyatlistesi_kdvdahil:
                    yeni_deger = $"{satir.fiyatlistesi.sfl_kdvdahil}";
                    break;
                case enum_DegerTipi.fiyatlistesi_sirano:
                    yeni_deger = $"{satir.fiyatlistesi.sfl_sirano}";
                    break;
                // The currency name and symbol are not stored on the row; they come from the
                // form's currency definitions. GetDovizCinsiTanimi is looked up with
                // satir.dovizcinsi, and its Kur_adi is read from the object it returns. The _kod
                // case below instead returns the raw dovizcinsi value as text.
                case enum_DegerTipi.dovizcinsi_doviz_adi:
                    yeni_deger = _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_adi;
                    break;
                case enum_DegerTipi.dovizcinsi_doviz_kod:
                    yeni_deger = $"{satir.dovizcinsi.ToString()}";
                    break;
                case enum_DegerTipi.dovizcinsi_doviz_sembol:
                    yeni_deger = _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_sembol;
                    break;
                // Numeric members interpolated without a format string are formatted with the
                // current thread culture. For example, a kur of 1.5 becomes "1,5" under a culture
                // that uses a comma as the decimal separator and "1.5" under one that uses a dot.
                // The miktar, kriter_double, birimfiyat and total cases follow the same rule.
                case enum_DegerTipi.kur:
                    yeni_deger = $"{satir.kur}";
                    break;
                // The source depot and the target depot each offer a name (dep_adi) and a number
                // (dep_no). The name is returned as stored; the number is converted to text.
                case enum_DegerTipi.kaynakdepo_depo_adi:
                    yeni_deger = satir.kaynakdepo.dep_adi;
                    break;
                case enum_DegerTipi.kaynakdepo_depo_no:
                    yeni_deger = $"{satir.kaynakdepo.dep_no.ToString()}";
                    break;
                case enum_DegerTipi.hedefdepo_depo_adi:
                    yeni_deger = satir.hedefdepo.dep_adi;
                    break;
                case enum_DegerTipi.hedefdepo_depo_no:
                    yeni_deger = $"{satir.hedefdepo.dep_no.ToString()}";
                    break;
                // proje and sorumlulukmerkezi supply a name and a code each, all string members
                // returned without conversion.
                case enum_DegerTipi.proje_adi:
                    yeni_deger = satir.proje.pro_adi;
                    break;
                case enum_DegerTipi.proje_kodu:
                    yeni_deger = satir.proje.pro_kodu;
                    break;
                case enum_DegerTipi.sorumlulukmerkezi_adi:
                    yeni_deger = satir.sorumlulukmerkezi.som_isim;
                    break;
                case enum_DegerTipi.sorumlulukmerkezi_kodu:
                    yeni_deger = satir.sorumlulukmerkezi.som_kod;
                    break;
                case enum_DegerTipi.temsilcikodu:
                    yeni_deger = satir.temsilcikodu;
                    break;
                // firma and sube expose a number converted to text and a name returned as stored,
                // matching the pattern used for the depots.
                case enum_DegerTipi.firma_sirano:
                    yeni_deger = $"{satir.firma.fir_sirano.ToString()}";
                    break;
                case enum_DegerTipi.firma_unvan:
                    yeni_deger = satir.firma.fir_unvan;
                    break;
                case enum_DegerTipi.sube_adi:
                    yeni_deger = satir.sube.Sube_adi;
                    break;
                case enum_DegerTipi.sube_no:
                    yeni_deger = $"{satir.sube.Sube_no.ToString()}";
                    break;
                // The same "dd.MM.yyyy" date layout is used a third time here, so all date-based
                // selectors yield text in one shape.
                case enum_DegerTipi.sevkteslimtarihi:
                    yeni_deger = $"{satir.sevkteslimtarihi.ToString("dd.MM.yyyy")}";
                    break;
                case enum_DegerTipi.kapamahesapkodu:
                    yeni_deger = satir.kapamahesapkodu;
                    break;
                // faturaaciklama and aciklama1 to aciklama10 are plain string members copied
                // straight to the result, so each may come back null.
                case enum_DegerTipi.faturaaciklama:
                    yeni_deger = satir.faturaaciklama;
                    break;
                case enum_DegerTipi.aciklama1:
                    yeni_deger = satir.aciklama1;
                    break;
                case enum_DegerTipi.aciklama2:
                    yeni_deger = satir.aciklama2;
                    break;
                case enum_DegerTipi.aciklama3:
                    yeni_deger = satir.aciklama3;
                    break;
                case enum_DegerTipi.aciklama4:
                    yeni_deger = satir.aciklama4;
                    break;
                case enum_DegerTipi.aciklama5:
                    yeni_deger = satir.aciklama5;
                    break;
                case enum_DegerTipi.aciklama6:
                    yeni_deger = satir.aciklama6;
                    break;
                case enum_DegerTipi.aciklama7:
                    yeni_deger = satir.aciklama7;
                    break;
                case enum_DegerTipi.aciklama8:
                    yeni_deger = satir.aciklama8;
                    break;
                case enum_DegerTipi.aciklama9:
                    yeni_deger = satir.aciklama9;
                    break;
                case enum_DegerTipi.aciklama10:
                    yeni_deger = satir.aciklama10;
                    break;
                // Line-level values start here. satircinsi and vergi_pntr are converted with
                // ToString. miktar, miktar2 and fiyat_fark_mi are interpolated directly, and the
                // numeric ones are formatted with the current culture.
                case enum_DegerTipi.satircinsi:
                    yeni_deger = $"{satir.satircinsi.ToString()}";
                    break;
                case enum_DegerTipi.miktar:
                    yeni_deger = $"{satir.miktar}";
                    break;
                case enum_DegerTipi.miktar2:
                    yeni_deger = $"{satir.miktar2}";
                    break;
                case enum_DegerTipi.vergi_pntr:
                    yeni_deger = $"{satir.vergi_pntr.ToString()}";
                    break;
                // If fiyat_fark_mi is a bool, interpolation yields "True" or "False" with a
                // capital first letter, and any text compared against it must use the same casing.
                case enum_DegerTipi.fiyat_fark_mi:
                    yeni_deger = $"{satir.fiyat_fark_mi}";
                    break;
                // The five kriter_string members are returned as stored. The kriter_double and
                // kriter_bool groups that follow are interpolated, so they pick up current-culture
                // number formatting and the "True"/"False" text respectively.
                case enum_DegerTipi.kriter_string1:
                    yeni_deger = satir.kriter_string1;
                    break;
                case enum_DegerTipi.kriter_string2:
                    yeni_deger = satir.kriter_string2;
                    break;
                case enum_DegerTipi.kriter_string3:
                    yeni_deger = satir.kriter_string3;
                    break;
                case enum_DegerTipi.kriter_string4:
                    yeni_deger = satir.kriter_string4;
                    break;
                case enum_DegerTipi.kriter_string5:
                    yeni_deger = satir.kriter_string5;
                    break;
                case enum_DegerTipi.kriter_double1:
                    yeni_deger = $"{satir.kriter_double1}";
                    break;
                case enum_DegerTipi.kriter_double2:
                    yeni_deger = $"{satir.kriter_double2}";
                    break;
                case enum_DegerTipi.kriter_double3:
                    yeni_deger = $"{satir.kriter_double3}";
                    break;
                case enum_DegerTipi.kriter_double4:
                    yeni_deger = $"{satir.kriter_double4}";
                    break;
                case enum_DegerTipi.kriter_double5:
                    yeni_deger = $"{satir.kriter_double5}";
                    break;
                case enum_DegerTipi.kriter_bool1:
                    yeni_deger = $"{satir.kriter_bool1}";
                    break;
                case enum_DegerTipi.kriter_bool2:
                    yeni_deger = $"{satir.kriter_bool2}";
                    break;
                case enum_DegerTipi.kriter_bool3:
                    yeni_deger = $"{satir.kriter_bool3}";
                    break;
                case enum_DegerTipi.kriter_bool4:
                    yeni_deger = $"{satir.kriter_bool4}";
                    break;
                case enum_DegerTipi.kriter_bool5:
                    yeni_deger = $"{satir.kriter_bool5}";
                    break;
                // These cases read the birimfiyat object on the row. FiyatBrut is interpolated as
                // is. The six discount slots each have a pair of cases: one for the UygulamaSekli
                // member converted with ToString, and one for the YuzdeVeyaMiktar value
                // interpolated with culture formatting.
                case enum_DegerTipi.birimfiyat_brut_fiyat:
                    yeni_deger = $"{satir.birimfiyat.FiyatBrut}";
                    break;
                // Slot 1 of the discount pairs. Slots 2 to 6 below repeat this shape, and only the
                // digit in the member name changes, so a new slot needs two new cases in the same
                // pattern.
                case enum_DegerTipi.birimfiyat_iskonto1_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_1_UygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto1_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_1_YuzdeVeyaMiktar}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto2_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_2_UygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto2_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_2_YuzdeVeyaMiktar}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto3_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_3_UygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto3_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_3_YuzdeVeyaMiktar}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto4_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_4_UygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto4_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_4_YuzdeVeyaMiktar}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto5_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_5_UygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto5_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_5_YuzdeVeyaMiktar}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto6_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_6_UygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_iskonto6_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.Iskonto_6_YuzdeVeyaMiktar}";
                    break;
                // The three otv cases mirror the discount pairs and add OtvVergiPntr, all read
                // from birimfiyat.
                case enum_DegerTipi.birimfiyat_otv_uygulama_sekli:
                    yeni_deger = $"{satir.birimfiyat.OtvUygulamaSekli.ToString()}";
                    break;
                case enum_DegerTipi.birimfiyat_otv_yuzdeveyatutar:
                    yeni_deger = $"{satir.birimfiyat.OtvYuzdeVeyaTutar}";
                    break;
                case enum_DegerTipi.birimfiyat_otv_vergipntr:
                    yeni_deger = $"{satir.birimfiyat.OtvVergiPntr.ToString()}";
                    break;
                // The totals are not stored on the row; each case calls a GetEvrak method on
                // satir, which computes the total again on every call. Only the kdv and yekun
                // variants take _mikrouygulamabilgileri.vergitanimlari as an argument, so those
                // two depend on the form's tax definitions being loaded, and the other totals do
                // not.
                case enum_DegerTipi.ara_toplam:
                    yeni_deger = $"{satir.GetEvrakAraToplam()}";
                    break;
                case enum_DegerTipi.iskonto_toplam:
                    yeni_deger = $"{satir.GetEvrakIskontoToplam()}";
                    break;
                // Passing the form's vergitanimlari makes the result depend on the form's loaded
                // tax definitions as well as on the row.
                case enum_DegerTipi.kdv_toplam:
                    yeni_deger = $"{satir.GetEvrakKdvToplam(_mikrouygulamabilgileri.vergitanimlari)}";
                    break;
                case enum_DegerTipi.masraf_toplam:
                    yeni_deger = $"{satir.GetEvrakMasrafToplam()}";
                    break;
                case enum_DegerTipi.otv_toplam:
                    yeni_deger = $"{satir.GetEvrakOtvToplam()}";
                    break;
                case enum_DegerTipi.yekun:
                    yeni_deger = $"{satir.GetEvrakYekun(_mikrouygulamabilgileri.vergitanimlari)}";
                    break;
                // Each _yazi_ile case computes the same total as its plain counterpart above and
                // passes the number to GenelUtility.YaziIleTutar, returning that helper's string
                // instead of the interpolated number. The two forms therefore always start from
                // the same computed total.
                case enum_DegerTipi.ara_toplam_yazi_ile:
                    yeni_deger = GenelUtility.YaziIleTutar(satir.GetEvrakAraToplam());
                    break;
                case enum_DegerTipi.iskonto_toplam_yazi_ile:
                    yeni_deger = GenelUtility.YaziIleTutar(satir.GetEvrakIskontoToplam());
                    break;
                // The tax definitions are passed again here, matching the plain kdv_toplam case,
                // so the text and the number come from the same inputs.
                case enum_DegerTipi.kdv_toplam_yazi_ile:
                    yeni_deger = GenelUtility.YaziIleTutar(satir.GetEvrakKdvToplam(_mikrouygulamabilgileri.vergitanimlari));
                    break;
                case enum_DegerTipi.masraf_toplam_yazi_ile:
                    yeni_deger = GenelUtility.YaziIleTutar(satir.GetEvrakMasrafToplam());
                    break;
                case enum_DegerTipi.otv_toplam_yazi_ile:
                    yeni_deger = GenelUtility.YaziIleTutar(satir.GetEvrakOtvToplam());
                    break;
                case enum_DegerTipi.yekun_yazi_ile:
                    yeni_deger = GenelUtility.YaziIleTutar(satir.GetEvrakYekun(_mikrouygulamabilgileri.vergitanimlari));
                    break;
                // KayitID comes from the row itself, not from a database lookup, and is converted
                // to text.
                case enum_DegerTipi.KayitID:
                    yeni_deger = $"{satir.KayitID.ToString()}";
                    break;
                // Every cari_ case reads satir.cari, the account object attached to the row,
                // without any database call. String members from here down to cari_VergiKimlikNo
                // are returned as stored and may be null.
                case enum_DegerTipi.cari_kod:
                    yeni_deger = satir.cari.cari_kod;
                    break;
                case enum_DegerTipi.cari_unvan1:
                    yeni_deger = satir.cari.cari_unvan1;
                    break;
                case enum_DegerTipi.cari_unvan2:
                    yeni_deger = satir.cari.cari_unvan2;
                    break;
                case enum_DegerTipi.cari_muh_kod:
                    yeni_deger = satir.cari.cari_muh_kod;
                    break;
                case enum_DegerTipi.cari_muh_kod1:
                    yeni_deger = satir.cari.cari_muh_kod1;
                    break;
                case enum_DegerTipi.cari_muh_kod2:
                    yeni_deger = satir.cari.cari_muh_kod2;
                    break;
                case enum_DegerTipi.cari_vdaire_adi:
                    yeni_deger = satir.cari.cari_vdaire_adi;
                    break;
                case enum_DegerTipi.cari_vdaire_no:
                    yeni_deger = satir.cari.cari_vdaire_no;
                    break;
                // cari_Ana_cari_kodu and the region, group, representative and sector codes that
                // follow are strings on the cari object and come back unchanged.
                case enum_DegerTipi.cari_Ana_cari_kodu:
                    yeni_deger = satir.cari.cari_Ana_cari_kodu;
                    break;
                case enum_DegerTipi.cari_bolge_kodu:
                    yeni_deger = satir.cari.cari_bolge_kodu;
                    break;
                case enum_DegerTipi.cari_grup_kodu:
                    yeni_deger = satir.cari.cari_grup_kodu;
                    break;
                case enum_DegerTipi.cari_temsilci_kodu:
                    yeni_deger = satir.cari.cari_temsilci_kodu;
                    break;
                case enum_DegerTipi.cari_sektor_kodu:
                    yeni_deger = satir.cari.cari_sektor_kodu;
                    break;
                case enum_DegerTipi.cari_satis_isk_kod:
                    yeni_deger = satir.cari.cari_satis_isk_kod;
                    break;
                case enum_DegerTipi.cari_special1:
                    yeni_deger = satir.cari.cari_special1;
                    break;
                case enum_DegerTipi.cari_special2:
                    yeni_deger = satir.cari.cari_special2;
                    break;
                case enum_DegerTipi.cari_special3:
                    yeni_deger = satir.cari.cari_special3;
                    break;
                case enum_DegerTipi.cari_sicil_no:
                    yeni_deger = satir.cari.cari_sicil_no;
                    break;
                case enum_DegerTipi.cari_VergiKimlikNo:
                    yeni_deger = satir.cari.cari_VergiKimlikNo;
                    break;
                // The three vade_fark_yuz values are interpolated without ToString, so if they are
                // numeric they follow current-culture number formatting.
                case enum_DegerTipi.cari_vade_fark_yuz:
                    yeni_deger = $"{satir.cari.cari_vade_fark_yuz}";
                    break;
                case enum_DegerTipi.cari_vade_fark_yuz1:
                    yeni_deger = $"{satir.cari.cari_vade_fark_yuz1}";
                    break;
                case enum_DegerTipi.cari_vade_fark_yuz2:
                    yeni_deger = $"{satir.cari.cari_vade_fark_yuz2}";
                    break;
                // From here the cari members are converted with ToString inside interpolation,
                // which always produces a non-null string, whatever value the member holds.
                case enum_DegerTipi.cari_tipi:
                    yeni_deger = $"{satir.cari.cari_tipi.ToString()}";
                    break;
                case enum_DegerTipi.cari_doviz_cinsi:
                    yeni_deger = $"{satir.cari.cari_doviz_cinsi.ToString()}";
                    break;
                case enum_DegerTipi.cari_doviz_cinsi1:
                    yeni_deger = $"{satir.cari.cari_doviz_cinsi1.ToString()}";
                    break;
                case enum_DegerTipi.cari_doviz_cinsi2:
                    yeni_deger = $"{satir.cari.cari_doviz_cinsi2.ToString()}";
                    break;
                case enum_DegerTipi.cari_odeme_gunu:
                    yeni_deger = $"{satir.cari.cari_odeme_gunu.ToString()}";
                    break;
                case enum_DegerTipi.cari_hareket_tipi:
                    yeni_deger = $"{satir.cari.cari_hareket_tipi.ToString()}";
                    break;
                case enum_DegerTipi.cari_odemeplan_no:
                    yeni_deger = $"{satir.cari.cari_odemeplan_no.ToString()}";
                    break;
                case enum_DegerTipi.cari_satis_fk:
                    yeni_deger = $"{satir.cari.cari_satis_fk.ToString()}";
                    break;
                case enum_DegerTipi.cari_KurHesapSekli:
                    yeni_deger = $"{satir.cari.cari_KurHesapSekli.ToString()}";
                    break;
                case enum_DegerTipi.cari_odeme_cinsi:
                    yeni_deger = $"{satir.cari.cari_odeme_cinsi.ToString()}";
                    break;
                // These two cases return the address numbers stored on the cari object itself.
                // They do not search CariAdresleri, unlike the sevk_adr_ cases further down, which
                // search by satir.sevkadresno.
                case enum_DegerTipi.cari_fatura_adres_no:
                    yeni_deger = $"{satir.cari.cari_fatura_adres_no.ToString()}";
                    break;
                case enum_DegerTipi.cari_sevk_adres_no:
                    yeni_deger = $"{satir.cari.cari_sevk_adres_no.ToString()}";
                    break;
                // Bank account, mobile phone and e-mail members are plain strings passed through
                // unchanged.
                case enum_DegerTipi.cari_banka_hesapno1:
                    yeni_deger = satir.cari.cari_banka_hesapno1;
                    break;
                case enum_DegerTipi.cari_CepTel:
                    yeni_deger = satir.cari.cari_CepTel;
                    break;
                case enum_DegerTipi.cari_Email:
                    yeni_deger = satir.cari.cari_Email;
                    break;
                // The two default depot members are converted to text. They come from the cari
                // object, not from the row's kaynakdepo or hedefdepo, so they can differ from the
                // depots set on the row.
                case enum_DegerTipi.cari_VarsayilanGirisDepo:
                    yeni_deger = $"{satir.cari.cari_VarsayilanGirisDepo.ToString()}";
                    break;
                case enum_DegerTipi.cari_VarsayilanCikisDepo:
                    yeni_deger = $"{satir.cari.cari_VarsayilanCikisDepo.ToString()}";
                    break;

                // Every sto_ case calls StokData.GetStok with the form's connection details, the
                // Mikro company database name and satir.stokhizmetkodu, then reads one member of
                // the returned object. Each case runs its own query. If GetStok returns null,
                // reading the member throws NullReferenceException, so satir.stokhizmetkodu is
                // expected to name an existing stock code when an sto_ selector is used.
                case enum_DegerTipi.sto_kod:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_kod;
                    break;
                case enum_DegerTipi.sto_isim:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_isim;
                    break;
                // The selector sto_perakende_vergi reads the member sto_perakende_vergi_yeni, and
                // sto_toptan_vergi below reads sto_toptan_vergi_yeni. The selector name and the
                // member name differ, so renaming either side must keep this pairing.
                case enum_DegerTipi.sto_perakende_vergi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_perakende_vergi_yeni.ToString()}";
                    break;
                case enum_DegerTipi.sto_toptan_vergi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_toptan_vergi_yeni.ToString()}";
                    break;
                case enum_DegerTipi.sto_kisa_ismi:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_kisa_ismi;
                    break;
                case enum_DegerTipi.sto_yabanci_isim:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_yabanci_isim;
                    break;
                case enum_DegerTipi.sto_sat_cari_kod:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_sat_cari_kod;
                    break;
                // sto_cins, sto_doviz_cinsi and sto_detay_takip are converted with ToString, so
                // their text depends on the member types of the object GetStok returns.
                case enum_DegerTipi.sto_cins:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_cins.ToString()}";
                    break;
                case enum_DegerTipi.sto_doviz_cinsi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_doviz_cinsi.ToString()}";
                    break;
                case enum_DegerTipi.sto_detay_takip:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_detay_takip.ToString()}";
                    break;
                // The four unit slots each expose a name (returned as stored) and a factor
                // (converted to text). Each of the eight cases makes its own GetStok call.
                case enum_DegerTipi.sto_birim1_ad:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim1_ad;
                    break;
                case enum_DegerTipi.sto_birim1_katsayi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim1_katsayi.ToString()}";
                    break;
                case enum_DegerTipi.sto_birim2_ad:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim2_ad;
                    break;
                case enum_DegerTipi.sto_birim2_katsayi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim2_katsayi.ToString()}";
                    break;
                case enum_DegerTipi.sto_birim3_ad:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim3_ad;
                    break;
                case enum_DegerTipi.sto_birim3_katsayi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim3_katsayi.ToString()}";
                    break;
                case enum_DegerTipi.sto_birim4_ad:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim4_ad;
                    break;
                case enum_DegerTipi.sto_birim4_katsayi:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_birim4_katsayi.ToString()}";
                    break;
                // sto_bedenli_takip and sto_renkDetayli are converted to text, while
                // sto_beden_kodu and sto_renk_kodu below are strings returned as stored.
                case enum_DegerTipi.sto_bedenli_takip:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_bedenli_takip.ToString()}";
                    break;
                case enum_DegerTipi.sto_renkDetayli:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_renkDetayli.ToString()}";
                    break;
                case enum_DegerTipi.sto_beden_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_beden_kodu;
                    break;
                case enum_DegerTipi.sto_renk_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_renk_kodu;
                    break;
                // The group, sector, brand, model, producer and shelf codes are string members
                // returned unchanged from the fetched stock object.
                case enum_DegerTipi.sto_altgrup_kod:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_altgrup_kod;
                    break;
                case enum_DegerTipi.sto_anagrup_kod:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_anagrup_kod;
                    break;
                case enum_DegerTipi.sto_sektor_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_sektor_kodu;
                    break;
                case enum_DegerTipi.sto_marka_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_marka_kodu;
                    break;
                case enum_DegerTipi.sto_model_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_model_kodu;
                    break;
                case enum_DegerTipi.sto_uretici_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_uretici_kodu;
                    break;
                case enum_DegerTipi.sto_reyon_kodu:
                    yeni_deger = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_reyon_kodu;
                    break;
                // sto_standartmaliyet is interpolated without ToString or a format, so if it is
                // numeric it follows current-culture number formatting like the row's numeric
                // values.
                case enum_DegerTipi.sto_standartmaliyet:
                    yeni_deger = $"{StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).sto_standartmaliyet}";
                    break;
                // The hiz_ cases use the same key, satir.stokhizmetkodu, but query through
                // HizmetData.GetHizmet. The same code field serves both the stock and the service
                // lookups, and the selector alone decides which table is asked. Each case issues
                // its own call, and a null result makes the member access throw.
                case enum_DegerTipi.hiz_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_kod;
                    break;
                // hiz_tip is converted with ToString, while the name and code members that follow
                // are strings returned as stored.
                case enum_DegerTipi.hiz_tip:
                    yeni_deger = $"{HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_tip.ToString()}";
                    break;
                case enum_DegerTipi.hiz_isim:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_isim;
                    break;
                case enum_DegerTipi.hiz_yabanci_isim:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_yabanci_isim;
                    break;
                case enum_DegerTipi.hiz_tipkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_tipkod;
                    break;
                case enum_DegerTipi.hiz_sinifkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sinifkod;
                    break;
                case enum_DegerTipi.hiz_grupkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_grupkod;
                    break;
                // These members and the ufrs_fark variants further down are all strings read
                // straight from the fetched service object, with no conversion.
                case enum_DegerTipi.hiz_sat_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sat_muh_kod;
                    break;
                case enum_DegerTipi.hiz_sat_iade_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sat_iade_muh_kod;
                    break;
                case enum_DegerTipi.hiz_mal_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_mal_muh_kod;
                    break;
                case enum_DegerTipi.hiz_sat_mal_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sat_mal_muh_kod;
                    break;
                case enum_DegerTipi.hiz_mal_yan_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_mal_yan_muh_kod;
                    break;
                case enum_DegerTipi.hiz_isk_grup:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_isk_grup;
                    break;
                // hiz_KDV, hiz_operasyon_suresi and hiz_oivuygulama go through ToString.
                // hiz_oivtutar is interpolated directly, so if it is numeric it follows
                // current-culture formatting.
                case enum_DegerTipi.hiz_KDV:
                    yeni_deger = $"{HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_KDV.ToString()}";
                    break;
                case enum_DegerTipi.hiz_muh_sat_isk_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_muh_sat_isk_kod;
                    break;
                case enum_DegerTipi.hiz_muh_aIiskmuhkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_muh_aIiskmuhkod;
                    break;
                case enum_DegerTipi.hiz_ilavemasmuhkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_ilavemasmuhkod;
                    break;
                case enum_DegerTipi.hiz_operasyon_suresi:
                    yeni_deger = $"{HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_operasyon_suresi.ToString()}";
                    break;
                case enum_DegerTipi.hiz_oivuygulama:
                    yeni_deger = $"{HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_oivuygulama.ToString()}";
                    break;
                case enum_DegerTipi.hiz_oivtutar:
                    yeni_deger = $"{HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_oivtutar}";
                    break;
                // The seven ufrs_fark members pair one-to-one with the plain account-code members
                // above, and each is returned unchanged.
                case enum_DegerTipi.hiz_sat_ufrs_fark_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sat_ufrs_fark_muh_kod;
                    break;
                case enum_DegerTipi.hiz_sat_iade_ufrs_fark_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sat_iade_ufrs_fark_muh_kod;
                    break;
                case enum_DegerTipi.hiz_mal_ufrs_fark_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_mal_ufrs_fark_muh_kod;
                    break;
                case enum_DegerTipi.hiz_sat_mal_ufrs_fark_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_sat_mal_ufrs_fark_muh_kod;
                    break;
                case enum_DegerTipi.hiz_mal_yan_ufrs_fark_muh_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_mal_yan_ufrs_fark_muh_kod;
                    break;
                case enum_DegerTipi.hiz_muh_sat_ufrs_fark_isk_kod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_muh_sat_ufrs_fark_isk_kod;
                    break;
                case enum_DegerTipi.hiz_muh_aIiskufrs_fark_muhkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_muh_aIiskufrs_fark_muhkod;
                    break;
                case enum_DegerTipi.hiz_ilavemasufrs_fark_muhkod:
                    yeni_deger = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir.stokhizmetkodu).hiz_ilavemasufrs_fark_muhkod;
                    break;
                #region sevkadres
                // Each sevk_adr_ case searches satir.cari.CariAdresleri in order for the first
                // entry whose adr_adres_no equals satir.sevkadresno and stops at the first hit.
                // For example, with entries numbered 1, 2, 2 and sevkadresno 2, the first entry
                // numbered 2 is used and the later one is ignored. If nothing matches, for example
                // with sevkadresno 5, the variable keeps the freshly constructed CariAdres, and
                // its default member values are returned. CariAdresleri must be non-null for the
                // foreach to run.
                case enum_DegerTipi.sevk_adr_adres_no:
                    // A new CariAdres is created before the search so that there is always an
                    // object to read from when no address matches. The requested member is then
                    // read from this default instance instead of throwing.
                    CariAdres sattadr_sevk = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk = item;
                            break;
                        }
                    }
                    // When no address matched, this returns the default instance's adr_adres_no,
                    // not satir.sevkadresno, so the result does not echo the requested number back
                    // in that case.
                    yeni_deger = $"{sattadr_sevk.adr_adres_no}";
                    break;
                // Each case declares its own uniquely named variable because locals declared in
                // one switch section share the scope of the whole switch block. Reusing
                // sattadr_sevk here would be a compile error. The search itself is repeated in
                // full for every selector.
                case enum_DegerTipi.sevk_adr_cari_kod:
                    CariAdres sattadr_sevk2 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk2 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk2.adr_cari_kod;
                    break;
                // Street, road, postal code, district, province and country follow the same
                // search. Each returns the string member as stored, so a match with an empty or
                // null field returns that value unchanged.
                case enum_DegerTipi.sevk_adr_cadde:
                    CariAdres sattadr_sevk3 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk3 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk3.adr_cadde;
                    break;
                case enum_DegerTipi.sevk_adr_sokak:
                    CariAdres sattadr_sevk4 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk4 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk4.adr_sokak;
                    break;
                case enum_DegerTipi.sevk_adr_posta_kodu:
                    CariAdres sattadr_sevk5 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk5 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk5.adr_posta_kodu;
                    break;
                case enum_DegerTipi.sevk_adr_ilce:
                    CariAdres sattadr_sevk6 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk6 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk6.adr_ilce;
                    break;
                case enum_DegerTipi.sevk_adr_il:
                    CariAdres sattadr_sevk7 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk7 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk7.adr_il;
                    break;
                case enum_DegerTipi.sevk_adr_ulke:
                    CariAdres sattadr_sevk8 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk8 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk8.adr_ulke;
                    break;
                // The phone-related members use the same first-match search and return strings
                // unchanged. The fallback object supplies its own defaults when no address number
                // matches.
                case enum_DegerTipi.sevk_adr_tel_ulke_kodu:
                    CariAdres sattadr_sevk9 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk9 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk9.adr_tel_ulke_kodu;
                    break;
                case enum_DegerTipi.sevk_adr_tel_bolge_kodu:
                    CariAdres sattadr_sevk10 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk10 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk10.adr_tel_bolge_kodu;
                    break;
                case enum_DegerTipi.sevk_adr_tel_no1:
                    CariAdres sattadr_sevk11 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk11 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk11.adr_tel_no1;
                    break;
                case enum_DegerTipi.sevk_adr_tel_no2:
                    CariAdres sattadr_sevk12 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk12 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk12.adr_tel_no2;
                    break;
                case enum_DegerTipi.sevk_adr_tel_faxno:
                    CariAdres sattadr_sevk13 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk13 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk13.adr_tel_faxno;
                    break;
                case enum_DegerTipi.sevk_adr_tel_modem:
                    CariAdres sattadr_sevk14 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk14 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk14.adr_tel_modem;
                    break;
                case enum_DegerTipi.sevk_adr_yon_kodu:
                    CariAdres sattadr_sevk15 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk15 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk15.adr_yon_kodu;
                    break;
                // The representative code, private note and visit day are strings read from the
                // matched address or, when nothing matched, from the default instance.
                case enum_DegerTipi.sevk_adr_temsilci_kodu:
                    CariAdres sattadr_sevk16 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk16 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk16.adr_temsilci_kodu;
                    break;
                case enum_DegerTipi.sevk_adr_ozel_not:
                    CariAdres sattadr_sevk17 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk17 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk17.adr_ozel_not;
                    break;
                case enum_DegerTipi.sevk_adr_ziyaretgunu:
                    CariAdres sattadr_sevk18 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk18 = item;
                            break;
                        }
                    }
                    yeni_deger = sattadr_sevk18.adr_ziyaretgunu;
                    break;
                // The GPS latitude and longitude are interpolated without a format, so if they are
                // numeric the decimal separator follows the current culture, for example "41,0"
                // rather than "41.0" under a comma-decimal culture.
                case enum_DegerTipi.sevk_adr_gps_enlem:
                    CariAdres sattadr_sevk19 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk19 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk19.adr_gps_enlem}";
                    break;
                case enum_DegerTipi.sevk_adr_gps_boylam:
                    CariAdres sattadr_sevk20 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk20 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk20.adr_gps_boylam}";
                    break;
                // The distance code, visit period and visit week are interpolated, so they always
                // return a non-null string, even when the fallback instance is used.
                case enum_DegerTipi.sevk_adr_uzaklik_kodu:
                    CariAdres sattadr_sevk21 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk21 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk21.adr_uzaklik_kodu}";
                    break;
                case enum_DegerTipi.sevk_adr_ziyaretperyodu:
                    CariAdres sattadr_sevk22 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk22 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk22.adr_ziyaretperyodu}";
                    break;
                case enum_DegerTipi.sevk_adr_ziyarethaftasi:
                    CariAdres sattadr_sevk23 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk23 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk23.adr_ziyarethaftasi}";
                    break;
                // The seven ziygunu2 members, _1 to _7, each get their own case with the same
                // search. Each result is interpolated, so it is never null.
                case enum_DegerTipi.sevk_adr_ziygunu2_1:
                    CariAdres sattadr_sevk24 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk24 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk24.adr_ziygunu2_1}";
                    break;
                case enum_DegerTipi.sevk_adr_ziygunu2_2:
                    CariAdres sattadr_sevk25 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk25 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk25.adr_ziygunu2_2}";
                    break;
                case enum_DegerTipi.sevk_adr_ziygunu2_3:
                    CariAdres sattadr_sevk26 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk26 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk26.adr_ziygunu2_3}";
                    break;
                case enum_DegerTipi.sevk_adr_ziygunu2_4:
                    CariAdres sattadr_sevk27 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk27 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk27.adr_ziygunu2_4}";
                    break;
                case enum_DegerTipi.sevk_adr_ziygunu2_5:
                    CariAdres sattadr_sevk28 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk28 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk28.adr_ziygunu2_5}";
                    break;
                case enum_DegerTipi.sevk_adr_ziygunu2_6:
                    CariAdres sattadr_sevk29 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk29 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk29.adr_ziygunu2_6}";
                    break;
                case enum_DegerTipi.sevk_adr_ziygunu2_7:
                    CariAdres sattadr_sevk30 = new CariAdres();
                    foreach (CariAdres item in satir.cari.CariAdresleri)
                    {
                        if (item.adr_adres_no == satir.sevkadresno)
                        {
                            sattadr_sevk30 = item;
                            break;
                        }
                    }
                    yeni_deger = $"{sattadr_sevk30.adr_ziygunu2_7}";
                    break;

                    #endregion
            }
            // Returns the value chosen by the switch, or the initial empty string when the
            // selector had no case.
            return yeni_deger;
        }
        #endregion
    }
}
