namespace AldaVio.Forms
{
    partial class frmPermissionsGrid
    {
        private System.ComponentModel.IContainer components;
        private Workspace m_WS;
        private AldaVio.Permissions.DAL.PermissionsCollection m_Authorized_objects;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EditCaption = new DevExpress.XtraBars.BarSubItem();
            this.bciCut = new DevExpress.XtraBars.BarButtonItem();
            this.bciCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bsViewMode = new DevExpress.XtraBars.BarSubItem();
            this.bciViewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.pnlWorkArea = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barShortCuts = new DevExpress.XtraBars.Bar();
            this.bciNew = new DevExpress.XtraBars.BarButtonItem();
            this.bciSaveWorkAs = new DevExpress.XtraBars.BarButtonItem();
            this.bciPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bciPrint = new DevExpress.XtraBars.BarButtonItem();
            this.bciRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mnuFile_New = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFilePreview = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFile_Print = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFile_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.FileCaption = new DevExpress.XtraBars.BarSubItem();
            this.mnuFile_Close = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWorkArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // EditCaption
            // 
            this.EditCaption.Caption = "Edit";
            this.EditCaption.Id = 3;
            this.EditCaption.Name = "EditCaption";
            // 
            // bciCut
            // 
            this.bciCut.Caption = "Cut";
            this.bciCut.Glyph = global::AldaVio.Forms.Properties.Resources.CutHS;
            this.bciCut.Id = 4;
            this.bciCut.Name = "bciCut";
            // 
            // bciCopy
            // 
            this.bciCopy.Caption = "Copy";
            this.bciCopy.Glyph = global::AldaVio.Forms.Properties.Resources.CopyHS;
            this.bciCopy.Id = 5;
            this.bciCopy.Name = "bciCopy";
            // 
            // bsViewMode
            // 
            this.bsViewMode.ActAsDropDown = true;
            this.bsViewMode.Caption = "View Mode";
            this.bsViewMode.Id = 7;
            this.bsViewMode.Name = "bsViewMode";
            // 
            // bciViewGrid
            // 
            this.bciViewGrid.Caption = "View Grid";
            this.bciViewGrid.Glyph = global::AldaVio.Forms.Properties.Resources.View_GridHS;
            this.bciViewGrid.Id = 8;
            this.bciViewGrid.Name = "bciViewGrid";
            // 
            // pnlWorkArea
            // 
            this.pnlWorkArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWorkArea.Location = new System.Drawing.Point(0, 47);
            this.pnlWorkArea.Name = "pnlWorkArea";
            this.pnlWorkArea.Size = new System.Drawing.Size(563, 255);
            this.pnlWorkArea.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barShortCuts});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bciNew,
            this.bciSaveWorkAs,
            this.bciPreview,
            this.bciPrint,
            this.bciRefresh,
            this.FileCaption,
            this.mnuFile_New,
            this.mnuFileSaveAs,
            this.mnuFilePreview,
            this.mnuFile_Print,
            this.mnuFile_Refresh,
            this.mnuFile_Close});
            this.barManager1.MaxItemId = 47;
            // 
            // barShortCuts
            // 
            this.barShortCuts.BarName = "Short cuts";
            this.barShortCuts.DockCol = 0;
            this.barShortCuts.DockRow = 0;
            this.barShortCuts.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barShortCuts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bciNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciSaveWorkAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciRefresh)});
            this.barShortCuts.OptionsBar.AllowDelete = true;
            this.barShortCuts.OptionsBar.AllowQuickCustomization = false;
            this.barShortCuts.OptionsBar.AllowRename = true;
            this.barShortCuts.OptionsBar.DrawDragBorder = false;
            this.barShortCuts.OptionsBar.RotateWhenVertical = false;
            this.barShortCuts.OptionsBar.UseWholeRow = true;
            this.barShortCuts.Text = "Short cuts";
            // 
            // bciNew
            // 
            this.bciNew.Caption = "New";
            this.bciNew.Glyph = global::AldaVio.Forms.Properties.Resources.Document_16x16;
            this.bciNew.Id = 34;
            this.bciNew.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Document_32x32;
            this.bciNew.Name = "bciNew";
            this.bciNew.ShortcutKeyDisplayString = "Ctrl+N";
            // 
            // bciSaveWorkAs
            // 
            this.bciSaveWorkAs.Caption = "Save As";
            this.bciSaveWorkAs.Glyph = global::AldaVio.Forms.Properties.Resources.SaveAs_16x16;
            this.bciSaveWorkAs.Id = 35;
            this.bciSaveWorkAs.LargeGlyph = global::AldaVio.Forms.Properties.Resources.SaveAs_32x32;
            this.bciSaveWorkAs.Name = "bciSaveWorkAs";
            // 
            // bciPreview
            // 
            this.bciPreview.Caption = "Preview";
            this.bciPreview.Glyph = global::AldaVio.Forms.Properties.Resources.PreviewFile_32x32;
            this.bciPreview.Id = 39;
            this.bciPreview.LargeGlyph = global::AldaVio.Forms.Properties.Resources.PreviewFile_16x16;
            this.bciPreview.Name = "bciPreview";
            // 
            // bciPrint
            // 
            this.bciPrint.Caption = "Print";
            this.bciPrint.Glyph = global::AldaVio.Forms.Properties.Resources.Print_321;
            this.bciPrint.Id = 40;
            this.bciPrint.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Print_161;
            this.bciPrint.Name = "bciPrint";
            // 
            // bciRefresh
            // 
            this.bciRefresh.Caption = "Refresh";
            this.bciRefresh.Glyph = global::AldaVio.Forms.Properties.Resources.Refresh_16x16;
            this.bciRefresh.Id = 44;
            this.bciRefresh.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Refresh_32x32;
            this.bciRefresh.Name = "bciRefresh";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(563, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 302);
            this.barDockControlBottom.Size = new System.Drawing.Size(563, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 255);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(563, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 255);
            // 
            // mnuFile_New
            // 
            this.mnuFile_New.Caption = "New";
            this.mnuFile_New.Glyph = global::AldaVio.Forms.Properties.Resources.Python_Add_16x16;
            this.mnuFile_New.Id = 36;
            this.mnuFile_New.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Python_Add_16x16;
            this.mnuFile_New.Name = "mnuFile_New";
            this.mnuFile_New.ShortcutKeyDisplayString = "Ctrl+N";
            // 
            // mnuFileSaveAs
            // 
            this.mnuFileSaveAs.Caption = "Save As";
            this.mnuFileSaveAs.Glyph = global::AldaVio.Forms.Properties.Resources.SaveAs_16x16;
            this.mnuFileSaveAs.Id = 37;
            this.mnuFileSaveAs.LargeGlyph = global::AldaVio.Forms.Properties.Resources.SaveAs_16x16;
            this.mnuFileSaveAs.Name = "mnuFileSaveAs";
            // 
            // mnuFilePreview
            // 
            this.mnuFilePreview.Caption = "Preview";
            this.mnuFilePreview.Glyph = global::AldaVio.Forms.Properties.Resources.PreviewFile_16x16;
            this.mnuFilePreview.Id = 38;
            this.mnuFilePreview.LargeGlyph = global::AldaVio.Forms.Properties.Resources.PreviewFile_16x16;
            this.mnuFilePreview.Name = "mnuFilePreview";
            // 
            // mnuFile_Print
            // 
            this.mnuFile_Print.Caption = "Print";
            this.mnuFile_Print.Glyph = global::AldaVio.Forms.Properties.Resources.Print_16x16;
            this.mnuFile_Print.Id = 41;
            this.mnuFile_Print.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Print_16x16;
            this.mnuFile_Print.Name = "mnuFile_Print";
            // 
            // mnuFile_Refresh
            // 
            this.mnuFile_Refresh.Caption = "Refresh";
            this.mnuFile_Refresh.Glyph = global::AldaVio.Forms.Properties.Resources.Refresh_16x16;
            this.mnuFile_Refresh.Id = 45;
            this.mnuFile_Refresh.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Refresh2_16x16;
            this.mnuFile_Refresh.Name = "mnuFile_Refresh";
            // 
            // FileCaption
            // 
            this.FileCaption.Caption = "File";
            this.FileCaption.Id = 42;
            this.FileCaption.Name = "FileCaption";
            // 
            // mnuFile_Close
            // 
            this.mnuFile_Close.Caption = "Close";
            this.mnuFile_Close.Glyph = global::AldaVio.Forms.Properties.Resources.Close_16x161;
            this.mnuFile_Close.Id = 46;
            this.mnuFile_Close.LargeGlyph = global::AldaVio.Forms.Properties.Resources.Close_32x323;
            this.mnuFile_Close.Name = "mnuFile_Close";
            // 
            // frmPermissionsGrid
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(563, 302);
            this.Controls.Add(this.pnlWorkArea);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = global::AldaVio.Forms.Properties.Resources.MELBERA;
            this.Name = "frmPermissionsGrid";
            this.ShowIcon = true;
            this.TabText = "Permissions";
            this.Text = "Permissions";
            ((System.ComponentModel.ISupportInitialize)(this.pnlWorkArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarSubItem EditCaption;
        private DevExpress.XtraBars.BarButtonItem bciCut;
        private DevExpress.XtraBars.BarButtonItem bciCopy;
        private DevExpress.XtraBars.BarSubItem bsViewMode;
        private DevExpress.XtraBars.BarButtonItem bciViewGrid;
        private DevExpress.XtraEditors.PanelControl pnlWorkArea;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barShortCuts;
        private DevExpress.XtraBars.BarButtonItem bciNew;
        private DevExpress.XtraBars.BarButtonItem bciSaveWorkAs;
        private DevExpress.XtraBars.BarButtonItem bciPreview;
        private DevExpress.XtraBars.BarButtonItem bciPrint;
        private DevExpress.XtraBars.BarButtonItem bciRefresh;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem mnuFile_New;
        private DevExpress.XtraBars.BarButtonItem mnuFileSaveAs;
        private DevExpress.XtraBars.BarButtonItem mnuFilePreview;
        private DevExpress.XtraBars.BarButtonItem mnuFile_Print;
        private DevExpress.XtraBars.BarButtonItem mnuFile_Refresh;
        private DevExpress.XtraBars.BarSubItem FileCaption;
        private DevExpress.XtraBars.BarButtonItem mnuFile_Close;
    }
}
