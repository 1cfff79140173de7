// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Grid columns, bands and summary items (the grid's model; GridControl draws them with a DataGridView).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    /// <summary>Summary per group. The stand-in grid does not group rows, so these are only kept.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        internal event EventHandler Changed;
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridSummaryItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal GridColumn Owner;
        bool allowEdit = true, allowFocus = true;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Owner?.Changed(true); } }
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; Owner?.Changed(true); } }
    }

    public class GridColumn : Component
    {
        string name = "", caption = "", fieldName = "";
        bool visible; int visibleIndex = -1, width = 75;
        UnboundColumnType unboundType;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { Owner = this };
            Summary = new GridSummaryItemCollection();
            Summary.Changed += (s, e) => View?.OnLayoutChanged(false);
            AppearanceCell = new AppearanceObject();
            AppearanceCell.Changed += (s, e) => Changed(false);
            AppearanceHeader = new AppearanceObject();
        }

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get => name; set { name = value ?? ""; } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(false); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(true); } }
        public int Width { get => width; set { width = Math.Max(value, 1); Changed(false); } }
        public UnboundColumnType UnboundType { get => unboundType; set { unboundType = value; Changed(true); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(true); } }
        public OptionsColumn OptionsColumn { get; }
        public GridSummaryItemCollection Summary { get; }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        /// <summary>Shown or hidden; showing a hidden column puts it after the shown ones.</summary>
        public virtual bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? int.MaxValue / 2 : -1;
                Changed(true);
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get => visible ? View?.GetVisibleIndex(this) ?? visibleIndex : -1;
            set { visibleIndex = value; visible = value >= 0; Changed(true); }
        }

        internal int SortKey => visibleIndex;
        internal void SetOrder(int index) { visibleIndex = index; }
        internal void SetWidthQuiet(int value) { width = Math.Max(value, 1); }

        internal string HeaderText => !string.IsNullOrEmpty(caption) ? caption : fieldName;

        internal bool IsUnbound => unboundType != UnboundColumnType.Bound;

        internal Type UnboundValueType
        {
            get
            {
                switch (unboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    default: return typeof(object);
                }
            }
        }

        internal void Changed(bool structure) { View?.OnLayoutChanged(structure); }

        public override string ToString() => HeaderText;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
                foreach (var c in this) if (string.Equals(c.Name, fieldName, StringComparison.Ordinal)) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.View = view;
            view.OnLayoutChanged(true);
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnLayoutChanged(true);
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.OnLayoutChanged(true);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        /// <summary>The band that shows the column.</summary>
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] => (BandedGridColumn)base[fieldName];
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item == null || Contains(item)) return;
            item.OwnerBand?.Columns.Remove(item);
            base.InsertItem(index, item);
            item.OwnerBand = band;
            band.Changed();
        }
        protected override void RemoveItem(int index)
        {
            this[index].OwnerBand = null;
            base.RemoveItem(index);
            band.Changed();
        }
    }

    public class GridBand : Component
    {
        string caption = ""; bool visible = true; int visibleIndex = -1, width = 75;
        internal BandedGridView View;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            AppearanceHeader = new AppearanceObject();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public GridBandColumnCollection Columns { get; }
        public AppearanceObject AppearanceHeader { get; }

        internal void Changed() { View?.OnLayoutChanged(true); }
        public override string ToString() => caption;
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        internal GridBand Find(string name)
        {
            foreach (var b in this) if (b.Name == name) return b;
            return null;
        }
        protected override void InsertItem(int index, GridBand item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.View = view;
            view.OnLayoutChanged(true);
        }
        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnLayoutChanged(true);
        }
    }
}
