// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Editors: each is a Control hosting a WinForms control; EditValue follows what the user types or picks
// and raises EditValueChanging/EditValueChanged, both on the editor and on its Properties.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;
        string toolTip;
        protected bool Updating;
        protected readonly Control Inner;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += OnPropertiesChanged;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.MouseClick += (s, e) => OnMouseClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
        }

        protected abstract RepositoryItem CreateRepositoryItem();
        protected abstract Control CreateInner();
        /// <summary>Shows the current EditValue in the inner control.</summary>
        protected abstract void ShowValue(object value);
        /// <summary>Applies the Properties to the inner control.</summary>
        protected virtual void ApplyProperties() { }

        public RepositoryItem Properties => properties;

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; BaseStyleControl.SetToolTip(Inner, value); }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        /// <summary>Changes the value; a user change comes from the inner control and is already shown there.</summary>
        protected internal bool SetEditValue(object value, bool fromUser)
        {
            if (Equals(value, editValue) && (value == null || value.GetType() == editValue.GetType())) return true;
            var changing = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, changing);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel) { if (fromUser) Show(editValue); return false; }
            editValue = changing.NewValue;
            if (!fromUser || !Equals(changing.NewValue, value)) Show(editValue);
            properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Sets the value without raising events (an editor opened in a grid cell).</summary>
        internal void SetEditValueQuiet(object value)
        {
            editValue = value;
            Show(value);
        }

        void Show(object value)
        {
            Updating = true;
            try { ShowValue(value); } finally { Updating = false; }
        }

        /// <summary>Called by the inner control's change events.</summary>
        protected void UserChanged(object value)
        {
            if (!Updating) SetEditValue(value, true);
        }

        void OnPropertiesChanged(object sender, EventArgs e)
        {
            Updating = true;
            try { ApplyProperties(); ShowValue(editValue); } finally { Updating = false; }
        }

        /// <summary>Used by the grid: the cell's editor works on a copy of the column's settings.</summary>
        internal void AssignProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= OnPropertiesChanged;
            properties = item;
            properties.PropertiesChanged += OnPropertiesChanged;
            OnPropertiesChanged(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnPropertiesChanged(this, EventArgs.Empty);
            PerformLayout();
        }

        public new bool Focus() => Inner.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner.CanFocus) Inner.Focus(); }

        internal Control InnerControl => Inner;
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Inner.TextChanged += (s, e) => { base.OnTextChanged(e); OnInnerTextChanged(); };
            Inner.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
                {
                    Parent.SelectNextControl(this, !e.Shift, true, true, true);
                    e.Handled = true;
                }
            };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInner() => new TextBox { BorderStyle = BorderStyle.FixedSingle };
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public bool EnterMoveNextControl { get; set; }

        public override string Text { get => Inner.Text; set => Inner.Text = value; }

        public string SelectedText
        {
            get
            {
                if (Inner is TextBoxBase tb) return tb.SelectedText;
                if (Inner is ComboBox cb) return cb.SelectedText.Length > 0 ? cb.SelectedText : cb.Text;
                return "";
            }
        }

        protected virtual void OnInnerTextChanged()
        {
            decimal d;
            // In this stub a mask never limits what can be typed. A Numeric mask only turns text
            // that parses into a decimal EditValue. In DevExpress the mask restricts the input
            // itself.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric
                && decimal.TryParse(Inner.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) UserChanged(d);
            else UserChanged(Inner.Text);
        }

        protected override void ShowValue(object value)
        {
            Inner.Text = value is string s ? s : Properties.GetDisplayText(value);
        }

        protected override void ApplyProperties()
        {
            var p = Properties;
            AppearanceObject a = p.Appearance;
            if (a.HasFont) Inner.Font = a.Font;
            if (!a.ForeColor.IsEmpty) Inner.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) Inner.BackColor = a.BackColor;
            if (Inner is TextBox tb)
            {
                // A MaxLength of 0 caps the text box at 32767 characters in this stub, whereas in
                // DevExpress a MaxLength of 0 means the length is not limited.
                tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
                tb.ReadOnly = p is RepositoryItemButtonEdit be && be.TextEditStyle != TextEditStyles.Standard;
                HorzAlignment h = a.TextOptions.HAlignment;
                tb.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() => new TextBox { Multiline = true, AutoSize = false, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>
    /// This stub never draws Properties.Buttons and has no button click event, unlike DevExpress,
    /// where a ButtonEdit shows its buttons beside the text and raises ButtonClick when one is
    /// pressed.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
    }

    /// <summary>Number editor over a NumericUpDown; Value and EditValue are decimals.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            var n = (NumericUpDown)Inner;
            n.ValueChanged += (s, e) => UserChanged(n.Value);
            base.EditValue = 0m;
        }

        protected override Control CreateInner() => new NumericUpDown { Minimum = -999999999999m, Maximum = 999999999999m };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override void OnInnerTextChanged() { }

        public decimal Value
        {
            get { try { return Convert.ToDecimal(EditValue ?? 0m, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                decimal d = 0m;
                if (value != null && !(value is DBNull) && !(value is string s && s.Length == 0))
                    d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                base.EditValue = d;
            }
        }

        protected override void ShowValue(object value)
        {
            var n = (NumericUpDown)Inner;
            decimal d = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d));
        }

        protected override void ApplyProperties()
        {
            var p = Properties;
            var n = (NumericUpDown)Inner;
            if (p.Appearance.HasFont) n.Font = p.Appearance.Font;
            n.DecimalPlaces = p.IsFloatValue ? p.MaskDecimals(2) : 0;
            n.ThousandsSeparator = p.Mask.EditMask.StartsWith("N", StringComparison.OrdinalIgnoreCase);
            if (p.MinValue != 0m || p.MaxValue != 0m)
            {
                n.Minimum = Math.Min(p.MinValue, p.MaxValue);
                n.Maximum = Math.Max(p.MinValue, p.MaxValue);
            }
            else { n.Minimum = -999999999999m; n.Maximum = 999999999999m; }
        }
    }

    /// <summary>Drop-down list editor; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit()
        {
            var c = (ComboBox)Inner;
            c.SelectedIndexChanged += (s, e) => { UserChanged(c.SelectedItem ?? c.Text); SelectedIndexChanged?.Invoke(this, e); };
        }

        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        protected override void OnInnerTextChanged()
        {
            var c = (ComboBox)Inner;
            if (c.SelectedIndex < 0) UserChanged(c.Text);
        }

        protected override void ShowValue(object value)
        {
            var c = (ComboBox)Inner;
            int i = value == null ? -1 : c.Items.IndexOf(value);
            c.SelectedIndex = i;
            if (i < 0 && c.DropDownStyle != ComboBoxStyle.DropDownList) c.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected override void ApplyProperties()
        {
            var p = Properties;
            var c = (ComboBox)Inner;
            c.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            c.BeginUpdate();
            c.Items.Clear();
            foreach (object o in p.Items) c.Items.Add(o);
            c.EndUpdate();
            if (p.Appearance.HasFont) c.Font = p.Appearance.Font;
        }
    }

    /// <summary>Date editor over a DateTimePicker; DateTime and EditValue are the chosen date.</summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit()
        {
            var d = (DateTimePicker)Inner;
            d.ValueChanged += (s, e) => UserChanged(d.Value);
        }

        protected override Control CreateInner() => new DateTimePicker { Format = DateTimePickerFormat.Short };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override void OnInnerTextChanged() { }

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void ShowValue(object value)
        {
            var d = (DateTimePicker)Inner;
            if (value is DateTime dt)
            {
                d.Format = DateTimePickerFormat.Short;
                if (dt < d.MinDate) dt = d.MinDate;
                if (dt > d.MaxDate) dt = d.MaxDate;
                d.Value = dt;
            }
            else { d.Format = DateTimePickerFormat.Custom; d.CustomFormat = " "; }
        }

        /// <summary>
        /// In this stub the date editor always uses the short date pattern and ignores
        /// Properties.Mask, whereas a DevExpress DateEdit edits the date through its edit mask.
        /// </summary>
        protected override void ApplyProperties() { }
    }

    /// <summary>Lookup editor over a drop-down list of the data source rows (shows DisplayMember, stores ValueMember).</summary>
    public class LookUpEdit : ButtonEdit
    {
        public LookUpEdit()
        {
            var c = (ComboBox)Inner;
            c.SelectedIndexChanged += (s, e) =>
            {
                IList rows = Properties.GetRows();
                if (rows != null && c.SelectedIndex >= 0 && c.SelectedIndex < rows.Count)
                    UserChanged(Properties.GetRowValue(rows[c.SelectedIndex], Properties.ValueMember));
            };
        }

        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override void OnInnerTextChanged() { }

        /// <summary>
        /// Only the DisplayMember value of each row is listed here; Columns, SearchMode and
        /// AutoSearchColumnIndex have no effect. In DevExpress the lookup popup shows the
        /// configured Columns and searches as the user types.
        /// </summary>
        protected override void ApplyProperties()
        {
            var c = (ComboBox)Inner;
            var p = Properties;
            c.BeginUpdate();
            c.Items.Clear();
            IList rows = p.GetRows();
            string member = string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember;
            if (rows != null)
                foreach (object row in rows)
                    c.Items.Add(Convert.ToString(p.GetRowValue(row, member), CultureInfo.CurrentCulture));
            c.EndUpdate();
        }

        protected override void ShowValue(object value)
        {
            var c = (ComboBox)Inner;
            int i = Properties.FindRow(value);
            if (i < c.Items.Count) c.SelectedIndex = i;
        }
    }

    /// <summary>
    /// Lookup editor whose drop-down is a grid (Properties.View) over the data source rows. Under TextEditStyle Standard
    /// its text box takes typing: Enter (with ValidateOnEnterKey) or the end of the grid cell's edit looks the typed text
    /// up among the rows' shown (DisplayMember) values.
    /// </summary>
    public class GridLookUpEdit : ButtonEdit
    {
        readonly Button dropButton = new Button { Text = "▼", Dock = DockStyle.Right, Width = 18, TabStop = false, FlatStyle = FlatStyle.System };
        bool typed;

        public GridLookUpEdit()
        {
            ((TextBox)Inner).ReadOnly = true;
            ((TextBox)Inner).BackColor = SystemColors.Window;
            dropButton.Click += (s, e) => ShowPopup();
            Controls.Add(dropButton);
            Inner.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup();
                else if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey) TakeTypedText();
            };
            Inner.DoubleClick += (s, e) => ShowPopup();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override void OnInnerTextChanged() { typed = !Updating; }
        protected override void ShowValue(object value) { Inner.Text = Properties.GetDisplayText(value); typed = false; }
        protected override void ApplyProperties() { ((TextBox)Inner).ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard; ShowValue(EditValue); }

        public void ShowPopup()
        {
            var item = Properties;
            var popup = new XtraGrid.LookupPopup(this, item);
            var query = new CancelEventArgs();
            item.RaiseQueryPopUp(this, query);
            if (query.Cancel) { popup.Dispose(); return; }
            popup.Open(row => { Pick(row); Inner.Focus(); });
        }

        /// <summary>A row picked from the list (null: none) is offered to CloseUp, then taken as the value.</summary>
        void Pick(object row)
        {
            var item = Properties;
            bool accept = row != null;
            object value = accept ? item.GetRowValue(row, item.ValueMember) : EditValue;
            var close = new CloseUpEventArgs(value, accept);
            item.RaiseCloseUp(this, close);
            if (close.AcceptValue) SetEditValue(close.Value, false);
        }

        /// <summary>
        /// Typed text that is the shown value of a row is taken as a pick of that row (QueryPopUp and CloseUp are raised,
        /// the list is not shown); text that matches no row is dropped and the value's text is shown again.
        /// </summary>
        internal void TakeTypedText()
        {
            if (!typed) return;
            var item = Properties;
            string member = string.IsNullOrEmpty(item.DisplayMember) ? item.ValueMember : item.DisplayMember;
            string text = Inner.Text.Trim();
            object row = null;
            IList rows = item.GetRows();
            if (rows != null)
                foreach (object r in rows)
                    if (string.Equals(Convert.ToString(item.GetRowValue(r, member), CultureInfo.CurrentCulture), text, StringComparison.CurrentCultureIgnoreCase)) { row = r; break; }
            var query = new CancelEventArgs();
            if (row != null) item.RaiseQueryPopUp(this, query);
            if (row != null && !query.Cancel) Pick(row);
            SetEditValueQuiet(EditValue);
        }
    }

    public class ColorPickEditBase : ButtonEdit
    {
        readonly Button pick = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };

        public ColorPickEditBase()
        {
            ((TextBox)Inner).ReadOnly = true;
            pick.Click += (s, e) =>
            {
                // This stub picks colors through the standard Windows color dialog rather than the
                // palette popup that a DevExpress ColorPickEdit opens.
                using (var dlg = new ColorDialog { Color = EditValue is Color c ? c : Properties.AutomaticColor })
                    if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SetEditValue(dlg.Color, false);
            };
            Controls.Add(pick);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        protected override void OnInnerTextChanged() { }

        protected override void ShowValue(object value)
        {
            Color c = value is Color col ? col : Properties.AutomaticColor;
            Inner.BackColor = c;
            Inner.ForeColor = c.GetBrightness() < 0.5f ? Color.White : Color.Black;
            Inner.Text = value is Color ? (c.IsNamedColor ? c.Name : "#" + (c.ToArgb() & 0xFFFFFF).ToString("X6", CultureInfo.InvariantCulture)) : "Automatic";
        }

        protected override void ApplyProperties() { ShowValue(EditValue); }
    }

    public class ColorPickEdit : ColorPickEditBase
    {
    }

    /// <summary>Check box editor; Checked and EditValue are the same bool, Properties.Caption is its text.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            var cb = (CheckBox)Inner;
            cb.CheckedChanged += (s, e) => UserChanged(cb.Checked);
            base.EditValue = false;
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Control CreateInner() => new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => EditValue is bool b && b;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void ShowValue(object value) { ((CheckBox)Inner).Checked = value is bool b && b; }

        protected override void ApplyProperties()
        {
            var cb = (CheckBox)Inner;
            cb.Text = Properties.Caption;
            if (Properties.Appearance.HasFont) cb.Font = Properties.Appearance.Font;
            if (!Properties.Appearance.ForeColor.IsEmpty) cb.ForeColor = Properties.Appearance.ForeColor;
        }
    }

    /// <summary>List box; without a data source SelectedValue is the selected item itself.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public new event EventHandler SelectedValueChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public new object SelectedValue
        {
            get => DataSource != null ? base.SelectedValue : SelectedItem;
            set
            {
                if (DataSource != null) { base.SelectedValue = value; return; }
                for (int i = 0; i < Items.Count; i++)
                    if (ListAccess.KeysEqual(Items[i], value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        int lastIndex = -1;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex == lastIndex) return;
            lastIndex = SelectedIndex;
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
