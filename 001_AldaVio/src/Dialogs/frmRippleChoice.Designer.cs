namespace AldaVio.Dialogs
{
    public partial class frmRippleChoice : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Text = "Schnell übertragen";
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Text = "Nicht mehr fragen";
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Übertragen";
            this.simpleButton1.Click += new System.EventHandler(this.SimpleButton2_Click);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "Nicht übertragen";
            this.simpleButton2.Click += new System.EventHandler(this.SimpleButton3_Click);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "Abbrechen";
            this.simpleButton3.Click += new System.EventHandler(this.SimpleButton4_Click);
            this.layoutControl.Controls.Add(this.checkEdit1);
            this.layoutControl.Controls.Add(this.checkEdit2);
            this.layoutControl.Controls.Add(this.simpleButton1);
            this.layoutControl.Controls.Add(this.simpleButton2);
            this.layoutControl.Controls.Add(this.simpleButton3);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutRoot.Name = "layoutRoot";
            this.layoutRoot.TextVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.simpleLabelItem1, this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem1,
                this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5 });
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Text = "Die Änderung in die anderen Zeichnungen übertragen?";
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.checkEdit2;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.simpleButton1;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.simpleButton2;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.simpleButton3;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.ClientSize = new System.Drawing.Size(380, 220);
            this.Controls.Add(this.layoutControl);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRippleChoice";
            this.Text = "Änderung übertragen";
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
