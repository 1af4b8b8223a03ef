namespace AldaVio.VDFReplacementDialogs
{
    public partial class frmXrefManager
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.pathColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.typeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            //
            // treeList: the drawing and the references attached to it
            //
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.pathColumn, this.typeColumn });
            this.treeList.Name = "treeList";
            this.pathColumn.Caption = "Pfad";
            this.pathColumn.Name = "pathColumn";
            this.pathColumn.Visible = true;
            this.typeColumn.Caption = "Typ";
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.Visible = true;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Neu laden";
            this.simpleButton1.Click += new System.EventHandler(this.ReloadButton_Click);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "Entladen";
            this.simpleButton2.Click += new System.EventHandler(this.UnloadButton_Click);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "Nach oben";
            this.simpleButton3.Click += new System.EventHandler(this.MoveUpButton_Click);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Text = "Nach unten";
            this.simpleButton4.Click += new System.EventHandler(this.MoveDownButton_Click);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Text = "Umbenennen";
            this.simpleButton5.Click += new System.EventHandler(this.RenameButton_Click);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Text = "Schließen";
            this.simpleButton6.Click += new System.EventHandler(this.CloseButton_Click);
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.treeList);
            this.layoutControl.Controls.Add(this.simpleButton1);
            this.layoutControl.Controls.Add(this.simpleButton2);
            this.layoutControl.Controls.Add(this.simpleButton3);
            this.layoutControl.Controls.Add(this.simpleButton4);
            this.layoutControl.Controls.Add(this.simpleButton5);
            this.layoutControl.Controls.Add(this.simpleButton6);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.simpleLabelItem1, this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4,
                this.layoutControlItem5, this.layoutControlItem6, this.emptySpaceItem1, this.layoutControlItem7, this.emptySpaceItem2 });
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Text = "Referenzen der Zeichnung";
            this.layoutControlItem1.Control = this.treeList;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.simpleButton1;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.simpleButton2;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.simpleButton3;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.simpleButton4;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.simpleButton5;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.simpleButton6;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            //
            // frmXrefManager
            //
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.layoutControl);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXrefManager";
            this.Text = "Referenzen verwalten";
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
