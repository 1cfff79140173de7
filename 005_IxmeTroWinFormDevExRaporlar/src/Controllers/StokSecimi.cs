/*
 * Lets a form pick one stock record by code and shows its name beside it. Typing a code and
 * pressing Enter, or leaving the code box, runs KodAra, which reads the matching row from STOKLAR
 * through the connection data in mikrouygulamabilgileri and stores it in _selectedItem; IsimGoster
 * then repaints the name box from that field. Setting SelectedItem from code takes the other path:
 * it writes the code box and repaints the name without any query. The remaining public properties
 * only pass label text, visibility, fonts, positions and sizes through to the four child controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Stoklar;

namespace IxmeTro.Win.Form.DevEx.Controllers
{
    /// <summary>
    /// Stock picker: a code box with its label and a name box with its label. A code typed and
    /// confirmed (Enter or leaving the box) is looked up in STOKLAR of the firm database; the stock
    /// found becomes <see cref="SelectedItem"/>, an unknown code clears it. While nothing is
    /// selected the name box shows <see cref="NameEmptyMessage"/>.
    /// </summary>
    public class StokSecimi : UserControl
    {
        private readonly Label l_kod = new Label { AutoSize = true };
        private readonly TextBox te_kod = new TextBox();
        private readonly Label l_isim = new Label { AutoSize = true };
        /// <summary>
        /// Read-only because the name is only ever written by IsimGoster, never typed.
        /// </summary>
        private readonly TextBox te_isim = new TextBox { ReadOnly = true };
        private readonly ToolTip ipucu = new ToolTip();
        /// <summary>
        /// The single source for the name box: both KodAra and the SelectedItem setter change it
        /// and then call IsimGoster.
        /// </summary>
        private Stok _selectedItem;
        private string _codeEmptyMessage = "";
        private string _nameEmptyMessage = "";

        /// <summary>
        /// Must be set before a lookup can succeed; while it is null every confirmed code clears
        /// the selection without a query.
        /// </summary>
        public MikroUygulamaBilgileri mikrouygulamabilgileri { get; set; }

        public StokSecimi()
        {
            Controls.AddRange(new Control[] { l_kod, te_kod, l_isim, te_isim });
            // SuppressKeyPress keeps the Enter key from going on to the text box, so the lookup is
            // the only effect of Enter.
            te_kod.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; KodAra(); } };
            // Leaving the box also confirms, so tabbing away after Enter runs KodAra a second
            // time; the early return in KodAra stops a second query when the stock was found.
            te_kod.Leave += (s, e) => KodAra();
            // Paints the empty state at startup; no empty message is set yet, so setting
            // NameEmptyMessage later repaints the box.
            IsimGoster();
        }

        public Stok SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                // Null clears the code box; no lookup runs, since KodAra is tied to Enter and
                // Leave, not to text changes.
                te_kod.Text = value?.sto_kod ?? "";
                IsimGoster();
            }
        }

        /// <summary>
        /// The code message is only a tooltip on the code box; both message setters store null as
        /// an empty string.
        /// </summary>
        public string CodeEmptyMessage { get => _codeEmptyMessage; set { _codeEmptyMessage = value ?? ""; ipucu.SetToolTip(te_kod, _codeEmptyMessage); } }
        public string NameEmptyMessage { get => _nameEmptyMessage; set { _nameEmptyMessage = value ?? ""; IsimGoster(); } }

        public string TextCodeLabel { get => l_kod.Text; set => l_kod.Text = value; }
        public string TextNameLabel { get => l_isim.Text; set => l_isim.Text = value; }
        public bool EnabledCode { get => te_kod.Enabled; set => te_kod.Enabled = value; }
        public bool EnabledName { get => te_isim.Enabled; set => te_isim.Enabled = value; }
        public bool VisibleCode { get => te_kod.Visible; set => te_kod.Visible = value; }
        public bool VisibleCodeLabel { get => l_kod.Visible; set => l_kod.Visible = value; }
        public bool VisibleName { get => te_isim.Visible; set => te_isim.Visible = value; }
        public bool VisibleNameLabel { get => l_isim.Visible; set => l_isim.Visible = value; }
        public Font FontCode { get => te_kod.Font; set => te_kod.Font = value; }
        public Font FontCodeLabel { get => l_kod.Font; set => l_kod.Font = value; }
        public Font FontName { get => te_isim.Font; set => te_isim.Font = value; }
        public Font FontNameLabel { get => l_isim.Font; set => l_isim.Font = value; }
        public Point LocationCode { get => te_kod.Location; set => te_kod.Location = value; }
        public Point LocationCodeLabel { get => l_kod.Location; set => l_kod.Location = value; }
        public Point LocationName { get => te_isim.Location; set => te_isim.Location = value; }
        public Point LocationNameLabel { get => l_isim.Location; set => l_isim.Location = value; }
        public Size SizeCode { get => te_kod.Size; set => te_kod.Size = value; }
        public Size SizeName { get => te_isim.Size; set => te_isim.Size = value; }

        private void KodAra()
        {
            string kod = te_kod.Text.Trim();
            // Example: stock A1 is selected and the box holds " A1 " with spaces; trimmed it is
            // "A1", it matches, and no query runs.
            if (_selectedItem != null && _selectedItem.sto_kod == kod) return;
            Stok bulunan = null;
            // An empty code or missing connection data skips the query, and bulunan stays null, so
            // the selection is cleared below.
            if (kod != "" && mikrouygulamabilgileri != null)
            {
                try
                {
                    using (var db = new SqlDB())
                    {
                        db.ConnectionOpen(mikrouygulamabilgileri.baglantibilgileri, mikrouygulamabilgileri.MikroFirmaDBName);
                        using (var cmd = db.Connection.CreateCommand())
                        {
                            cmd.CommandText = "SELECT sto_kod, sto_isim FROM STOKLAR WHERE sto_kod = @kod";
                            cmd.Parameters.AddWithValue("@kod", kod);
                            // Only the first row is read; a code with no row leaves bulunan null.
                            using (var rd = cmd.ExecuteReader())
                                if (rd.Read())
                                    bulunan = new Stok { sto_kod = SQL.GetSafeString(rd, 0), sto_isim = SQL.GetSafeString(rd, 1) };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed read is shown to the user and then handled like an unknown code:
                    // the selection is cleared below.
                    MessageBox.Show("Stok okunamadı! Hata : " + ex.Message, "HATA");
                }
            }
            // The code box keeps the typed text even when nothing was found; only the name box
            // shows the empty state.
            _selectedItem = bulunan;
            IsimGoster();
        }

        private void IsimGoster()
        {
            bool secili = _selectedItem != null;
            // Gray text marks the empty message so it is not taken for a stock name.
            te_isim.Text = secili ? _selectedItem.sto_isim : _nameEmptyMessage;
            te_isim.ForeColor = secili ? SystemColors.WindowText : SystemColors.GrayText;
        }
    }
}
