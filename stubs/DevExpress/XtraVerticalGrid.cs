// Stand-in for DevExpress.XtraVerticalGrid: PropertyGridControl is a PropertyGrid; VGridControl is a two-column DataGridView
// (row caption, value) whose EditorRows hold their values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal BaseRow Row;
        object _value;
        string _caption;
        public string Caption { get => _caption ?? FieldName; set { _caption = value; Row?.Grid?.Rebuild(); } }
        public string FieldName { get; set; }
        public object Value { get => _value; set { _value = value; Row?.Grid?.RefreshRow(Row); } }
        public bool ReadOnly { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public string ToolTip { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class VGridRows : Collection<BaseRow>
    {
        readonly VGridControlBase _grid;
        internal VGridRows(VGridControlBase grid) { _grid = grid; }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }
        public BaseRow this[string name] { get { foreach (var r in this) if (r.Name == name) return r; return null; } }
        protected override void InsertItem(int index, BaseRow item) { base.InsertItem(index, item); item.Grid = _grid; _grid?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _grid?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); _grid?.Rebuild(); }
    }
    public class BaseRow : Component
    {
        VGridControlBase _grid;
        public BaseRow() { Properties = new RowProperties { Row = this }; ChildRows = new VGridRows(null); }
        public string Name { get; set; }
        public RowProperties Properties { get; }
        public VGridRows ChildRows { get; }
        public bool Visible { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public int Height { get; set; } = -1;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public VGridControlBase Grid { get => _grid; internal set { _grid = value; foreach (var c in ChildRows) c.Grid = value; } }
        public bool HasChildren => ChildRows.Count > 0;
    }
    public class EditorRow : BaseRow { public EditorRow() { } public EditorRow(string fieldName) { Properties.FieldName = fieldName; } }
    public class CategoryRow : BaseRow { public CategoryRow() { } public CategoryRow(string caption) { Properties.Caption = caption; } }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs { public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) { Row = row; OldRow = oldRow; } public BaseRow Row { get; } public BaseRow OldRow { get; } }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    /// <summary>
    /// RecordIndex is fixed at 0 in this stub, unlike DevExpress, which gives the record whose cell
    /// is being edited.
    /// </summary>
    public class GetCustomRowCellEditEventArgs : EventArgs { public GetCustomRowCellEditEventArgs(BaseRow row, RepositoryItem item) { Row = row; RepositoryItem = item; } public BaseRow Row { get; } public RepositoryItem RepositoryItem { get; set; } public int RecordIndex => 0; }
    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsView { public bool ShowRootCategories { get; set; } = true; public bool ShowButtons { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowFocusedFrame { get; set; } public bool ShowCategories { get; set; } = true; }
    public class VGridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class VGridAppearances { public AppearanceObject Row { get; } = new AppearanceObject(); public AppearanceObject Category { get; } = new AppearanceObject(); public AppearanceObject FocusedRow { get; } = new AppearanceObject(); }

    // Rows shown as a two-column table: caption and value. A value typed in the table goes back to its row.
    public class VGridControlBase : DataGridView
    {
        bool _building;
        BaseRow _focused;
        Font _categoryFont;
        public VGridControlBase()
        {
            Rows2 = new VGridRows(this);
            AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersVisible = false; AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add("Caption", ""); Columns.Add("Value", "");
            Columns[0].ReadOnly = true; Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
            base.CellValueChanged += (s, e) =>
            {
                if (_building || e.RowIndex < 0 || e.ColumnIndex != 1) return;
                var row = base.Rows[e.RowIndex].Tag as BaseRow;
                if (row == null) return;
                _building = true;
                row.Properties.Value = base.Rows[e.RowIndex].Cells[1].Value;
                _building = false;
                CellValueChanged?.Invoke(this, new Events.CellValueChangedEventArgs(row, 0, row.Properties.Value));
            };
            CurrentCellChanged += (s, e) =>
            {
                var row = CurrentCell == null ? null : base.Rows[CurrentCell.RowIndex].Tag as BaseRow;
                if (row == _focused) return;
                var old = _focused; _focused = row;
                FocusedRowChanged?.Invoke(this, new Events.FocusedRowChangedEventArgs(row, old));
            };
        }
        internal VGridRows Rows2 { get; }
        public new VGridRows Rows => Rows2;
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridAppearances Appearance { get; } = new VGridAppearances();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// RecordWidth and RowHeaderWidth are stored but never applied to the columns here, unlike
        /// DevExpress, where they set the widths.
        /// </summary>
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public object MenuManager { get; set; }
        public BaseRow FocusedRow { get => _focused; set { for (int i = 0; i < base.Rows.Count; i++) if (base.Rows[i].Tag == value) CurrentCell = base.Rows[i].Cells[1]; } }
        public new event Events.CellValueChangedEventHandler CellValueChanged;
        public event Events.FocusedRowChangedEventHandler FocusedRowChanged;
        /// <summary>
        /// This stub never raises CustomRowCellEdit, so a handler cannot swap a cell's editor;
        /// DevExpress raises it so that a handler can pick the editor.
        /// </summary>
        public event Events.GetCustomRowCellEditEventHandler CustomRowCellEdit;
        /// <summary>
        /// This is empty in this stub, unlike DevExpress, which expands every row; here child rows
        /// are listed anyway.
        /// </summary>
        public void ExpandAllRows() { }
        public void BestFit() => AutoResizeColumns();
        public void PostEditor() => EndEdit();
        public void CloseEditor() => EndEdit();
        /// <summary>
        /// Only top-level rows and their direct children are listed, so deeper rows never appear,
        /// unlike DevExpress, which shows rows at any depth.
        /// </summary>
        IEnumerable<BaseRow> All() { foreach (var r in Rows2) { yield return r; foreach (var c in r.ChildRows) yield return c; } }
        internal void Rebuild()
        {
            _building = true;
            base.Rows.Clear();
            foreach (var r in All())
            {
                if (!r.Visible || (r is CategoryRow && !OptionsView.ShowCategories)) continue;
                int i = base.Rows.Add(r.Properties.Caption, r.Properties.Value);
                base.Rows[i].Tag = r;
                base.Rows[i].ReadOnly = r is CategoryRow || r.Properties.ReadOnly || !OptionsBehavior.Editable;
                if (r is CategoryRow) base.Rows[i].DefaultCellStyle.Font = _categoryFont ?? (_categoryFont = new Font(Font, FontStyle.Bold));
            }
            _building = false;
        }
        internal void RefreshRow(BaseRow row)
        {
            if (_building) return;
            _building = true;
            for (int i = 0; i < base.Rows.Count; i++) if (base.Rows[i].Tag == row) base.Rows[i].Cells[1].Value = row.Properties.Value;
            _building = false;
        }
    }
    /// <summary>
    /// DataSource is only stored in this stub; unlike DevExpress, it creates no rows and fills no
    /// values.
    /// </summary>
    public class VGridControl : VGridControlBase { public object DataSource { get; set; } }

    public class PropertyGridControl : PropertyGrid
    {
        public object MenuManager { get; set; }
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridAppearances Appearance { get; } = new VGridAppearances();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public event Events.CellValueChangedEventHandler CellValueChanged;
        public event Events.GetCustomRowCellEditEventHandler CustomRowCellEdit;
        /// <summary>
        /// The row passed here is a new EditorRow named by the item's label, not a row of this
        /// grid, unlike DevExpress, which passes the grid's own row.
        /// </summary>
        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e) { base.OnPropertyValueChanged(e); CellValueChanged?.Invoke(this, new Events.CellValueChangedEventArgs(new EditorRow(e.ChangedItem?.Label), 0, e.ChangedItem?.Value)); }
        public void RetrieveFields() => Refresh();
        public void ExpandAllRows() => ExpandAllGridItems();
    }

    public class PropertyDescriptionControl : Label { public PropertyGridControl PropertyGrid { get; set; } }
}
