// Stand-in for DevExpress.XtraGrid.Views (Grid, Layout, Card, BandedGrid): the table view over the DataGridView with its
// click, hit-test, style and popup-menu events; card and layout views keep their fields and behave as table views.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, GroupPanel, Footer, EmptyRow, RowDetail, ColumnFilterButton, FilterPanel }
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControlConst.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
    }
    public class GridViewInfo { public GridViewInfo(GridView view) { View = view; } public GridView View { get; } }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(Views.Grid.GridView view) { View = view; }
        public Views.Grid.GridMenuType MenuType { get; set; }
        public Views.Grid.GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object value) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object value) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType type, Utils.Menu.DXPopupMenu menu, GridHitInfo hit) { MenuType = type; Menu = menu; HitInfo = hit; }
        public GridMenuType MenuType { get; }
        public Utils.Menu.DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point => HitInfo.HitPoint;
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, Rectangle bounds) { Cache = cache; Column = column; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public object Info => Column;
        public HeaderPainter Painter { get; } = new HeaderPainter();
        /// <summary>
        /// DefaultDraw draws nothing here, and neither does HeaderPainter.DrawObject; in DevExpress
        /// both paint the standard header.
        /// </summary>
        public void DefaultDraw() { }
    }
    public class HeaderPainter { public void DrawObject(object info) { } }
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds) { Cache = cache; RowHandle = rowHandle; Bounds = bounds; Info = new IndicatorInfo(); }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public IndicatorInfo Info { get; }
        public bool Handled { get; set; }
    }
    public class IndicatorInfo { public string DisplayText { get; set; } public object ImageIndex { get; set; } }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool AutoMoveRowFocus { get; set; } = true; }
    public class GridOptionsLayout { public bool StoreAllOptions { get; set; } public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }
    public class OptionsColumnLayout { public bool StoreAllOptions { get; set; } }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
        public string GroupFormat { get; set; }
        public int PreviewLineCount { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FooterPanelHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        /// <summary>
        /// Never raised here, unlike DevExpress, which raises it for each row while filtering.
        /// </summary>
        public event RowFilterEventHandler CustomRowFilter;
        public int GroupCount { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public string PreviewFieldName { get; set; }
        public string NewItemRowText { get; set; }
        public int TopRowIndex { get => GridControl?.FirstDisplayedScrollingRowIndex ?? 0; set { if (GridControl != null && value >= 0 && value < GridControl.Rows.Count) GridControl.FirstDisplayedScrollingRowIndex = value; } }
        public void BestFitColumns() { GridControl?.AutoResizeColumns(); }
        public void BestFitColumns(bool all) => BestFitColumns();
        /// <summary>
        /// Both do nothing here; DevExpress shows and hides its customization form.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var g = GridControl;
            if (g == null) return info;
            var hit = g.HitTest(pt.X, pt.Y);
            // Row handles are plain DataGridView row indices here, so 0 is the top row. In
            // DevExpress, handles stay tied to data rows and are negative for group rows.
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControlConst.InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 ? ColumnOf(hit.ColumnIndex) : null;
            // Only RowCell, RowIndicator, Column, EmptyRow and None can come out here; Row,
            // Footer, GroupPanel and the filter kinds never do, unlike DevExpress.
            info.HitTest = hit.Type switch
            {
                DataGridViewHitTestType.Cell => GridHitTest.RowCell,
                DataGridViewHitTestType.RowHeader => GridHitTest.RowIndicator,
                DataGridViewHitTestType.ColumnHeader => GridHitTest.Column,
                _ => hit.RowIndex < 0 && pt.Y > 0 ? GridHitTest.EmptyRow : GridHitTest.None
            };
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// Never raised here, so no per-cell editor is applied; DevExpress raises it for each cell
        /// to choose its editor.
        /// </summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        internal override void Attach(GridControl grid)
        {
            if (GridControl == grid) return;
            base.Attach(grid);
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var m = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                var col = e.ColumnIndex >= 0 ? ColumnOf(e.ColumnIndex) : null;
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, e.RowIndex, col, col != null ? GetRowCellValue(e.RowIndex, col) : null));
                RowClick?.Invoke(this, new RowClickEventArgs(m, e.RowIndex) { HitInfo = new GridHitInfo { RowHandle = e.RowIndex, Column = col, HitTest = GridHitTest.RowCell } });
            };
            grid.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var hit = CalcHitInfo(e.Location);
                // Handlers always get an empty menu here, and the Group, Summary and AutoFilter
                // types never occur; DevExpress fills the column menu with its own items.
                var menu = new Utils.Menu.DXPopupMenu();
                var a = new PopupMenuShowingEventArgs(hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User, menu, hit);
                PopupMenuShowing(this, a);
                if (a.Allow && a.Menu != null && a.Menu.Items.Count > 0) a.Menu.ToContextMenu().Show(grid, e.Location);
            };
            grid.RowPrePaint += (s, e) =>
            {
                if (RowStyle == null) return;
                var app = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(e.RowIndex, app));
                // Colours and font go onto the row's stored style and stay there after the handler
                // stops setting them, unlike DevExpress, which styles each paint afresh.
                var style = grid.Rows[e.RowIndex].DefaultCellStyle;
                if (!app.BackColor.IsEmpty) style.BackColor = app.BackColor;
                if (!app.ForeColor.IsEmpty) style.ForeColor = app.ForeColor;
                if (app.Options.UseFont) style.Font = app.Font;
            };
            grid.CellFormatting += (s, e) =>
            {
                if (RowCellStyle == null || e.RowIndex < 0) return;
                var col = ColumnOf(e.ColumnIndex);
                var app = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, col, app, e.Value));
                if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
                if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
                if (app.Options.UseFont) e.CellStyle.Font = app.Font;
            };
            grid.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 0)
                {
                    if (CustomDrawRowIndicator == null) return;
                    var ia = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.RowIndex, e.CellBounds);
                    CustomDrawRowIndicator(this, ia);
                    // Only DisplayText is drawn; ImageIndex is ignored, unlike DevExpress, which
                    // draws the indicator image.
                    if (ia.Info.DisplayText != null) { e.PaintBackground(e.CellBounds, false); TextRenderer.DrawText(e.Graphics, ia.Info.DisplayText, grid.Font, e.CellBounds, SystemColors.ControlText); e.Handled = true; }
                    return;
                }
                if (CustomDrawCell == null) return;
                var col = ColumnOf(e.ColumnIndex);
                var a = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, new AppearanceObject(), e.RowIndex, col, e.Value, Convert.ToString(e.FormattedValue));
                CustomDrawCell(this, a);
                // Only Handled is read back; changes to the Appearance in the args never reach the
                // cell, unlike DevExpress, which paints with them.
                e.Handled = a.Handled;
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewField : XtraLayout.LayoutControlItem
    {
        public LayoutViewField() { }
        public void ResetFieldValueMode() { }
        public GridColumn Column { get; set; }
    }
    public class LayoutViewCard : XtraLayout.LayoutControlGroup
    {
        public bool IsFocusedCard { get; internal set; }
    }
    public class LayoutViewOptionsItemText { public object TextToControlDistance { get; set; } }

    public class LayoutView : Grid.GridView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : base(grid) { }
        public LayoutViewCard TemplateCard { get; set; }
        public string CardCaptionFormat { get; set; }
        public List<XtraLayout.BaseLayoutItem> HiddenItems { get; } = new List<XtraLayout.BaseLayoutItem>();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public bool ShowLoadAllButton { get; set; }
        public void ComputeLayout() => GridControl?.PerformLayout();
        public void ScrollRecordIntoView(int rowHandle) => MakeRowVisible(rowHandle);
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : Base.ColumnView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        public string CardCaptionFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
    public class GridBandCollection : List<GridBand> { public void AddRange(GridBand[] bands) => base.AddRange(bands); }
    public class BandedGridView : Grid.GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        /// <summary>
        /// Bands are only stored; columns are not grouped under band headers as DevExpress does.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}
