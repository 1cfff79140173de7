/*
 * Copies one promotion definition held in _promosyontanimi onto the form's editors, so the screen
 * shows what is stored. EkranBilgiGuncelle reads each value from the genelayarlar parameter set by
 * a string key and assigns it to the control of the same name. It picks the typed getter that fits
 * the control property: strings for Text, booleans for Checked, integers for SelectedValue, and
 * DateTime or a double cast to decimal for Value. After the single fields it rebuilds two list
 * boxes from the evrak_bazli_sartlar and satir_bazli_bedelsiz_urunler collections, showing each
 * entry's sart_ismi. The method only reads _promosyontanimi and never writes back to it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZendeFen.Core;
using ZendeFen.Mikro.ParametreTanimlari;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.Ayarlar
{
    public partial class PromosyonTanimlariForm : DevExpress.XtraEditors.XtraForm
    {
        #region Ekranı Okuna Göre Doldur

        /// <summary>
        /// _promosyontanimi içeriğine göre ekranı doldurur.
        /// </summary>
        private void EkranBilgiGuncelle()
        {
            // The code box is filled from AktifPromosyonKodu rather than from genelayarlar, the
            // only field whose value does not come from the parameter set. Everything after this
            // line reads _promosyontanimi, so a null definition or a null genelayarlar throws
            // NullReferenceException on the next line, after the code box has already been
            // updated.
            promosyon_kodu.Text = AktifPromosyonKodu;
            // Each key string is spelled exactly like the control it feeds, and nothing else links
            // the two. Renaming a control or a stored key without the other makes this line read a
            // different parameter than the one the control stands for. Adding a field means adding
            // a control and a matching line here.
            promosyon_adi.Text = _promosyontanimi.genelayarlar._GetParametre("promosyon_adi")._GetString;
            promosyon_grubu.Text = _promosyontanimi.genelayarlar._GetParametre("promosyon_grubu")._GetString;
            // promosyon_sirasi takes _GetInt even though its property is Value, so it holds a
            // whole number. The numeric editors further down take _GetDouble and go through a
            // decimal cast instead.
            promosyon_sirasi.Value = _promosyontanimi.genelayarlar._GetParametre("promosyon_sirasi")._GetInt;
            // Date editors receive the DateTime getter directly with no conversion, so the stored
            // DateTime is shown as it is. The same pattern repeats for the hedef date pair near
            // the end.
            promosyon_baslangic_tarihi.Value = _promosyontanimi.genelayarlar._GetParametre("promosyon_baslangic_tarihi")._GetDateTime;
            promosyon_bitis_tarihi.Value = _promosyontanimi.genelayarlar._GetParametre("promosyon_bitis_tarihi")._GetDateTime;

            // The uygulanacak_* text fields receive the stored string unchanged. A value holding
            // several codes keeps the format it was saved with, because no splitting or trimming
            // happens here.
            uygulanacak_cari_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_kodlari")._GetString;
            uygulanacak_ana_cari_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_ana_cari_kodlari")._GetString;
            uygulanacak_cari_grup_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_grup_kodlari")._GetString;
            uygulanacak_cari_sektor_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_sektor_kodlari")._GetString;
            uygulanacak_cari_bolge_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_bolge_kodlari")._GetString;
            uygulanacak_odeme_planlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_odeme_planlari")._GetString;
            uygulanacak_depolar.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_depolar")._GetString;
            uygulanacak_sorumluluk_merkezleri.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_sorumluluk_merkezleri")._GetString;
            uygulanacak_proje_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_proje_kodlari")._GetString;
            uygulanacak_temsilci_kodlari.Text = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_temsilci_kodlari")._GetString;
            // Four checkboxes follow, each set from _GetBoolean. Setting Checked can raise the
            // control's change event, and the assignments run top to bottom. Any handler fired
            // here therefore sees controls assigned further down still holding their earlier
            // values.
            alinan_sipariste_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("alinan_sipariste_uygula")._GetBoolean;
            satis_faturasinda_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("satis_faturasinda_uygula")._GetBoolean;
            satis_irsaliyesinde_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("satis_irsaliyesinde_uygula")._GetBoolean;
            siparis_karsilamada_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("siparis_karsilamada_uygula")._GetBoolean;

            // Setting SelectedValue picks the list entry whose value equals the stored integer, so
            // the combo's items must already be loaded before this method runs. The stored number
            // is an item value, not a position in the list.
            uygulanacak_evrak_kapala_sekli.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("uygulanacak_evrak_kapala_sekli")._GetInt;
            // Amounts are read as double and cast explicitly to decimal. The cast keeps at most 15
            // significant digits, so a stored 0.1 arrives as 0.1m rather than its binary
            // expansion. A value such as 1e30, NaN or infinity lies outside decimal's range of
            // about 7.9e28 and throws OverflowException, which stops every assignment below it.
            uygulanacak_minimum_evrak_tutari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("uygulanacak_minimum_evrak_tutari")._GetDouble;
            uygulanacak_cari_maksimum_acik_bakiye.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_maksimum_acik_bakiye")._GetDouble;

            // sart_tipi is loaded like the other selections. Nothing in this method enables or
            // hides dependent editors, so every later field is filled whichever condition type is
            // selected.
            sart_tipi.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("sart_tipi")._GetInt;

            // Three integer selections for the evrak_bazli discount fields. Each relies on its
            // list already containing an item with the stored value, the same as the other
            // SelectedValue assignments.
            evrak_bazli_yuzdesel_iskonto_alani.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_alani")._GetInt;
            evrak_bazli_yuzdesel_iskonto_uygulama_alani.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_uygulama_alani")._GetInt;
            evrak_bazli_tutar_iskontosu_alani.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_tutar_iskontosu_alani")._GetInt;

            // Each of the three evrak_bazli options has its own on/off flag. The matching amount
            // editors below are filled even when the flag is false, so an option that is switched
            // off still shows its last saved numbers.
            evrak_bazli_yuzdesel_iskonto_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_uygula")._GetBoolean;
            evrak_bazli_tutar_iskontosu_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_tutar_iskontosu_uygula")._GetBoolean;
            evrak_bazli_bedelsiz_urun_uygula.Checked = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_uygula")._GetBoolean;

            // Percentage, amount and quantity values all take the double-to-decimal path. A stored
            // 15 for the percentage appears as 15m in the editor, and a stored 2.5 quantity as
            // 2.5m.
            evrak_bazli_yuzdesel_iskonto_yuzdesi.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_yuzdesi")._GetDouble;
            evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari")._GetDouble;
            evrak_bazli_bedelsiz_urun_miktar.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_miktar")._GetDouble;
            evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar")._GetDouble;
            // The key is spelled kaysayi, and the lookup uses this exact string. Changing the
            // spelling here alone would read a different parameter than the one saved under this
            // name.
            evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan.Checked = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan")._GetBoolean;
            evrak_bazli_bedelsiz_urun_stok_kodu.Text = _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_stok_kodu")._GetString;

            // Five aynı*uygulamasiniri limits, one for each grouping level, are all read as double
            // and cast to decimal, so fractional limits keep their fraction on the way to the
            // editor.
            aynicariyeuygulamasiniri.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("aynicariyeuygulamasiniri")._GetDouble;
            aynitemsilciyeuygulamasiniri.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("aynitemsilciyeuygulamasiniri")._GetDouble;
            aynicaribolgeyeuygulamasiniri.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("aynicaribolgeyeuygulamasiniri")._GetDouble;
            aynicarisektoreuygulamasiniri.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("aynicarisektoreuygulamasiniri")._GetDouble;
            aynicarigrubauygulamasiniri.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("aynicarigrubauygulamasiniri")._GetDouble;

            // Six iskonto_n_sil flags, numbered 1 to 6, each go to the checkbox with the same
            // number. The number is part of both the key and the control name, so the two must
            // stay aligned.
            iskonto_1_sil.Checked = _promosyontanimi.genelayarlar._GetParametre("iskonto_1_sil")._GetBoolean;
            iskonto_2_sil.Checked = _promosyontanimi.genelayarlar._GetParametre("iskonto_2_sil")._GetBoolean;
            iskonto_3_sil.Checked = _promosyontanimi.genelayarlar._GetParametre("iskonto_3_sil")._GetBoolean;
            iskonto_4_sil.Checked = _promosyontanimi.genelayarlar._GetParametre("iskonto_4_sil")._GetBoolean;
            iskonto_5_sil.Checked = _promosyontanimi.genelayarlar._GetParametre("iskonto_5_sil")._GetBoolean;
            iskonto_6_sil.Checked = _promosyontanimi.genelayarlar._GetParametre("iskonto_6_sil")._GetBoolean;

            // evrakbazlibedelsiz_grup is an integer selection and evrakbazlibedelsiz_grup_deger a
            // free-text value. They are read independently, and neither assignment here depends on
            // the other's value.
            evrakbazlibedelsiz_grup.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_grup")._GetInt;
            evrakbazlibedelsiz_grup_deger.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_grup_deger")._GetString;

            // The evrakbazlibedelsiz rows come as four families numbered 1 to 30: minimum_miktar,
            // bedelsiz_miktar, bedelsiz_stokkodu and bedelsiz_stoktipi. Slot n of every family is
            // read from the key ending in n, so row 7 is built from minimum_miktar7,
            // bedelsiz_miktar7, bedelsiz_stokkodu7 and bedelsiz_stoktipi7. The slots are written
            // out one by one, so a 31st slot would need a new control and a line in each family.
            evrakbazlibedelsiz_minimum_miktar1.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar1")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar2.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar2")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar3.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar3")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar4.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar4")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar5.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar5")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar6.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar6")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar7.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar7")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar8.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar8")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar9.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar9")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar10.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar10")._GetDouble;

            // Slots 11 to 20 of the minimum_miktar family go through the same double-to-decimal
            // conversion as slots 1 to 10.
            evrakbazlibedelsiz_minimum_miktar11.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar11")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar12.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar12")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar13.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar13")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar14.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar14")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar15.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar15")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar16.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar16")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar17.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar17")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar18.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar18")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar19.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar19")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar20.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar20")._GetDouble;


            // Slots 21 to 30 end the minimum_miktar family. An overflowing value in any slot
            // throws before the bedelsiz_miktar family is reached.
            evrakbazlibedelsiz_minimum_miktar21.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar21")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar22.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar22")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar23.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar23")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar24.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar24")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar25.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar25")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar26.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar26")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar27.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar27")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar28.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar28")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar29.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar29")._GetDouble;
            evrakbazlibedelsiz_minimum_miktar30.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar30")._GetDouble;


            // Each bedelsiz_miktar slot pairs with the minimum_miktar slot of the same number.
            // Every slot is a separate read, so an unused slot simply shows whatever the parameter
            // yields for its key.
            evrakbazlibedelsiz_bedelsiz_miktar1.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar1")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar2.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar2")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar3.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar3")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar4.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar4")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar5.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar5")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar6.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar6")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar7.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar7")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar8.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar8")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar9.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar9")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar10.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar10")._GetDouble;


            // Slots 11 to 20 of the bedelsiz_miktar family, converted like the first ten.
            evrakbazlibedelsiz_bedelsiz_miktar11.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar11")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar12.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar12")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar13.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar13")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar14.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar14")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar15.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar15")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar16.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar16")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar17.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar17")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar18.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar18")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar19.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar19")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar20.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar20")._GetDouble;


            // Slots 21 to 30 close the bedelsiz_miktar family and match minimum_miktar21 to
            // minimum_miktar30 by number.
            evrakbazlibedelsiz_bedelsiz_miktar21.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar21")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar22.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar22")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar23.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar23")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar24.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar24")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar25.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar25")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar26.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar26")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar27.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar27")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar28.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar28")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar29.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar29")._GetDouble;
            evrakbazlibedelsiz_bedelsiz_miktar30.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar30")._GetDouble;


            // Maximum mf amounts for each level. The bolge, sektor and grub limits each have a
            // companion cari_bazli flag read beside them, while the overall limit and the temsilci
            // limit have none.
            evrakbazlibedelsiz_maksimum_mf_miktari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_maksimum_mf_miktari")._GetDouble;
            evrakbazlibedelsiz_temsilci_maksimum_mf_miktari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_temsilci_maksimum_mf_miktari")._GetDouble;
            evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari")._GetDouble;
            evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli")._GetBoolean;
            evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari")._GetDouble;
            evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli")._GetBoolean;
            // This katsayi flag belongs to bedelsiz_miktar1 alone. Slots 2 to 30 get no such flag
            // in this method.
            evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan")._GetBoolean;
            evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari")._GetDouble;
            evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli")._GetBoolean;

            // Stock codes for the thirty slots are copied as plain strings into Text, using the
            // same slot number as the quantity families.
            evrakbazlibedelsiz_bedelsiz_stokkodu1.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu1")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu2.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu2")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu3.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu3")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu4.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu4")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu5.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu5")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu6.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu6")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu7.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu7")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu8.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu8")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu9.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu9")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu10.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu10")._GetString;


            // Stock code slots 11 to 20.
            evrakbazlibedelsiz_bedelsiz_stokkodu11.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu11")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu12.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu12")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu13.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu13")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu14.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu14")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu15.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu15")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu16.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu16")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu17.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu17")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu18.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu18")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu19.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu19")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu20.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu20")._GetString;


            // Stock code slots 21 to 30. Two slots may hold the same code, since each is assigned
            // on its own with no cross-check.
            evrakbazlibedelsiz_bedelsiz_stokkodu21.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu21")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu22.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu22")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu23.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu23")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu24.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu24")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu25.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu25")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu26.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu26")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu27.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu27")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu28.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu28")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu29.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu29")._GetString;
            evrakbazlibedelsiz_bedelsiz_stokkodu30.Text = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu30")._GetString;

            // Thirty stoktipi checkboxes complete each slot. Their numbering must match the slot
            // numbers used in the three families above.
            evrakbazlibedelsiz_bedelsiz_stoktipi1.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi1")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi2.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi2")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi3.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi3")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi4.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi4")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi5.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi5")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi6.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi6")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi7.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi7")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi8.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi8")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi9.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi9")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi10.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi10")._GetBoolean;

            // stoktipi slots 11 to 20, each a plain boolean read.
            evrakbazlibedelsiz_bedelsiz_stoktipi11.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi11")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi12.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi12")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi13.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi13")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi14.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi14")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi15.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi15")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi16.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi16")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi17.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi17")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi18.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi18")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi19.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi19")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi20.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi20")._GetBoolean;

            // stoktipi slots 21 to 30, the last of the numbered slot data.
            evrakbazlibedelsiz_bedelsiz_stoktipi21.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi21")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi22.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi22")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi23.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi23")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi24.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi24")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi25.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi25")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi26.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi26")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi27.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi27")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi28.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi28")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi29.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi29")._GetBoolean;
            evrakbazlibedelsiz_bedelsiz_stoktipi30.Checked = _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi30")._GetBoolean;

            // The Hedef group uses PascalCase keys that again equal the control names. It mixes a
            // flag, two integer selections, text, numeric amounts with CariKarttanOku flags, and
            // two message texts.
            HedefUygula.Checked = _promosyontanimi.genelayarlar._GetParametre("HedefUygula")._GetBoolean;
            // HedefSartTipi and HedefOperator are SelectedValue assignments. Their lists must
            // already hold items with the stored integer values.
            HedefSartTipi.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("HedefSartTipi")._GetInt;
            HedefOperator.SelectedValue = _promosyontanimi.genelayarlar._GetParametre("HedefOperator")._GetInt;
            HedefDeger.Text = _promosyontanimi.genelayarlar._GetParametre("HedefDeger")._GetString;
            // HedefToplamMinimumMiktar and HedefBedelsizUrunMiktar are each followed by a
            // CariKarttanOku flag. The number and the flag are both loaded whichever way the flag
            // is set, so the editor keeps a stored number even while the flag is on.
            HedefToplamMinimumMiktar.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("HedefToplamMinimumMiktar")._GetDouble;
            HedefToplamMinimumMiktarCariKarttanOku.Checked = _promosyontanimi.genelayarlar._GetParametre("HedefToplamMinimumMiktarCariKarttanOku")._GetBoolean;
            HedefBedelsizUrunStokKodu.Text = _promosyontanimi.genelayarlar._GetParametre("HedefBedelsizUrunStokKodu")._GetString;
            HedefBedelsizUrunMiktar.Value = (decimal)_promosyontanimi.genelayarlar._GetParametre("HedefBedelsizUrunMiktar")._GetDouble;
            HedefBedelsizUrunMiktarCariKarttanOku.Checked = _promosyontanimi.genelayarlar._GetParametre("HedefBedelsizUrunMiktarCariKarttanOku")._GetBoolean;
            // The two message texts are copied unchanged into Text, so any line breaks or
            // placeholders saved with them appear as they are.
            HedefPromosyonMesaji.Text = _promosyontanimi.genelayarlar._GetParametre("HedefPromosyonMesaji")._GetString;
            HedefUygulanmisPromosyonMesaji.Text = _promosyontanimi.genelayarlar._GetParametre("HedefUygulanmisPromosyonMesaji")._GetString;

            // The hedef date pair is read separately from the promotion's own start and end dates,
            // and the two ranges are not compared here.
            hedef_baslangic_tarihi.Value = _promosyontanimi.genelayarlar._GetParametre("hedef_baslangic_tarihi")._GetDateTime;
            hedef_bitis_tarihi.Value = _promosyontanimi.genelayarlar._GetParametre("hedef_bitis_tarihi")._GetDateTime;


            // Clearing first makes the call repeatable. Calling EkranBilgiGuncelle again, for
            // example after switching to another promotion, replaces the list instead of appending
            // a second copy of every condition.
            lbc_alanlar.Items.Clear();
            // Entries are added in the collection's enumeration order, and only the sart_ismi text
            // is stored. A list position is therefore the only link back to its Parametreler
            // object, and any code that maps a selected index to a condition depends on this same
            // order.
            foreach (Parametreler p in _promosyontanimi.evrak_bazli_sartlar)
            {
                // Two conditions with the same sart_ismi show as identical lines, because the list
                // holds names and not the objects themselves. An empty collection leaves the list
                // empty.
                lbc_alanlar.Items.Add(p._GetParametre("sart_ismi")._GetString);
            }

            // The second list is cleared for the same reason as the first, so repeated calls never
            // stack satir_bazli entries.
            lbc_satir_bazli.Items.Clear();
            // The satir_bazli collection is walked in its own enumeration order, so list index n
            // matches the nth entry of satir_bazli_bedelsiz_urunler.
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler)
            {
                // Only the sart_ismi string is shown. These entries use the same key name as the
                // evrak_bazli conditions, so both lists are filled by the same kind of read.
                lbc_satir_bazli.Items.Add(p._GetParametre("sart_ismi")._GetString);
            }
        }

        #endregion Ekranı Okuna Göre Doldur
    }
}
