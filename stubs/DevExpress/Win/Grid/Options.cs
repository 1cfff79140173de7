// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Grid view options, appearances and event arguments.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Options whose change makes the view redraw.</summary>
    public class ViewOptionsBase
    {
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Set assigns and raises Changed on every call, even when the new value equals the old
        /// one, whereas DevExpress option setters return early when the value does not change.
        /// </summary>
        protected void Set<T>(ref T field, T value) { field = value; OnChanged(); }
    }

    public class ColumnViewOptionsBehavior : ViewOptionsBase
    {
        DefaultBoolean allowAdd = DefaultBoolean.Default, allowDelete = DefaultBoolean.Default;
        bool editable = true, readOnly;
        public DefaultBoolean AllowAddRows { get => allowAdd; set => Set(ref allowAdd, value); }
        public DefaultBoolean AllowDeleteRows { get => allowDelete; set => Set(ref allowDelete, value); }
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>
    /// In DevExpress these arguments carry a Handled flag that lets a handler replace the default
    /// painting; this stub has none, so a handler can only read the cell's bounds and change its
    /// appearance.
    /// </summary>
    public class CustomDrawEventArgs : EventArgs
    {
        internal CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics; Bounds = bounds; Appearance = appearance;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>Raised for each shown cell; colours set on Appearance are used for that cell.</summary>
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        internal RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column)
            : base(graphics, bounds, appearance)
        {
            RowHandle = rowHandle; Column = column;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }

    public class GridOptionsSelection : ViewOptionsBase
    {
        bool focusedCell = true, focusedRow = true, indicator = true, multi;
        public bool EnableAppearanceFocusedCell { get => focusedCell; set => Set(ref focusedCell, value); }
        public bool EnableAppearanceFocusedRow { get => focusedRow; set => Set(ref focusedRow, value); }
        public bool UseIndicatorForSelection { get => indicator; set => Set(ref indicator, value); }
        public bool MultiSelect { get => multi; set => Set(ref multi, value); }
    }

    public class GridOptionsView : ViewOptionsBase
    {
        bool groupPanel = true, footer; NewItemRowPosition newItem = NewItemRowPosition.None;
        /// <summary>The stand-in grid does not group; the flag is kept and toggled.</summary>
        public bool ShowGroupPanel { get => groupPanel; set => Set(ref groupPanel, value); }
        public bool ShowFooter { get => footer; set => Set(ref footer, value); }
        public NewItemRowPosition NewItemRowPosition { get => newItem; set => Set(ref newItem, value); }
    }

    public class GridOptionsMenu : ViewOptionsBase
    {
        /// <summary>
        /// These flags are plain auto-properties, so unlike the other option classes here and
        /// unlike DevExpress, setting them never raises Changed; the same holds for the detail and
        /// navigation options below.
        /// </summary>
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsDetail : ViewOptionsBase
    {
        public bool AllowExpandEmptyDetails { get; set; }
    }

    public class GridOptionsNavigation : ViewOptionsBase
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridViewAppearances
    {
        internal event EventHandler Changed;
        protected AppearanceObject Make() { var a = new AppearanceObject(); a.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); return a; }
        public GridViewAppearances()
        {
            Empty = Make(); EvenRow = Make(); FooterPanel = Make(); GroupFooter = Make(); SelectedRow = Make();
        }
        public AppearanceObject Empty { get; }
        /// <summary>Kept only: like the original, even rows are not coloured unless asked for elsewhere.</summary>
        public AppearanceObject EvenRow { get; }
        public AppearanceObject FooterPanel { get; }
        public AppearanceObject GroupFooter { get; }
        public AppearanceObject SelectedRow { get; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Raised to pick the editor settings of one cell; RepositoryItem may be replaced.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewAppearances : DevExpress.XtraGrid.Views.Grid.GridViewAppearances
    {
        public BandedGridViewAppearances() { BandPanel = Make(); BandPanelBackground = Make(); }
        public AppearanceObject BandPanel { get; }
        public AppearanceObject BandPanelBackground { get; }
    }
}
