// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Grid views: the column model, row access over the bound list, display text, cell/row colours,
// unbound columns, focused/selected rows and layout save/restore (XML of column/band order, width, visibility).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int initCount;
        bool pendingStructure, pending;

        public string Name { get; set; } = "";

        /// <summary>The grid control the view belongs to; it shows the view when it is its MainView.</summary>
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; }
        }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && pending) { pending = false; OnLayoutChanged(pendingStructure); pendingStructure = false; }
        }

        /// <summary>True while this view is the one a grid control shows.</summary>
        internal bool IsShown => grid != null && grid.MainView == this;

        internal void OnLayoutChanged(bool structure)
        {
            if (initCount > 0) { pending = true; pendingStructure |= structure; return; }
            if (IsShown) grid.ViewChanged(structure);
        }

        /// <summary>Re-reads the rows of the data source.</summary>
        public virtual void RefreshData() { if (IsShown) grid.RefreshRows(); }

        /// <summary>Number of data rows shown.</summary>
        public virtual int RowCount => 0;
    }

    public class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        IList propsList; PropertyDescriptorCollection props;
        internal bool BestFitPending;

        public ColumnView()
        {
            columns = CreateColumnCollection();
            OptionsBehavior = CreateOptionsBehavior();
            OptionsBehavior.Changed += (s, e) => OnLayoutChanged(false);
        }

        protected virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        internal virtual GridColumn NewColumn() => new GridColumn();

        public GridColumnCollection Columns => columns;
        public ColumnViewOptionsBehavior OptionsBehavior { get; }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ShownEditor;

        /// <summary>The editor open in a cell, or null.</summary>
        public BaseEdit ActiveEditor { get; internal set; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);

        /// <summary>Rows come from the grid control's data source, or for a lookup popup view from the lookup's.</summary>
        internal RepositoryItemGridLookUpEditBase LookupOwner { get; set; }
        internal IList List
        {
            get
            {
                if (GridControl != null && (IsShown || LookupOwner == null)) return GridControl.List;
                return LookupOwner == null ? null : ListAccess.GetList(LookupOwner.DataSource, null);
            }
        }

        internal PropertyDescriptor FindProperty(string name)
        {
            IList l = List;
            if (l == null || string.IsNullOrEmpty(name)) return null;
            if (!ReferenceEquals(l, propsList) || props == null || (props.Count == 0 && l.Count > 0)) { props = ListAccess.GetProperties(l); propsList = l; }
            return ListAccess.Find(props, name);
        }

        public override int RowCount => List?.Count ?? 0;
        public int DataRowCount => RowCount;

        // ---- columns -------------------------------------------------------------------------

        /// <summary>Makes one column per field of the data source (the view's own source when none is given).</summary>
        public void PopulateColumns() { PopulateColumns(null); }

        internal void PopulateColumns(object dataSource)
        {
            IList l = dataSource != null ? ListAccess.GetList(dataSource, null) : List;
            BeginInit();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor pd in ListAccess.GetColumns(l))
                {
                    var c = NewColumn();
                    c.FieldName = pd.Name; c.Caption = pd.DisplayName; c.Name = "col" + pd.Name;
                    c.VisibleIndex = i++;
                    Columns.Add(c);
                }
            }
            finally { EndInit(); }
        }

        /// <summary>The shown columns, left to right.</summary>
        internal virtual List<GridColumn> GetVisibleColumns()
        {
            var list = new List<GridColumn>();
            for (int i = 0; i < columns.Count; i++) if (columns[i].Visible) list.Add(columns[i]);
            return list.Select((c, i) => new { c, i }).OrderBy(x => x.c.SortKey).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal int GetVisibleIndex(GridColumn column) => GetVisibleColumns().IndexOf(column);

        internal Type GetColumnType(GridColumn c)
        {
            if (c.IsUnbound) return c.UnboundValueType;
            return FindProperty(c.FieldName)?.PropertyType ?? typeof(object);
        }

        // ---- rows ----------------------------------------------------------------------------

        public object GetRow(int rowHandle)
        {
            // Row handles here are plain list indices in source order. In DevExpress, handles
            // follow the sorted and filtered row order, and group rows get negative handles. This
            // view never sorts, filters or groups, so a handle is never negative for a group and
            // always indexes the bound list directly.
            IList l = List;
            return l != null && rowHandle >= 0 && rowHandle < l.Count ? l[rowHandle] : null;
        }

        /// <summary>Rows are shown in data source order, so a row handle is the data source index.</summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? rowHandle : -1;

        public int FocusedRowHandle
        {
            get => IsShown ? GridControl.Grid.FocusedRow : (RowCount > 0 ? 0 : -1);
            set { if (IsShown) GridControl.Grid.FocusedRow = value; }
        }

        public GridColumn FocusedColumn
        {
            get => IsShown ? GridControl.Grid.FocusedGridColumn : null;
            set { if (IsShown) GridControl.Grid.FocusedGridColumn = value; }
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int[] GetSelectedRows()
        {
            if (IsShown) return GridControl.Grid.SelectedRowHandles();
            int f = FocusedRowHandle;
            return f >= 0 ? new[] { f } : new int[0];
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            if (column.IsUnbound)
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return ListAccess.GetValue(FindProperty(column.FieldName), row);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns[fieldName];
            if (c != null) return GetRowCellValue(rowHandle, c);
            return ListAccess.GetValue(FindProperty(fieldName), GetRow(rowHandle));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            try
            {
                if (column.IsUnbound)
                {
                    object v = value;
                    try { v = ListAccess.ConvertTo(value, column.UnboundValueType); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { return; }
                    CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, v, false));
                }
                else
                {
                    PropertyDescriptor pd = FindProperty(column.FieldName);
                    if (pd == null || pd.IsReadOnly) return;
                    object v;
                    try { v = ListAccess.ConvertTo(value, pd.PropertyType); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { return; }
                    pd.SetValue(row, v);
                    if (row is System.Data.DataRowView drv && drv.IsEdit) drv.EndEdit();
                }
            }
            finally { if (IsShown) GridControl.Grid.RowChanged(rowHandle); }
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
            => GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));

        /// <summary>Editor settings of one cell (the column's editor unless a handler picks another).</summary>
        internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) => column.ColumnEdit;

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return "";
            RepositoryItem item = GetRowCellRepositoryItem(rowHandle, column);
            string text = item != null ? item.GetDisplayText(value) : FormatValue(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, GetDataSourceRowIndex(rowHandle), value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        internal static string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>New rows can be added at the bottom when the view allows it and the list can grow.</summary>
        internal virtual bool CanAddRows() => OptionsBehavior.AllowAddRows == DefaultBoolean.True && CanAddRowsIgnoringFlag();

        internal bool CanAddRowsIgnoringFlag()
        {
            IList l = List;
            return l != null && !l.IsFixedSize && !l.IsReadOnly && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        }

        internal bool CanDeleteRows()
        {
            IList l = List;
            return l != null && !l.IsFixedSize && !l.IsReadOnly && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
        }

        // ---- layout --------------------------------------------------------------------------

        public void SaveLayoutToStream(Stream stream) { SaveLayout().Save(stream); }

        public void SaveLayoutToXml(string xmlFile)
        {
            using (var fs = new FileStream(xmlFile, FileMode.Create, FileAccess.Write)) SaveLayoutToStream(fs);
        }

        public void RestoreLayoutFromStream(Stream stream) { RestoreLayout(XDocument.Load(stream)); }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            using (var fs = new FileStream(xmlFile, FileMode.Open, FileAccess.Read)) RestoreLayoutFromStream(fs);
        }

        internal virtual XDocument SaveLayout()
        {
            // Only each column's name, field, caption, visibility, visible index, width and band
            // are written, plus band settings in the banded view. The DevExpress layout also
            // stores sorting, grouping, filtering and other view options in its own serializer
            // format, so layout files from this stub and from DevExpress can't be read by each
            // other.
            var root = new XElement("GridViewLayout", new XAttribute("View", Name ?? ""));
            foreach (GridColumn c in columns)
                root.Add(new XElement("Column",
                    new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                    new XAttribute("Caption", c.Caption ?? ""),
                    new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex),
                    new XAttribute("Width", c.Width), new XAttribute("Band", (c as BandedGridColumn)?.OwnerBand?.Name ?? "")));
            return new XDocument(root);
        }

        internal virtual void RestoreLayout(XDocument doc)
        {
            if (doc.Root == null) return;
            BeginInit();
            try
            {
                var order = new List<Tuple<GridColumn, int>>();
                foreach (XElement e in doc.Root.Elements("Column"))
                {
                    string name = (string)e.Attribute("Name") ?? "", field = (string)e.Attribute("FieldName") ?? "";
                    GridColumn c = columns.FirstOrDefault(x => name.Length > 0 && x.Name == name)
                                ?? columns.FirstOrDefault(x => name.Length == 0 && x.FieldName == field);
                    if (c == null)
                    {
                        c = NewColumn();
                        c.Name = name; c.FieldName = field; c.Caption = (string)e.Attribute("Caption") ?? field;
                        columns.Add(c);
                    }
                    c.Width = (int?)e.Attribute("Width") ?? c.Width;
                    bool visible = (bool?)e.Attribute("Visible") ?? c.Visible;
                    int index = (int?)e.Attribute("VisibleIndex") ?? -1;
                    c.Visible = visible;
                    if (visible) order.Add(Tuple.Create(c, index < 0 ? int.MaxValue / 4 : index));
                    RestoreColumnExtra(c, e);
                }
                foreach (var t in order) t.Item1.SetOrder(t.Item2);
                RestoreExtra(doc.Root);
            }
            finally { EndInit(); OnLayoutChanged(true); }
        }

        internal virtual void RestoreColumnExtra(GridColumn column, XElement e) { }
        internal virtual void RestoreExtra(XElement root) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridView : ColumnView
    {
        public GridView()
        {
            Appearance = CreateAppearances();
            Appearance.Changed += (s, e) => OnLayoutChanged(false);
            EventHandler redraw = (s, e) => OnLayoutChanged(false);
            OptionsSelection.Changed += redraw;
            OptionsView.Changed += redraw;
            GroupSummary = new GridSummaryItemCollection();
        }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected virtual GridViewAppearances CreateAppearances() => new GridViewAppearances();

        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int DetailVerticalIndent { get; set; }
        /// <summary>Summaries per group; kept only (the stand-in grid shows no groups).</summary>
        public GridSummaryItemCollection GroupSummary { get; }

        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        internal bool HasRowStyle => RowStyle != null;
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) => CustomDrawEmptyForeground?.Invoke(this, e);

        internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null || rowHandle < 0) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        internal override bool CanAddRows()
            => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False
               && CanAddRowsIgnoringFlag();

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns()
        {
            if (IsShown) GridControl.Grid.BestFit(); else BestFitPending = true;
        }

        /// <summary>Groups are not built by the stand-in grid; nothing to expand or collapse.</summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        /// <summary>Shows a small window listing the columns to show or hide.</summary>
        public void ShowCustomization() { if (IsShown) GridControl.ShowCustomization(this); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Base;

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        protected override GridColumnCollection CreateColumnCollection() => new BandedGridColumnCollection(this);
        protected override GridViewAppearances CreateAppearances() => new BandedGridViewAppearances();
        internal override GridColumn NewColumn() => new BandedGridColumn();

        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        public new BandedGridViewAppearances Appearance => (BandedGridViewAppearances)base.Appearance;
        public GridBandCollection Bands { get; }

        /// <summary>Shown bands, left to right.</summary>
        internal List<GridBand> GetVisibleBands()
            => Bands.Select((b, i) => new { b, i }).Where(x => x.b.Visible)
                    .OrderBy(x => x.b.VisibleIndex < 0 ? int.MaxValue : x.b.VisibleIndex).ThenBy(x => x.i).Select(x => x.b).ToList();

        internal override List<GridColumn> GetVisibleColumns()
        {
            var list = new List<GridColumn>();
            foreach (GridBand b in GetVisibleBands())
                foreach (BandedGridColumn c in b.Columns)
                    if (c.Visible && c.View == this) list.Add(c);
            return list;
        }

        internal override XDocument SaveLayout()
        {
            XDocument doc = base.SaveLayout();
            for (int i = 0; i < Bands.Count; i++)
            {
                GridBand b = Bands[i];
                var e = new XElement("Band", new XAttribute("Name", b.Name ?? ""), new XAttribute("Visible", b.Visible),
                    new XAttribute("VisibleIndex", b.VisibleIndex), new XAttribute("Width", b.Width));
                foreach (BandedGridColumn c in b.Columns) e.Add(new XElement("Column", new XAttribute("Name", c.Name ?? "")));
                doc.Root.Add(e);
            }
            return doc;
        }

        internal override void RestoreExtra(XElement root)
        {
            foreach (XElement e in root.Elements("Band"))
            {
                GridBand b = Bands.Find((string)e.Attribute("Name") ?? "");
                if (b == null) continue;
                b.Visible = (bool?)e.Attribute("Visible") ?? b.Visible;
                b.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? b.VisibleIndex;
                b.Width = (int?)e.Attribute("Width") ?? b.Width;
                var names = e.Elements("Column").Select(x => (string)x.Attribute("Name")).ToList();
                var ordered = names.Select(n => Columns.FirstOrDefault(c => c.Name == n)).Where(c => c != null).ToList();
                if (ordered.Count == 0) continue;
                foreach (BandedGridColumn c in ordered) b.Columns.Remove(c);
                var rest = b.Columns.ToList();
                foreach (BandedGridColumn c in rest) b.Columns.Remove(c);
                foreach (BandedGridColumn c in ordered.Concat(rest)) b.Columns.Add(c);
            }
        }
    }

    /// <summary>
    /// Adds nothing here, so columns stand side by side in a single row inside each band, as in the
    /// banded view. The DevExpress advanced banded view can place a band's columns on several rows
    /// and let them span rows.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>Card layout view; kept as a view of the grid (the stand-in shows only the main view).</summary>
    public class CardView : ColumnView
    {
        public int FocusedCardTopFieldIndex { get; set; }
    }
}
