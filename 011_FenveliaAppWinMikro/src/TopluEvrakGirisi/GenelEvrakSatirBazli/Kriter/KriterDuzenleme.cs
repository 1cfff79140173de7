/*
 * Keeps the stored import criteria listed by name on the left and edits one of them at a time on
 * the right. The constructor lays out the editors, fills the list with Listele and shows an empty
 * criterion. Picking a name runs Goster, which builds the defaults for that name and lays the
 * stored values over them. Kaydet rebuilds the whole parameter set from the editors, writes it and
 * selects the saved name again. Sil removes every stored row of the selected name and then
 * refreshes. All database work uses the connection settings and company database name held in
 * _mikrouygulamabilgileri.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>
    /// Editor of the stored import criteria (_FENVELIA_PARAMETRELER, 'GenelAktarim' / 'Kriter', one sub group per
    /// criterion, ParametrelerDefault.GenelAktarimKriter): the joiners as choices, the condition and action lists
    /// as the JSON text the import reads back with <see cref="GenelEvrakKriter"/>'s lists. A list that does not
    /// read back as its type is not saved.
    /// </summary>
    public class KriterDuzenleme : XtraForm
    {
        /// <summary>
        /// Connection settings and company database name used by every read, write and delete in
        /// this form.
        /// </summary>
        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        /// <summary>
        /// Holds only criterion names as strings. The selected name is the key that Goster and Sil
        /// work on.
        /// </summary>
        private readonly ListBox lb_kriterler = new ListBox();
        private readonly TextEdit kriter_adi = new TextEdit();
        /// <summary>
        /// The three joiner boxes only ever hold the two enum_Baglac members, so SelectedItem is
        /// one of them or null.
        /// </summary>
        private readonly ComboBox arama_alan1_baglac = BaglacKutusu();
        private readonly ComboBox arama_alan1_alan2_baglac = BaglacKutusu();
        private readonly ComboBox arama_alan2_baglac = BaglacKutusu();
        /// <summary>
        /// The condition and action lists are edited as raw JSON text. Kaydet only checks that the
        /// text parses before saving it.
        /// </summary>
        private readonly MemoEdit arama_alan1 = new MemoEdit();
        private readonly MemoEdit arama_alan2 = new MemoEdit();
        private readonly MemoEdit degistirilecek_alanlar = new MemoEdit();

        public KriterDuzenleme(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            Text = "Kriterler";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(900, 600);

            lb_kriterler.SetBounds(10, 10, 200, 545);
            Controls.Add(lb_kriterler);
            // Running top offset shared by the Satir calls. Each call places one row and moves the
            // offset down.
            int y = 10;
            // Starting at 10, each call adds the editor height plus 8, so y goes 38, 66, 184, 212,
            // 240 and 358. The actions box therefore spans 358 to 508 and stays clear of the
            // buttons at 565.
            Satir("Kriter adı", kriter_adi, ref y, 20);
            Satir("1. grup bağlacı", arama_alan1_baglac, ref y, 20);
            Satir("1. grup koşulları", arama_alan1, ref y, 110);
            Satir("1. ve 2. grup bağlacı", arama_alan1_alan2_baglac, ref y, 20);
            Satir("2. grup bağlacı", arama_alan2_baglac, ref y, 20);
            Satir("2. grup koşulları", arama_alan2, ref y, 110);
            Satir("Yapılacak işlemler", degistirilecek_alanlar, ref y, 150);

            var sb_yeni = new SimpleButton { Text = "Yeni" };
            var sb_kaydet = new SimpleButton { Text = "Kaydet" };
            var sb_sil = new SimpleButton { Text = "Sil" };
            sb_yeni.SetBounds(10, 565, 90, 25);
            sb_kaydet.SetBounds(700, 565, 90, 25);
            sb_sil.SetBounds(800, 565, 90, 25);
            Controls.AddRange(new Control[] { sb_yeni, sb_kaydet, sb_sil });

            // ClearSelected, and clearing the items in Listele, can raise this event with no
            // selected item. The null check keeps Goster from running on that change.
            lb_kriterler.SelectedIndexChanged += (s, e) => { if (lb_kriterler.SelectedItem != null) Goster(lb_kriterler.SelectedItem.ToString()); };
            // New first clears the selection, which the null check above ignores. It then shows
            // the defaults with an empty name, so the next save stores under whatever name is
            // typed.
            sb_yeni.Click += (s, e) => { lb_kriterler.ClearSelected(); Goster(""); };
            sb_kaydet.Click += (s, e) => Kaydet();
            sb_sil.Click += (s, e) => Sil();

            // The list is filled before the empty criterion is shown, so the form opens with no
            // name selected and default values in every editor.
            Listele();
            Goster("");
        }

        /// <summary>
        /// DropDownList style blocks typed text, so the user can only pick Ve or Veya.
        /// </summary>
        private static ComboBox BaglacKutusu()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cb.Items.AddRange(new object[] { enum_Baglac.Ve, enum_Baglac.Veya });
            return cb;
        }

        /// <summary>
        /// Puts a label at x 220 and the editor at x 370 with a width of 520, both at the current
        /// y. It then moves y past the editor, leaving an 8 pixel gap.
        /// </summary>
        private void Satir(string baslik, Control editor, ref int y, int yukseklik)
        {
            Controls.Add(new LabelControl { Text = baslik, Location = new Point(220, y + 3), AutoSize = true });
            editor.SetBounds(370, y, 520, yukseklik);
            Controls.Add(editor);
            y += yukseklik + 8;
        }

        /// <summary>
        /// Each criterion is stored as several rows sharing one sub group. Grouping on
        /// ParametreAltGrubu gives one name per criterion, in name order.
        /// </summary>
        private void Listele()
        {
            // The list is cleared before the query, so on a database error the user sees the
            // message and an empty list rather than old names.
            lb_kriterler.Items.Clear();
            string sqlCumlesi = "SELECT ParametreAltGrubu FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='GenelAktarim' AND ParametreAnaGrubu='Kriter' GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
            try
            {
                using (SqlDB sqlDB = new SqlDB())
                {
                    sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                    using (var command = sqlDB.Connection.CreateCommand())
                    {
                        command.CommandText = sqlCumlesi;
                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                lb_kriterler.Items.Add(SQL.GetSafeString(reader, 0));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// An empty name shows the defaults from ParametrelerDefault without reading the database.
        /// Any other name reads the stored rows over those defaults.
        /// </summary>
        private void Goster(string kriterAdi)
        {
            Parametreler p = ParametrelerDefault.GenelAktarimKriter(kriterAdi);
            if (kriterAdi != "")
                ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, p, "GenelAktarim", "", "Kriter", kriterAdi);
            kriter_adi.Text = kriterAdi;
            // Joiners are stored as integers and cast back to enum_Baglac to select the matching
            // combo item.
            arama_alan1_baglac.SelectedItem = (enum_Baglac)p._GetParametre("arama_alan1_baglac")._GetInt;
            arama_alan1_alan2_baglac.SelectedItem = (enum_Baglac)p._GetParametre("arama_alan1_alan2_baglac")._GetInt;
            arama_alan2_baglac.SelectedItem = (enum_Baglac)p._GetParametre("arama_alan2_baglac")._GetInt;
            arama_alan1.Text = p._GetParametre("arama_alan1")._GetString;
            arama_alan2.Text = p._GetParametre("arama_alan2")._GetString;
            degistirilecek_alanlar.Text = p._GetParametre("degistirilecek_alanlar")._GetString;
        }

        private void Kaydet()
        {
            // The trimmed name is what gets saved and reselected, so leading or trailing spaces
            // never become part of a stored name.
            string ad = kriter_adi.Text.Trim();
            if (ad == "")
            {
                MessageBox.Show("Kriter adı girilmelidir.");
                return;
            }
            try
            {
                // Each parse result is thrown away. An empty list skips the check entirely, and
                // the first JsonException stops the save and shows its message.
                if (arama_alan1.Text.Trim() != "") JsonConvert.DeserializeObject<List<AlanOperatorDeger>>(arama_alan1.Text);
                if (arama_alan2.Text.Trim() != "") JsonConvert.DeserializeObject<List<AlanOperatorDeger>>(arama_alan2.Text);
                if (degistirilecek_alanlar.Text.Trim() != "") JsonConvert.DeserializeObject<List<AlanIslemTipiDeger>>(degistirilecek_alanlar.Text);
            }
            catch (JsonException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Starts from fresh defaults for the name and sets every field, so nothing from a
            // previously shown criterion carries into the save.
            Parametreler p = ParametrelerDefault.GenelAktarimKriter(ad);
            p._GetParametre("kriter_adi")._SetString = ad;
            // A joiner box with nothing selected is saved as Ve.
            p._GetParametre("arama_alan1_baglac")._SetInt = (int)(arama_alan1_baglac.SelectedItem ?? enum_Baglac.Ve);
            p._GetParametre("arama_alan1_alan2_baglac")._SetInt = (int)(arama_alan1_alan2_baglac.SelectedItem ?? enum_Baglac.Ve);
            p._GetParametre("arama_alan2_baglac")._SetInt = (int)(arama_alan2_baglac.SelectedItem ?? enum_Baglac.Ve);
            // The lists are saved exactly as typed. Only the check above trims them.
            p._GetParametre("arama_alan1")._SetString = arama_alan1.Text;
            p._GetParametre("arama_alan2")._SetString = arama_alan2.Text;
            p._GetParametre("degistirilecek_alanlar")._SetString = degistirilecek_alanlar.Text;
            // When ParametreYaz returns false, the editors are left as they are so the user can
            // try again.
            if (!ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, p))
            {
                MessageBox.Show("Kriter kaydedilemedi.");
                return;
            }
            // Reloading the list and selecting the saved name raises SelectedIndexChanged, so
            // Goster reads the criterion back from the database into the editors.
            Listele();
            lb_kriterler.SelectedItem = ad;
        }

        private void Sil()
        {
            if (lb_kriterler.SelectedItem == null) return;
            string ad = lb_kriterler.SelectedItem.ToString();
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(ad + " silinsin mi?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            using (SqlDB sqlDB = new SqlDB())
            {
                sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                using (var command = sqlDB.Connection.CreateCommand())
                {
                    // Removes every parameter row of the criterion in one statement. The name is
                    // passed as a command parameter, not joined into the SQL text.
                    command.CommandText = "DELETE _FENVELIA_PARAMETRELER WHERE ParametreProgram='GenelAktarim' AND ParametreAnaGrubu='Kriter' AND ParametreAltGrubu=@ParametreAltGrubu";
                    command.Parameters.AddWithValue("@ParametreAltGrubu", ad);
                    command.ExecuteNonQuery();
                }
            }
            // After the delete the list is rebuilt and the editors reset to an empty criterion,
            // since the deleted name can no longer be selected.
            Listele();
            Goster("");
        }
    }
}
