using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using AldaVio.HelperClasses;
using AldaVio.ObjectData;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Forms
{
    /// <summary>
    /// The base of the list windows that show a grid: the grid and its view, a ribbon with the Tools menu and Import,
    /// and the hyperlink editor of the grid's cells; the windows fill the grid and answer the tools
    /// </summary>
    public class GridFormBase : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Constructors
        public GridFormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The workspace argument is not kept. This builds the same window as the parameterless
        /// constructor.
        /// </summary>
        public GridFormBase(Workspace ws)
            : this()
        {
        }
        #endregion

        #region Properties
        /// <summary>The grid of the window</summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridControl1; }
        }

        /// <summary>The view of the window's grid</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get { return gridView1; }
        }

        /// <summary>The logger that the window's trace messages go to: the window's type</summary>
        public string AttachedLogger
        {
            get { return GetType().Name; }
        }

        /// <summary>The program's help file that the window's help opens</summary>
        protected string m_strHelpFile = Program.MainWorkSpace == null ? null : Program.MainWorkSpace.HelpFileLocation;

        /// <summary>Whether the window has answered the request for help itself</summary>
        public bool HelpRequestedHandled { get; set; }
        #endregion

        #region Tools and import
        private void bbiTool1_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool1Click(sender, e);
        }

        private void bbiTool2_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool2Click(sender, e);
        }

        private void bbiTool3_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool3Click(sender, e);
        }

        private void bbiTool4_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool4Click(sender, e);
        }

        private void bbiImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoImport();
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            OnRepositoryItemHyperLinkEdit1_Click(sender, e);
        }

        /// <summary>Called when tool 1 is clicked</summary>
        public virtual void OnTool1Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Called when tool 2 is clicked</summary>
        public virtual void OnTool2Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Called when tool 3 is clicked</summary>
        public virtual void OnTool3Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Called when tool 4 is clicked</summary>
        public virtual void OnTool4Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Imports into the window's list</summary>
        public virtual void DoImport()
        {
        }

        /// <summary>Called when a hyperlink of the grid is clicked</summary>
        public virtual void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Data
        /// <summary>
        /// Applies the user's rights to the window: its grid can be edited only with the permission to write
        /// </summary>
        protected void LoadPermissions()
        {
            // Editable follows the write permission each time this runs. It overrides the
            // designer's setting and any value LoadFromDataTable set, so whichever runs last wins.
            PermissionsValues permissions = PermissionsVerifications.PermissionsCheck(null, null, Program.MainWorkSpace);
            gridView1.OptionsBehavior.Editable = permissions.AllowWritePermission;
        }

        /// <summary>
        /// Adds to each drawing of the collection the project's cables drawn in it (whose SheetName is the drawing's name)
        /// </summary>
        protected void AddMoreUserFieldsToCollectionData(DrawingCollection drawings)
        {
            // The project's cables are loaded once for the whole collection and then filtered per
            // drawing.
            List<Cables> cables = CableOP.LoadProjectCables(drawings.Project).ToList();
            foreach (DrawingItem drawing in drawings)
            {
                // Clearing first makes the call repeatable: a second run leaves each drawing with
                // the same cables, ordered by Number, not doubled.
                drawing.Cables.Clear();
                drawing.Cables.AddRange(cables.Where(c => c.SheetName == drawing.DrawingName).OrderBy(c => c.Number));
            }
        }
        #endregion

        /// <summary>
        /// Has the main window show the page of the given ribbon; with none, its own first page
        /// </summary>
        protected void requestActiveUI(DevExpress.XtraBars.Ribbon.RibbonControl ui)
        {
            Workspace ws = Program.MainWorkSpace;
            // Without a workspace or a main window there is no ribbon to switch, so the call does
            // nothing.
            if (ws == null || ws.MainForm == null)
            {
                return;
            }
            DevExpress.XtraBars.Ribbon.RibbonControl ribbon = ws.MainForm.TheRibbon;
            // With ui null and a main ribbon that has no pages, SelectedPage is set to null.
            ribbon.SelectedPage = ui != null ? ui.SelectedPage : ribbon.Pages.Count > 0 ? ribbon.Pages[0] : null;
        }

        #region Layout and buttons
        /// <summary>The behaviour options of the window's grid view</summary>
        protected DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior optionsBehavior
        {
            get { return gridView1.OptionsBehavior; }
        }

        /// <summary>The columns the grid shows: field name, caption, whether visible and width</summary>
        protected System.Data.DataTable GetColumnInfo()
        {
            // The column types matter: LoadFromDataTable casts Visible to bool and Width to int,
            // so a table built elsewhere must use those types. FieldName and Caption are strings
            // by default.
            System.Data.DataTable columns = new System.Data.DataTable("Columns");
            columns.Columns.Add("FieldName");
            columns.Columns.Add("Caption");
            columns.Columns.Add("Visible", typeof(bool));
            columns.Columns.Add("Width", typeof(int));
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                columns.Rows.Add(column.FieldName, column.Caption, column.Visible, column.Width);
            }
            return columns;
        }

        /// <summary>How the grid is sorted</summary>
        protected DevExpress.XtraGrid.Columns.GridColumnSortInfo[] GetSortInfo()
        {
            // This is a new array, so later sort changes in the grid do not add entries to it or
            // remove them.
            return gridView1.SortInfo.ToArray();
        }

        /// <summary>The options of the grid's view: whether it shows its group panel and row indicator, and can be edited</summary>
        protected System.Data.DataTable GetGridInfo()
        {
            System.Data.DataTable grid = new System.Data.DataTable("Grid");
            grid.Columns.Add("ShowGroupPanel", typeof(bool));
            grid.Columns.Add("ShowIndicator", typeof(bool));
            grid.Columns.Add("Editable", typeof(bool));
            // The table holds one row. LoadFromDataTable reads only row 0 and skips these options
            // when the table has no rows.
            grid.Rows.Add(gridView1.OptionsView.ShowGroupPanel, gridView1.OptionsView.ShowIndicator, gridView1.OptionsBehavior.Editable);
            return grid;
        }

        /// <summary>The looks of the grid's rows and column headers</summary>
        protected DevExpress.Utils.AppearanceObject[] GetStyles()
        {
            // The order is what LoadFromDataTable relies on: index 0 is the row look and index 1
            // the header look.
            return new[] { gridView1.Appearance.Row, gridView1.Appearance.HeaderPanel };
        }

        /// <summary>
        /// Makes the view the window's grid view, laid out by the tables: its columns, sorting, grouping, options and looks
        /// </summary>
        protected void LoadFromDataTable(System.Data.DataTable columns, DevExpress.XtraGrid.Columns.GridColumnSortInfo[] sortInfo, System.Data.DataTable grid,
            DevExpress.XtraGrid.Columns.GridColumnSortInfo[] groupInfo, DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.Utils.AppearanceObject[] styles)
        {
            // From here on, gridView1 and the View property are the given view. The columns are
            // added to it on top of any it already has.
            gridControl1.MainView = view;
            gridView1 = view;
            foreach (System.Data.DataRow row in columns.Rows)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = view.Columns.AddVisible((string)row["FieldName"], (string)row["Caption"]);
                column.Visible = (bool)row["Visible"];
                column.Width = (int)row["Width"];
            }
            // Group entries are appended after the sort entries. MapSortInfo then drops entries
            // whose column the view lacks and binds the rest to the view's own columns.
            view.SortInfo.ClearAndAddRange(MapSortInfo(sortInfo.Concat(groupInfo).Distinct().ToArray(), view));
            if (grid.Rows.Count > 0)
            {
                view.OptionsView.ShowGroupPanel = (bool)grid.Rows[0]["ShowGroupPanel"];
                view.OptionsView.ShowIndicator = (bool)grid.Rows[0]["ShowIndicator"];
                view.OptionsBehavior.Editable = (bool)grid.Rows[0]["Editable"];
            }
            // The looks are applied only when both are given; a single entry is ignored.
            if (styles.Length > 1)
            {
                view.Appearance.Row.Assign(styles[0]);
                view.Appearance.HeaderPanel.Assign(styles[1]);
            }
        }

        /// <summary>The sort entries whose columns the view has, made over to the view's own columns</summary>
        private static DevExpress.XtraGrid.Columns.GridColumnSortInfo[] MapSortInfo(DevExpress.XtraGrid.Columns.GridColumnSortInfo[] infos, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // Entries are matched by FieldName, because saved entries point to columns of another
            // view. An entry without a column, or whose field the view lacks, is left out.
            return infos.Where(i => i.Column != null && view.Columns.ColumnByFieldName(i.Column.FieldName) != null)
                .Select(i => new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view.Columns.ColumnByFieldName(i.Column.FieldName), i.SortOrder))
                .ToArray();
        }

        /// <summary>Puts a button of the name (its Tag) on the window's button bar, with its hint and image</summary>
        protected void ShowButton(string name, bool visible, string hint, System.Drawing.Image image)
        {
            // The name is also the button's Tag, so handlers can tell the buttons apart.
            repositoryItemGridButtons.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, name)
            {
                Tag = name,
                Visible = visible,
                ToolTip = hint,
                Image = image
            });
        }

        /// <summary>Shows the window's button bar once its buttons are on it</summary>
        protected void FinalizeButtons()
        {
            // The bar stays hidden, as the designer starts it, unless at least one added button is
            // visible. Call this after the last ShowButton.
            barGridButtons.Visibility = repositoryItemGridButtons.Buttons.Any(b => b.Visible) ? BarItemVisibility.Always : BarItemVisibility.Never;
            ribbonControl1.ForceInitialize();
        }

        /// <summary>The number of rows selected in the grid</summary>
        protected int NumSelectedGridRows()
        {
            return gridView1.SelectedRowsCount;
        }

        /// <summary>Turns the hints of the grid's cells on or off</summary>
        protected void ToggleGridHints()
        {
            // Each call flips the setting, so two calls leave it as it was.
            gridControl1.ShowCellToolTips = !gridControl1.ShowCellToolTips;
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupTools;
        public BarSubItem bsiTools;
        public BarButtonItem bbiTool1;
        public BarButtonItem bbiTool2;
        public BarButtonItem bbiTool3;
        public BarButtonItem bbiTool4;
        public BarButtonItem bbiImport;
        public BarEditItem barGridButtons;
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemGridButtons;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bsiTools = new BarSubItem();
            this.bbiTool1 = new BarButtonItem();
            this.bbiTool2 = new BarButtonItem();
            this.bbiTool3 = new BarButtonItem();
            this.bbiTool4 = new BarButtonItem();
            this.bbiImport = new BarButtonItem();
            this.barGridButtons = new BarEditItem();
            this.repositoryItemGridButtons = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.SuspendLayout();
            // 
            // ribbonControl1: the Tools menu and Import
            // 
            this.bsiTools.Caption = "Tools";
            this.bsiTools.AddItems(new BarItem[] { this.bbiTool1, this.bbiTool2, this.bbiTool3, this.bbiTool4 });
            this.bbiTool1.Caption = "Tool 1";
            this.bbiTool2.Caption = "Tool 2";
            this.bbiTool3.Caption = "Tool 3";
            this.bbiTool4.Caption = "Tool 4";
            this.bbiImport.Caption = "Import";
            this.bbiTool1.ItemClick += new ItemClickEventHandler(this.bbiTool1_ItemClick);
            this.bbiTool2.ItemClick += new ItemClickEventHandler(this.bbiTool2_ItemClick);
            this.bbiTool3.ItemClick += new ItemClickEventHandler(this.bbiTool3_ItemClick);
            this.bbiTool4.ItemClick += new ItemClickEventHandler(this.bbiTool4_ItemClick);
            this.bbiImport.ItemClick += new ItemClickEventHandler(this.bbiImport_ItemClick);
            this.repositoryItemGridButtons.Buttons.Clear();
            this.barGridButtons.Caption = "Auswahl";
            this.barGridButtons.Edit = this.repositoryItemGridButtons;
            this.barGridButtons.Visibility = BarItemVisibility.Never;
            this.ribbonControl1.RepositoryItems.Add(this.repositoryItemGridButtons);
            this.ribbonControl1.Items.AddRange(new BarItem[] { this.bsiTools, this.bbiTool1, this.bbiTool2, this.bbiTool3, this.bbiTool4, this.bbiImport, this.barGridButtons });
            this.pageGroupTools.ItemLinks.Add(this.bsiTools);
            this.pageGroupTools.ItemLinks.Add(this.bbiImport);
            this.pageGroupTools.ItemLinks.Add(this.barGridButtons);
            this.pageGroupTools.Text = "Tools";
            this.ribbonPage1.Groups.Add(this.pageGroupTools);
            this.ribbonPage1.Text = "Liste";
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // gridControl1
            // 
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemHyperLinkEdit1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.repositoryItemHyperLinkEdit1.Click += new EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // GridFormBase
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Ribbon = this.ribbonControl1;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
