#pragma warning disable 1591

namespace AldaVio.Dialogs
{
    partial class frmSysNameErrorCheck
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.chkDisableConnectors = new DevExpress.XtraEditors.CheckEdit();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.errorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssembly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubAssembly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWireName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWireEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.secondaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rootLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDisableConnectors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemZoom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemConnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceTop = new DevExpress.XtraLayout.EmptySpaceItem();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableConnectors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDisableConnectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceTop)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.chkDisableConnectors);
            this.layoutControl.Controls.Add(this.progressBar);
            this.layoutControl.Controls.Add(this.btnConnect);
            this.layoutControl.Controls.Add(this.btnZoom);
            this.layoutControl.Controls.Add(this.gridControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl.Root = this.rootLayoutGroup;
            this.layoutControl.Size = new System.Drawing.Size(1083, 406);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // chkDisableConnectors
            // 
            this.chkDisableConnectors.Location = new System.Drawing.Point(389, 12);
            this.chkDisableConnectors.Name = "chkDisableConnectors";
            this.chkDisableConnectors.Properties.Caption = "Disable Connector Creation";
            this.chkDisableConnectors.Size = new System.Drawing.Size(167, 20);
            this.chkDisableConnectors.StyleController = this.layoutControl;
            this.chkDisableConnectors.TabIndex = 8;
            this.chkDisableConnectors.CheckedChanged += new System.EventHandler(this.chkDisableConnectors_CheckedChanged);
            // 
            // progressBar
            // 
            this.progressBar.EditValue = "0";
            this.progressBar.Location = new System.Drawing.Point(567, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.progressBar.Properties.Appearance.Options.UseBackColor = true;
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(280, 18);
            this.progressBar.StyleController = this.layoutControl;
            this.progressBar.TabIndex = 7;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(967, 358);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(104, 22);
            this.btnConnect.StyleController = this.layoutControl;
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnZoom
            // 
            this.btnZoom.Location = new System.Drawing.Point(12, 358);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(103, 22);
            this.btnZoom.StyleController = this.layoutControl;
            this.btnZoom.TabIndex = 3;
            this.btnZoom.Text = "Zoom";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.errorBindingSource;
            this.gridControl.Location = new System.Drawing.Point(12, 34);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit});
            this.gridControl.Size = new System.Drawing.Size(1059, 320);
            this.gridControl.TabIndex = 1;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.secondaryGridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssembly,
            this.colSubAssembly,
            this.colWireName,
            this.colWireEnd,
            this.colDevice,
            this.colPin,
            this.colLength,
            this.colButton,
            this.colBlank});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridView.OptionsBehavior.SmartVertScrollBar = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView.OptionsFind.ClearFindOnClose = false;
            this.gridView.OptionsFind.FindNullPrompt = "Search (Name, KKS, Description)";
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanging);
            // 
            // colAssembly
            // 
            this.colAssembly.Caption = "Assembly";
            this.colAssembly.FieldName = "Assembly";
            this.colAssembly.Name = "colAssembly";
            this.colAssembly.OptionsColumn.AllowEdit = false;
            this.colAssembly.OptionsColumn.FixedWidth = true;
            this.colAssembly.Visible = true;
            this.colAssembly.VisibleIndex = 0;
            this.colAssembly.Width = 128;
            // 
            // colSubAssembly
            // 
            this.colSubAssembly.Caption = "Sub-Assembly";
            this.colSubAssembly.FieldName = "SubAssembly";
            this.colSubAssembly.Name = "colSubAssembly";
            this.colSubAssembly.OptionsColumn.AllowEdit = false;
            this.colSubAssembly.OptionsColumn.FixedWidth = true;
            this.colSubAssembly.Visible = true;
            this.colSubAssembly.VisibleIndex = 1;
            this.colSubAssembly.Width = 127;
            // 
            // colWireName
            // 
            this.colWireName.Caption = "Wire";
            this.colWireName.FieldName = "WireName";
            this.colWireName.Name = "colWireName";
            this.colWireName.OptionsColumn.AllowEdit = false;
            this.colWireName.OptionsColumn.FixedWidth = true;
            this.colWireName.Visible = true;
            this.colWireName.VisibleIndex = 2;
            this.colWireName.Width = 82;
            // 
            // colWireEnd
            // 
            this.colWireEnd.Caption = "End";
            this.colWireEnd.FieldName = "WireEnd";
            this.colWireEnd.Name = "colWireEnd";
            this.colWireEnd.OptionsColumn.AllowEdit = false;
            this.colWireEnd.OptionsColumn.FixedWidth = true;
            this.colWireEnd.Visible = true;
            this.colWireEnd.VisibleIndex = 3;
            this.colWireEnd.Width = 48;
            // 
            // colDevice
            // 
            this.colDevice.Caption = "Device";
            this.colDevice.FieldName = "Device";
            this.colDevice.Name = "colDevice";
            this.colDevice.OptionsColumn.AllowEdit = false;
            this.colDevice.OptionsColumn.FixedWidth = true;
            this.colDevice.Visible = true;
            this.colDevice.VisibleIndex = 4;
            this.colDevice.Width = 129;
            // 
            // colPin
            // 
            this.colPin.Caption = "Pin";
            this.colPin.FieldName = "Pin";
            this.colPin.Name = "colPin";
            this.colPin.OptionsColumn.AllowEdit = false;
            this.colPin.OptionsColumn.FixedWidth = true;
            this.colPin.Visible = true;
            this.colPin.VisibleIndex = 6;
            this.colPin.Width = 48;
            // 
            // colButton
            // 
            this.colButton.ColumnEdit = this.repositoryItemButtonEdit;
            this.colButton.Name = "colButton";
            this.colButton.Visible = true;
            this.colButton.VisibleIndex = 8;
            this.colButton.Width = 50;
            // 
            // colBlank
            // 
            this.colBlank.Name = "colBlank";
            this.colBlank.OptionsColumn.ShowCaption = false;
            this.colBlank.Visible = true;
            this.colBlank.VisibleIndex = 9;
            this.colBlank.Width = 57;
            // 
            // colLength
            // 
            this.colLength.Caption = "Length";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.AllowEdit = false;
            this.colLength.OptionsColumn.FixedWidth = true;
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 7;
            this.colLength.Width = 50;
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.AutoHeight = false;
            this.repositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            this.repositoryItemButtonEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonPressed);
            // 
            // secondaryGridView
            // 
            this.secondaryGridView.Columns.AddVisible("Assembly", "Assembly");
            this.secondaryGridView.Columns.AddVisible("SubAssembly", "Sub-Assembly");
            this.secondaryGridView.Columns.AddVisible("WireName", "Wire");
            this.secondaryGridView.Columns.AddVisible("WireEnd", "End");
            this.secondaryGridView.Columns.AddVisible("Device", "Device");
            this.secondaryGridView.Columns.AddVisible("Pin", "Pin");
            this.secondaryGridView.Columns.AddVisible("Length", "Length");
            this.secondaryGridView.GridControl = this.gridControl;
            this.secondaryGridView.Name = "secondaryGridView";
            // 
            // rootLayoutGroup
            // 
            this.rootLayoutGroup.CustomizationFormText = "Root";
            this.rootLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootLayoutGroup.GroupBordersVisible = false;
            this.rootLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemZoom,
            this.layoutItemConnect,
            this.emptySpaceBottom,
            this.emptySpaceTop,
            this.layoutItemProgress,
            this.layoutItemDisableConnectors});
            this.rootLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.rootLayoutGroup.Name = "layoutControlGroup2";
            this.rootLayoutGroup.OptionsItemText.TextToControlDistance = 0;
            this.rootLayoutGroup.Size = new System.Drawing.Size(1083, 406);
            this.rootLayoutGroup.Text = "Root";
            this.rootLayoutGroup.TextVisible = false;
            // 
            // layoutItemDisableConnectors
            // 
            this.layoutItemDisableConnectors.Control = this.chkDisableConnectors;
            this.layoutItemDisableConnectors.CustomizationFormText = "layoutControlItem1";
            this.layoutItemDisableConnectors.Location = new System.Drawing.Point(377, 0);
            this.layoutItemDisableConnectors.Name = "layoutControlItem1";
            this.layoutItemDisableConnectors.Size = new System.Drawing.Size(178, 24);
            this.layoutItemDisableConnectors.Text = "layoutControlItem1";
            this.layoutItemDisableConnectors.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDisableConnectors.TextToControlDistance = 0;
            this.layoutItemDisableConnectors.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridControl;
            this.layoutItemGrid.CustomizationFormText = "layoutControlItem1";
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 22);
            this.layoutItemGrid.Name = "layoutControlItem1";
            this.layoutItemGrid.Size = new System.Drawing.Size(1063, 324);
            this.layoutItemGrid.Text = "layoutControlItem1";
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextToControlDistance = 0;
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemZoom
            // 
            this.layoutItemZoom.Control = this.btnZoom;
            this.layoutItemZoom.CustomizationFormText = "layoutControlItem2";
            this.layoutItemZoom.Location = new System.Drawing.Point(0, 346);
            this.layoutItemZoom.Name = "layoutControlItem2";
            this.layoutItemZoom.Size = new System.Drawing.Size(107, 30);
            this.layoutItemZoom.Text = "layoutControlItem2";
            this.layoutItemZoom.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemZoom.TextToControlDistance = 0;
            this.layoutItemZoom.TextVisible = false;
            // 
            // layoutItemProgress
            // 
            this.layoutItemProgress.Control = this.progressBar;
            this.layoutItemProgress.CustomizationFormText = "layoutControlItem2";
            this.layoutItemProgress.Location = new System.Drawing.Point(555, 0);
            this.layoutItemProgress.Name = "layoutControlItem2";
            this.layoutItemProgress.Size = new System.Drawing.Size(508, 22);
            this.layoutItemProgress.Text = "layoutControlItem2";
            this.layoutItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProgress.TextToControlDistance = 0;
            this.layoutItemProgress.TextVisible = false;
            // 
            // layoutItemConnect
            // 
            this.layoutItemConnect.Control = this.btnConnect;
            this.layoutItemConnect.CustomizationFormText = "layoutControlItem3";
            this.layoutItemConnect.Location = new System.Drawing.Point(955, 346);
            this.layoutItemConnect.Name = "layoutControlItem3";
            this.layoutItemConnect.Size = new System.Drawing.Size(108, 30);
            this.layoutItemConnect.Text = "layoutControlItem3";
            this.layoutItemConnect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemConnect.TextToControlDistance = 0;
            this.layoutItemConnect.TextVisible = false;
            // 
            // emptySpaceBottom
            // 
            this.emptySpaceBottom.AllowHotTrack = false;
            this.emptySpaceBottom.Location = new System.Drawing.Point(107, 346);
            this.emptySpaceBottom.Name = "emptySpaceItem1";
            this.emptySpaceBottom.Size = new System.Drawing.Size(848, 30);
            this.emptySpaceBottom.Text = "emptySpaceItem1";
            this.emptySpaceBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceTop
            // 
            this.emptySpaceTop.AllowHotTrack = false;
            this.emptySpaceTop.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceTop.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceTop.Name = "emptySpaceItem2";
            this.emptySpaceTop.Size = new System.Drawing.Size(377, 22);
            this.emptySpaceTop.Text = "emptySpaceItem2";
            this.emptySpaceTop.TextSize = new System.Drawing.Size(0, 0);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 125;
            // 
            // frmSysNameErrorCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 406);
            this.Controls.Add(this.layoutControl);
            this.MaximumSize = new System.Drawing.Size(1089, 434);
            this.MinimumSize = new System.Drawing.Size(1089, 434);
            this.Name = "frmSysNameErrorCheck";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Errors";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableConnectors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDisableConnectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceTop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Equal minimum and maximum sizes lock the form at 1089x434. That is the 1083x406 client
        /// area plus 6x28 of frame.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup rootLayoutGroup;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Registered in ViewCollection but not as MainView. It repeats the main view's fields, so
        /// a renamed field must change here too.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView secondaryGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemZoom;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConnect;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceBottom;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceTop;
        /// <summary>
        /// This is the grid's data source. Column FieldNames in both views must match the property
        /// names of the bound rows.
        /// </summary>
        private System.Windows.Forms.BindingSource errorBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAssembly;
        private DevExpress.XtraGrid.Columns.GridColumn colWireName;
        private DevExpress.XtraGrid.Columns.GridColumn colWireEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colDevice;
        private DevExpress.XtraGrid.Columns.GridColumn colPin;
        /// <summary>
        /// Unbound column with no FieldName. It only hosts the glyph button handled by
        /// repositoryItemButtonEdit_ButtonPressed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colButton;
        private DevExpress.XtraGrid.Columns.GridColumn colBlank;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        private DevExpress.XtraEditors.CheckEdit chkDisableConnectors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDisableConnectors;
        private DevExpress.XtraGrid.Columns.GridColumn colSubAssembly;
        /// <summary>
        /// An interval of 125 ms gives up to 8 ticks per second. The timer is owned by components,
        /// so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
    }
}
#pragma warning restore 1591
