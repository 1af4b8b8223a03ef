// Stand-in for DevExpress.XtraGrid: GridControl is a DataGridView; its GridView maps GridColumns to DataGridView columns,
// row handles to row indexes, and raises the view events from the DataGridView events; xlsx exports are written with EPPlus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode> { public void AddRange(GridLevelNode[] n) => base.AddRange(n); }
    public class GridLevelTree : GridLevelNode { }
    public class ViewRepositoryCollection : List<BaseView> { public void AddRange(BaseView[] views) => base.AddRange(views); }
    public class ControlNavigator { public object Buttons { get; } = new object(); public string TextStringFormat { get; set; } }
    public class GridSummaryItem : Columns.GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(Data.SummaryItemType type, string fieldName, string format) : base(type, fieldName, format) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(Data.SummaryItemType type, string fieldName, Columns.GridColumn showInColumn, string format) : base(type, fieldName, format) { ShowInGroupColumnFooter = showInColumn; }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
        public GridGroupSummaryItem Add(Data.SummaryItemType type, string fieldName, Columns.GridColumn column, string format) { var i = new GridGroupSummaryItem(type, fieldName, column, format); Add(i); return i; }
    }

    public class GridControl : DataGridView, ISupportInitialize
    {
        BaseView _main;
        public GridControl()
        {
            AllowUserToAddRows = false; AllowUserToDeleteRows = false; AutoGenerateColumns = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect; RowHeadersWidth = 24; ReadOnly = false;
            BackgroundColor = SystemColors.Window; ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
        public BaseView MainView { get => _main ?? (MainView = new GridView()); set { _main = value; if (value != null) value.Attach(this); } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        public const int AutoFilterRowHandle = GridControlConst.AutoFilterRowHandle;
        public const int NewItemRowHandle = GridControlConst.NewItemRowHandle;
        public const int InvalidRowHandle = GridControlConst.InvalidRowHandle;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// The level tree and ShowOnlyPredefinedDetails are only stored in this stub, and no detail
        /// views are ever shown. In DevExpress, relations listed in the level tree give master rows
        /// expandable detail views.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        /// <summary>
        /// UseEmbeddedNavigator only stores the flag in this stub. In DevExpress, setting it to
        /// true shows the data navigator bar at the bottom of the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                // a source that is only enumerable is shown through a BindingSource, which lists its items
                base.DataSource = value is IEnumerable && !(value is IList) && !(value is IListSource) ? new BindingSource(value, null) : value;
                (MainView as ColumnView)?.OnDataSourceChanged();
                // a binding source given its data later: the main view binds its columns to the data's fields and the rows are bound again
                if (value is BindingSource bs) bs.DataSourceChanged += (s, e) => { if (base.DataSource != bs) return; (MainView as ColumnView)?.OnDataSourceChanged(); base.DataSource = null; base.DataSource = bs; };
            }
        }
        // the Delete key deletes the selected rows as the grid of .NET does: each is first put to UserDeletingRow, which may keep it
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode == Keys.Delete ? DeleteSelectedRows() : base.ProcessDataGridViewKey(e);
        bool DeleteSelectedRows()
        {
            if (!AllowUserToDeleteRows || IsCurrentCellInEditMode) return false;
            var rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in SelectedRows) if (!r.IsNewRow) rows.Add(r);
            rows.Sort((a, b) => b.Index.CompareTo(a.Index));
            foreach (var r in rows)
            {
                var e = new DataGridViewRowCancelEventArgs(r);
                OnUserDeletingRow(e);
                if (e.Cancel) continue;
                if (base.DataSource != null && BindingContext?[base.DataSource, DataMember] is CurrencyManager cm) cm.RemoveAt(r.Index);
                else Rows.Remove(r);
                OnUserDeletedRow(new DataGridViewRowEventArgs(r));
            }
            return true;
        }
        /// <summary>
        /// BeginInit does nothing in this stub, and EndInit only lays out the main view's columns.
        /// DevExpress suspends the control's initialization between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => (MainView as ColumnView)?.SyncColumns();
        public void ForceInitialize() => EndInit();
        public void RefreshDataSource() { var ds = base.DataSource; if (ds is BindingSource bs) bs.ResetBindings(false); else { base.DataSource = null; base.DataSource = ds; } (MainView as ColumnView)?.OnDataSourceChanged(); }
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() { ResumeLayout(); Invalidate(); }
        public void ExportToCsv(string path) => ExportText(path, ",");
        /// <summary>
        /// In this stub ExportToXls writes tab-separated text to the path, whereas DevExpress
        /// writes an Excel 97-2003 workbook.
        /// </summary>
        public void ExportToXls(string path) => ExportText(path, "\t");
        // writes the visible columns (captions in the first row) and the rows' values to the first sheet of an xlsx workbook
        public void ExportToXlsx(string path)
        {
            var cols = ExportColumns();
            using (var package = new OfficeOpenXml.ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                for (int c = 0; c < cols.Count; c++) sheet.Cells[1, c + 1].Value = cols[c].HeaderText;
                int row = 2;
                foreach (DataGridViewRow r in Rows)
                {
                    if (r.IsNewRow) continue;
                    for (int c = 0; c < cols.Count; c++) { var v = r.Cells[cols[c].Index].Value; sheet.Cells[row, c + 1].Value = v is DBNull ? null : v; }
                    row++;
                }
                package.SaveAs(new System.IO.FileInfo(path));
            }
        }
        /// <summary>
        /// In this stub ExportToHtml and ExportToPdf write the same tab-separated text as
        /// ExportToXls, whereas DevExpress writes an HTML document and a PDF file.
        /// </summary>
        public void ExportToHtml(string path) => ExportText(path, "\t");
        public void ExportToPdf(string path) => ExportText(path, "\t");
        void ExportText(string path, string sep)
        {
            using (var w = new System.IO.StreamWriter(path))
            {
                var cols = ExportColumns();
                w.WriteLine(string.Join(sep, cols.ConvertAll(c => c.HeaderText)));
                foreach (DataGridViewRow r in Rows) if (!r.IsNewRow) w.WriteLine(string.Join(sep, cols.ConvertAll(c => Convert.ToString(r.Cells[c.Index].FormattedValue))));
            }
        }
        List<DataGridViewColumn> ExportColumns()
        {
            var cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return cols;
        }
        /// <summary>
        /// In this stub the preview and print methods do nothing and IsPrintingAvailable is always
        /// false. DevExpress opens a print preview or prints through its printing library when that
        /// library is available.
        /// </summary>
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }
        public bool IsPrintingAvailable => false;
    }
}

namespace DevExpress.XtraExport
{
    // the target format that a view is exported to (the program names the type only)
    public interface IExportProvider : IDisposable { }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { Link, Cell, Row, Total }
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position, int max) { Phase = phase; Position = position; Max = max; }
        public ExportPhase Phase { get; }
        public int Position { get; }
        public int Max { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.Utils;
    public enum FixedStyle { None, Left, Right }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date, DateAlt, Excel }

    public class OptionsColumn
    {
        internal Action Changed;
        bool _allowEdit = true, _readOnly;
        public bool AllowEdit { get => _allowEdit; set { _allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        /// <summary>
        /// AllowSort is only stored in this stub: SyncColumns gives every grid column automatic
        /// sorting, whereas in DevExpress false keeps users from sorting by the column.
        /// </summary>
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; }
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
    }
    public class OptionsColumnEditForm { public DefaultBoolean Visible { get; set; } public int VisibleIndex { get; set; } public int ColumnSpan { get; set; } public int RowSpan { get; set; } public string Caption { get; set; } }
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string format) { SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format) : base(type, fieldName, format) { }
    }
    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem> { public void AddRange(GridColumnSummaryItem[] items) => base.AddRange(items); public GridColumnSummaryItem Add(SummaryItemType t, string f, string fmt) { var i = new GridColumnSummaryItem(t, f, fmt); Add(i); return i; } }

    public class GridColumn : Component
    {
        string _field = "", _caption;
        bool _visible;
        int _visibleIndex = -1, _width = 75;
        RepositoryItem _edit;
        public GridColumn() { OptionsColumn.Changed = Changed; }
        public string FieldName { get => _field; set { _field = value ?? ""; Changed(); } }
        public string Caption { get => _caption ?? _field; set { _caption = value; Changed(); } }
        public string Name { get; set; }
        public bool Visible { get => _visible; set { _visible = value; if (value && _visibleIndex < 0) _visibleIndex = View?.Columns.IndexOf(this) ?? 0; if (!value) _visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; _visible = value >= 0; Changed(); } }
        public int Width { get => _width; set { _width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => _edit; set { _edit = value; Changed(); } }
        public RepositoryItem RealColumnEdit => _edit ?? new RepositoryItemTextEdit();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        /// <summary>
        /// In this stub SortOrder, SortIndex and GroupIndex are only stored and never sort or group
        /// the rows. In DevExpress, setting them sorts the view by the column or groups the view by
        /// it.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        /// <summary>
        /// In this stub Fixed is only stored and the column scrolls with the others, unlike
        /// DevExpress, where Left or Right pins the column to that edge of the view.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; }
        public string CustomizationCaption { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// In this stub summary items are held but never computed or drawn, whereas DevExpress
        /// shows their results in the view footer when the footer is on.
        /// </summary>
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();
        public Type ColumnType { get; internal set; } = typeof(object);
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
        public void BestFit() { var c = GridColumnOf(); c?.DataGridView?.AutoResizeColumn(c.Index); }
        internal DataGridViewColumn GridColumnOf() => View?.DataGridColumn(this);
        void Changed() => View?.SyncColumns();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }
        public void AddRange(GridColumn[] columns) { _view.BeginUpdate(); foreach (var c in columns) Add(c); _view.EndUpdate(); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (var c in this) if (c.Name == name) return c; return null; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        protected override void InsertItem(int index, GridColumn item) { if (Contains(item)) return; base.InsertItem(index, item); item.View = _view; _view.SyncColumns(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); _view.SyncColumns(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); _view.SyncColumns(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumnSortInfo(GridColumn column) : this(column, ColumnSortOrder.Ascending) { }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] infos) => base.AddRange(infos);
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        /// <summary>
        /// In this stub groupCount is ignored and only the sort list is replaced. DevExpress also
        /// groups the view by the first groupCount columns of the list.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) => ClearAndAddRange(infos);
    }

    public class LayoutViewColumn : GridColumn
    {
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
        public OptionsField OptionsField { get; } = new OptionsField();
    }
    public class OptionsField { }
    public class BandedGridColumn : GridColumn { public int RowIndex { get; set; } }
}

namespace DevExpress.XtraGrid
{
    // a condition under which a view's rows take an appearance (held; the stand-in grid does not apply it)
    public class StyleFormatCondition
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum NewItemRowPosition { None, Top, Bottom }
    public static class GridControlConst { public const int InvalidRowHandle = int.MinValue + 1; public const int NewItemRowHandle = int.MinValue + 2; public const int AutoFilterRowHandle = int.MinValue + 3; }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object v1, object v2, int r1, int r2) { Column = column; Value1 = v1; Value2 = v2; ListSourceRowIndex1 = r1; ListSourceRowIndex2 = r2; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Row { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public string ErrorText { get; set; }
        public XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
        public object Row { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string text)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw does nothing in this stub. In DevExpress it paints the cell with its default
        /// look so that a handler can draw over it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class ColumnEventArgs : EventArgs { public ColumnEventArgs(GridColumn column) { Column = column; } public GridColumn Column { get; } }

    public class BaseView : Component, System.ComponentModel.ISupportInitialize
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        GridControl _grid;
        public GridControl GridControl { get => _grid; set { if (value != null) Attach(value); } }
        public string ViewCaption { get; set; }
        public virtual int RowCount => 0;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        internal virtual void Attach(GridControl grid)
        {
            if (GridControl == grid) return;
            _grid = grid;
            grid.Click += (s, e) => Click?.Invoke(this, e);
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            grid.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            grid.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            grid.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            grid.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            grid.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
        }
        public void BeginInit() { }
        public void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public void Invalidate() => GridControl?.Invalidate();
        public void LayoutChanged() => GridControl?.Invalidate();
        public void Focus() => GridControl?.Focus();
        /// <summary>
        /// These print methods do nothing in this stub, although IsPrintingAvailable below is true.
        /// DevExpress shows a print preview of the view or prints it.
        /// </summary>
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }
        public void ExportToXls(string path) => GridControl?.ExportToXls(path);
        public void ExportToXlsx(string path) => GridControl?.ExportToXlsx(path);
        public void ExportToCsv(string path) => GridControl?.ExportToCsv(path);
        public void ExportToPdf(string path) => GridControl?.ExportToPdf(path);
        public void ExportToHtml(string path) => GridControl?.ExportToHtml(path);
        /// <summary>
        /// The layout save and restore methods do nothing in this stub: no file, stream or registry
        /// key is written or read. DevExpress stores the view's layout and applies it again on
        /// restore.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(System.IO.Stream s) { }
        public void RestoreLayoutFromStream(System.IO.Stream s) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        // the printing and export library (the XtraPrinting stand-in) is there
        public bool IsPrintingAvailable => true;
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool _editable = true, _readOnly;
        public bool Editable { get => _editable; set { _editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Changed?.Invoke(); } }
        /// <summary>
        /// AutoPopulateColumns is only stored in this stub: in SyncColumns, a view with no columns
        /// always lets the DataGridView generate them. In DevExpress, false stops columns from
        /// being created for the data fields.
        /// </summary>
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public object EditorShowMode { get; set; }
        public DefaultBoolean SmartMouseWheel { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool SmartVertScrollBar { get; set; }
    }
    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool _multi;
        public bool MultiSelect { get => _multi; set { _multi = value; Changed?.Invoke(); } }
        public Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
    /// <summary>
    /// Only ShowIndicator and ShowColumnHeaders (through ApplyOptions) and ColumnAutoWidth (in
    /// SyncColumns) reach the grid in this stub. The group panel, auto filter row, footer and the
    /// other parts stay absent whatever they are set to, unlike DevExpress, which shows each part
    /// when its flag is on.
    /// </summary>
    public class ColumnViewOptionsView
    {
        internal Action Changed;
        bool _indicator = true, _columnHeaders = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get => _indicator; set { _indicator = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get => _columnHeaders; set { _columnHeaders = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public object ViewMode { get; set; }
        public bool ShowPreview { get; set; }
        public object FocusRectStyle { get; set; }
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; }
    }
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public string FindNullPrompt { get; set; }
        public XtraEditors.FindPanelBehavior Behavior { get; set; }
        public bool ClearFindOnClose { get; set; } = true;
    }
    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool ShowColumnSortMenu { get; set; } = true;
        public bool ShowFooterItems { get; set; } = true;
        public bool ShowGroupSortMenu { get; set; } = true;
        public bool ShowSummaryItemMenu { get; set; } = true;
        public bool SummaryItemMenuShowCount { get; set; }
    }
    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
    }
    public class ColumnViewOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; }
        public int MRUFilterListCount { get; set; }
    }
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
    }

    // Column-based view over a GridControl (a DataGridView): row handles are row indexes.
    public class ColumnView : BaseView
    {
        readonly Dictionary<GridColumn, DataGridViewColumn> _map = new Dictionary<GridColumn, DataGridViewColumn>();
        readonly Dictionary<(int, GridColumn), object> _unbound = new Dictionary<(int, GridColumn), object>();
        int _update, _lastFocused = GridControlConst.InvalidRowHandle;
        string _filter = "";
        GridColumn _lastFocusedColumn;
        public ColumnView() { Columns = new GridColumnCollection(this); OptionsBehavior.Changed = SyncColumns; OptionsSelection.Changed = ApplyOptions; OptionsView.Changed = ApplyOptions; }
        public ColumnView(GridControl grid) : this() { grid.MainView = this; }
        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// In this stub SortInfo is a plain list, and adding to it does not reorder the rows. In
        /// DevExpress, changing SortInfo re-sorts the view.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public XtraEditors.BaseEdit ActiveEditor => GridControl?.EditingControl as XtraEditors.BaseEdit;
        public object EditingValue { get => GridControl?.CurrentCell?.EditedFormattedValue; set { if (GridControl?.CurrentCell != null) GridControl.CurrentCell.Value = value; } }
        public bool IsEditing => GridControl?.IsCurrentCellInEditMode ?? false;
        public object DataSource => GridControl?.DataSource;
        public bool IsEmpty => RowCount == 0;
        public int FocusedRowHandle
        {
            get => GridControl?.CurrentCell?.RowIndex ?? GridControlConst.InvalidRowHandle;
            set
            {
                var g = GridControl;
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                var cell = FirstVisibleCell(value);
                if (cell != null) { try { g.CurrentCell = cell; } catch (InvalidOperationException) { } }
                if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[value].Selected = true; }
            }
        }
        DataGridViewCell FirstVisibleCell(int row) { foreach (DataGridViewCell c in GridControl.Rows[row].Cells) if (c.Visible) return c; return null; }
        public GridColumn FocusedColumn
        {
            get { var c = GridControl?.CurrentCell; if (c == null) return null; foreach (var p in _map) if (p.Value.Index == c.ColumnIndex) return p.Key; return null; }
            set { var dc = value == null ? null : DataGridColumn(value); var g = GridControl; if (dc != null && g.CurrentCell != null) g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[dc.Index]; }
        }
        public override int RowCount { get { var g = GridControl; if (g == null) return 0; int n = g.Rows.Count; if (n > 0 && g.Rows[n - 1].IsNewRow) n--; return n; } }
        public int DataRowCount => RowCount;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool ActiveFilterEnabled { get; set; } = true;
        string _findFilter;
        // shows only the rows that hold the text in one of their cells (all rows for none)
        public string FindFilterText
        {
            get => _findFilter;
            set
            {
                _findFilter = value;
                var g = GridControl;
                if (g == null) return;
                var cm = g.DataSource != null && g.BindingContext != null ? g.BindingContext[g.DataSource, g.DataMember] as CurrencyManager : null;
                cm?.SuspendBinding();
                foreach (DataGridViewRow r in g.Rows)
                {
                    if (r.IsNewRow) continue;
                    bool shown = string.IsNullOrEmpty(value);
                    foreach (DataGridViewCell c in r.Cells) if (!shown && Convert.ToString(c.FormattedValue).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0) shown = true;
                    r.Visible = shown;
                }
                cm?.ResumeBinding();
            }
        }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InitNewRowEventHandler InitNewRow;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler EndSorting;
        internal override void Attach(GridControl grid)
        {
            if (GridControl == grid) return;
            base.Attach(grid);
            grid.CurrentCellChanged += (s, e) =>
            {
                int row = FocusedRowHandle;
                if (row != _lastFocused) { int prev = _lastFocused; _lastFocused = row; FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row)); }
                var col = FocusedColumn;
                if (col != _lastFocusedColumn) { var prev = _lastFocusedColumn; _lastFocusedColumn = col; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col)); }
            };
            grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnOf(e.ColumnIndex), grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)); };
            grid.CellBeginEdit += (s, e) => { var c = new CancelEventArgs(); ShowingEditor?.Invoke(this, c); e.Cancel = c.Cancel; if (!c.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); };
            grid.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            grid.CellValidating += (s, e) =>
            {
                if (ValidatingEditor == null || !grid.IsCurrentCellInEditMode) return;
                var a = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, a);
                if (!a.Valid) { e.Cancel = true; grid.Rows[e.RowIndex].ErrorText = a.ErrorText; }
            };
            grid.RowValidating += (s, e) =>
            {
                if (ValidateRow == null || e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count) return;
                var a = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
                ValidateRow(this, a);
                grid.Rows[e.RowIndex].ErrorText = a.Valid ? "" : a.ErrorText;
                if (!a.Valid) { var x = new InvalidRowExceptionEventArgs { ErrorText = a.ErrorText, Row = a.Row }; InvalidRowException?.Invoke(this, x); e.Cancel = x.ExceptionMode != XtraEditors.Controls.ExceptionMode.Ignore && x.ExceptionMode != XtraEditors.Controls.ExceptionMode.NoAction; }
            };
            grid.RowValidated += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < grid.Rows.Count) RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, GetRow(e.RowIndex))); };
            grid.DefaultValuesNeeded += (s, e) => InitNewRow?.Invoke(this, new InitNewRowEventArgs(e.Row.Index));
            grid.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Refresh, FocusedRowHandle));
            grid.CellFormatting += (s, e) => OnCellFormatting(e);
            grid.DataBindingComplete += (s, e) => { SyncColumns(); DataSourceChanged?.Invoke(this, EventArgs.Empty); };
            grid.Sorted += (s, e) => EndSorting?.Invoke(this, EventArgs.Empty);
            // a button editor's button stands at the right end of its cells: a click there focuses the row and presses it
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(ColumnOf(e.ColumnIndex)?.ColumnEdit is RepositoryItemButtonEdit edit) || edit is RepositoryItemPopupBase || edit.Buttons.Count == 0) return;
                if (e.X < grid.Columns[e.ColumnIndex].Width - CellButtonWidth) return;
                FocusedRowHandle = e.RowIndex;
                edit.RaiseButton(this, edit.Buttons[0]);
            };
            grid.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(ColumnOf(e.ColumnIndex)?.ColumnEdit is RepositoryItemButtonEdit edit) || edit is RepositoryItemPopupBase) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var r = new Rectangle(e.CellBounds.Right - CellButtonWidth - 1, e.CellBounds.Top + 1, CellButtonWidth, e.CellBounds.Height - 3);
                ButtonRenderer.DrawButton(e.Graphics, r, "…", grid.Font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                e.Handled = true;
            };
            grid.SortCompare += (s, e) =>
            {
                if (CustomColumnSort == null) return;
                var a = new CustomColumnSortEventArgs(ColumnOf(e.Column.Index), e.CellValue1, e.CellValue2, e.RowIndex1, e.RowIndex2);
                CustomColumnSort(this, a);
                if (a.Handled) { e.SortResult = a.Result; e.Handled = true; }
            };
            SyncColumns();
        }
        const int CellButtonWidth = 18;
        void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var col = ColumnOf(e.ColumnIndex);
            if (col == null || e.RowIndex < 0) return;
            object value = e.Value;
            if (col.UnboundType != UnboundColumnType.Bound || string.IsNullOrEmpty(col.FieldName) || !IsBound(col)) value = GetRowCellValue(e.RowIndex, col);
            string text = col.ColumnEdit != null ? col.ColumnEdit.FormatDisplayText(value) : col.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var a = new CustomColumnDisplayTextEventArgs(col, value, text, GetDataSourceRowIndex(e.RowIndex));
                CustomColumnDisplayText(this, a);
                text = a.DisplayText;
            }
            if (!(GridControl.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(value is Image)) { e.Value = text; e.FormattingApplied = true; }
        }
        bool IsBound(GridColumn col) => GridControl?.Columns.Count > 0 && DataGridColumn(col) is DataGridViewColumn c && !string.IsNullOrEmpty(c.DataPropertyName);
        internal GridColumn ColumnOf(int index)
        {
            foreach (var p in _map) if (p.Value.Index == index) return p.Key;
            var g = GridControl;
            return g != null && index >= 0 && index < g.Columns.Count && !string.IsNullOrEmpty(g.Columns[index].DataPropertyName) ? FieldColumn(g.Columns[index].DataPropertyName) : null;
        }
        // the column that stands for a field of the data when the view lays out none of its own (its columns come from the data)
        readonly Dictionary<string, GridColumn> _fieldColumns = new Dictionary<string, GridColumn>();
        GridColumn FieldColumn(string field) => _fieldColumns.TryGetValue(field, out var c) ? c : (_fieldColumns[field] = new GridColumn { FieldName = field, Caption = field, Name = "col" + field });
        internal DataGridViewColumn DataGridColumn(GridColumn col) => _map.TryGetValue(col, out var c) ? c : null;
        internal void OnDataSourceChanged() { _unbound.Clear(); SyncColumns(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        void ApplyOptions()
        {
            var g = GridControl; if (g == null) return;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
        }
        public override void BeginUpdate() => _update++;
        public override void EndUpdate() { if (_update > 0) _update--; SyncColumns(); }
        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();
        // Makes the DataGridView columns match the view's GridColumns.
        internal virtual void SyncColumns()
        {
            var g = GridControl;
            if (g == null || _update > 0 || g.MainView != this) return; // only the grid's main view lays out its columns
            ApplyOptions();
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            if (Columns.Count == 0) { g.AutoGenerateColumns = true; return; }
            if (g.AutoGenerateColumns) { g.AutoGenerateColumns = false; var ds = g.DataSource; g.Columns.Clear(); if (ds != null) { g.DataSource = null; g.DataSource = ds; } }
            bool rebind = false;
            foreach (var col in Columns)
            {
                if (!_map.TryGetValue(col, out var dc) || dc.DataGridView != g)
                {
                    dc = col.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : col.ColumnEdit is RepositoryItemPictureEdit ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                    _map[col] = dc;
                    g.Columns.Add(dc);
                }
                bool bound = col.UnboundType == UnboundColumnType.Bound && HasField(col.FieldName);
                string property = bound ? col.FieldName : "";
                if (dc.DataPropertyName != property) { dc.DataPropertyName = property; rebind |= bound && g.Rows.Count > 0; }
                dc.HeaderText = col.Caption;
                dc.Name = col.Name ?? col.FieldName;
                dc.Visible = col.Visible;
                dc.Width = Math.Max(dc.MinimumWidth, col.Width);
                dc.ReadOnly = col.ReadOnly || !OptionsBehavior.Editable;
                dc.Tag = col;
                dc.ToolTipText = col.ToolTip;
            }
            foreach (var p in new List<KeyValuePair<GridColumn, DataGridViewColumn>>(_map)) if (!Columns.Contains(p.Key)) { if (p.Value.DataGridView == g) g.Columns.Remove(p.Value); _map.Remove(p.Key); }
            var visible = new List<GridColumn>();
            foreach (var c in Columns) if (c.Visible) visible.Add(c);
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            int di = 0;
            try { foreach (var c in visible) _map[c].DisplayIndex = Math.Min(di++, g.Columns.Count - 1); } catch (InvalidOperationException) { } catch (ArgumentOutOfRangeException) { }
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // rows made before a column was bound take its values when they are made again
            if (rebind) { var source = ((DataGridView)g).DataSource; ((DataGridView)g).DataSource = null; ((DataGridView)g).DataSource = source; }
        }
        bool HasField(string field)
        {
            if (string.IsNullOrEmpty(field)) return false;
            var props = ItemProperties();
            return props == null || props.Find(field, true) != null;
        }
        PropertyDescriptorCollection ItemProperties()
        {
            var ds = GridControl?.DataSource;
            if (ds == null) return null;
            try { return ListBindingHelper.GetListItemProperties(ds, GridControl.DataMember, null); } catch (Exception) { return null; }
        }
        public void PopulateColumns()
        {
            var props = ItemProperties();
            if (props == null) return;
            BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in props) Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = i++ });
            EndUpdate();
        }
        public void PopulateColumns(object dataSource) { if (GridControl != null) GridControl.DataSource = dataSource; PopulateColumns(); }
        public object GetRow(int rowHandle) { var g = GridControl; return g != null && rowHandle >= 0 && rowHandle < g.Rows.Count ? g.Rows[rowHandle].DataBoundItem : null; }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        /// <summary>
        /// These three methods return their argument unchanged in this stub, because row handles
        /// are DataGridView row indexes. In DevExpress a handle differs from the data source index
        /// once the view is sorted, filtered or grouped, and group rows have negative handles.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;
        public int GetVisibleRowHandle(int visibleIndex) => visibleIndex;
        public bool IsRowSelected(int rowHandle) => GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count && GridControl.Rows[rowHandle].Selected;
        public object GetRowCellValue(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c != null ? GetRowCellValue(rowHandle, c) : ReadField(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            var row = GetRow(rowHandle);
            if (column.UnboundType == UnboundColumnType.Bound && HasField(column.FieldName) && row != null) return ReadField(row, column.FieldName);
            var dc = DataGridColumn(column);
            if (row == null && dc != null && GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count && !string.IsNullOrEmpty(dc.DataPropertyName)) return GridControl.Rows[rowHandle].Cells[dc.Index].Value;
            _unbound.TryGetValue((rowHandle, column), out var value);
            if (CustomUnboundColumnData != null) { var a = new CustomColumnDataEventArgs(column, rowHandle, value, true) { Row = row }; CustomUnboundColumnData(this, a); value = a.Value; }
            return value;
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            var v = GetRowCellValue(rowHandle, column);
            var text = column.ColumnEdit != null ? column.ColumnEdit.FormatDisplayText(v) : column.DisplayFormat.GetDisplayText(v);
            if (CustomColumnDisplayText != null) { var a = new CustomColumnDisplayTextEventArgs(column, v, text, rowHandle); CustomColumnDisplayText(this, a); text = a.DisplayText; }
            return text;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c == null ? Convert.ToString(GetRowCellValue(rowHandle, fieldName)) : GetRowCellDisplayText(rowHandle, c); }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            c = FieldColumn(fieldName);
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, value));
            WriteField(GetRow(rowHandle), fieldName, value);
            GridControl?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            var row = GetRow(rowHandle);
            if (column.UnboundType == UnboundColumnType.Bound && row != null && HasField(column.FieldName)) WriteField(row, column.FieldName, value);
            else
            {
                _unbound[(rowHandle, column)] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, value, false) { Row = row });
            }
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        internal static object ReadField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }
        internal static void WriteField(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            if (row is DataRowView drv) { drv[field] = value ?? DBNull.Value; return; }
            if (row is DataRow dr) { dr[field] = value ?? DBNull.Value; return; }
            var p = TypeDescriptor.GetProperties(row).Find(field, true);
            if (p != null && !p.IsReadOnly) p.SetValue(row, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
        }
        public int[] GetSelectedRows()
        {
            var g = GridControl;
            if (g == null) return new int[0];
            var rows = new SortedSet<int>();
            foreach (DataGridViewRow r in g.SelectedRows) if (!r.IsNewRow) rows.Add(r.Index);
            foreach (DataGridViewCell c in g.SelectedCells) if (c.RowIndex >= 0 && !g.Rows[c.RowIndex].IsNewRow) rows.Add(c.RowIndex);
            if (rows.Count == 0 && FocusedRowHandle >= 0 && FocusedRowHandle < RowCount) rows.Add(FocusedRowHandle);
            return new List<int>(rows).ToArray();
        }
        public void SelectRow(int rowHandle) { if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.Rows[rowHandle].Selected = true; }
        public void ClearSelection() => GridControl?.ClearSelection();
        public void SelectAll() => GridControl?.SelectAll();
        /// <summary>
        /// RefreshData only repaints the grid in this stub, whereas DevExpress reloads the rows
        /// from the data source.
        /// </summary>
        public void RefreshData() { GridControl?.Refresh(); }
        public void RefreshRow(int rowHandle) { if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.InvalidateRow(rowHandle); }
        public bool PostEditor() => GridControl == null || GridControl.EndEdit();
        public void CloseEditor() => GridControl?.EndEdit();
        public void HideEditor() => GridControl?.CancelEdit();
        public void ShowEditor() => GridControl?.BeginEdit(true);
        /// <summary>
        /// UpdateCurrentRow always returns true in this stub, even when EndEdit fails. DevExpress
        /// returns false when the row does not pass validation.
        /// </summary>
        public bool UpdateCurrentRow() { if (GridControl == null) return true; GridControl.EndEdit(); (GridControl.BindingContext?[GridControl.DataSource ?? new object()] as CurrencyManager)?.EndCurrentEdit(); return true; }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;
        public void MovePrev() => FocusedRowHandle = FocusedRowHandle - 1;
        public void MakeRowVisible(int rowHandle) { if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.FirstDisplayedScrollingRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);
        public int LocateByValue(string fieldName, object value) { for (int i = 0; i < RowCount; i++) if (Equals(GetRowCellValue(i, fieldName)?.ToString(), value?.ToString())) return i; return GridControlConst.InvalidRowHandle; }
        public int LocateByValue(int startRowHandle, GridColumn column, object value) { for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (Equals(GetRowCellValue(i, column)?.ToString(), value?.ToString())) return i; return GridControlConst.InvalidRowHandle; }
        public void AddNewRow()
        {
            var g = GridControl;
            if (g == null) return;
            if (g.DataSource is IBindingList bl && bl.AllowNew) { bl.AddNew(); }
            else if (ListBindingHelper.GetList(g.DataSource) is DataView dv) dv.AddNew();
            else if (g.DataSource == null) g.Rows.Add();
            int last = RowCount - 1;
            if (last >= 0) { FocusedRowHandle = last; InitNewRow?.Invoke(this, new InitNewRowEventArgs(last)); }
        }
        public void SetColumnError(GridColumn column, string error) { var g = GridControl; if (g == null || FocusedRowHandle < 0) return; var dc = column == null ? null : DataGridColumn(column); if (dc != null) g.Rows[FocusedRowHandle].Cells[dc.Index].ErrorText = error; else g.Rows[FocusedRowHandle].ErrorText = error; }
        public List<GridColumn> VisibleColumns { get { var l = new List<GridColumn>(); foreach (var c in Columns) if (c.Visible) l.Add(c); l.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex)); return l; } }
        void ApplyFilter()
        {
            var list = ListBindingHelper.GetList(GridControl?.DataSource);
            if (list is DataView dv) { try { dv.RowFilter = ActiveFilterEnabled ? ToRowFilter(_filter) : ""; } catch (Exception) { dv.RowFilter = ""; } }
            else if (list is IBindingListView blv && blv.SupportsFiltering) { try { blv.Filter = _filter; } catch (Exception) { } }
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }
        static string ToRowFilter(string criteria) => (criteria ?? "").Replace("[", "[").Replace("==", "=");
    }

    public class RowFilterEventArgs : HandledEventArgs { public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; } public int ListSourceRow { get; } public bool Visible { get; set; } = true; }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public class InitNewRowEventArgs : EventArgs { public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; } public int RowHandle { get; } }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}
