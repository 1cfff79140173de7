/*
 * Keeps an in-memory promotion definition, `_promosyontanimi`, in step with the form's editors,
 * using two patterns. General settings are written straight into `genelayarlar` by key whenever an
 * editor changes. Document-level conditions (`evrak_bazli_sartlar`) and line-level free-product
 * entries (`satir_bazli_bedelsiz_urunler`) are lists keyed by their "sart_ismi" value. Picking a
 * name in a list box stores it in `AktifEvrakBazliSart` or `AktifSatirBazliBedelsizUrun` and
 * copies that entry into the editors. Later edits find the entry by the same name and write back
 * to it. Adding or deleting an entry sets `DegisiklikVar` and then calls `EkranBilgiGuncelle`.
 */
#region Using directives

using System;
using System.Windows.Forms;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Data.Abstract;
using DevExpress.XtraEditors.Repository;

using ZendeFen.Core.Data.Sql;

#endregion

namespace Fenvelia.App.Win.Mikro.Ayarlar;

public partial class PromosyonTanimlariForm : DevExpress.XtraEditors.XtraForm
{

	/// <summary>
	/// The list box's SelectedValue is the condition name, and every later lookup uses that name as
	/// its key. A null selection returns early, which leaves the previous active name and editor
	/// contents as they were.
	/// </summary>
	private void lbc_alanlar_SelectedValueChanged(object sender, EventArgs e)
	{
		if (lbc_alanlar.SelectedValue == null)
		{
			return;
		}
		// The active name is stored before the editors are filled. Filling the editors can raise
		// their change handlers, which look up the entry by `AktifEvrakBazliSart`, so those echo
		// writes land on the entry being shown rather than the one shown before.
		AktifEvrakBazliSart = lbc_alanlar.SelectedValue.ToString();
		EvrakBazliSartGuncelle();
	}

	/// <summary>
	/// Scans the whole list and compares each entry's "sart_ismi" to the active name with ordinal
	/// string equality. If no entry matches, the editors keep whatever they showed before. If two
	/// entries shared a name, the last one's values would win, because the loop does not stop at
	/// the first match.
	/// </summary>
	private void EvrakBazliSartGuncelle()
	{
		foreach (Parametreler promosyonEvrakBazliSart in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (promosyonEvrakBazliSart._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart)
			{
				sart_ismi.Text = AktifEvrakBazliSart;
				// Integers read from the entry become the combo boxes' SelectedValue. These are
				// the same int values that `Evrakbazli_sart_tipi_SelectedValueChanged` and
				// `Sart_operator_SelectedValueChanged` unbox and store, so a value survives a
				// round trip.
				evrakbazli_sart_tipi.SelectedValue = promosyonEvrakBazliSart._GetParametre("sart_tipi")._GetInt;
				sart_operator.SelectedValue = promosyonEvrakBazliSart._GetParametre("sart_operator")._GetInt;
				sart_deger.Text = promosyonEvrakBazliSart._GetParametre("sart_deger")._GetString;
				// Amounts are stored as double and shown as decimal, so 12.5 becomes 12.5m. The
				// explicit double-to-decimal conversion throws OverflowException for NaN, infinity
				// or magnitudes beyond decimal's range.
				sart_toplam_minimum_miktar.Value = (decimal)promosyonEvrakBazliSart._GetParametre("sart_toplam_minimum_miktar")._GetDouble;
				sart_toplam_minimum_tutar.Value = (decimal)promosyonEvrakBazliSart._GetParametre("sart_toplam_minimum_tutar")._GetDouble;
				sart_toplam_minimum_cesit.Value = (decimal)promosyonEvrakBazliSart._GetParametre("sart_toplam_minimum_cesit")._GetDouble;
				sart_toplam_minimum_cesit_miktari.Value = (decimal)promosyonEvrakBazliSart._GetParametre("sart_toplam_minimum_cesit_miktari")._GetDouble;
			}
		}
	}

	/// <summary>
	/// Adds a new document-level condition named by te_eklenecek_alan. Every edit handler finds its
	/// target by name, so the name must be new in `evrak_bazli_sartlar` before it is added.
	/// </summary>
	private void sb_alan_ekle_Click(object sender, EventArgs e)
	{
		// Only the exact empty string is refused. A name of just spaces passes this test and is
		// accepted.
		if (te_eklenecek_alan.Text != "")
		{
			bool adKullaniliyor = false;
			// The uniqueness test uses ordinal, case-sensitive `==`, so "Sart" and "sart" count as
			// different names and can both exist.
			foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
			{
				if (item._GetParametre("sart_ismi")._GetString == te_eklenecek_alan.Text)
				{
					adKullaniliyor = true;
					break;
				}
			}
			// The early return skips the duplicate-name message below. That message is reached
			// only when the loop found a match.
			if (!adKullaniliyor)
			{
				_promosyontanimi.evrak_bazli_sart_ekle(te_eklenecek_alan.Text);
				DegisiklikVar = true;
				EkranBilgiGuncelle();
				return;
			}
			MessageBox.Show("Şart adı kullanılmış. Lütfen başka bir şart adı seçiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else
		{
			MessageBox.Show("Eklenecek kaydın adını girmelisiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Deletes the condition selected in the list box after a Yes/No confirmation. With nothing
	/// selected the method does nothing, and answering No leaves the definition and `DegisiklikVar`
	/// untouched.
	/// </summary>
	private void sb_alan_sil_Click(object sender, EventArgs e)
	{
		if (lbc_alanlar.SelectedValue == null)
		{
			return;
		}
		// The name comes from the current selection, which the selection handler has also copied
		// into `AktifEvrakBazliSart`. Deletion is therefore done by name, the same key used for
		// lookups.
		string sart = lbc_alanlar.SelectedValue.ToString();
		DialogResult dialogResult = MessageBox.Show(sart + " şartını silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (dialogResult == DialogResult.Yes)
		{
			_promosyontanimi.evrak_bazli_sart_sil(sart);
			DegisiklikVar = true;
			EkranBilgiGuncelle();
		}
	}

	/// <summary>
	/// Each general-setting handler writes its editor's value into `genelayarlar` under a fixed key
	/// on every change. There is no separate apply step and no validation here, and the key string
	/// must match the one used wherever these settings are read.
	/// </summary>
	private void Te_promosyon_adi_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("promosyon_adi")._SetString = promosyon_adi.Text;
	}

	private void Promosyon_grubu_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("promosyon_grubu")._SetString = promosyon_grubu.Text;
	}

	private void Promosyon_sirasi_EditValueChanged(object sender, EventArgs e)
	{
		// Converting decimal to int truncates toward zero, so a spin value of 3.7 is stored as 3
		// and -2.9 as -2.
		_promosyontanimi.genelayarlar._GetParametre("promosyon_sirasi")._SetInt = (int)promosyon_sirasi.Value;
	}

	private void Promosyon_baslangic_tarihi_ValueChanged(object sender, EventArgs e)
	{
		// The DateTime is stored exactly as the editor reports it. No check here keeps the start
		// date before the end date.
		_promosyontanimi.genelayarlar._GetParametre("promosyon_baslangic_tarihi")._SetDateTime = promosyon_baslangic_tarihi.Value;
	}

	private void Promosyon_bitis_tarihi_ValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("promosyon_bitis_tarihi")._SetDateTime = promosyon_bitis_tarihi.Value;
	}

	private void hedef_baslangic_tarihi_ValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("hedef_baslangic_tarihi")._SetDateTime = hedef_baslangic_tarihi.Value;
	}

	private void hedef_bitis_tarihi_ValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("hedef_bitis_tarihi")._SetDateTime = hedef_bitis_tarihi.Value;
	}

	private void Uygulanacak_cari_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_kodlari")._SetString = uygulanacak_cari_kodlari.Text;
	}

	private void Uygulanacak_ana_cari_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_ana_cari_kodlari")._SetString = uygulanacak_ana_cari_kodlari.Text;
	}

	private void Uygulanacak_cari_grup_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_grup_kodlari")._SetString = uygulanacak_cari_grup_kodlari.Text;
	}

	private void Uygulanacak_cari_sektor_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_sektor_kodlari")._SetString = uygulanacak_cari_sektor_kodlari.Text;
	}

	private void Uygulanacak_cari_bolge_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_bolge_kodlari")._SetString = uygulanacak_cari_bolge_kodlari.Text;
	}

	private void Uygulanacak_odeme_planlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_odeme_planlari")._SetString = uygulanacak_odeme_planlari.Text;
	}

	private void Uygulanacak_depolar_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_depolar")._SetString = uygulanacak_depolar.Text;
	}

	private void Uygulanacak_sorumluluk_merkezleri_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_sorumluluk_merkezleri")._SetString = uygulanacak_sorumluluk_merkezleri.Text;
	}

	private void Uygulanacak_proje_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_proje_kodlari")._SetString = uygulanacak_proje_kodlari.Text;
	}

	private void Uygulanacak_temsilci_kodlari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_temsilci_kodlari")._SetString = uygulanacak_temsilci_kodlari.Text;
	}

	private void Alinan_sipariste_uygula_EditValueChanged(object sender, EventArgs e)
	{
		// Check-box state is stored as a boolean under the key that matches the control's name.
		_promosyontanimi.genelayarlar._GetParametre("alinan_sipariste_uygula")._SetBoolean = alinan_sipariste_uygula.Checked;
	}

	private void Satis_faturasinda_uygula_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("satis_faturasinda_uygula")._SetBoolean = satis_faturasinda_uygula.Checked;
	}

	private void Satis_irsaliyesinde_uygula_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("satis_irsaliyesinde_uygula")._SetBoolean = satis_irsaliyesinde_uygula.Checked;
	}

	private void Siparis_karsilamada_uygula_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("siparis_karsilamada_uygula")._SetBoolean = siparis_karsilamada_uygula.Checked;
	}

	private void Uygulanacak_evrak_kapala_sekli_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The combo-box handlers wrap the unboxing in an empty catch. A SelectedValue that is not
		// a boxed int leaves the stored value unchanged and raises no error.
		try
		{
			// SelectedValue can be null while the combo box is being bound or has no selection, so
			// nothing is written until a real value exists.
			if (uygulanacak_evrak_kapala_sekli.SelectedValue != null)
			{
				_promosyontanimi.genelayarlar._GetParametre("uygulanacak_evrak_kapala_sekli")._SetInt = (int)uygulanacak_evrak_kapala_sekli.SelectedValue;
			}
		}
		catch
		{
		}
	}

	private void Uygulanacak_minimum_evrak_tutari_EditValueChanged(object sender, EventArgs e)
	{
		// Converting decimal to double can lose exactness: 0.1m is stored as the nearest double,
		// not exactly one tenth.
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_minimum_evrak_tutari")._SetDouble = (double)uygulanacak_minimum_evrak_tutari.Value;
	}

	private void Uygulanacak_cari_maksimum_acik_bakiye_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("uygulanacak_cari_maksimum_acik_bakiye")._SetDouble = (double)uygulanacak_cari_maksimum_acik_bakiye.Value;
	}

	/// <summary>
	/// This writes "sart_tipi" into the general settings.
	/// `Evrakbazli_sart_tipi_SelectedValueChanged` writes a key with the same name into the
	/// selected condition entry instead, and the two values are independent.
	/// </summary>
	private void Sart_tipi_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (sart_tipi.SelectedValue != null)
			{
				_promosyontanimi.genelayarlar._GetParametre("sart_tipi")._SetInt = (int)sart_tipi.SelectedValue;
			}
		}
		catch
		{
		}
	}

	private void Evrak_bazli_yuzdesel_iskonto_alani_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (evrak_bazli_yuzdesel_iskonto_alani.SelectedValue != null)
			{
				_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_alani")._SetInt = (int)evrak_bazli_yuzdesel_iskonto_alani.SelectedValue;
			}
		}
		catch
		{
		}
	}

	private void Evrak_bazli_yuzdesel_iskonto_uygulama_alani_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (evrak_bazli_yuzdesel_iskonto_uygulama_alani.SelectedValue != null)
			{
				_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_uygulama_alani")._SetInt = (int)evrak_bazli_yuzdesel_iskonto_uygulama_alani.SelectedValue;
			}
		}
		catch
		{
		}
	}

	private void Evrak_bazli_tutar_iskontosu_alani_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (evrak_bazli_tutar_iskontosu_alani.SelectedValue != null)
			{
				_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_tutar_iskontosu_alani")._SetInt = (int)evrak_bazli_tutar_iskontosu_alani.SelectedValue;
			}
		}
		catch
		{
		}
	}

	private void Evrak_bazli_yuzdesel_iskonto_uygula_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_uygula")._SetBoolean = evrak_bazli_yuzdesel_iskonto_uygula.Checked;
	}

	private void Evrak_bazli_tutar_iskontosu_uygula_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_tutar_iskontosu_uygula")._SetBoolean = evrak_bazli_tutar_iskontosu_uygula.Checked;
	}

	private void Evrak_bazli_bedelsiz_urun_uygula_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_uygula")._SetBoolean = evrak_bazli_bedelsiz_urun_uygula.Checked;
	}

	private void Evrak_bazli_yuzdesel_iskonto_yuzdesi_EditValueChanged(object sender, EventArgs e)
	{
		// The percentage is stored as the raw spin value, so 15 stays 15.0. Nothing here scales it
		// to a fraction or limits it to 0–100.
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_yuzdesel_iskonto_yuzdesi")._SetDouble = (double)evrak_bazli_yuzdesel_iskonto_yuzdesi.Value;
	}

	private void Evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari")._SetDouble = (double)evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari.Value;
	}

	private void Evrak_bazli_bedelsiz_urun_miktar_EditValueChanged(object sender, EventArgs e)
	{
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_miktar")._SetDouble = (double)evrak_bazli_bedelsiz_urun_miktar.Value;
	}

	private void Evrak_bazli_bedelsiz_urun_stok_kodu_EditValueChanged(object sender, EventArgs e)
	{
		// The stock code is stored as free text. This handler does not check it against any
		// product list.
		_promosyontanimi.genelayarlar._GetParametre("evrak_bazli_bedelsiz_urun_stok_kodu")._SetString = evrak_bazli_bedelsiz_urun_stok_kodu.Text;
	}

	/// <summary>
	/// The per-condition write handlers share one shape: ignore a null value, ignore a missing
	/// definition, then write into every entry whose name equals `AktifEvrakBazliSart`. Because
	/// names are kept unique on add, at most one entry is normally changed.
	/// </summary>
	private void Evrakbazli_sart_tipi_SelectedValueChanged(object sender, EventArgs e)
	{
		if (evrakbazli_sart_tipi.SelectedValue == null)
		{
			return;
		}
		// This handler can fire while the combo box is being filled, before a definition is
		// assigned. Returning here avoids dereferencing a null `_promosyontanimi`.
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart && evrakbazli_sart_tipi.SelectedValue != null)
			{
				// Unlike the general combo-box handlers, this unboxing is not inside a try block,
				// so a non-int SelectedValue raises InvalidCastException to the caller.
				item._GetParametre("sart_tipi")._SetInt = (int)evrakbazli_sart_tipi.SelectedValue;
			}
		}
	}

	private void Sart_operator_SelectedValueChanged(object sender, EventArgs e)
	{
		if (sart_operator.SelectedValue == null)
		{
			return;
		}
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart && sart_operator.SelectedValue != null)
			{
				item._GetParametre("sart_operator")._SetInt = (int)sart_operator.SelectedValue;
			}
		}
	}

	/// <summary>
	/// Text editors have no null SelectedValue to guard against, so only the missing-definition
	/// case is checked before the value is written.
	/// </summary>
	private void Sart_deger_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart)
			{
				// If `AktifEvrakBazliSart` matches no entry, for example before any selection, the
				// loop writes nothing and the edit is kept only in the editor.
				item._GetParametre("sart_deger")._SetString = sart_deger.Text;
			}
		}
	}
	private void Sart_toplam_minimum_miktar_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}

		foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart)
			{
				// The decimal spin value is stored as double, the type `EvrakBazliSartGuncelle`
				// reads back with `_GetDouble`. Reading and writing must use the same key string
				// for the value to round-trip.
				item._GetParametre("sart_toplam_minimum_miktar")._SetDouble = (double)sart_toplam_minimum_miktar.Value;
			}
		}
	}

	private void Sart_toplam_minimum_cesit_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart)
			{
				item._GetParametre("sart_toplam_minimum_cesit")._SetDouble = (double)sart_toplam_minimum_cesit.Value;
			}
		}
	}

	private void Sart_toplam_minimum_tutar_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.evrak_bazli_sartlar)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifEvrakBazliSart)
			{
				item._GetParametre("sart_toplam_minimum_tutar")._SetDouble = (double)sart_toplam_minimum_tutar.Value;
			}
		}
	}

	/// <summary>
	/// Line-level counterpart of the document-condition selection handler. It sets
	/// `AktifSatirBazliBedelsizUrun` before loading, so change events raised during loading write
	/// back to the entry being shown.
	/// </summary>
	private void Lbc_satir_bazli_SelectedValueChanged(object sender, EventArgs e)
	{
		if (lbc_satir_bazli.SelectedValue == null)
		{
			return;
		}
		AktifSatirBazliBedelsizUrun = lbc_satir_bazli.SelectedValue.ToString();
		SatirBazliSartGuncelle();
	}

	/// <summary>
	/// Copies one line-level entry into the editors, matched by "sart_ismi". Quantity pairs run
	/// from 1 to 24: control `satir_bazli_sart_N_miktar` reads key "sart_N_miktar" and
	/// `satir_bazli_sart_N_bedelsiz` reads "sart_N_bedelsiz". Changing the number of pairs means
	/// keeping the controls, keys and write handlers aligned.
	/// </summary>
	private void SatirBazliSartGuncelle()
	{
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
			{
				satir_bazli_sart_ismi.Text = AktifSatirBazliBedelsizUrun;
				satir_bazli_sart_tipi.SelectedValue = item._GetParametre("sart_tipi")._GetInt;
				satir_bazli_sart_operator.SelectedValue = item._GetParametre("sart_operator")._GetInt;
				satir_bazli_sart_deger.Text = item._GetParametre("sart_deger")._GetString;
				// This key repeats the "satir_bazli_bedelsiz_urun" prefix, while the quantity keys
				// below are written without the "satir_bazli_" prefix that their controls carry.
				satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun.Checked = item._GetParametre("satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun")._GetBoolean;

				satir_bazli_sart_1_miktar.Value = (decimal)item._GetParametre("sart_1_miktar")._GetDouble;
				satir_bazli_sart_2_miktar.Value = (decimal)item._GetParametre("sart_2_miktar")._GetDouble;
				satir_bazli_sart_3_miktar.Value = (decimal)item._GetParametre("sart_3_miktar")._GetDouble;
				satir_bazli_sart_4_miktar.Value = (decimal)item._GetParametre("sart_4_miktar")._GetDouble;
				satir_bazli_sart_5_miktar.Value = (decimal)item._GetParametre("sart_5_miktar")._GetDouble;
				satir_bazli_sart_6_miktar.Value = (decimal)item._GetParametre("sart_6_miktar")._GetDouble;
				satir_bazli_sart_7_miktar.Value = (decimal)item._GetParametre("sart_7_miktar")._GetDouble;
				satir_bazli_sart_8_miktar.Value = (decimal)item._GetParametre("sart_8_miktar")._GetDouble;
				satir_bazli_sart_9_miktar.Value = (decimal)item._GetParametre("sart_9_miktar")._GetDouble;
				satir_bazli_sart_10_miktar.Value = (decimal)item._GetParametre("sart_10_miktar")._GetDouble;
				satir_bazli_sart_11_miktar.Value = (decimal)item._GetParametre("sart_11_miktar")._GetDouble;
				satir_bazli_sart_12_miktar.Value = (decimal)item._GetParametre("sart_12_miktar")._GetDouble;
				satir_bazli_sart_13_miktar.Value = (decimal)item._GetParametre("sart_13_miktar")._GetDouble;
				satir_bazli_sart_14_miktar.Value = (decimal)item._GetParametre("sart_14_miktar")._GetDouble;
				satir_bazli_sart_15_miktar.Value = (decimal)item._GetParametre("sart_15_miktar")._GetDouble;
				satir_bazli_sart_16_miktar.Value = (decimal)item._GetParametre("sart_16_miktar")._GetDouble;
				satir_bazli_sart_17_miktar.Value = (decimal)item._GetParametre("sart_17_miktar")._GetDouble;
				satir_bazli_sart_18_miktar.Value = (decimal)item._GetParametre("sart_18_miktar")._GetDouble;
				satir_bazli_sart_19_miktar.Value = (decimal)item._GetParametre("sart_19_miktar")._GetDouble;
				satir_bazli_sart_20_miktar.Value = (decimal)item._GetParametre("sart_20_miktar")._GetDouble;
				satir_bazli_sart_21_miktar.Value = (decimal)item._GetParametre("sart_21_miktar")._GetDouble;
				satir_bazli_sart_22_miktar.Value = (decimal)item._GetParametre("sart_22_miktar")._GetDouble;
				satir_bazli_sart_23_miktar.Value = (decimal)item._GetParametre("sart_23_miktar")._GetDouble;
				satir_bazli_sart_24_miktar.Value = (decimal)item._GetParametre("sart_24_miktar")._GetDouble;

				// The free-quantity keys mirror the quantity keys one to one, so pair 3 reads
				// "sart_3_miktar" and "sart_3_bedelsiz" together.
				satir_bazli_sart_1_bedelsiz.Value = (decimal)item._GetParametre("sart_1_bedelsiz")._GetDouble;
				satir_bazli_sart_2_bedelsiz.Value = (decimal)item._GetParametre("sart_2_bedelsiz")._GetDouble;
				satir_bazli_sart_3_bedelsiz.Value = (decimal)item._GetParametre("sart_3_bedelsiz")._GetDouble;
				satir_bazli_sart_4_bedelsiz.Value = (decimal)item._GetParametre("sart_4_bedelsiz")._GetDouble;
				satir_bazli_sart_5_bedelsiz.Value = (decimal)item._GetParametre("sart_5_bedelsiz")._GetDouble;
				satir_bazli_sart_6_bedelsiz.Value = (decimal)item._GetParametre("sart_6_bedelsiz")._GetDouble;
				satir_bazli_sart_7_bedelsiz.Value = (decimal)item._GetParametre("sart_7_bedelsiz")._GetDouble;
				satir_bazli_sart_8_bedelsiz.Value = (decimal)item._GetParametre("sart_8_bedelsiz")._GetDouble;
				satir_bazli_sart_9_bedelsiz.Value = (decimal)item._GetParametre("sart_9_bedelsiz")._GetDouble;
				satir_bazli_sart_10_bedelsiz.Value = (decimal)item._GetParametre("sart_10_bedelsiz")._GetDouble;
				satir_bazli_sart_11_bedelsiz.Value = (decimal)item._GetParametre("sart_11_bedelsiz")._GetDouble;
				satir_bazli_sart_12_bedelsiz.Value = (decimal)item._GetParametre("sart_12_bedelsiz")._GetDouble;
				satir_bazli_sart_13_bedelsiz.Value = (decimal)item._GetParametre("sart_13_bedelsiz")._GetDouble;
				satir_bazli_sart_14_bedelsiz.Value = (decimal)item._GetParametre("sart_14_bedelsiz")._GetDouble;
				satir_bazli_sart_15_bedelsiz.Value = (decimal)item._GetParametre("sart_15_bedelsiz")._GetDouble;
				satir_bazli_sart_16_bedelsiz.Value = (decimal)item._GetParametre("sart_16_bedelsiz")._GetDouble;
				satir_bazli_sart_17_bedelsiz.Value = (decimal)item._GetParametre("sart_17_bedelsiz")._GetDouble;
				satir_bazli_sart_18_bedelsiz.Value = (decimal)item._GetParametre("sart_18_bedelsiz")._GetDouble;
				satir_bazli_sart_19_bedelsiz.Value = (decimal)item._GetParametre("sart_19_bedelsiz")._GetDouble;
				satir_bazli_sart_20_bedelsiz.Value = (decimal)item._GetParametre("sart_20_bedelsiz")._GetDouble;
				satir_bazli_sart_21_bedelsiz.Value = (decimal)item._GetParametre("sart_21_bedelsiz")._GetDouble;
				satir_bazli_sart_22_bedelsiz.Value = (decimal)item._GetParametre("sart_22_bedelsiz")._GetDouble;
				satir_bazli_sart_23_bedelsiz.Value = (decimal)item._GetParametre("sart_23_bedelsiz")._GetDouble;
				satir_bazli_sart_24_bedelsiz.Value = (decimal)item._GetParametre("sart_24_bedelsiz")._GetDouble;

				// Both values come from the same matched entry. Like the quantity fields, they are
				// read as double and converted to decimal for the spin editor.
				sart_1_katsayi_olarak_kullan.Checked = item._GetParametre("sart_1_katsayi_olarak_kullan")._GetBoolean;
				maksimum_mf_miktari.Value = (decimal)item._GetParametre("maksimum_mf_miktari")._GetDouble;
			}
		}
	}

	/// <summary>
	/// The line-level write handlers follow the document-condition ones but search
	/// `satir_bazli_bedelsiz_urunler` using `AktifSatirBazliBedelsizUrun`. A selection in one list
	/// never redirects writes made in the other list's editors.
	/// </summary>
	private void Satir_bazli_sart_tipi_SelectedValueChanged(object sender, EventArgs e)
	{
		if (satir_bazli_sart_tipi.SelectedValue == null)
		{
			return;
		}
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun && satir_bazli_sart_tipi.SelectedValue != null)
			{
				item._GetParametre("sart_tipi")._SetInt = (int)satir_bazli_sart_tipi.SelectedValue;
			}
		}
	}

	private void Satir_bazli_sart_operator_SelectedValueChanged(object sender, EventArgs e)
	{
		if (satir_bazli_sart_operator.SelectedValue == null)
		{
			return;
		}
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun && satir_bazli_sart_operator.SelectedValue != null)
			{
				item._GetParametre("sart_operator")._SetInt = (int)satir_bazli_sart_operator.SelectedValue;
			}
		}
	}

	/// <summary>
	/// The value text is stored exactly as typed and is not parsed here. The meaning of
	/// "sart_deger" depends on how the stored type and operator are interpreted where the entry is
	/// used.
	/// </summary>
	private void Satir_bazli_sart_deger_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
			{
				item._GetParametre("sart_deger")._SetString = satir_bazli_sart_deger.Text;
			}
		}
	}

	/// <summary>
	/// Stores the check box under the long key that `SatirBazliSartGuncelle` reads. The two strings
	/// must stay identical for the setting to load back.
	/// </summary>
	private void Satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
			{
				item._GetParametre("satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun")._SetBoolean = satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun.Checked;
			}
		}
	}

	/// <summary>
	/// Each numbered handler writes only its own key. Editing `satir_bazli_sart_2_miktar` to 5, for
	/// example, stores 5.0 under "sart_2_miktar" of the active entry and leaves the other 23
	/// quantities unchanged.
	/// </summary>
	private void Satir_bazli_sart_1_miktar_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
			{
				// Pair 1's quantity is written exactly like the others. Whether it acts as a
				// multiplier is held separately under "sart_1_katsayi_olarak_kullan".
				item._GetParametre("sart_1_miktar")._SetDouble = (double)satir_bazli_sart_1_miktar.Value;
			}
		}
	}

	private void Satir_bazli_sart_2_miktar_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
			{
				// The key number must match the control number. Writing "sart_2_miktar" from
				// another editor would make the value appear under the wrong pair the next time
				// `SatirBazliSartGuncelle` loads this entry.
				item._GetParametre("sart_2_miktar")._SetDouble = (double)satir_bazli_sart_2_miktar.Value;
			}
		}
	}

	private void Satir_bazli_sart_3_miktar_EditValueChanged(object sender, EventArgs e)
	{
		if (_promosyontanimi == null)
		{
			return;
		}
		foreach (Parametreler item in _promosyontanimi.satir_bazli_bedelsiz_urunler)
		{
			if (item._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun)
			{
				// Before any line-level entry is selected, the active name matches nothing and the
				// loop writes nothing. The edit is then kept only in the editor.
				item._GetParametre("sart_3_miktar")._SetDouble = (double)satir_bazli_sart_3_miktar.Value;
			}
		}
	}
}
