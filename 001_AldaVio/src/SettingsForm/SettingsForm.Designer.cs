using DevExpress.XtraEditors;

namespace AldaVio.SettingsForm
{
    partial class ucAppSettings
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private CheckEdit checkEditUndo;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMain;
        private DevExpress.XtraLayout.LayoutControlItem lciOptToggle;
        private DevExpress.XtraLayout.SimpleLabelItem slblPerformance;
        private DevExpress.XtraLayout.SimpleLabelItem slblDistribution;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace1;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace3;
        private CheckEdit checkEditCompress;
        private DevExpress.XtraLayout.LayoutControlItem lciChkCompress;
        private DevExpress.XtraLayout.LayoutControlItem lciChkJpgQuality;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace11;
        private ButtonEdit beTempFolder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace2;
        private CheckEdit checkEditAutoSave;
        private DevExpress.XtraLayout.LayoutControlItem lciChkAutoSave;
        private CheckEdit checkEditAutoContribute;
        private DevExpress.XtraLayout.LayoutControlItem lciChkAutoContribute;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCmb;
        private CheckEdit checkEditImageAutoCompress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private CheckEdit checkEditImageAutoResize;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPref;
        private DevExpress.XtraLayout.LayoutControlItem lciGrid;
        private SimpleButton Restore;
        private DevExpress.XtraLayout.LayoutControlItem lciRestoreSettings;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace4;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace5;
        private CheckEdit checkEditShare;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private CheckEdit checkEditPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CheckEdit checkEditUseVdf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem lciSpace6;

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditUndo = new CheckEdit();
            this.checkEditCompress = new CheckEdit();
            this.beTempFolder = new ButtonEdit();
            this.checkEditAutoSave = new CheckEdit();
            this.checkEditAutoContribute = new CheckEdit();
            this.imgCmb = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEditImageAutoCompress = new CheckEdit();
            this.checkEditImageAutoResize = new CheckEdit();
            this.Restore = new SimpleButton();
            this.checkEditShare = new CheckEdit();
            this.checkEditPreview = new CheckEdit();
            this.checkEditUseVdf = new CheckEdit();
            this.lcgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPref = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOptToggle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkCompress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkJpgQuality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkAutoSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkAutoContribute = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRestoreSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.slblPerformance = new DevExpress.XtraLayout.SimpleLabelItem();
            this.slblDistribution = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciSpace1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpace2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpace3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpace4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpace5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpace6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpace11 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPref)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.checkEditUndo);
            this.lcMain.Controls.Add(this.checkEditCompress);
            this.lcMain.Controls.Add(this.beTempFolder);
            this.lcMain.Controls.Add(this.checkEditAutoSave);
            this.lcMain.Controls.Add(this.checkEditAutoContribute);
            this.lcMain.Controls.Add(this.imgCmb);
            this.lcMain.Controls.Add(this.checkEditImageAutoCompress);
            this.lcMain.Controls.Add(this.checkEditImageAutoResize);
            this.lcMain.Controls.Add(this.Restore);
            this.lcMain.Controls.Add(this.checkEditShare);
            this.lcMain.Controls.Add(this.checkEditPreview);
            this.lcMain.Controls.Add(this.checkEditUseVdf);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Name = "lcMain";
            this.lcMain.Root = this.lcgMain;
            // 
            // checkEditUndo
            // 
            this.checkEditUndo.Name = "checkEditUndo";
            this.checkEditUndo.Properties.Caption = "Undo / Redo";
            this.checkEditUndo.CheckedChanged += new System.EventHandler(this.checkEditUndo_CheckedChanged);
            // 
            // checkEditCompress
            // 
            this.checkEditCompress.Name = "checkEditCompress";
            this.checkEditCompress.Properties.Caption = "Compress images";
            this.checkEditCompress.CheckStateChanged += new System.EventHandler(this.checkEditCompress_CheckStateChanged);
            // 
            // beTempFolder
            // 
            this.beTempFolder.Name = "beTempFolder";
            // 
            // checkEditAutoSave
            // 
            this.checkEditAutoSave.Name = "checkEditAutoSave";
            this.checkEditAutoSave.Properties.Caption = "Auto save";
            this.checkEditAutoSave.CheckedChanged += new System.EventHandler(this.checkEditAutoSave_CheckedChanged);
            // 
            // checkEditAutoContribute
            // 
            this.checkEditAutoContribute.Name = "checkEditAutoContribute";
            this.checkEditAutoContribute.Properties.Caption = "Auto contribute";
            // 
            // imgCmb
            // 
            this.imgCmb.Name = "imgCmb";
            // 
            // checkEditImageAutoCompress
            // 
            this.checkEditImageAutoCompress.Name = "checkEditImageAutoCompress";
            this.checkEditImageAutoCompress.Properties.Caption = "Auto compress images";
            // 
            // checkEditImageAutoResize
            // 
            this.checkEditImageAutoResize.Name = "checkEditImageAutoResize";
            this.checkEditImageAutoResize.Properties.Caption = "Auto resize images";
            this.checkEditImageAutoResize.CheckedChanged += new System.EventHandler(this.checkEditImageAutoResize_CheckedChanged);
            // 
            // Restore
            // 
            this.Restore.Name = "Restore";
            this.Restore.Text = "Restore defaults";
            // 
            // checkEditShare
            // 
            this.checkEditShare.Name = "checkEditShare";
            this.checkEditShare.Properties.Caption = "Share content";
            // 
            // checkEditPreview
            // 
            this.checkEditPreview.Name = "checkEditPreview";
            this.checkEditPreview.Properties.Caption = "Preview";
            // 
            // checkEditUseVdf
            // 
            this.checkEditUseVdf.Name = "checkEditUseVdf";
            this.checkEditUseVdf.Properties.Caption = "Use VDF";
            // 
            // layout items
            // 
            this.lciOptToggle.Control = this.checkEditUndo;
            this.lciOptToggle.Name = "lciOptToggle";
            this.lciOptToggle.TextVisible = false;
            this.lciChkCompress.Control = this.checkEditCompress;
            this.lciChkCompress.Name = "lciChkCompress";
            this.lciChkCompress.TextVisible = false;
            this.lciChkJpgQuality.Control = this.checkEditImageAutoResize;
            this.lciChkJpgQuality.Name = "lciChkJpgQuality";
            this.lciChkJpgQuality.TextVisible = false;
            this.layoutControlItem2.Control = this.beTempFolder;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Temp folder";
            this.lciChkAutoSave.Control = this.checkEditAutoSave;
            this.lciChkAutoSave.Name = "lciChkAutoSave";
            this.lciChkAutoSave.TextVisible = false;
            this.lciChkAutoContribute.Control = this.checkEditAutoContribute;
            this.lciChkAutoContribute.Name = "lciChkAutoContribute";
            this.lciChkAutoContribute.TextVisible = false;
            this.layoutControlItem6.Control = this.checkEditImageAutoCompress;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.lciGrid.Control = this.imgCmb;
            this.lciGrid.Name = "lciGrid";
            this.lciGrid.TextVisible = false;
            this.lciRestoreSettings.Control = this.Restore;
            this.lciRestoreSettings.Name = "lciRestoreSettings";
            this.lciRestoreSettings.TextVisible = false;
            this.layoutControlItem3.Control = this.checkEditShare;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.checkEditPreview;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem1.Control = this.checkEditUseVdf;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.slblPerformance.Name = "slblPerformance";
            this.slblPerformance.Text = "Performance";
            this.slblDistribution.Name = "slblDistribution";
            this.slblDistribution.Text = "Distribution";
            this.lciSpace1.Name = "lciSpace1";
            this.lciSpace2.Name = "lciSpace2";
            this.lciSpace3.Name = "lciSpace3";
            this.lciSpace4.Name = "lciSpace4";
            this.lciSpace5.Name = "lciSpace5";
            this.lciSpace6.Name = "lciSpace6";
            this.lciSpace11.Name = "lciSpace11";
            // 
            // lcgPref
            // 
            this.lcgPref.Name = "lcgPref";
            this.lcgPref.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.slblDistribution,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem1,
                this.lciChkAutoContribute,
                this.lciGrid,
                this.lciSpace5,
                this.lciSpace6});
            // 
            // lcgMain
            // 
            this.lcgMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgMain.GroupBordersVisible = false;
            this.lcgMain.Name = "lcgMain";
            this.lcgMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.slblPerformance,
                this.lciOptToggle,
                this.lciSpace1,
                this.lciChkAutoSave,
                this.lciSpace2,
                this.layoutControlItem2,
                this.lciSpace3,
                this.lciChkCompress,
                this.layoutControlItem6,
                this.lciChkJpgQuality,
                this.lciSpace11,
                this.lcgPref,
                this.lciRestoreSettings,
                this.lciSpace4});
            this.lcgMain.TextVisible = false;
            // 
            // ucAppSettings
            // 
            this.Controls.Add(this.lcMain);
            this.Name = "ucAppSettings";
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPref)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
