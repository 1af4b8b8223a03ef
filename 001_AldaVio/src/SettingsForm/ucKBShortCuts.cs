using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using Gibraltar;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Generics;
using VectorDraw.Professional.vdObjects;

using AldaVio.Forms;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// Panel for keyboard shortcuts and the macros assigned to them. Its grid shows command rows
    /// grouped by Description.
    /// </summary>
    public class ucKBShortCuts : XtraUserControl, ISettingsControlPanel
    {
        public ucKBShortCuts()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the controls they attach to
            // are created there.
            viewCommands.ValidateRow +=new ValidateRowEventHandler(viewCommands_ValidateRow);
            viewCommands.ValidatingEditor +=new BaseContainerValidateEditorEventHandler(viewCommands_ValidatingEditor);
            btnShortcut.Click += new EventHandler(btnShortcut_Click);
            viewCommands.InitNewRow +=new InitNewRowEventHandler(viewCommands_InitNewRow);
            viewCommands.FocusedRowChanged +=new FocusedRowChangedEventHandler(viewCommands_FocusedRowChanged);
            btnRemove.Click += new EventHandler(btnRemove_Click);
            viewCommands.CellValueChanged += new CellValueChangedEventHandler(viewCommands_CellValueChanged);
            viewCommands.CustomRowFilter +=new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(viewCommands_CustomRowFilter);
            this.commandsBindingSource.ListChanged += new ListChangedEventHandler(commandsBindingSource_ListChanged);
            // The static instance is the most recently constructed panel, and Dispose does not
            // reset it.
            instance = this;
            this.btnNew.Click += new EventHandler(btnNew_Click);
        }

        /// <summary>
        /// Always reports dirty, and assignments are ignored.
        /// </summary>
        public bool IsDirty
        {
            get { return true; }
            set { }
        }

        private void viewCommands_CustomRowFilter(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Stores the workspace in a separate field from the ws property. Data is refreshed before
        /// sorting, and the initialized flag is set last.
        /// </summary>
        public void InitShortCuts(Workspace application)
        {
            this.workspace = application;
            this.viewCommands.RefreshData();
            this.Sort();
            this.shortcutsInitialized = true;
        }

        private void commandsBindingSource_ListChanged(object a, ListChangedEventArgs b)
        {
        }

        private void viewCommands_CellValueChanged(object a, CellValueChangedEventArgs b)
        {
        }

        private List<CommandInfo> SortCommands(List<CommandInfo> a)
        {
            return default(List<CommandInfo>);
        }

        public void Sort()
        {
        }

        private void UpdateButtons()
        {
        }

        private void viewCommands_ValidateRow(object sender, ValidateRowEventArgs b)
        {
        }

        private void viewCommands_ValidatingEditor(object sender, EventArgs b)
        {
        }

        private void btnShortcut_Click(object sender, EventArgs b)
        {
        }

        private void viewCommands_InitNewRow(object sender, InitNewRowEventArgs b)
        {

        }

        private void viewCommands_FocusedRowChanged(object sender, EventArgs b)
        {
        }

        private void btnRemove_Click(object sender, EventArgs b)
        {
        } 

        public void SaveSettings(Workspace ws)
        {
        }

        public void GetSettings(Workspace ws)
        {

        }

        public void RestoreDefaults(Workspace ws)
        {
        }

        public void ShowHelp(Workspace ws)
        {
        }

        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        private void btnNew_Click(object sender, EventArgs b)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source names the CommandsInfo member, but its DataSource is not set here.
        /// AllowNew permits new grid rows, and detail rows follow the MacroParameters relation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.layoutControl = new LayoutControl();
            this.btnNew = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.btnDefaults = new SimpleButton();
            this.btnShortcut = new SimpleButton();
            this.gridCommands = new DevExpress.XtraGrid.GridControl();
            this.commandsBindingSource = new BindingSource(this.components);
            this.viewCommands = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMacroName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommandLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyStroke = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortcut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutRoot = new LayoutControlGroup();
            this.itemGrid = new LayoutControlItem();
            this.emptySpaceRight = new EmptySpaceItem();
            this.itemShortcut = new LayoutControlItem();
            this.itemDefaults = new LayoutControlItem();
            this.emptySpaceBottom = new EmptySpaceItem();
            this.itemRemove = new LayoutControlItem();
            this.labelCaption = new SimpleLabelItem();
            this.itemNew = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.gridCommands)).BeginInit();
            ((ISupportInitialize)(this.commandsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.viewCommands)).BeginInit();
            ((ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((ISupportInitialize)(this.itemGrid)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceRight)).BeginInit();
            ((ISupportInitialize)(this.itemShortcut)).BeginInit();
            ((ISupportInitialize)(this.itemDefaults)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceBottom)).BeginInit();
            ((ISupportInitialize)(this.itemRemove)).BeginInit();
            ((ISupportInitialize)(this.labelCaption)).BeginInit();
            ((ISupportInitialize)(this.itemNew)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnNew);
            this.layoutControl.Controls.Add(this.btnRemove);
            this.layoutControl.Controls.Add(this.btnDefaults);
            this.layoutControl.Controls.Add(this.btnShortcut);
            this.layoutControl.Controls.Add(this.gridCommands);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new Size(565, 414);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // btnNew
            // 
            this.btnNew.Location = new Point(87, 386);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(91, 22);
            this.btnNew.StyleController = this.layoutControl;
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "Neu anlegen";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(285, 386);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(97, 22);
            this.btnRemove.StyleController = this.layoutControl;
            this.btnRemove.TabIndex = 8;
            this.btnRemove.Text = "Entfernen";
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new Point(7, 386);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new Size(76, 22);
            this.btnDefaults.StyleController = this.layoutControl;
            this.btnDefaults.TabIndex = 7;
            this.btnDefaults.Text = "Standard";
            // 
            // btnShortcut
            // 
            this.btnShortcut.Location = new Point(453, 29);
            this.btnShortcut.Name = "btnShortcut";
            this.btnShortcut.Size = new Size(102, 22);
            this.btnShortcut.StyleController = this.layoutControl;
            this.btnShortcut.TabIndex = 6;
            this.btnShortcut.Text = "Tastaturkürzel";
            // 
            // gridCommands
            // 
            this.gridCommands.DataSource = this.commandsBindingSource;
            gridLevelNode1.RelationName = "MacroParameters";
            this.gridCommands.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCommands.Location = new Point(7, 29);
            this.gridCommands.MainView = this.viewCommands;
            this.gridCommands.Name = "gridCommands";
            this.gridCommands.Size = new Size(441, 353);
            this.gridCommands.TabIndex = 5;
            this.gridCommands.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCommands});
            // 
            // commandsBindingSource
            // 
            this.commandsBindingSource.AllowNew = true;
            this.commandsBindingSource.DataMember = "CommandsInfo";
            // 
            // viewCommands
            // 
            this.viewCommands.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMacroName,
            this.colDescription,
            this.colCommandLine,
            this.colEnabled,
            this.colKeyStroke,
            this.colShortcut});
            this.viewCommands.DetailHeight = 126;
            this.viewCommands.FooterPanelHeight = 25;
            this.viewCommands.GridControl = this.gridCommands;
            this.viewCommands.GroupCount = 1;
            this.viewCommands.Name = "viewCommands";
            this.viewCommands.OptionsDetail.ShowDetailTabs = false;
            this.viewCommands.OptionsView.ColumnAutoWidth = false;
            this.viewCommands.OptionsView.ShowAutoFilterRow = true;
            this.viewCommands.OptionsView.ShowGroupPanel = false;
            // 
            // colMacroName
            // 
            this.colMacroName.AppearanceCell.Options.UseTextOptions = true;
            this.colMacroName.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.colMacroName.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacroName.AppearanceHeader.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.colMacroName.Caption = "xvLto“LSv1";
            this.colMacroName.FieldName = "MacroName";
            this.colMacroName.Name = "colMacroName";
            this.colMacroName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colMacroName.OptionsEditForm.VisibleIndex = 1;
            this.colMacroName.OptionsFilter.AllowAutoFilter = false;
            this.colMacroName.OptionsFilter.AllowFilter = false;
            this.colMacroName.Visible = true;
            this.colMacroName.VisibleIndex = 0;
            this.colMacroName.Width = 68;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "colDescription";
            this.colDescription.FieldName = "Description";
            this.colDescription.GroupIndex = 0;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.OptionsEditForm.VisibleIndex = 3;
            this.colDescription.OptionsFilter.AllowAutoFilter = false;
            this.colDescription.OptionsFilter.AllowFilter = false;
            // 
            // colCommandLine
            // 
            this.colCommandLine.AppearanceCell.Options.UseTextOptions = true;
            this.colCommandLine.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.colCommandLine.AppearanceHeader.Options.UseTextOptions = true;
            this.colCommandLine.AppearanceHeader.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.colCommandLine.Caption = "Operation";
            this.colCommandLine.FieldName = "CommandLine";
            this.colCommandLine.Name = "colCommandLine";
            this.colCommandLine.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colCommandLine.OptionsEditForm.VisibleIndex = 0;
            this.colCommandLine.OptionsFilter.AllowAutoFilter = false;
            this.colCommandLine.OptionsFilter.AllowFilter = false;
            this.colCommandLine.Visible = true;
            this.colCommandLine.VisibleIndex = 1;
            this.colCommandLine.Width = 54;
            // 
            // colEnabled
            // 
            this.colEnabled.Caption = "colEnabled";
            this.colEnabled.FieldName = "Enabled";
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colEnabled.OptionsEditForm.VisibleIndex = 3;
            this.colEnabled.OptionsFilter.AllowAutoFilter = false;
            this.colEnabled.OptionsFilter.AllowFilter = false;
            // 
            // colKeyStroke
            // 
            this.colKeyStroke.FieldName = "KeyStroke";
            this.colKeyStroke.Name = "colKeyStroke";
            this.colKeyStroke.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colKeyStroke.OptionsEditForm.VisibleIndex = 2;
            this.colKeyStroke.OptionsFilter.AllowAutoFilter = false;
            this.colKeyStroke.OptionsFilter.AllowFilter = false;
            // 
            // colShortcut
            // 
            this.colShortcut.AppearanceCell.Options.UseTextOptions = true;
            this.colShortcut.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.colShortcut.AppearanceHeader.Options.UseTextOptions = true;
            this.colShortcut.AppearanceHeader.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.colShortcut.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colShortcut.Caption = "Tastenkürzel";
            this.colShortcut.FieldName = "Shortcut";
            this.colShortcut.Name = "colShortcut";
            this.colShortcut.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colShortcut.OptionsEditForm.VisibleIndex = 0;
            this.colShortcut.OptionsFilter.AllowAutoFilter = false;
            this.colShortcut.OptionsFilter.AllowFilter = false;
            this.colShortcut.Visible = true;
            this.colShortcut.VisibleIndex = 2;
            this.colShortcut.Width = 68;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.Items.AddRange(new BaseLayoutItem[] {
            this.itemGrid,
            this.emptySpaceRight,
            this.itemShortcut,
            this.itemDefaults,
            this.emptySpaceBottom,
            this.itemRemove,
            this.labelCaption,
            this.itemNew});
            this.layoutRoot.Location = new Point(0, 0);
            this.layoutRoot.Name = "layoutRoot";
            this.layoutRoot.Size = new Size(565, 414);
            this.layoutRoot.TextVisible = false;
            // 
            // itemGrid
            // 
            this.itemGrid.Control = this.gridCommands;
            this.itemGrid.Location = new Point(0, 22);
            this.itemGrid.MaxSize = new Size(0, 357);
            this.itemGrid.MinSize = new Size(172, 50);
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.Size = new Size(363, 357);
            this.itemGrid.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemGrid.TextSize = new Size(43, 13);
            // 
            // emptySpaceRight
            // 
            this.emptySpaceRight.AllowHotTrack = false;
            this.emptySpaceRight.Location = new Point(363, 379);
            this.emptySpaceRight.Name = "emptySpaceRight";
            this.emptySpaceRight.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceRight.Size = new Size(202, 35);
            this.emptySpaceRight.TextSize = new Size(0, 0);
            // 
            // itemShortcut
            // 
            this.itemShortcut.Control = this.btnShortcut;
            this.itemShortcut.Location = new Point(363, 22);
            this.itemShortcut.MaxSize = new Size(106, 357);
            this.itemShortcut.MinSize = new Size(106, 26);
            this.itemShortcut.Name = "itemShortcut";
            this.itemShortcut.Size = new Size(106, 357);
            this.itemShortcut.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemShortcut.TextSize = new Size(0, 0);
            this.itemShortcut.TextToControlDistance = 0;
            this.itemShortcut.TextVisible = false;
            // 
            // itemDefaults
            // 
            this.itemDefaults.Control = this.btnDefaults;
            this.itemDefaults.Location = new Point(0, 379);
            this.itemDefaults.MaxSize = new Size(0, 35);
            this.itemDefaults.MinSize = new Size(80, 35);
            this.itemDefaults.Name = "itemDefaults";
            this.itemDefaults.Size = new Size(80, 35);
            this.itemDefaults.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemDefaults.TextSize = new Size(0, 0);
            this.itemDefaults.TextToControlDistance = 0;
            this.itemDefaults.TextVisible = false;
            // 
            // emptySpaceBottom
            // 
            this.emptySpaceBottom.AllowHotTrack = false;
            this.emptySpaceBottom.Location = new Point(80, 379);
            this.emptySpaceBottom.Name = "emptySpaceBottom";
            this.emptySpaceBottom.Size = new Size(80, 35);
            this.emptySpaceBottom.TextSize = new Size(0, 0);
            // 
            // itemRemove
            // 
            this.itemRemove.Control = this.btnRemove;
            this.itemRemove.CustomizationFormText = "itemRemove";
            this.itemRemove.Location = new Point(281, 379);
            this.itemRemove.MaxSize = new Size(0, 35);
            this.itemRemove.MinSize = new Size(82, 35);
            this.itemRemove.Name = "itemRemove";
            this.itemRemove.OptionsTableLayoutItem.ColumnIndex = 1;
            this.itemRemove.Size = new Size(82, 35);
            this.itemRemove.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemRemove.TextSize = new Size(0, 0);
            this.itemRemove.TextToControlDistance = 0;
            this.itemRemove.TextVisible = false;
            // 
            // labelCaption
            // 
            this.labelCaption.AllowHotTrack = false;
            this.labelCaption.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelCaption.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelCaption.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.labelCaption.CustomizationFormText = "Makrodateien:";
            this.labelCaption.Location = new Point(0, 0);
            this.labelCaption.MaxSize = new Size(0, 20);
            this.labelCaption.MinSize = new Size(119, 20);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new Size(363, 22);
            this.labelCaption.Text = "Tastatureingaben und zugeordnete Makros:";
            this.labelCaption.TextSize = new Size(155, 13);
            // 
            // itemNew
            // 
            this.itemNew.Control = this.btnNew;
            this.itemNew.Location = new Point(80, 379);
            this.itemNew.MaxSize = new Size(0, 35);
            this.itemNew.MinSize = new Size(100, 35);
            this.itemNew.Name = "itemNew";
            this.itemNew.Size = new Size(201, 35);
            this.itemNew.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemNew.TextSize = new Size(0, 0);
            this.itemNew.TextToControlDistance = 0;
            this.itemNew.TextVisible = false;
            // 
            // ucKBShortCuts
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ucKBShortCuts";
            this.Size = new Size(565, 414);
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.gridCommands)).EndInit();
            ((ISupportInitialize)(this.commandsBindingSource)).EndInit();
            ((ISupportInitialize)(this.viewCommands)).EndInit();
            ((ISupportInitialize)(this.layoutRoot)).EndInit();
            ((ISupportInitialize)(this.itemGrid)).EndInit();
            ((ISupportInitialize)(this.emptySpaceRight)).EndInit();
            ((ISupportInitialize)(this.itemShortcut)).EndInit();
            ((ISupportInitialize)(this.itemDefaults)).EndInit();
            ((ISupportInitialize)(this.emptySpaceBottom)).EndInit();
            ((ISupportInitialize)(this.itemRemove)).EndInit();
            ((ISupportInitialize)(this.labelCaption)).EndInit();
            ((ISupportInitialize)(this.itemNew)).EndInit();
            this.ResumeLayout(false);

        }

        internal Workspace workspace;
        /// <summary>
        /// Becomes true only at the end of InitShortCuts.
        /// </summary>
        private bool shortcutsInitialized;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridCommands;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommands;
        private BindingSource commandsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMacroName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyStroke;
        private DevExpress.XtraGrid.Columns.GridColumn colCommandLine;
        private DevExpress.XtraGrid.Columns.GridColumn colShortcut;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutRoot;
        private LayoutControlItem itemDefaults;
        private SimpleButton btnDefaults;
        private LayoutControlItem itemShortcut;
        private EmptySpaceItem emptySpaceRight;
        private SimpleLabelItem labelCaption;
        private SimpleButton btnShortcut;
        private LayoutControlItem itemRemove;
        private SimpleButton btnRemove;
        private LayoutControlItem itemGrid;
        private SimpleButton btnNew;
        private LayoutControlItem itemNew;
        private EmptySpaceItem emptySpaceBottom;
        /// <summary>
        /// Set in the constructor, so the last panel constructed wins.
        /// </summary>
        internal static ucKBShortCuts instance;
    }
}
