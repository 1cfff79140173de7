/*
 * Creates party/lot (PARTILOT) records for a chosen stock item and builds barcode label text from
 * the stock's barcode and a party code. The form's fields can be filled by hand, by the YENİ
 * button, or by scanning into tb_barkod_oku. YENİ derives the next party code from the highest
 * stored code with a configured prefix. A scan is tested on Enter or Tab against reading templates
 * loaded into the shared AppBase._BarkodOkumaParametreleri list, and the first template whose
 * stock code resolves fills every field. The card button then checks for an existing party/lot
 * pair and inserts a row inside one transaction, with the column set chosen by
 * AppBase.MikroVersiyonu. Handlers that reach the database open their own connection from
 * _mikrouygulamabilgileri rather than sharing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.BarkodOkuma;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;
using IxmeTro.Win.Form.DevEx.Controllers;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.Mikro.Stoklar
{
    /// <summary>
    /// Fixed-size dialog whose controls carry all working state: stokSecimi1 holds the selected
    /// stock, and parti_kodu, lot_no, parti_aciklama and the two date pickers hold the party data.
    /// The scan handler writes these controls, and the card and label handlers read them back.
    /// </summary>
    public class BarkodOlusturmaForm : XtraForm
    {
        /// <summary>
        /// Supplies the connection settings, the firm database name, the current user number and
        /// the general parameters that every database-touching handler here reads. It is also
        /// handed to stokSecimi1 so the picker can query stocks.
        /// </summary>
        private MikroUygulamaBilgileri _mikrouygulamabilgileri;

        /// <summary>
        /// Receives the raw text of the last scan, as it stood in tb_barkod_oku before control
        /// characters were replaced, and is set just before the box is cleared.
        /// </summary>
        private string okutulan_barkod;

        private IContainer components = null;

        private TextEdit parti_kodu;

        private LabelControl labelControl4;

        /// <summary>
        /// Integer spin editor limited to 1..10000 by the designer settings. Handlers read it
        /// through an (int) cast of Value, and BarkodOku writes it through Text.
        /// </summary>
        private SpinEdit lot_no;

        private LabelControl labelControl5;

        private TextEdit parti_aciklama;

        private LabelControl labelControl2;

        private LabelControl labelControl3;

        private DateTimePicker son_kullanma_tarihi;

        private DateTimePicker uretim_tarihi;

        private LabelControl labelControl6;

        private Button b_parti_lot_karti_ac;

        private Button b_barkod_yazdir;

        private PictureBox pb_barkod;

        /// <summary>
        /// Stock picker whose SelectedItem is read by the card and label handlers and replaced by
        /// BarkodOku on a successful scan.
        /// </summary>
        private StokSecimi stokSecimi1;

        private LabelControl labelControl21;

        private Button b_yeni_parti_kodu;

        /// <summary>
        /// Scan input. Its KeyDown handler runs the template match, and BarkodOku empties it
        /// afterwards so the next scan starts from a blank box.
        /// </summary>
        private TextEdit tb_barkod_oku;

        private LabelControl labelControl1;

        /// <summary>
        /// Count editor limited to 1..10000 by the designer. The constructor raises its start value
        /// from 0 to 1.
        /// </summary>
        private SpinEdit s_adet;

        private LabelControl labelControl7;

        /// <summary>
        /// Builds the dialog around the given application settings. The order matters:
        /// InitializeComponent must run first because it creates every control that the later lines
        /// touch.
        /// </summary>
        public BarkodOlusturmaForm(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            InitializeComponent();
            // The designer code assigns null to this property, so the settings can only be handed
            // to the picker after InitializeComponent has run.
            stokSecimi1.mikrouygulamabilgileri = _mikrouygulamabilgileri;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            // The designer sets EditValue to 0, which is below the editor's MinValue of 1, so the
            // start value is corrected here to 1.
            s_adet.Value = decimal.One;
        }

        /// <summary>
        /// Opens a new PARTILOT card for the selected stock, party code and lot number. Validation
        /// messages stop the handler before any connection is opened. Once the pair is found to be
        /// free, exactly one INSERT runs, and the transaction is committed on success or rolled
        /// back on any exception.
        /// </summary>
        private void B_parti_lot_karti_ac_Click(object sender, EventArgs e)
        {
            // Two separate checks are needed: SelectedItem can be null when nothing is picked, and
            // it can hold an item whose sto_kod is empty.
            if (stokSecimi1.SelectedItem == null)
            {
                MessageBox.Show("Lütfen stok seçiniz!");
                return;
            }
            if (stokSecimi1.SelectedItem.sto_kod == "")
            {
                MessageBox.Show("Lütfen stok seçiniz!");
                return;
            }
            // The lot number is not validated here, because the spin editor already keeps it
            // within its range.
            if (parti_kodu.Text == "")
            {
                MessageBox.Show("Lütfen parti kodu seçiniz!");
                return;
            }
            // The connection is opened against the firm database named in the settings, and the
            // transaction started on it is shared by the existence check and the insert.
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            SqlTransaction transaction = sqlDB.Connection.BeginTransaction();
            try
            {
                // The check runs inside the same transaction, so it reads the same connection
                // state as the insert that follows. The return exits through finally, which closes
                // the connection.
                if (PartiLotKartiVarMi(sqlDB.Connection, transaction, parti_kodu.Text, (int)lot_no.Value))
                {
                    MessageBox.Show("Parti kartı daha önce açılmış!");
                    return;
                }
                // Version 16 or higher takes the column set keyed by pl_Guid and pl_DBCno, which
                // fills pl_uretim_tar. The other branch writes pl_RECid_RECno and pl_RECid_DBCno
                // instead, and it has no production date column.
                if (AppBase.MikroVersiyonu >= 16)
                {
                    // The statement fills pl_Guid with NEWID() and writes the two date columns
                    // with getdate() on the server, so those three values take no parameters. All
                    // other columns are bound by name.
                    SqlCommand komut = new SqlCommand("BEGIN INSERT INTO PARTILOT(" +
                                                                                                                                                "pl_Guid,pl_DBCno,pl_SpecRECno,pl_iptal,pl_fileid,pl_hidden,pl_kilitli,pl_degisti,pl_checksum,pl_create_user,pl_create_date," +
                                                                                                                                                "pl_lastup_user,pl_lastup_date,pl_ozelkod1,pl_ozelkod2,pl_ozelkod3,pl_partikodu,pl_lotno,pl_stokkodu,pl_aciklama,pl_olckalkdeg_deg1," +
                                                                                                                                                "pl_olckalkdeg_deg2,pl_olckalkdeg_deg3,pl_olckalkdeg_deg4,pl_olckalkdeg_deg5,pl_olckalkdeg_deg6,pl_olckalkdeg_deg7,pl_olckalkdeg_deg8,pl_olckalkdeg_deg9,pl_olckalkdeg_deg10,pl_olckalkdeg_aciklama1,pl_olckalkdeg_aciklama2,pl_olckalkdeg_aciklama3,pl_olckalkdeg_aciklama4,pl_olckalkdeg_aciklama5,pl_olckalkdeg_aciklama6," +
                                                                                                                                                "pl_olckalkdeg_aciklama7,pl_olckalkdeg_aciklama8,pl_olckalkdeg_aciklama9,pl_olckalkdeg_aciklama10,pl_son_kullanim_tar,pl_DaraliKilo,pl_SafiKilo,pl_En,pl_Boy,pl_Yukseklik,pl_OzgulAgirlik,pl_kod1,pl_kod2,pl_kod3,pl_kod4,pl_kod5,pl_kod6,pl_kod7,pl_kod8,pl_kod9,pl_kod10,pl_uretim_tar" +
                                                                                                                                                        ")VALUES( " +
                                                                                                                                                "NEWID(),0,@pl_SpecRECno,@pl_iptal,@pl_fileid,@pl_hidden,@pl_kilitli,@pl_degisti,@pl_checksum,@pl_create_user,getdate()," +
                                                                                                                                                "@pl_lastup_user,getdate(),@pl_ozelkod1,@pl_ozelkod2,@pl_ozelkod3,@pl_partikodu,@pl_lotno,@pl_stokkodu,@pl_aciklama,@pl_olckalkdeg_deg1," +
                                                                                                                                                "@pl_olckalkdeg_deg2,@pl_olckalkdeg_deg3,@pl_olckalkdeg_deg4,@pl_olckalkdeg_deg5,@pl_olckalkdeg_deg6,@pl_olckalkdeg_deg7,@pl_olckalkdeg_deg8,@pl_olckalkdeg_deg9,@pl_olckalkdeg_deg10,@pl_olckalkdeg_aciklama1,@pl_olckalkdeg_aciklama2,@pl_olckalkdeg_aciklama3,@pl_olckalkdeg_aciklama4,@pl_olckalkdeg_aciklama5,@pl_olckalkdeg_aciklama6," +
                                                                                                                                                "@pl_olckalkdeg_aciklama7,@pl_olckalkdeg_aciklama8,@pl_olckalkdeg_aciklama9,@pl_olckalkdeg_aciklama10,@pl_son_kullanim_tar,@pl_DaraliKilo,@pl_SafiKilo,@pl_En,@pl_Boy,@pl_Yukseklik,@pl_OzgulAgirlik,@pl_kod1,@pl_kod2,@pl_kod3,@pl_kod4,@pl_kod5,@pl_kod6,@pl_kod7,@pl_kod8,@pl_kod9,@pl_kod10,@pl_uretim_tar " + 
                                                                                                                                                        ") END");
                    // Every flag, counter and measurement column is written as 0, and every
                    // free-text code column is written as "". Only the user, party, lot, stock,
                    // description and date values come from the form or the settings.
                    komut.Parameters.AddWithValue("@pl_SpecRECno", 0);
                    komut.Parameters.AddWithValue("@pl_iptal", 0);
                    // Fixed value written for every row. The other branch writes the same number
                    // at its pl_fileid parameter.
                    komut.Parameters.AddWithValue("@pl_fileid", 153);
                    komut.Parameters.AddWithValue("@pl_hidden", 0);
                    komut.Parameters.AddWithValue("@pl_kilitli", 0);
                    komut.Parameters.AddWithValue("@pl_degisti", 0);
                    komut.Parameters.AddWithValue("@pl_checksum", 0);
                    // The same user number is recorded as both creator and last updater, because
                    // the row is new.
                    komut.Parameters.AddWithValue("@pl_create_user", _mikrouygulamabilgileri.mikrokullanici.User_no);
                    komut.Parameters.AddWithValue("@pl_lastup_user", _mikrouygulamabilgileri.mikrokullanici.User_no);
                    komut.Parameters.AddWithValue("@pl_ozelkod1", "");
                    komut.Parameters.AddWithValue("@pl_ozelkod2", "");
                    komut.Parameters.AddWithValue("@pl_ozelkod3", "");
                    komut.Parameters.AddWithValue("@pl_partikodu", parti_kodu.Text);
                    // A cast from decimal to int truncates toward zero, for example 12.7 becomes
                    // 12. The integer-only spin editor normally holds whole numbers anyway.
                    komut.Parameters.AddWithValue("@pl_lotno", (int)lot_no.Value);
                    komut.Parameters.AddWithValue("@pl_stokkodu", stokSecimi1.SelectedItem.sto_kod);
                    komut.Parameters.AddWithValue("@pl_aciklama", parti_aciklama.Text);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg1", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg2", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg3", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg4", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg5", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg6", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg7", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg8", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg9", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg10", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama1", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama2", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama3", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama4", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama5", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama6", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama7", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama8", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama9", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama10", "");
                    // The picker's Value is a DateTime that includes the time of day, and it is
                    // sent as it stands.
                    komut.Parameters.AddWithValue("@pl_son_kullanim_tar", son_kullanma_tarihi.Value);
                    komut.Parameters.AddWithValue("@pl_DaraliKilo", 0);
                    komut.Parameters.AddWithValue("@pl_SafiKilo", 0);
                    komut.Parameters.AddWithValue("@pl_En", 0);
                    komut.Parameters.AddWithValue("@pl_Boy", 0);
                    komut.Parameters.AddWithValue("@pl_Yukseklik", 0);
                    komut.Parameters.AddWithValue("@pl_OzgulAgirlik", 0);
                    komut.Parameters.AddWithValue("@pl_kod1", "");
                    komut.Parameters.AddWithValue("@pl_kod2", "");
                    komut.Parameters.AddWithValue("@pl_kod3", "");
                    komut.Parameters.AddWithValue("@pl_kod4", "");
                    komut.Parameters.AddWithValue("@pl_kod5", "");
                    komut.Parameters.AddWithValue("@pl_kod6", "");
                    komut.Parameters.AddWithValue("@pl_kod7", "");
                    komut.Parameters.AddWithValue("@pl_kod8", "");
                    komut.Parameters.AddWithValue("@pl_kod9", "");
                    komut.Parameters.AddWithValue("@pl_kod10", "");
                    komut.Parameters.AddWithValue("@pl_uretim_tar", uretim_tarihi.Value);
                    // In ADO.NET a parameter whose Value is null counts as not supplied, and the
                    // command then fails. Any null left after binding, such as a null Text, is
                    // therefore turned into DBNull, so the column gets SQL NULL instead.
                    foreach (SqlParameter item in (DbParameterCollection)komut.Parameters)
                    {
                        if (item.Value == null)
                        {
                            item.IsNullable = true;
                            item.Value = DBNull.Value;
                        }
                    }
                    // The connection and transaction are attached after binding. Both must be set
                    // before execution, because a command on a connection with an open transaction
                    // has to be enlisted in that transaction.
                    komut.Connection = sqlDB.Connection;
                    komut.Transaction = transaction;
                    komut.ExecuteNonQuery();
                }
                else
                {
                    // Pre-16 layout: the row is inserted with pl_RECid_RECno set to 0, and the
                    // UPDATE in the same batch then sets that column to the identity value
                    // SCOPE_IDENTITY() returns for the new row. For example, an identity of 57
                    // leaves pl_RECno 57 and pl_RECid_RECno 57.
                    SqlCommand komut = new SqlCommand("BEGIN INSERT INTO PARTILOT(" +
                                                                                                                                                "pl_RECid_RECno, pl_RECid_DBCno,pl_SpecRECno,pl_iptal,pl_fileid,pl_hidden,pl_kilitli,pl_degisti,pl_checksum,pl_create_user,pl_create_date," +
                                                                                                                                                "pl_lastup_user,pl_lastup_date,pl_ozelkod1,pl_ozelkod2,pl_ozelkod3,pl_partikodu,pl_lotno,pl_stokkodu,pl_aciklama,pl_olckalkdeg_deg1," +
                                                                                                                                                "pl_olckalkdeg_deg2,pl_olckalkdeg_deg3,pl_olckalkdeg_deg4,pl_olckalkdeg_deg5,pl_olckalkdeg_deg6,pl_olckalkdeg_deg7,pl_olckalkdeg_deg8,pl_olckalkdeg_deg9,pl_olckalkdeg_deg10,pl_olckalkdeg_aciklama1,pl_olckalkdeg_aciklama2,pl_olckalkdeg_aciklama3,pl_olckalkdeg_aciklama4,pl_olckalkdeg_aciklama5,pl_olckalkdeg_aciklama6," +
                                                                                                                                                "pl_olckalkdeg_aciklama7,pl_olckalkdeg_aciklama8,pl_olckalkdeg_aciklama9,pl_olckalkdeg_aciklama10,pl_son_kullanim_tar,pl_DaraliKilo,pl_SafiKilo,pl_En,pl_Boy,pl_Yukseklik,pl_OzgulAgirlik,pl_kod1,pl_kod2,pl_kod3,pl_kod4,pl_kod5,pl_kod6,pl_kod7,pl_kod8,pl_kod9,pl_kod10 " +
                                                                                                                                                        ")VALUES(0, " +
                                                                                                                                                "@pl_RECid_DBCno,@pl_SpecRECno,@pl_iptal,@pl_fileid,@pl_hidden,@pl_kilitli,@pl_degisti,@pl_checksum,@pl_create_user,getdate()," +
                                                                                                                                                "@pl_lastup_user,getdate(),@pl_ozelkod1,@pl_ozelkod2,@pl_ozelkod3,@pl_partikodu,@pl_lotno,@pl_stokkodu,@pl_aciklama,@pl_olckalkdeg_deg1," +
                                                                                                                                                "@pl_olckalkdeg_deg2,@pl_olckalkdeg_deg3,@pl_olckalkdeg_deg4,@pl_olckalkdeg_deg5,@pl_olckalkdeg_deg6,@pl_olckalkdeg_deg7,@pl_olckalkdeg_deg8,@pl_olckalkdeg_deg9,@pl_olckalkdeg_deg10,@pl_olckalkdeg_aciklama1,@pl_olckalkdeg_aciklama2,@pl_olckalkdeg_aciklama3,@pl_olckalkdeg_aciklama4,@pl_olckalkdeg_aciklama5,@pl_olckalkdeg_aciklama6," +
                                                                                                                                                "@pl_olckalkdeg_aciklama7,@pl_olckalkdeg_aciklama8,@pl_olckalkdeg_aciklama9,@pl_olckalkdeg_aciklama10,@pl_son_kullanim_tar,@pl_DaraliKilo,@pl_SafiKilo,@pl_En,@pl_Boy,@pl_Yukseklik,@pl_OzgulAgirlik,@pl_kod1,@pl_kod2,@pl_kod3,@pl_kod4,@pl_kod5,@pl_kod6,@pl_kod7,@pl_kod8,@pl_kod9,@pl_kod10 " +
                                                                                                                                                        ")" +
                                                                                                                                                        "UPDATE PARTILOT SET pl_RECid_RECno = (SELECT SCOPE_IDENTITY()) WHERE pl_RECno=(SELECT SCOPE_IDENTITY())" +
                                                                                                                                                        " END");
                    // pl_RECid_DBCno is bound as 0, which matches the literal 0 that the other
                    // branch writes to pl_DBCno.
                    komut.Parameters.AddWithValue("@pl_RECid_DBCno", 0);
                    komut.Parameters.AddWithValue("@pl_SpecRECno", 0);
                    komut.Parameters.AddWithValue("@pl_iptal", 0);
                    komut.Parameters.AddWithValue("@pl_fileid", 153);
                    komut.Parameters.AddWithValue("@pl_hidden", 0);
                    komut.Parameters.AddWithValue("@pl_kilitli", 0);
                    komut.Parameters.AddWithValue("@pl_degisti", 0);
                    komut.Parameters.AddWithValue("@pl_checksum", 0);
                    komut.Parameters.AddWithValue("@pl_create_user", _mikrouygulamabilgileri.mikrokullanici.User_no);
                    komut.Parameters.AddWithValue("@pl_lastup_user", _mikrouygulamabilgileri.mikrokullanici.User_no);
                    komut.Parameters.AddWithValue("@pl_ozelkod1", "");
                    komut.Parameters.AddWithValue("@pl_ozelkod2", "");
                    komut.Parameters.AddWithValue("@pl_ozelkod3", "");
                    komut.Parameters.AddWithValue("@pl_partikodu", parti_kodu.Text);
                    komut.Parameters.AddWithValue("@pl_lotno", (int)lot_no.Value);
                    komut.Parameters.AddWithValue("@pl_stokkodu", stokSecimi1.SelectedItem.sto_kod);
                    komut.Parameters.AddWithValue("@pl_aciklama", parti_aciklama.Text);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg1", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg2", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg3", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg4", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg5", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg6", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg7", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg8", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg9", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_deg10", 0);
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama1", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama2", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama3", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama4", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama5", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama6", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama7", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama8", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama9", "");
                    komut.Parameters.AddWithValue("@pl_olckalkdeg_aciklama10", "");
                    komut.Parameters.AddWithValue("@pl_son_kullanim_tar", son_kullanma_tarihi.Value);
                    komut.Parameters.AddWithValue("@pl_DaraliKilo", 0);
                    komut.Parameters.AddWithValue("@pl_SafiKilo", 0);
                    komut.Parameters.AddWithValue("@pl_En", 0);
                    komut.Parameters.AddWithValue("@pl_Boy", 0);
                    komut.Parameters.AddWithValue("@pl_Yukseklik", 0);
                    komut.Parameters.AddWithValue("@pl_OzgulAgirlik", 0);
                    komut.Parameters.AddWithValue("@pl_kod1", "");
                    komut.Parameters.AddWithValue("@pl_kod2", "");
                    komut.Parameters.AddWithValue("@pl_kod3", "");
                    komut.Parameters.AddWithValue("@pl_kod4", "");
                    komut.Parameters.AddWithValue("@pl_kod5", "");
                    komut.Parameters.AddWithValue("@pl_kod6", "");
                    komut.Parameters.AddWithValue("@pl_kod7", "");
                    komut.Parameters.AddWithValue("@pl_kod8", "");
                    komut.Parameters.AddWithValue("@pl_kod9", "");
                    komut.Parameters.AddWithValue("@pl_kod10", "");
                    // Same null-to-DBNull pass as in the other branch. It has to run here again
                    // because this command was built separately.
                    foreach (SqlParameter item2 in (DbParameterCollection)komut.Parameters)
                    {
                        if (item2.Value == null)
                        {
                            item2.IsNullable = true;
                            item2.Value = DBNull.Value;
                        }
                    }
                    komut.Connection = sqlDB.Connection;
                    komut.Transaction = transaction;
                    komut.ExecuteNonQuery();
                }
                // The commit is reached only after the check and the insert both succeeded without
                // an exception. The success message is shown only after the commit has completed.
                transaction.Commit();
                MessageBox.Show("Parti kartı açıldı!");
            }
            catch (Exception ex)
            {
                // The rollback undoes the insert, and the message shows the full exception text,
                // stack trace included.
                transaction.Rollback();
                MessageBox.Show("Parti kartı açılamadı! Hata : " + ex.ToString());
            }
            finally
            {
                // Runs on every exit path of the try block, including the early return for an
                // existing card.
                sqlDB.ConnectionClose();
            }
        }

        /// <summary>
        /// Reports whether any PARTILOT row has this party code and lot number. The stock code is
        /// not part of the filter, so the same pair used under a different stock still returns
        /// true. The caller must pass an open connection and, if one is active, its transaction.
        /// </summary>
        public static bool PartiLotKartiVarMi(SqlConnection openedconnection, SqlTransaction transaction, string PartiKodu, int LotNo)
        {
            SqlCommand sqlCommand = new SqlCommand("SELECT COUNT(*) FROM PARTILOT WHERE pl_partikodu=@pl_partikodu AND pl_lotno=@pl_lotno", openedconnection, transaction);
            // A null party code is sent as an empty string, so the query then looks for rows whose
            // party code is empty rather than failing on a null parameter.
            sqlCommand.Parameters.AddWithValue("@pl_partikodu", PartiKodu ?? "");
            sqlCommand.Parameters.AddWithValue("@pl_lotno", LotNo);
            // SQL Server returns COUNT(*) as int, so the direct cast matches the scalar type. Any
            // count of 1 or more gives true.
            int kayitSayisi = (int)sqlCommand.ExecuteScalar();
            if (kayitSayisi == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Composes the label text from the first barcode stored for the selected stock with its
        /// first two characters removed, followed by the party code. For example, barcode "AB1234"
        /// and party "P0013" give "1234P0013", and the result is passed to printDoc.
        /// </summary>
        private void B_barkod_yazdir_Click(object sender, EventArgs e)
        {
            string etiketMetni = "";
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            string sto_kod = "";
            // When no stock is selected, SelectedItem is null and the property access throws. The
            // empty catch then leaves sto_kod as "", and the lookup still runs with that empty
            // code.
            try
            {
                sto_kod = stokSecimi1.SelectedItem.sto_kod;
            }
            catch
            {
            }
            // Only the first entry returned by the lookup is used. When no barcode is found, the
            // label text is just the party code.
            List<string> stokBarkodlari = StokData.GetStokBarkodlari(sqlDB.Connection, sto_kod);
            if (stokBarkodlari.Count > 0)
            {
                // Remove(0, 2) keeps the text from index 2 onward.
                etiketMetni = stokBarkodlari[0].Remove(0, 2);
            }
            // The connection is closed before the text is finished, because printDoc needs no
            // database access.
            sqlDB.ConnectionClose();
            etiketMetni += parti_kodu.Text;
            printDoc(etiketMetni);
        }

        private void printDoc(string barkod)
        {
        }

        /// <summary>
        /// Proposes the next party code for the configured prefix and puts it into parti_kodu. It
        /// finds the highest existing code that starts with the prefix, increments the number
        /// inside it, and keeps the total width after the prefix at rakamSayisi characters.
        /// </summary>
        private void B_yeni_parti_kodu_Click(object sender, EventArgs e)
        {
            string partiKodu = "";
            // Both values come from the general parameters. The prefix may be empty. rakamSayisi
            // sets how many characters follow the prefix.
            string partiKoduBasi = _mikrouygulamabilgileri.GenelParametreler._GetParametre("BarkodOlusturmaPartiKoduBasi")._GetString;
            int rakamSayisi = _mikrouygulamabilgileri.GenelParametreler._GetParametre("BarkodOlusturmaPartiKoduRakamSayisi")._GetInt;
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            try
            {
                using (SqlCommand komut = sqlDB.Connection.CreateCommand())
                {
                    // The DESC ordering compares text, so it picks the numerically highest code
                    // only when the codes share one width. Padding every generated code to
                    // rakamSayisi characters is what keeps them at equal width. NOLOCK reads
                    // without waiting on locks held by other writers.
                    komut.CommandText = "SELECT TOP 1 pl_partikodu FROM PARTILOT WITH (NOLOCK) WHERE pl_partikodu like @parti_kodu_basi + '%' ORDER BY pl_partikodu DESC";
                    // A null prefix is bound as "", so LIKE '%' then matches every party code.
                    komut.Parameters.AddWithValue("@parti_kodu_basi", partiKoduBasi ?? "");
                    object sonKodDegeri = komut.ExecuteScalar();
                    // ExecuteScalar returns null when no row matched, and that leads to the
                    // start-of-series branch further down.
                    if (sonKodDegeri != null)
                    {
                        int sayi = 0;
                        string sonKod = sonKodDegeri.ToString();
                        // Replace removes the prefix wherever it occurs in the code, not just at
                        // its start, leaving the part that the number is searched in.
                        if (partiKoduBasi.Length != 0)
                        {
                            sonKod = sonKod.Replace(partiKoduBasi, "");
                        }
                        string sayiMetni = "";
                        sonKod.Substring(sonKod.Length - 1, 1);
                        // This scans for the shortest trailing part that parses as an int. For
                        // "A0012" the first attempts fail, and "0012" parses as 12. Leading zeros
                        // are lost, so sayiMetni is "12".
                        for (int i = 0; i < sonKod.Length; i++)
                        {
                            // The suffix starts at i and runs to the end, so the candidates are
                            // tried from the longest to the shortest.
                            string sonEk = sonKod.Substring(i, sonKod.Length - i);
                            sayi = 0;
                            if (int.TryParse(sonEk, out sayi))
                            {
                                break;
                            }
                        }
                        // sayiMetni is the integer's own text without padding. The Replace below
                        // removes every occurrence of that text from sonKod, not just the trailing
                        // one.
                        sayiMetni = sayi.ToString();
                        // A failed TryParse also sets sayi to 0, so a code with no numeric tail,
                        // such as "ABC", gives sayiMetni "0" and result 1. In that case dolgu
                        // stays "ABC", because the code contains no "0" to remove.
                        if (sayiMetni.Length != 0)
                        {
                            // The value is parsed into a long so that incrementing it cannot
                            // overflow int, for example when the code holds the largest int value.
                            long.TryParse(sayiMetni, out var result);
                            result++;
                            // dolgu is the part of sonKod left around the number, usually the
                            // leading zeros and letters. Its length is subtracted from rakamSayisi so the
                            // total number of characters after the prefix stays at rakamSayisi.
                            string dolgu = sonKod.Replace(sayiMetni, "");
                            // When the incremented number gains a digit (9 to 10, 99 to 100 and so
                            // on), one character is cut from the end of the filler text so the
                            // code keeps its width. Example: prefix "P" and last code "P0009" give
                            // sonKod "0009". The parse yields 9, so sayiMetni is "9" and result is 10.
                            // Removing "9" leaves dolgu "000", trimmed to "00", and "10" is then
                            // appended with a width of rakamSayisi minus 2.
                            if (result == 10 || result == 100 || result == 1000 || result == 10000 || result == 100000 || result == 1000000 || result == 10000000 || result == 100000000 || result == 1000000000 || result == 10000000000L || result == 100000000000L || result == 1000000000000L || result == 10000000000000L || result == 100000000000000L || result == 1000000000000000L || result == 10000000000000000L)
                            {
                                if (dolgu.Length > 0)
                                {
                                    dolgu = dolgu.Substring(0, dolgu.Length - 1);
                                }
                            }
                            // The prefix is not counted in rakamSayisi. rakamSayisi is the number of characters
                            // that follow the prefix.
                            partiKodu = partiKoduBasi + dolgu + GenelUtility.BasiniSifirlaTamamla(result.ToString(), rakamSayisi - dolgu.Length);
                        }
                        else
                        {
                            // Produces the same start-of-series code as the branch for the case
                            // where no matching code was found.
                            partiKodu = partiKoduBasi;
                            for (int j = 0; j < rakamSayisi; j++)
                            {
                                partiKodu += "0";
                            }
                        }
                    }
                    else
                    {
                        // When no code starts with the prefix, the series begins at the prefix
                        // followed by rakamSayisi zeros. For "P" and 4 this is "P0000".
                        partiKodu = partiKoduBasi;
                        for (int k = 0; k < rakamSayisi; k++)
                        {
                            partiKodu += "0";
                        }
                    }
                }
                // Closing here and again after the catch means the connection is closed even when
                // the query fails.
                sqlDB.ConnectionClose();
            }
            catch
            {
            }
            sqlDB.ConnectionClose();
            // The generated code is only placed in the box and nothing is stored; it becomes a
            // card only when the card button is pressed.
            parti_kodu.Text = partiKodu;
        }

        private void Tb_barkod_oku_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter or Tab hands the whole current box text to BarkodOku in one piece.
        /// </summary>
        private void Tb_barkod_oku_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                BarkodOku(tb_barkod_oku.Text);
            }
        }

        /// <summary>
        /// Returns the text that lies between the first occurrence of Baslangic and the next
        /// occurrence of Bitis after it. If Bitis is not found, the result runs to the end. For
        /// example, "XXAB12CDYY" with "AB" and "CD" gives "12", and "XXAB12" with "AB" and "CD"
        /// gives "12" as well.
        /// </summary>
        public string BarkodParcala(string Barkod, string Baslangic, string Bitis)
        {
            string sonuc = "";
            try
            {
                // An empty Baslangic is found at index 0, so the extraction then starts at the
                // beginning of the barcode.
                int baslangicIndex = Barkod.IndexOf(Baslangic);
                if (baslangicIndex != -1)
                {
                    baslangicIndex += Baslangic.Length;
                    string kalan = Barkod.Remove(0, baslangicIndex);
                    // The search for the end marker runs on the text after the start marker, so an
                    // end marker placed before the start marker is not found. An empty Bitis is
                    // found at index 0, so the result is then "".
                    int bitisIndex = kalan.IndexOf(Bitis);
                    if (bitisIndex == -1)
                    {
                        bitisIndex = kalan.Length;
                    }
                    // The catch below turns any exception, such as one from a null argument, into
                    // an empty result.
                    sonuc = kalan.Substring(0, bitisIndex);
                }
            }
            catch
            {
            }
            // The result is "" when the start marker is missing or when an exception occurred, so
            // callers cannot tell those cases from an empty field.
            return sonuc;
        }

        /// <summary>
        /// Matches a scanned string against every reading template in order. For each template it
        /// extracts a stock code, checks that the stock exists, and then extracts the party code,
        /// description, lot number, expiry date and production date. The first template whose stock
        /// code resolves fills the form and ends the loop. Each extraction is wrapped in its own
        /// try, so a failed field leaves its earlier value in place.
        /// </summary>
        private void BarkodOku(string barkodstring)
        {
            // Each control character is replaced by exactly one space, so the string keeps its
            // length. The template length check below therefore still sees the scanned length.
            barkodstring = barkodstring.Replace("\n", " ");
            barkodstring = barkodstring.Replace("\a", " ");
            barkodstring = barkodstring.Replace("\b", " ");
            barkodstring = barkodstring.Replace("\f", " ");
            barkodstring = barkodstring.Replace("\n", " ");
            barkodstring = barkodstring.Replace("\r", " ");
            barkodstring = barkodstring.Replace("\t", " ");
            barkodstring = barkodstring.Replace("\v", " ");
            // The template list is rebuilt from the database on every scan, so edited templates
            // take effect on the next scan without reopening the form.
            InitBarkodOkumaParametreleri();
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            bool eslesti = false;
            // The stock object is replaced on each template pass. The instance created here is
            // only the value held if no template reaches the stock lookup.
            Stok stok = new Stok();
            foreach (BarkodOkumaParametreleri item in AppBase._BarkodOkumaParametreleri)
            {
                bool uzunlukUygun = true;
                // With UzunlukKontrolu on, a template applies only to scans of exactly Uzunluk
                // characters. For example, Uzunluk 20 skips a 19-character scan.
                if (item.UzunlukKontrolu && item.Uzunluk != barkodstring.Length)
                {
                    uzunlukUygun = false;
                }
                if (!uzunlukUygun)
                {
                    continue;
                }
                string stokKodu = "";
                // Start positions are 1-based, and 0 means the field is not configured. Start 3
                // with length 5 on "XX12345YY" gives "12345". When the range runs past the end of
                // the string, Substring throws and the code stays "".
                if (item.StokKoduBaslangic != 0)
                {
                    try
                    {
                        stokKodu = barkodstring.Substring(item.StokKoduBaslangic - 1, item.StokKoduUzunluk);
                    }
                    catch
                    {
                    }
                }
                // Extraction by markers runs after extraction by position, so when a template
                // configures both, the marker result replaces the positional one.
                if (item.StokKoduBaslangicString != "")
                {
                    try
                    {
                        stokKodu = BarkodParcala(barkodstring, item.StokKoduBaslangicString, item.StokKoduBitisString);
                    }
                    catch
                    {
                    }
                }
                // A barcode cut from the scan is looked up in the barcode table. A non-empty
                // bar_stokkodu then replaces any stock code extracted directly, which lets
                // templates identify the stock through its barcode.
                if (item.StokBarkodBaslangic != 0)
                {
                    string barkodKodu = "";
                    try
                    {
                        barkodKodu = barkodstring.Substring(item.StokBarkodBaslangic - 1, item.StokBarkodUzunluk);
                        // This lookup opens its own connection from the settings instead of using
                        // sqlDB.
                        Barkod barkodBilgisi = BarkodData.GetBarkodBilgisi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, barkodKodu);
                        if (barkodBilgisi.bar_stokkodu != "")
                        {
                            stokKodu = barkodBilgisi.bar_stokkodu;
                        }
                    }
                    catch
                    {
                    }
                }
                // The marker-based barcode lookup is checked last, so its stock code wins over
                // every earlier source.
                if (item.StokBarkodBaslangicString != "")
                {
                    string barkodKodu2 = "";
                    try
                    {
                        barkodKodu2 = BarkodParcala(barkodstring, item.StokBarkodBaslangicString, item.StokBarkodBitisString);
                        Barkod barkodBilgisi2 = BarkodData.GetBarkodBilgisi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, barkodKodu2);
                        if (barkodBilgisi2.bar_stokkodu != "")
                        {
                            stokKodu = barkodBilgisi2.bar_stokkodu;
                        }
                    }
                    catch
                    {
                    }
                }
                // The stock is read even when stokKodu is empty, and an empty sto_kod means no match
                // for this template.
                stok = StokData.GetStok(sqlDB.Connection, stokKodu);
                // An empty sto_kod means the extracted code found no stock, so the next template
                // is tried and this one fills nothing.
                if (!(stok.sto_kod != ""))
                {
                    continue;
                }
                // From here on the template counts as matched, and the remaining fields are filled
                // with best effort.
                eslesti = true;
                if (item.PartiKoduBaslangic != 0)
                {
                    try
                    {
                        stok.ekleme_bilgileri.parti_kodu = barkodstring.Substring(item.PartiKoduBaslangic - 1, item.PartiKoduUzunluk);
                    }
                    catch
                    {
                    }
                }
                if (item.PartiKoduBaslangicString != "")
                {
                    try
                    {
                        stok.ekleme_bilgileri.parti_kodu = BarkodParcala(barkodstring, item.PartiKoduBaslangicString, item.PartiKoduBitisString);
                    }
                    catch
                    {
                    }
                }
                if (item.PartiAciklamaBaslangic != 0)
                {
                    try
                    {
                        stok.ekleme_bilgileri.PartiAciklama = barkodstring.Substring(item.PartiAciklamaBaslangic - 1, item.PartiAciklamaUzunluk);
                    }
                    catch
                    {
                    }
                }
                if (item.PartiAciklamaBaslangicString != "")
                {
                    try
                    {
                        stok.ekleme_bilgileri.PartiAciklama = BarkodParcala(barkodstring, item.PartiAciklamaBaslangicString, item.PartiAciklamaBitisString);
                    }
                    catch
                    {
                    }
                }
                if (item.LotNoBaslangic != 0)
                {
                    try
                    {
                        // int.Parse throws on non-digit text, and the empty catch then leaves
                        // lot_no at whatever GetStok put there.
                        stok.ekleme_bilgileri.lot_no = int.Parse(barkodstring.Substring(item.LotNoBaslangic - 1, item.LotNoUzunluk));
                    }
                    catch
                    {
                    }
                }
                if (item.LotNoBaslangicString != "")
                {
                    try
                    {
                        stok.ekleme_bilgileri.lot_no = int.Parse(BarkodParcala(barkodstring, item.LotNoBaslangicString, item.LotNoBitisString));
                    }
                    catch
                    {
                    }
                }
                // Date parts that are not configured, or that fail to parse, fall back to today's
                // year, month and day.
                int sktYil = DateTime.Now.Year;
                int sktAy = DateTime.Now.Month;
                int sktGun = DateTime.Now.Day;
                // The year, month and day of the expiry date are each cut by position only; this
                // handler has no marker-based form for the date parts.
                if (item.SKTYilBaslangic != 0)
                {
                    try
                    {
                        sktYil = int.Parse(barkodstring.Substring(item.SKTYilBaslangic - 1, item.SKTYilUzunluk));
                    }
                    catch
                    {
                    }
                }
                if (item.SKTAyBaslangic != 0)
                {
                    try
                    {
                        sktAy = int.Parse(barkodstring.Substring(item.SKTAyBaslangic - 1, item.SKTAyUzunluk));
                    }
                    catch
                    {
                    }
                }
                if (item.SKTGunBaslangic != 0)
                {
                    try
                    {
                        sktGun = int.Parse(barkodstring.Substring(item.SKTGunBaslangic - 1, item.SKTGunUzunluk));
                    }
                    catch
                    {
                    }
                }
                try
                {
                    // A two-digit year is moved into the 2000s, so "25" becomes 2025. A month or
                    // day of 0 or less becomes 1.
                    if (sktYil < 100)
                    {
                        sktYil += 2000;
                    }
                    if (sktAy <= 0)
                    {
                        sktAy = 1;
                    }
                    if (sktGun <= 0)
                    {
                        sktGun = 1;
                    }
                    // An impossible date, such as month 13 or 31 February, makes the DateTime
                    // constructor throw. The catch then leaves SonKullanimTarihi unchanged.
                    stok.ekleme_bilgileri.SonKullanimTarihi = new DateTime(sktYil, sktAy, sktGun);
                }
                catch
                {
                }
                // The production date uses the same defaults, the same two-digit year rule and the
                // same clamping as the expiry date.
                int uretimYil = DateTime.Now.Year;
                int uretimAy = DateTime.Now.Month;
                int uretimGun = DateTime.Now.Day;
                if (item.UretimYilBaslangic != 0)
                {
                    try
                    {
                        uretimYil = int.Parse(barkodstring.Substring(item.UretimYilBaslangic - 1, item.UretimYilUzunluk));
                    }
                    catch
                    {
                    }
                }
                if (item.UretimAyBaslangic != 0)
                {
                    try
                    {
                        uretimAy = int.Parse(barkodstring.Substring(item.UretimAyBaslangic - 1, item.UretimAyUzunluk));
                    }
                    catch
                    {
                    }
                }
                if (item.UretimGunBaslangic != 0)
                {
                    try
                    {
                        uretimGun = int.Parse(barkodstring.Substring(item.UretimGunBaslangic - 1, item.UretimGunUzunluk));
                    }
                    catch
                    {
                    }
                }
                try
                {
                    if (uretimYil < 100)
                    {
                        uretimYil += 2000;
                    }
                    if (uretimAy <= 0)
                    {
                        uretimAy = 1;
                    }
                    if (uretimGun <= 0)
                    {
                        uretimGun = 1;
                    }
                    stok.ekleme_bilgileri.UretimTarihi = new DateTime(uretimYil, uretimAy, uretimGun);
                }
                catch
                {
                }
                // eslesti is always true at this point, because unmatched templates continue
                // before reaching it, so the first matching template ends the loop.
                if (eslesti)
                {
                    // The picker and all fields are replaced with the parsed values. Fields the
                    // template could not extract show whatever defaults the stock object carried.
                    stokSecimi1.SelectedItem = stok;
                    parti_kodu.Text = stok.ekleme_bilgileri.parti_kodu;
                    // The lot number is written through Text, so the spin editor parses and
                    // range-checks it itself.
                    lot_no.Text = stok.ekleme_bilgileri.lot_no.ToString();
                    parti_aciklama.Text = stok.ekleme_bilgileri.PartiAciklama;
                    son_kullanma_tarihi.Value = stok.ekleme_bilgileri.SonKullanimTarihi;
                    uretim_tarihi.Value = stok.ekleme_bilgileri.UretimTarihi;
                    break;
                }
            }
            // The connection is closed and the box is reset whether or not any template matched. A
            // scan that matched no template only clears the box.
            sqlDB.ConnectionClose();
            okutulan_barkod = tb_barkod_oku.Text;
            tb_barkod_oku.Text = "";
        }

        /// <summary>
        /// Rebuilds the shared AppBase._BarkodOkumaParametreleri list with one entry per template
        /// name found in the database. Each entry is filled from that template's GenelAyarlar
        /// parameter group.
        /// </summary>
        public void InitBarkodOkumaParametreleri()
        {
            // A new list replaces the old one instead of clearing it, so any code still holding
            // the previous list keeps the old entries.
            AppBase._BarkodOkumaParametreleri = new List<BarkodOkumaParametreleri>();
            List<string> list = ZendeFen.Mikro.Data.Sql.BarkodOkumaAyarlariData.SablonIsimleriniGetir(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            foreach (string item in list)
            {
                BarkodOkumaParametreleri barkodOkumaParametreleri = new BarkodOkumaParametreleri();
                barkodOkumaParametreleri.SablonAdi = item;
                ZendeFen.Mikro.Yazdirma.BarkodOkumaAyarlari barkodOkumaAyarlari = new ZendeFen.Mikro.Yazdirma.BarkodOkumaAyarlari(item);
                // The template's general settings are loaded into barkodOkumaAyarlari.genelayarlar
                // from the parameters stored under the BarkodOkumaAyarlari key, the template name
                // and GenelAyarlar.
                ZendeFen.Mikro.Data.Sql.ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, barkodOkumaAyarlari.genelayarlar, "BarkodOkumaAyarlari", item, "GenelAyarlar");
                // Every template value is read by a fixed key name. The Baslangic/Uzunluk pairs
                // are 1-based positions and lengths, and the BaslangicString/BitisString pairs are
                // the start and end markers that BarkodParcala uses.
                barkodOkumaParametreleri.UzunlukKontrolu = barkodOkumaAyarlari.genelayarlar._GetParametre("UzunlukKontrolu")._GetBoolean;
                barkodOkumaParametreleri.Uzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("Uzunluk")._GetInt;
                barkodOkumaParametreleri.StokKoduBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("StokKoduBaslangic")._GetInt;
                barkodOkumaParametreleri.StokKoduUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("StokKoduUzunluk")._GetInt;
                barkodOkumaParametreleri.PartiKoduBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiKoduBaslangic")._GetInt;
                barkodOkumaParametreleri.PartiKoduUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiKoduUzunluk")._GetInt;
                barkodOkumaParametreleri.LotNoBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("LotNoBaslangic")._GetInt;
                barkodOkumaParametreleri.LotNoUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("LotNoUzunluk")._GetInt;
                barkodOkumaParametreleri.SKTYilBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("SKTYilBaslangic")._GetInt;
                barkodOkumaParametreleri.SKTYilUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("SKTYilUzunluk")._GetInt;
                barkodOkumaParametreleri.SKTAyBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("SKTAyBaslangic")._GetInt;
                barkodOkumaParametreleri.SKTAyUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("SKTAyUzunluk")._GetInt;
                barkodOkumaParametreleri.SKTGunBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("SKTGunBaslangic")._GetInt;
                barkodOkumaParametreleri.SKTGunUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("SKTGunUzunluk")._GetInt;
                barkodOkumaParametreleri.MiktarBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("MiktarBaslangic")._GetInt;
                barkodOkumaParametreleri.MiktarUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("MiktarUzunluk")._GetInt;
                barkodOkumaParametreleri.MiktarOndalikBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("MiktarOndalikBaslangic")._GetInt;
                barkodOkumaParametreleri.MiktarOndalikUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("MiktarOndalikUzunluk")._GetInt;
                barkodOkumaParametreleri.BirimFiyatBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("BirimFiyatBaslangic")._GetInt;
                barkodOkumaParametreleri.BirimFiyatUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("BirimFiyatUzunluk")._GetInt;
                barkodOkumaParametreleri.BirimFiyatOndalikBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("BirimFiyatOndalikBaslangic")._GetInt;
                barkodOkumaParametreleri.BirimFiyatOndalikUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("BirimFiyatOndalikUzunluk")._GetInt;
                barkodOkumaParametreleri.StokBarkodBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("StokBarkodBaslangic")._GetInt;
                barkodOkumaParametreleri.StokBarkodUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("StokBarkodUzunluk")._GetInt;
                barkodOkumaParametreleri.UretimYilBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("UretimYilBaslangic")._GetInt;
                barkodOkumaParametreleri.UretimYilUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("UretimYilUzunluk")._GetInt;
                barkodOkumaParametreleri.UretimAyBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("UretimAyBaslangic")._GetInt;
                barkodOkumaParametreleri.UretimAyUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("UretimAyUzunluk")._GetInt;
                barkodOkumaParametreleri.UretimGunBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("UretimGunBaslangic")._GetInt;
                barkodOkumaParametreleri.UretimGunUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("UretimGunUzunluk")._GetInt;
                barkodOkumaParametreleri.PartiAciklamaBaslangic = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiAciklamaBaslangic")._GetInt;
                barkodOkumaParametreleri.PartiAciklamaUzunluk = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiAciklamaUzunluk")._GetInt;
                barkodOkumaParametreleri.StokKoduBaslangicString = barkodOkumaAyarlari.genelayarlar._GetParametre("StokKoduBaslangicString")._GetString;
                barkodOkumaParametreleri.StokKoduBitisString = barkodOkumaAyarlari.genelayarlar._GetParametre("StokKoduBitisString")._GetString;
                barkodOkumaParametreleri.StokBarkodBaslangicString = barkodOkumaAyarlari.genelayarlar._GetParametre("StokBarkodBaslangicString")._GetString;
                barkodOkumaParametreleri.StokBarkodBitisString = barkodOkumaAyarlari.genelayarlar._GetParametre("StokBarkodBitisString")._GetString;
                barkodOkumaParametreleri.PartiKoduBaslangicString = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiKoduBaslangicString")._GetString;
                barkodOkumaParametreleri.PartiKoduBitisString = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiKoduBitisString")._GetString;
                barkodOkumaParametreleri.PartiAciklamaBaslangicString = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiAciklamaBaslangicString")._GetString;
                barkodOkumaParametreleri.PartiAciklamaBitisString = barkodOkumaAyarlari.genelayarlar._GetParametre("PartiAciklamaBitisString")._GetString;
                barkodOkumaParametreleri.LotNoBaslangicString = barkodOkumaAyarlari.genelayarlar._GetParametre("LotNoBaslangicString")._GetString;
                barkodOkumaParametreleri.LotNoBitisString = barkodOkumaAyarlari.genelayarlar._GetParametre("LotNoBitisString")._GetString;
                barkodOkumaParametreleri.MiktarBaslangicString = barkodOkumaAyarlari.genelayarlar._GetParametre("MiktarBaslangicString")._GetString;
                barkodOkumaParametreleri.MiktarBitisString = barkodOkumaAyarlari.genelayarlar._GetParametre("MiktarBitisString")._GetString;
                // Templates are added in the order the name query returns them, and BarkodOku
                // tries them in that order.
                AppBase._BarkodOkumaParametreleri.Add(barkodOkumaParametreleri);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true. base.Dispose then releases the
        /// form, along with the controls that were added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and connects the three button handlers and the scan
        /// box's KeyDown and EditValueChanged handlers. lot_no and s_adet are set up as integer
        /// spin editors with an N00 mask and a range of 1..10000. Each BeginInit is matched by an
        /// EndInit after the form's control list is filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.parti_kodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lot_no = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.parti_aciklama = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.son_kullanma_tarihi = new System.Windows.Forms.DateTimePicker();
            this.uretim_tarihi = new System.Windows.Forms.DateTimePicker();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.b_parti_lot_karti_ac = new System.Windows.Forms.Button();
            this.b_barkod_yazdir = new System.Windows.Forms.Button();
            this.pb_barkod = new System.Windows.Forms.PictureBox();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.b_yeni_parti_kodu = new System.Windows.Forms.Button();
            this.stokSecimi1 = new IxmeTro.Win.Form.DevEx.Controllers.StokSecimi();
            this.tb_barkod_oku = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.s_adet = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)this.parti_kodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lot_no.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.parti_aciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pb_barkod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tb_barkod_oku.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.s_adet.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // parti_kodu
            // 
            this.parti_kodu.Location = new System.Drawing.Point(141, 76);
            this.parti_kodu.Name = "parti_kodu";
            this.parti_kodu.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.parti_kodu.Properties.Appearance.Options.UseForeColor = true;
            this.parti_kodu.Size = new System.Drawing.Size(171, 20);
            this.parti_kodu.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(46, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(89, 13);
            this.labelControl4.TabIndex = 187;
            this.labelControl4.Text = "Parti kodu :";
            // 
            // lot_no
            // 
            this.lot_no.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lot_no.Location = new System.Drawing.Point(141, 102);
            this.lot_no.Name = "lot_no";
            this.lot_no.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lot_no.Properties.IsFloatValue = false;
            this.lot_no.Properties.Mask.EditMask = "N00";
            this.lot_no.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.lot_no.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lot_no.Size = new System.Drawing.Size(171, 20);
            this.lot_no.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(83, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 190;
            this.labelControl5.Text = "Lot no :";
            // 
            // parti_aciklama
            // 
            this.parti_aciklama.Location = new System.Drawing.Point(141, 128);
            this.parti_aciklama.Name = "parti_aciklama";
            this.parti_aciklama.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.parti_aciklama.Properties.Appearance.Options.UseForeColor = true;
            this.parti_aciklama.Size = new System.Drawing.Size(171, 20);
            this.parti_aciklama.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(46, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 191;
            this.labelControl2.Text = "Parti açıklama :";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(29, 157);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 13);
            this.labelControl3.TabIndex = 193;
            this.labelControl3.Text = "Son kullanma tarihi :";
            // 
            // son_kullanma_tarihi
            // 
            this.son_kullanma_tarihi.Location = new System.Drawing.Point(141, 154);
            this.son_kullanma_tarihi.Name = "son_kullanma_tarihi";
            this.son_kullanma_tarihi.Size = new System.Drawing.Size(171, 21);
            this.son_kullanma_tarihi.TabIndex = 8;
            // 
            // uretim_tarihi
            // 
            this.uretim_tarihi.Location = new System.Drawing.Point(141, 181);
            this.uretim_tarihi.Name = "uretim_tarihi";
            this.uretim_tarihi.Size = new System.Drawing.Size(171, 21);
            this.uretim_tarihi.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(29, 184);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(106, 13);
            this.labelControl6.TabIndex = 196;
            this.labelControl6.Text = "Üretim tarihi :";
            // 
            // b_parti_lot_karti_ac
            // 
            this.b_parti_lot_karti_ac.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.b_parti_lot_karti_ac.Location = new System.Drawing.Point(141, 208);
            this.b_parti_lot_karti_ac.Name = "b_parti_lot_karti_ac";
            this.b_parti_lot_karti_ac.Size = new System.Drawing.Size(171, 23);
            this.b_parti_lot_karti_ac.TabIndex = 10;
            this.b_parti_lot_karti_ac.Text = "PARTİ LOT KARTI AÇ";
            this.b_parti_lot_karti_ac.UseVisualStyleBackColor = true;
            this.b_parti_lot_karti_ac.Click += new System.EventHandler(this.B_parti_lot_karti_ac_Click);
            // 
            // b_barkod_yazdir
            // 
            this.b_barkod_yazdir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.b_barkod_yazdir.Location = new System.Drawing.Point(141, 237);
            this.b_barkod_yazdir.Name = "b_barkod_yazdir";
            this.b_barkod_yazdir.Size = new System.Drawing.Size(171, 23);
            this.b_barkod_yazdir.TabIndex = 197;
            this.b_barkod_yazdir.Text = "BARKOD YAZDIR";
            this.b_barkod_yazdir.UseVisualStyleBackColor = true;
            this.b_barkod_yazdir.Click += new System.EventHandler(this.B_barkod_yazdir_Click);
            // 
            // pb_barkod
            // 
            this.pb_barkod.Location = new System.Drawing.Point(12, 266);
            this.pb_barkod.Name = "pb_barkod";
            this.pb_barkod.Size = new System.Drawing.Size(419, 49);
            this.pb_barkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_barkod.TabIndex = 198;
            this.pb_barkod.TabStop = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(12, 345);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(419, 37);
            this.labelControl21.TabIndex = 200;
            this.labelControl21.Text = "Ayarlar -> Genel Parametreler -> Barkod oluşturma bölümünden parametreleri düzenle" +
    "yebilirsiniz.";
            // 
            // b_yeni_parti_kodu
            // 
            this.b_yeni_parti_kodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.b_yeni_parti_kodu.Location = new System.Drawing.Point(318, 74);
            this.b_yeni_parti_kodu.Name = "b_yeni_parti_kodu";
            this.b_yeni_parti_kodu.Size = new System.Drawing.Size(53, 23);
            this.b_yeni_parti_kodu.TabIndex = 201;
            this.b_yeni_parti_kodu.Text = "YENİ";
            this.b_yeni_parti_kodu.UseVisualStyleBackColor = true;
            this.b_yeni_parti_kodu.Click += new System.EventHandler(this.B_yeni_parti_kodu_Click);
            // 
            // stokSecimi1
            // 
            this.stokSecimi1.mikrouygulamabilgileri = null;
            this.stokSecimi1.CodeEmptyMessage = "Stok seçiniz";
            this.stokSecimi1.EnabledCode = true;
            this.stokSecimi1.EnabledName = false;
            this.stokSecimi1.FontCode = new System.Drawing.Font("Tahoma", 8.25F);
            this.stokSecimi1.FontCodeLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.stokSecimi1.FontName = new System.Drawing.Font("Tahoma", 8.25F);
            this.stokSecimi1.FontNameLabel = new System.Drawing.Font("Tahoma", 8.25F);
            this.stokSecimi1.Location = new System.Drawing.Point(74, 50);
            this.stokSecimi1.LocationCode = new System.Drawing.Point(67, 0);
            this.stokSecimi1.LocationCodeLabel = new System.Drawing.Point(3, 3);
            this.stokSecimi1.LocationName = new System.Drawing.Point(253, 0);
            this.stokSecimi1.LocationNameLabel = new System.Drawing.Point(183, 3);
            this.stokSecimi1.Name = "stokSecimi1";
            this.stokSecimi1.NameEmptyMessage = "Stok seçiniz";
            this.stokSecimi1.SelectedItem = null;
            this.stokSecimi1.Size = new System.Drawing.Size(238, 20);
            this.stokSecimi1.SizeCode = new System.Drawing.Size(110, 20);
            this.stokSecimi1.SizeName = new System.Drawing.Size(172, 20);
            this.stokSecimi1.TabIndex = 199;
            this.stokSecimi1.TextCodeLabel = "Stok kodu :";
            this.stokSecimi1.TextNameLabel = "Stok adı :";
            this.stokSecimi1.VisibleCode = true;
            this.stokSecimi1.VisibleCodeLabel = true;
            this.stokSecimi1.VisibleName = false;
            this.stokSecimi1.VisibleNameLabel = false;
            // 
            // tb_barkod_oku
            // 
            this.tb_barkod_oku.Location = new System.Drawing.Point(260, 12);
            this.tb_barkod_oku.Name = "tb_barkod_oku";
            this.tb_barkod_oku.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tb_barkod_oku.Properties.Appearance.Options.UseForeColor = true;
            this.tb_barkod_oku.Size = new System.Drawing.Size(171, 20);
            this.tb_barkod_oku.TabIndex = 202;
            this.tb_barkod_oku.EditValueChanged += new System.EventHandler(this.Tb_barkod_oku_EditValueChanged);
            this.tb_barkod_oku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_barkod_oku_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(165, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 203;
            this.labelControl1.Text = "Barkod oku :";
            // 
            // s_adet
            // 
            this.s_adet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.s_adet.Location = new System.Drawing.Point(83, 239);
            this.s_adet.Name = "s_adet";
            this.s_adet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.s_adet.Properties.IsFloatValue = false;
            this.s_adet.Properties.Mask.EditMask = "N00";
            this.s_adet.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.s_adet.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.s_adet.Size = new System.Drawing.Size(52, 20);
            this.s_adet.TabIndex = 204;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(25, 242);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 13);
            this.labelControl7.TabIndex = 205;
            this.labelControl7.Text = "Adet :";
            // 
            // BarkodOlusturmaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Control)this).ClientSize = new System.Drawing.Size(449, 394);
            this.Controls.Add(s_adet);
            this.Controls.Add(labelControl7);
            this.Controls.Add(tb_barkod_oku);
            this.Controls.Add(labelControl1);
            this.Controls.Add(b_yeni_parti_kodu);
            this.Controls.Add(labelControl21);
            this.Controls.Add(stokSecimi1);
            this.Controls.Add(pb_barkod);
            this.Controls.Add(b_barkod_yazdir);
            this.Controls.Add(b_parti_lot_karti_ac);
            this.Controls.Add(uretim_tarihi);
            this.Controls.Add(labelControl6);
            this.Controls.Add(son_kullanma_tarihi);
            this.Controls.Add(labelControl3);
            this.Controls.Add(parti_aciklama);
            this.Controls.Add(labelControl2);
            this.Controls.Add(lot_no);
            this.Controls.Add(labelControl5);
            this.Controls.Add(parti_kodu);
            this.Controls.Add(labelControl4);
            this.Name = "BarkodOlusturmaForm";
            this.Text = "Barkod oluşturma";
            ((System.ComponentModel.ISupportInitialize)this.parti_kodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lot_no.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.parti_aciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pb_barkod).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tb_barkod_oku.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.s_adet.Properties).EndInit();
            this.ResumeLayout(false);

        }
    }
}
