/*
 * Event handlers for a promotion-definition form that copy each edited control's value into a
 * named parameter of the loaded definition `_promosyontanimi`. Most handlers write into its
 * `genelayarlar` collection under a key that matches the control's own name. Decimal spin values
 * are cast to double or int, text is stored as entered, and checkbox state is stored as a boolean.
 * Three handlers instead walk a list of row-based free items or document-based conditions and
 * update only the entries whose "sart_ismi" equals the currently active name. The handlers keep no
 * state of their own and depend on `_promosyontanimi` being assigned before any control raises an
 * event; only the three list-based handlers return early when it is null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;

namespace Fenvelia.App.Win.Mikro.Ayarlar;

public partial class PromosyonTanimlariForm
{
    /// <summary>
    /// Stock-code slots 8 through 30 share one pattern and differ only in the index in both the
    /// control and the key. Each edit rewrites the matching "evrakbazlibedelsiz_bedelsiz_stokkoduN"
    /// parameter with the editor's current Text, with no trimming or validation. Adding a slot
    /// means adding a control, a handler and a key with the same number.
    /// </summary>
    private void evrakbazlibedelsiz_bedelsiz_stokkodu8_EditValueChanged(object sender, EventArgs e)
    {
        // The write goes straight into the loaded definition, with no buffering. Whatever reads
        // `genelayarlar` afterwards sees the text as it stood after the most recent edit.
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu8")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu8.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu9_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu9")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu9.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu10_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu10")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu10.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu11_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu11")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu11.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu12_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu12")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu12.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu13_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu13")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu13.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu14_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu14")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu14.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu15_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu15")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu15.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu16_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu16")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu16.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu17_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu17")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu17.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu18_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu18")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu18.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu19_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu19")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu19.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu20_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu20")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu20.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu21_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu21")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu21.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu22_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu22")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu22.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu23_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu23")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu23.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu24_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu24")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu24.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu25_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu25")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu25.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu26_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu26")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu26.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu27_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu27")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu27.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu28_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu28")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu28.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu29_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu29")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu29.Text;
    }

    private void evrakbazlibedelsiz_bedelsiz_stokkodu30_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu30")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu30.Text;
    }

    /// <summary>
    /// The four "ayni...uygulamasiniri" handlers store per-account, per-representative, per-region
    /// and per-sector limits as doubles. The same pattern appears again further down for the group
    /// limit.
    /// </summary>
    private void aynicariyeuygulamasiniri_EditValueChanged(object sender, EventArgs e)
    {
        // An explicit decimal-to-double cast keeps ordinary spin values exactly; for example, 2.5m
        // is stored as 2.5.
        _promosyontanimi.genelayarlar._GetParametre("aynicariyeuygulamasiniri")._SetDouble = (double)aynicariyeuygulamasiniri.Value;
    }

    private void aynitemsilciyeuygulamasiniri_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("aynitemsilciyeuygulamasiniri")._SetDouble = (double)aynitemsilciyeuygulamasiniri.Value;
    }

    private void aynicaribolgeyeuygulamasiniri_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("aynicaribolgeyeuygulamasiniri")._SetDouble = (double)aynicaribolgeyeuygulamasiniri.Value;
    }

    private void aynicarisektoreuygulamasiniri_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("aynicarisektoreuygulamasiniri")._SetDouble = (double)aynicarisektoreuygulamasiniri.Value;
    }

    /// <summary>
    /// Unlike the general-settings handlers, this one targets the row-based free-item list. It
    /// changes only entries whose "sart_ismi" equals `AktifSatirBazliBedelsizUrun`, so the checkbox
    /// acts on whichever item is currently active.
    /// </summary>
    private void checkEdit1_EditValueChanged(object sender, EventArgs e)
    {
        // Returns without effect while no definition is loaded, so the loop below never touches a
        // null list owner.
        if (_promosyontanimi == null)
            return;

        foreach (var v in _promosyontanimi.satir_bazli_bedelsiz_urunler)
        {
            // The string `==` comparison is ordinal and case-sensitive. If several entries share
            // the active name, all of them are updated; if none match, nothing changes.
            if (v._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
            {
                v._GetParametre("sart_1_katsayi_olarak_kullan")._SetBoolean = sart_1_katsayi_olarak_kullan.Checked;
            }
        }
    }

    /// <summary>
    /// Follows the same active-item matching as the checkbox handler above, but stores the spin
    /// value as the item's "maksimum_mf_miktari" double.
    /// </summary>
    private void spinEdit1_EditValueChanged(object sender, EventArgs e)
    {
        if (_promosyontanimi == null)
            return;

        foreach (var v in _promosyontanimi.satir_bazli_bedelsiz_urunler)
        {
            if (v._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
            {
                v._GetParametre("maksimum_mf_miktari")._SetDouble = (double)maksimum_mf_miktari.Value;
            }
        }
    }

    /// <summary>
    /// The four "maksimum_mf_miktari" handlers for document, representative, region and sector
    /// store integers. The explicit decimal-to-int cast truncates toward zero, so 3.7 becomes 3. A
    /// value outside the int range throws OverflowException, which these handlers do not catch.
    /// </summary>
    private void evrakbazlibedelsiz_maksimum_mf_miktari_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_maksimum_mf_miktari")._SetInt = (int)evrakbazlibedelsiz_maksimum_mf_miktari.Value;
    }

    private void evrakbazlibedelsiz_temsilci_maksimum_mf_miktari_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_temsilci_maksimum_mf_miktari")._SetInt = (int)evrakbazlibedelsiz_temsilci_maksimum_mf_miktari.Value;

    }

    private void evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari")._SetInt = (int)evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari.Value;
    }

    private void evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari")._SetInt = (int)evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari.Value;
    }

    /// <summary>
    /// Boolean flags are taken from the editor's `Checked` state. Each toggle overwrites the
    /// previous value of the same key.
    /// </summary>
    private void evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan")._SetBoolean = evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan.Checked;
    }

    /// <summary>
    /// The key string is spelled exactly as the control name, "kaysayi" included. Lookups elsewhere
    /// must use this same spelling to read the value back.
    /// </summary>
    private void evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan")._SetBoolean = evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan.Checked;
    }

    private void evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar")._SetDouble = (double)evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar.Value;
    }

    /// <summary>
    /// Targets the document-based condition list and updates only the entry or entries whose
    /// "sart_ismi" equals `AktifEvrakBazliSart`, storing the spin value as a double.
    /// </summary>
    private void sart_toplam_minimum_cesit_miktari_EditValueChanged(object sender, EventArgs e)
    {
        if (_promosyontanimi == null)
            return;

        foreach (var v in _promosyontanimi.evrak_bazli_sartlar)
        {
            if (v._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart)
            {
                v._GetParametre("sart_toplam_minimum_cesit_miktari")._SetDouble = (double)sart_toplam_minimum_cesit_miktari.Value;
            }
        }
    }

    /// <summary>
    /// The "Hedef" handlers that follow all write into `genelayarlar` under keys that start with
    /// "Hedef". This one stores whether that group of settings is switched on.
    /// </summary>
    private void HedefUygula_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefUygula")._SetBoolean = HedefUygula.Checked;
    }
    /// <summary>
    /// `SelectedValue` is skipped when null. The `(int)` cast unboxes, so it succeeds only when the
    /// boxed value is exactly an int. Any other type, or any other exception, is swallowed by the
    /// empty catch, and the parameter keeps its previous value.
    /// </summary>
    private void HedefSartTipi_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (HedefSartTipi.SelectedValue != null)
            {
                _promosyontanimi.genelayarlar._GetParametre("HedefSartTipi")._SetInt = (int)HedefSartTipi.SelectedValue;
            }
        }
        catch { }
    }
    /// <summary>
    /// Uses the same guarded unboxing and silent catch as the condition-type handler, this time for
    /// the operator selection.
    /// </summary>
    private void HedefOperator_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (HedefOperator.SelectedValue != null)
            {
                _promosyontanimi.genelayarlar._GetParametre("HedefOperator")._SetInt = (int)HedefOperator.SelectedValue;
            }
        }
        catch { }
    }
    /// <summary>
    /// The target value is kept as raw text, with no parsing here. Any conversion to a number
    /// happens wherever the parameter is read.
    /// </summary>
    private void HedefDeger_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefDeger")._SetString = HedefDeger.Text;
    }
    /// <summary>
    /// The minimum total is stored as a double converted from the spin editor's decimal value.
    /// </summary>
    private void HedefToplamMinimumMiktar_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefToplamMinimumMiktar")._SetDouble = (double)HedefToplamMinimumMiktar.Value;
    }
    /// <summary>
    /// The free-item stock code and the two message texts below are stored verbatim from the
    /// editors' Text.
    /// </summary>
    private void HedefBedelsizUrunStokKodu_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefBedelsizUrunStokKodu")._SetString = HedefBedelsizUrunStokKodu.Text;
    }
    /// <summary>
    /// The free-item quantity is stored as a double, the same as the minimum total.
    /// </summary>
    private void HedefBedelsizUrunMiktar_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefBedelsizUrunMiktar")._SetDouble = (double)HedefBedelsizUrunMiktar.Value;
    }
    private void HedefPromosyonMesaji_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefPromosyonMesaji")._SetString = HedefPromosyonMesaji.Text;
    }
    private void HedefUygulanmisPromosyonMesaji_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefUygulanmisPromosyonMesaji")._SetString = HedefUygulanmisPromosyonMesaji.Text;
    }

    /// <summary>
    /// The "cari_bazli" flags pair with the region, sector and group maximum-quantity integers,
    /// each stored under its own key next to the related limit.
    /// </summary>
    private void evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli")._SetBoolean = evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli.Checked;
    }

    private void evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli")._SetBoolean = evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli.Checked;
    }


    /// <summary>
    /// Adds the group variant of the limits stored earlier for account, representative, region and
    /// sector, also as a double.
    /// </summary>
    private void aynicarigrubauygulamasiniri_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("aynicarigrubauygulamasiniri")._SetDouble = (double)aynicarigrubauygulamasiniri.Value;
    }

    /// <summary>
    /// The group maximum uses the same truncating decimal-to-int cast as the other maximum-quantity
    /// handlers, with the same overflow behaviour.
    /// </summary>
    private void evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari")._SetInt = (int)evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari.Value;
    }

    private void evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli")._SetBoolean = evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli.Checked;
    }




    /// <summary>
    /// These two flags sit beside the numeric "HedefToplamMinimumMiktar" and
    /// "HedefBedelsizUrunMiktar" parameters under separate keys; setting a flag leaves the stored
    /// numbers unchanged.
    /// </summary>
    private void HedefToplamMinimumMiktarCariKarttanOku_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefToplamMinimumMiktarCariKarttanOku")._SetBoolean = HedefToplamMinimumMiktarCariKarttanOku.Checked;
    }

    private void HedefBedelsizUrunMiktarCariKarttanOku_EditValueChanged(object sender, EventArgs e)
    {
        _promosyontanimi.genelayarlar._GetParametre("HedefBedelsizUrunMiktarCariKarttanOku")._SetBoolean = HedefBedelsizUrunMiktarCariKarttanOku.Checked;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // The designer's `components` container can be null when the form holds no non-visual
        // components. Managed objects are released only on the `disposing` path, not during
        // finalization.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base form's `Dispose` runs on both paths, after the container, so the form's own
        // resources are released even when `components` is null.
        base.Dispose(disposing);
    }
}
