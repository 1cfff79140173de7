// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Editor settings ("Properties" of an editor, or an in-grid editor definition) and their small helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) base.InsertItem(Count, i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        internal event EventHandler Changed;
        string editMask = ""; MaskType maskType = MaskType.None;
        public string EditMask { get => editMask; set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public MaskType MaskType { get => maskType; set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Newer mask settings: only the "mask" key is read (same meaning as MaskProperties.EditMask).</summary>
    public class MaskSettings
    {
        readonly MaskProperties mask;
        internal MaskSettings(MaskProperties mask) { this.mask = mask; }
        public void Set(string key, object value)
        {
            if (string.Equals(key, "mask", StringComparison.OrdinalIgnoreCase)) mask.EditMask = Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. An editor in a grid cell gets its own copy, whose events are the original's.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        AppearanceObject appearance = new AppearanceObject();
        int initCount;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance => appearance;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;
        /// <summary>Raised when a setting that editors show changes.</summary>
        internal event EventHandler PropertiesChanged;

        public RepositoryItem() { appearance.Changed += (s, e) => OnPropertiesChanged(); }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnPropertiesChanged(); }

        protected void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
        internal void RaiseValidating(object editor, CancelEventArgs e) => Validating?.Invoke(editor, e);

        /// <summary>Makes the editor control that shows these settings (used for grid cells).</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();

        /// <summary>Copy for one editor instance; handlers stay attached (they are shared).</summary>
        internal RepositoryItem CloneForEditor()
        {
            var c = (RepositoryItem)MemberwiseClone();
            c.PropertiesChanged = null;
            c.initCount = 0;
            c.appearance = new AppearanceObject();
            c.appearance.Assign(appearance);
            c.appearance.Changed += (s, e) => c.OnPropertiesChanged();
            c.CloneCollections();
            return c;
        }
        protected virtual void CloneCollections() { }

        /// <summary>Text shown for a value when the editor is not open (grid cells, lookups).</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; bool password; MaskProperties mask = new MaskProperties();

        public RepositoryItemTextEdit() { mask.Changed += (s, e) => OnPropertiesChanged(); }

        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => password; set { password = value; OnPropertiesChanged(); } }
        public bool ValidateOnEnterKey { get; set; }
        public MaskProperties Mask => mask;
        public MaskSettings MaskSettings => new MaskSettings(mask);

        public override BaseEdit CreateEditor() => new TextEdit();

        protected override void CloneCollections()
        {
            base.CloneCollections();
            var m = new MaskProperties { EditMask = mask.EditMask, MaskType = mask.MaskType };
            mask = m;
            mask.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>
        /// In this stub, text shown outside the editor follows Mask.EditMask, and there is no
        /// DisplayFormat. DevExpress formats such text through DisplayFormat.
        /// </summary>
        public override string GetDisplayText(object value)
        {
            if (value is IFormattable f && !(value is DateTime) && !(value is Enum) && IsNumericFormat(mask.EditMask))
            {
                try { return f.ToString(mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }

        internal static bool IsNumericFormat(string m)
            => !string.IsNullOrEmpty(m) && "NnFfDdCcPpGg".IndexOf(m[0]) >= 0 && (m.Length == 1 || char.IsDigit(m[1]));

        /// <summary>Decimal places the mask asks for (N2 → 2, N00 → 0, n → 2, d → 0).</summary>
        internal int MaskDecimals(int fallback)
        {
            string m = mask.EditMask;
            if (!IsNumericFormat(m)) return fallback;
            char k = char.ToUpperInvariant(m[0]);
            if (k == 'D') return 0;
            if (m.Length == 1) return 2;
            int n; return int.TryParse(m.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? Math.Min(n, 10) : fallback;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles style = TextEditStyles.Standard;
        public EditorButtonCollection Buttons => buttons;
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new ButtonEdit();
        protected override void CloneCollections()
        {
            base.CloneCollections();
            var b = new EditorButtonCollection();
            foreach (var x in buttons) b.Add(x);
            buttons = b;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        bool isFloat = true; decimal min, max;
        public bool IsFloatValue { get => isFloat; set { isFloat = value; OnPropertiesChanged(); } }
        public decimal MinValue { get => min; set { min = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => max; set { max = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public RepositoryItemComboBox() { items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items => items;
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event CloseUpEventHandler CloseUp;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseCloseUp(object editor, CloseUpEventArgs e) => CloseUp?.Invoke(editor, e);
        internal void RaiseQueryPopUp(object editor, CancelEventArgs e) => QueryPopUp?.Invoke(editor, e);
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        RepositoryItemTimeEdit calendarTime = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit CalendarTimeProperties => calendarTime;
        public override BaseEdit CreateEditor() => new DateEdit();
        public override string GetDisplayText(object value)
            => value is DateTime d ? d.ToString(string.IsNullOrEmpty(Mask.EditMask) ? "d" : Mask.EditMask, CultureInfo.CurrentCulture) : base.GetDisplayText(value);
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        Color automatic = Color.Black;
        public Color AutomaticColor { get => automatic; set { automatic = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new ColorPickEdit();
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
    }

    /// <summary>Lookup settings: rows of DataSource, the ValueMember column stored, the DisplayMember column shown.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        Dictionary<string, string> cache; object cacheList; int cacheCount = -1;

        /// <summary>A lookup's text box takes no typing unless TextEditStyle is set to Standard.</summary>
        public RepositoryItemLookUpEditBase() { TextEditStyle = TextEditStyles.DisableTextEditor; }

        public object DataSource { get => dataSource; set { dataSource = value; cache = null; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; cache = null; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; cache = null; OnPropertiesChanged(); } }
        public BestFitMode BestFitMode { get; set; }

        internal IList GetRows() => ListAccess.GetList(dataSource, null);

        internal object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : ListAccess.GetValue(pd, row);
        }

        /// <summary>The row whose ValueMember equals the value, or -1.</summary>
        internal int FindRow(object value)
        {
            IList rows = GetRows();
            if (rows == null) return -1;
            for (int i = 0; i < rows.Count; i++)
                if (ListAccess.KeysEqual(GetRowValue(rows[i], valueMember), value)) return i;
            return -1;
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            IList rows = GetRows();
            if (rows == null) return base.GetDisplayText(value);
            if (cache == null || !ReferenceEquals(cacheList, rows) || cacheCount != rows.Count)
            {
                cache = new Dictionary<string, string>();
                foreach (object row in rows)
                {
                    string key = Convert.ToString(GetRowValue(row, valueMember), CultureInfo.InvariantCulture) ?? "";
                    if (!cache.ContainsKey(key))
                        cache[key] = Convert.ToString(GetRowValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember), CultureInfo.CurrentCulture);
                }
                cacheList = rows; cacheCount = rows.Count;
            }
            string text;
            return cache.TryGetValue(Convert.ToString(value, CultureInfo.InvariantCulture) ?? "", out text) ? text : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        public LookUpColumnInfoCollection Columns => columns;
        public int AutoSearchColumnIndex { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoFilter;
        public override BaseEdit CreateEditor() => new LookUpEdit();
        protected override void CloneCollections()
        {
            base.CloneCollections();
            var c = new LookUpColumnInfoCollection();
            foreach (var x in columns) c.Add(x);
            columns = c;
        }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        GridView view;
        public bool AutoComplete { get; set; } = true;

        /// <summary>The grid view the popup shows (its columns and layout).</summary>
        public GridView View
        {
            get { if (view == null) View = new GridView(); return view; }
            set { view = value; if (view != null) view.LookupOwner = this; }
        }

        /// <summary>Builds the popup view's columns from the data source.</summary>
        public void PopulateViewColumns() { View.PopulateColumns(DataSource); }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new CheckEdit();
        public override string GetDisplayText(object value) => value is bool b ? (b ? "✓" : "") : base.GetDisplayText(value);
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
    }
}
