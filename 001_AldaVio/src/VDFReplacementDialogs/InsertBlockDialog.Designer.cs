namespace AldaVio.VDFReplacementDialogs
{
    public partial class InsertBlockDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cbxBlockName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxDefinitionLocations = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.editRotateAngle = new GALVAVIK.Controls.GALVAVIKRotationEdit();
            this.chkBlockParts = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpecifyOnScreen4 = new DevExpress.XtraEditors.CheckEdit();
            this.seEdit0Scale = new DevExpress.XtraEditors.SpinEdit();
            this.seEdit1Scale = new DevExpress.XtraEditors.SpinEdit();
            this.seEdit2Scale = new DevExpress.XtraEditors.SpinEdit();
            this.chkSpecifyOnScreen3 = new DevExpress.XtraEditors.CheckEdit();
            this.sprnScaleX = new DevExpress.XtraEditors.SpinEdit();
            this.sprnScaleY = new DevExpress.XtraEditors.SpinEdit();
            this.sprnScaleZ = new DevExpress.XtraEditors.SpinEdit();
            this.chkLockSizeProportionally = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.chkInCurrentView = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoNotDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // editors
            //
            this.cbxBlockName.Name = "cbxBlockName";
            this.cbxBlockName.SelectedIndexChanged += new System.EventHandler(this.cbxBlockName_SelectedIndexChanged);
            this.cbxDefinitionLocations.Name = "cbxDefinitionLocations";
            this.cbxDefinitionLocations.SelectedIndexChanged += new System.EventHandler(this.cbxDefinitionLocations_SelectedIndexChanged);
            this.buttonEdit1.Name = "buttonEdit1";
            this.editRotateAngle.Name = "editRotateAngle";
            this.editRotateAngle.EditValue = 0.0;
            this.chkBlockParts.Name = "chkBlockParts";
            this.chkSpecifyOnScreen4.Name = "chkSpecifyOnScreen4";
            this.seEdit0Scale.Name = "seEdit0Scale";
            this.seEdit0Scale.Properties.MinValue = -1000000;
            this.seEdit0Scale.Properties.MaxValue = 1000000;
            this.seEdit1Scale.Name = "seEdit1Scale";
            this.seEdit1Scale.Properties.MinValue = -1000000;
            this.seEdit1Scale.Properties.MaxValue = 1000000;
            this.seEdit2Scale.Name = "seEdit2Scale";
            this.seEdit2Scale.Properties.MinValue = -1000000;
            this.seEdit2Scale.Properties.MaxValue = 1000000;
            this.chkSpecifyOnScreen3.Name = "chkSpecifyOnScreen3";
            this.chkSpecifyOnScreen3.CheckedChanged += new System.EventHandler(this.chkSpecifyOnScreen3_CheckedChanged);
            this.sprnScaleX.Name = "sprnScaleX";
            this.sprnScaleX.Value = 1;
            this.sprnScaleY.Name = "sprnScaleY";
            this.sprnScaleY.Value = 1;
            this.sprnScaleZ.Name = "sprnScaleZ";
            this.sprnScaleZ.Value = 1;
            this.chkLockSizeProportionally.Name = "chkLockSizeProportionally";
            this.pictureEdit2.Name = "pictureEdit2";
            this.chkInCurrentView.Name = "chkInCurrentView";
            this.chkInCurrentView.Properties.Caption = "In current view";
            this.chkDoNotDisplay.Name = "chkDoNotDisplay";
            this.chkDoNotDisplay.Properties.Caption = "Do not display this dialog";
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cbxBlockName, this.cbxDefinitionLocations, this.buttonEdit1, this.editRotateAngle, this.chkBlockParts,
                this.chkSpecifyOnScreen4, this.seEdit0Scale, this.seEdit1Scale, this.seEdit2Scale,
                this.chkSpecifyOnScreen3, this.sprnScaleX, this.sprnScaleY, this.sprnScaleZ, this.chkLockSizeProportionally,
                this.pictureEdit2, this.chkInCurrentView, this.chkDoNotDisplay, this.btnOK, this.btnCancel });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            //
            // Root: block name, insertion point, scale, preview, buttons
            //
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup6, this.layoutControlGroup7, this.layoutControlGroup8, this.layoutControlGroup9,
                this.emptySpaceItem2, this.layoutControlItem81, this.layoutControlItem82 });
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem9, this.layoutControlItem11, this.layoutControlItem12, this.layoutControlItem13, this.layoutControlItem4 });
            this.layoutControlItem9.Control = this.cbxBlockName;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem11.Control = this.cbxDefinitionLocations;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem12.Control = this.buttonEdit1;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem13.Control = this.editRotateAngle;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem4.Control = this.chkBlockParts;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Text = "Insertion Point";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem72, this.layoutControlItem71, this.layoutControlItem70, this.layoutControlItem69 });
            this.layoutControlItem72.Control = this.chkSpecifyOnScreen4;
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.TextVisible = false;
            this.layoutControlItem71.Control = this.seEdit0Scale;
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem70.Control = this.seEdit1Scale;
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem69.Control = this.seEdit2Scale;
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem73, this.layoutControlItem74, this.layoutControlItem75, this.layoutControlItem76, this.layoutControlItem77 });
            this.layoutControlItem73.Control = this.chkSpecifyOnScreen3;
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.TextVisible = false;
            this.layoutControlItem74.Control = this.sprnScaleX;
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem75.Control = this.sprnScaleY;
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem76.Control = this.sprnScaleZ;
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem77.Control = this.chkLockSizeProportionally;
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.TextVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem78, this.layoutControlItem79, this.layoutControlItem80 });
            this.layoutControlItem78.Control = this.pictureEdit2;
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.TextVisible = false;
            this.layoutControlItem79.Control = this.chkInCurrentView;
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.TextVisible = false;
            this.layoutControlItem80.Control = this.chkDoNotDisplay;
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.TextVisible = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.layoutControlItem81.Control = this.btnOK;
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.TextVisible = false;
            this.layoutControlItem82.Control = this.btnCancel;
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.TextVisible = false;
            //
            // InsertBlockDialog
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 720);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertBlockDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InsertBlockDialog_FormClosed);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
