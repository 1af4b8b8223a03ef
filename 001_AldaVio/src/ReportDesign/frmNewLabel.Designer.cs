using System;
using System.Windows.Forms;

namespace AldaVio.ReportDesign
{
    // The new-label dialog's controls: the product name, the paper, and the label's size, pitches and margins
    // in hundredths of an inch.
    public partial class frmNewLabel
    {
        /// <summary>
        /// The label that OK made
        /// </summary>
        public LabelInfo SelectedLabel
        {
            get { return _selectedLabel; }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _selectedLabel = new LabelInfo();
            _selectedLabel.LabelWidth = Convert.ToSingle(spinEdit1.EditValue);
            _selectedLabel.LabelHeight = Convert.ToSingle(spinEdit2.EditValue);
            _selectedLabel.HPitch = Convert.ToSingle(spinEdit3.EditValue);
            _selectedLabel.VPitch = Convert.ToSingle(spinEdit4.EditValue);
            _selectedLabel.TopMargin = Convert.ToSingle(spinEdit5.EditValue);
            _selectedLabel.SideMargin = Convert.ToSingle(spinEdit6.EditValue);
            _selectedLabel.PrintableHeight = Convert.ToSingle(spinEdit7.EditValue);
            SelectedProductID = textEdit1.Text;
            DialogResult = DialogResult.OK;
        }

        private DevExpress.XtraEditors.SpinEdit NewSpinEdit(string name, decimal value)
        {
            return new DevExpress.XtraEditors.SpinEdit { Name = name, Maximum = 5000m, Value = value };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSource1 = new BindingSource(this.components);
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit1 = NewSpinEdit("spinEdit1", 263m);
            this.spinEdit2 = NewSpinEdit("spinEdit2", 100m);
            this.spinEdit3 = NewSpinEdit("spinEdit3", 275m);
            this.spinEdit4 = NewSpinEdit("spinEdit4", 100m);
            this.spinEdit5 = NewSpinEdit("spinEdit5", 50m);
            this.spinEdit6 = NewSpinEdit("spinEdit6", 19m);
            this.spinEdit7 = NewSpinEdit("spinEdit7", 1000m);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.lookUpEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit2);
            this.layoutControl1.Controls.Add(this.spinEdit3);
            this.layoutControl1.Controls.Add(this.spinEdit4);
            this.layoutControl1.Controls.Add(this.spinEdit5);
            this.layoutControl1.Controls.Add(this.spinEdit6);
            this.layoutControl1.Controls.Add(this.spinEdit7);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lookUpEdit1
            // 
            this.bindingSource1.DataSource = new PaperKindList(100f);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.DataSource = this.bindingSource1;
            this.lookUpEdit1.Properties.DisplayMember = "Name";
            this.lookUpEdit1.Properties.ValueMember = "Name";
            // 
            // textEdit1
            // 
            this.textEdit1.Name = "textEdit1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "Cancel";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlGroup2,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem2,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Label";
            // 
            // layout items
            // 
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Text = "A new label product";
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Text = "Sizes in hundredths of an inch";
            this.layoutControlItem10.Control = this.textEdit1;
            this.layoutControlItem10.Text = "Product";
            this.layoutControlItem1.Control = this.lookUpEdit1;
            this.layoutControlItem1.Text = "Paper";
            this.layoutControlItem2.Control = this.spinEdit1;
            this.layoutControlItem2.Text = "Width";
            this.layoutControlItem3.Control = this.spinEdit2;
            this.layoutControlItem3.Text = "Height";
            this.layoutControlItem4.Control = this.spinEdit3;
            this.layoutControlItem4.Text = "Horizontal pitch";
            this.layoutControlItem5.Control = this.spinEdit4;
            this.layoutControlItem5.Text = "Vertical pitch";
            this.layoutControlItem6.Control = this.spinEdit5;
            this.layoutControlItem6.Text = "Top margin";
            this.layoutControlItem7.Control = this.spinEdit6;
            this.layoutControlItem7.Text = "Side margin";
            this.layoutControlItem11.Control = this.spinEdit7;
            this.layoutControlItem11.Text = "Printable height";
            this.layoutControlItem8.Control = this.simpleButton1;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem9.Control = this.simpleButton2;
            this.layoutControlItem9.TextVisible = false;
            // 
            // frmNewLabel
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmNewLabel";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Label";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
