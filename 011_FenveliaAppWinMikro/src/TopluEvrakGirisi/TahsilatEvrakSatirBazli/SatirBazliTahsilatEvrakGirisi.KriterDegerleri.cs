/*
 * Two string helpers for a row-based collection document form. The first picks one value from a
 * row (or takes a caller-supplied value) by a value-type selector and returns it as text. The
 * second combines a new text with an old one according to an operation type (replace, prepend,
 * append, trim or arithmetic) and returns the combined text. Both work only on strings, so dates
 * and numbers come out in their default text forms. The second method parses them back with the
 * current culture. The only form state used is the currency definitions that the first method
 * reads.
 */
using System;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        // Eski Değeri Getiriyo
        private string KriterAdayYeniDegerBul(IxmeTro.TahsilatEvrakSatir satir, Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi deger_tipi, string ozel_deger)
        {
            // Starts empty, so a value type with no case, and every invoice-line case further
            // down, yields an empty string. A case that copies a string property that is null
            // returns null, not empty.
            string aday_yeni_deger = "";
            // Each case fills the same local and then breaks. No case returns early, so the single
            // return at the end is the only exit.
            switch (deger_tipi)
            {
                // A custom value is passed through unchanged, and the row is not read at all. For
                // every other value type, ozel_deger is ignored.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.OzelDeger: aday_yeni_deger = ozel_deger; break;

                // Dates use a fixed pattern of two-digit day, two-digit month and four-digit year,
                // joined by dots. This fixed text does not depend on culture. Culture still
                // applies later when the second method parses it with DateTime.Parse.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.evraktarih: aday_yeni_deger = satir.evraktarih.ToString("dd.MM.yyyy"); break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.evraknoseri: aday_yeni_deger = satir.evraknoseri; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.evraknosira: aday_yeni_deger = satir.evraknosira.ToString(); break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.belgeno: aday_yeni_deger = satir.belgeno; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.belgetarih: aday_yeni_deger = satir.belgetarih.ToString("dd.MM.yyyy"); break;
                // The currency name and symbol are not stored on the row. They are looked up in
                // the form's currency definitions using the row's currency code. The code case
                // just returns the number itself as text.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.dovizcinsi_doviz_adi:
                    aday_yeni_deger = _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_adi;
                    break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.dovizcinsi_doviz_kod:
                    aday_yeni_deger = satir.dovizcinsi.ToString();
                    break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.dovizcinsi_doviz_sembol:
                    aday_yeni_deger = _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_sembol;
                    break;
                // Concatenating with an empty string gives the value's default text. For a
                // floating-point value, the decimal separator follows the current culture, and
                // this matters when the second method parses it back.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kur: aday_yeni_deger = satir.kur + ""; break;
                // Project, responsibility centre, company and branch values are read through
                // objects nested on the row. Each of these objects must be non-null, or the
                // property access throws NullReferenceException.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.proje_adi: aday_yeni_deger = satir.proje.pro_adi; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.proje_kodu: aday_yeni_deger = satir.proje.pro_kodu; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.sorumlulukmerkezi_adi: aday_yeni_deger = satir.sorumlulukmerkezi.som_isim; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.sorumlulukmerkezi_kodu: aday_yeni_deger = satir.sorumlulukmerkezi.som_kod; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.temsilcikodu: aday_yeni_deger = satir.temsilcikodu; break;
                // The company sequence number and the branch number are converted with ToString.
                // Unlike the plain string fields, they never come back as null.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.firma_sirano: aday_yeni_deger = satir.firma.fir_sirano.ToString(); break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.firma_unvan: aday_yeni_deger = satir.firma.fir_unvan; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.sube_adi: aday_yeni_deger = satir.sube.Sube_adi; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.sube_no: aday_yeni_deger = satir.sube.Sube_no.ToString(); break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama1: aday_yeni_deger = satir.aciklama1; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama2: aday_yeni_deger = satir.aciklama2; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama3: aday_yeni_deger = satir.aciklama3; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama4: aday_yeni_deger = satir.aciklama4; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama5: aday_yeni_deger = satir.aciklama5; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama6: aday_yeni_deger = satir.aciklama6; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama7: aday_yeni_deger = satir.aciklama7; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama8: aday_yeni_deger = satir.aciklama8; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama9: aday_yeni_deger = satir.aciklama9; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.aciklama10: aday_yeni_deger = satir.aciklama10; break;
                // The row-type value is turned into text with its own ToString, so the result is
                // whatever text that type produces.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.satircinsi: aday_yeni_deger = satir.satir_cinsi.ToString(); break;
                // The five generic string, double and bool slots are copied one to one. The
                // numeric and bool slots go through empty-string concatenation; a bool written
                // this way becomes True or False.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_string1: aday_yeni_deger = satir.kriter_string1; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_string2: aday_yeni_deger = satir.kriter_string2; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_string3: aday_yeni_deger = satir.kriter_string3; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_string4: aday_yeni_deger = satir.kriter_string4; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_string5: aday_yeni_deger = satir.kriter_string5; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_double1: aday_yeni_deger = satir.kriter_double1 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_double2: aday_yeni_deger = satir.kriter_double2 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_double3: aday_yeni_deger = satir.kriter_double3 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_double4: aday_yeni_deger = satir.kriter_double4 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_double5: aday_yeni_deger = satir.kriter_double5 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_bool1: aday_yeni_deger = satir.kriter_bool1 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_bool2: aday_yeni_deger = satir.kriter_bool2 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_bool3: aday_yeni_deger = satir.kriter_bool3 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_bool4: aday_yeni_deger = satir.kriter_bool4 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kriter_bool5: aday_yeni_deger = satir.kriter_bool5 + ""; break;
                // The record id is also converted by concatenation, so it gets the same default
                // text form as the numeric slots.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.KayitID: aday_yeni_deger = satir.KayitID + ""; break;

                #region CARİ
                // Every account value is read from satir.cari, so that object must be present for
                // any of these cases. String fields are copied as they are. Numeric fields further
                // down are converted by empty-string concatenation.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_kod: aday_yeni_deger = satir.cari.cari_kod; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_unvan1: aday_yeni_deger = satir.cari.cari_unvan1; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_unvan2: aday_yeni_deger = satir.cari.cari_unvan2; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_muh_kod: aday_yeni_deger = satir.cari.cari_muh_kod; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_muh_kod1: aday_yeni_deger = satir.cari.cari_muh_kod1; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_muh_kod2: aday_yeni_deger = satir.cari.cari_muh_kod2; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_vdaire_adi: aday_yeni_deger = satir.cari.cari_vdaire_adi; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_vdaire_no: aday_yeni_deger = satir.cari.cari_vdaire_no; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_Ana_cari_kodu: aday_yeni_deger = satir.cari.cari_Ana_cari_kodu; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_bolge_kodu: aday_yeni_deger = satir.cari.cari_bolge_kodu; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_grup_kodu: aday_yeni_deger = satir.cari.cari_grup_kodu; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_temsilci_kodu: aday_yeni_deger = satir.cari.cari_temsilci_kodu; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_sektor_kodu: aday_yeni_deger = satir.cari.cari_sektor_kodu; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_satis_isk_kod: aday_yeni_deger = satir.cari.cari_satis_isk_kod; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_special1: aday_yeni_deger = satir.cari.cari_special1; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_special2: aday_yeni_deger = satir.cari.cari_special2; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_special3: aday_yeni_deger = satir.cari.cari_special3; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_sicil_no: aday_yeni_deger = satir.cari.cari_sicil_no; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_VergiKimlikNo: aday_yeni_deger = satir.cari.cari_VergiKimlikNo; break;
                // The percentage, type, currency, day, plan, address and warehouse fields are
                // non-string values. Each is rendered by concatenation, so every one of them
                // yields text rather than null.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_vade_fark_yuz: aday_yeni_deger = satir.cari.cari_vade_fark_yuz + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_vade_fark_yuz1: aday_yeni_deger = satir.cari.cari_vade_fark_yuz1 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_vade_fark_yuz2: aday_yeni_deger = satir.cari.cari_vade_fark_yuz2 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_tipi: aday_yeni_deger = satir.cari.cari_tipi + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_doviz_cinsi: aday_yeni_deger = satir.cari.cari_doviz_cinsi + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_doviz_cinsi1: aday_yeni_deger = satir.cari.cari_doviz_cinsi1 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_doviz_cinsi2: aday_yeni_deger = satir.cari.cari_doviz_cinsi2 + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_odeme_gunu: aday_yeni_deger = satir.cari.cari_odeme_gunu + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_hareket_tipi: aday_yeni_deger = satir.cari.cari_hareket_tipi + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_odemeplan_no: aday_yeni_deger = satir.cari.cari_odemeplan_no + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_satis_fk: aday_yeni_deger = satir.cari.cari_satis_fk + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_KurHesapSekli: aday_yeni_deger = satir.cari.cari_KurHesapSekli + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_odeme_cinsi: aday_yeni_deger = satir.cari.cari_odeme_cinsi + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_fatura_adres_no: aday_yeni_deger = satir.cari.cari_fatura_adres_no + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_sevk_adres_no: aday_yeni_deger = satir.cari.cari_sevk_adres_no + ""; break;
                // The bank account, mobile phone and e-mail fields are strings again. They are
                // copied directly and can come back null.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_banka_hesapno1: aday_yeni_deger = satir.cari.cari_banka_hesapno1; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_CepTel: aday_yeni_deger = satir.cari.cari_CepTel; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_Email: aday_yeni_deger = satir.cari.cari_Email; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_VarsayilanGirisDepo: aday_yeni_deger = satir.cari.cari_VarsayilanGirisDepo + ""; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.cari_VarsayilanCikisDepo: aday_yeni_deger = satir.cari.cari_VarsayilanCikisDepo + ""; break;
                #endregion

                #region FATURA KALEM
                // The invoice-line value types have no source on a collection row. Each breaks
                // without assigning, so it returns the initial empty string.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.odemeplani:break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.fiyatlistesi_aciklama: break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.fiyatlistesi_kdvdahil:break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.fiyatlistesi_sirano: break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kaynakdepo_depo_adi:break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kaynakdepo_depo_no:break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.sevkteslimtarihi: break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.kapamahesapkodu: break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.faturaaciklama: break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.miktar: break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.miktar2: break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.vergi_pntr: break;

                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_DegerTipi.fiyat_fark_mi: break;

                    #endregion
            }
            // Gives back the chosen text, an empty string, or null when a copied string property
            // was null.
            return aday_yeni_deger;
        }

        // Degeri Değiştiriyo
        private string KriterGercekYeniDegerBul(Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi islem_tipi, string yenideger, string eskideger)
        {
            // Starts from the old value, so an operation type with no case, or a failed parse in a
            // guarded case, leaves the old value untouched.
            string gidecek_deger = eskideger;
            switch (islem_tipi)
            {
                // Replace ignores the old value entirely.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.Degistir: gidecek_deger = yenideger; break;
                // Prepend puts the new text first. For example, new "AB" with old "123" gives
                // "AB123". Append does the reverse and gives "123AB".
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.BasinaEkle: gidecek_deger = yenideger + eskideger; break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.SonunaEkle: gidecek_deger = eskideger + yenideger; break;
                // Drops the first N characters, where N is parsed from yenideger; for example,
                // "ABCDE" with "2" gives "CDE". This branch has no try block. Non-numeric text
                // makes int.Parse throw. An N that is negative or longer than the old text makes
                // Substring throw.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.BasindanNkadarKarakterKirp:
                    int kirp = int.Parse(yenideger);
                    gidecek_deger = eskideger.Substring(kirp, eskideger.Length - kirp);
                    break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.BasindanBelirtilenKaraktereKadarKirp:

                    // Finds the first occurrence of the marker and moves one character past its
                    // first character. A miss gives -1, which becomes 0, and the old value is
                    // kept.
                    int geldigi_byte = eskideger.IndexOf(yenideger);
                    geldigi_byte++;
                    // Everything up to and including the first character of the marker is dropped.
                    // For example, "AB-CD" with "-" gives index 2, then 3, then "CD". A
                    // two-character marker such as "--" in "AB--CD" gives "-CD", because only one
                    // character of the marker is removed.
                    if (geldigi_byte > 0)
                    {
                        gidecek_deger = eskideger.Substring(geldigi_byte, eskideger.Length - geldigi_byte);
                    }
                    break;
                // Drops the last N characters; for example, "ABCDE" with "2" gives "ABC". As with
                // the leading trim, a bad number or an N larger than the length throws and is not
                // caught here.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.SonundanNkadarKarakterKirp:
                    int sondan_kirp = int.Parse(yenideger);
                    gidecek_deger = eskideger.Substring(0, eskideger.Length - sondan_kirp);
                    break;
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.SonundanBelirtilenKaraktereKadarKirp:
                    // Uses the last occurrence of the marker. The test is greater than zero, so a
                    // marker found at position 0 leaves the value unchanged, just as a miss does.
                    int toplam = eskideger.LastIndexOf(yenideger);
                    if (toplam > 0)
                    {
                        // Length minus (Length minus toplam) equals toplam, so this keeps the text
                        // before the last marker. For example, "AB-CD-EF" with "-" gives index 5,
                        // so the result is "AB-CD".
                        gidecek_deger = eskideger.Substring(0, eskideger.Length - (eskideger.Length - toplam));
                    }
                    break;
                // Both sides are parsed as doubles with the current culture. If either parse
                // fails, the empty catch leaves the old value in place. For example, old "10" with
                // new "5" gives "15".
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.Topla:
                    try
                    {
                        double gelen_ilk_double = double.Parse(eskideger);
                        double gelen_diger_double = double.Parse(yenideger);
                        gidecek_deger = (gelen_ilk_double + gelen_diger_double) + "";
                    } catch
                    {}
                    break;
                // Subtracts the new value from the old one, not the other way round. For example,
                // old "10" with new "3" gives "7".
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.Cikart:
                    try
                    {
                        double gelen_ilk_double = double.Parse(eskideger);
                        double gelen_diger_double = double.Parse(yenideger);
                        gidecek_deger = (gelen_ilk_double - gelen_diger_double) + "";
                    }
                    catch { }
                    break;
                // Multiplies the two parsed values. For example, old "4" with new "2.5" gives "10"
                // in a culture that uses a dot as its decimal separator.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.Carp:
                    try
                    {
                        double gelen_ilk_double = double.Parse(eskideger);
                        double gelen_diger_double = double.Parse(yenideger);
                        gidecek_deger = (gelen_ilk_double * gelen_diger_double) + "";
                    }
                    catch { }
                    break;
                // Old is divided by new. Dividing a double by zero does not throw. It yields an
                // infinity or NaN value, and that value's text is returned instead of the old
                // value.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.Bol:
                    try
                    {
                        double gelen_ilk_double = double.Parse(eskideger);
                        double gelen_diger_double = double.Parse(yenideger);
                        gidecek_deger = (gelen_ilk_double / gelen_diger_double) + "";
                    }
                    catch { }
                    break;
                // Parses the old value as a date with the current culture and adds a possibly
                // fractional number of days; for example, "1.5" adds 36 hours. The result is the
                // DateTime default text, which includes a time part, not the dd.MM.yyyy form the
                // first method produces.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.GunEkle:
                    try
                    {
                        DateTime gelen_tarih = DateTime.Parse(eskideger);
                        double gelen_double = double.Parse(yenideger);
                        gidecek_deger = gelen_tarih.AddDays(gelen_double) + "";
                    }
                    catch { }
                    break;
                // Subtracts days by adding the negated amount. Parse failures fall back to the old
                // value, and the result uses the same default DateTime text as adding days.
                case Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter.enum_IslemTipi.GunCikart:
                    try
                    {
                        DateTime gelen_tarih = DateTime.Parse(eskideger);
                        double gelen_double = double.Parse(yenideger);
                        gidecek_deger = gelen_tarih.AddDays(-1 * gelen_double) + "";
                    }
                    catch { }
                    break;
            }

            // Returns the combined text, or the unchanged old value when no case applied or a
            // guarded parse failed.
            return gidecek_deger;
        }
    }
}
