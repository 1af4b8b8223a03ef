using System.Windows.Forms;
using DevExpress.XtraTab;

namespace AldaVio.Equipment_Library
{
  public partial class EquipmentLibraryEx
  {
    private XtraTabPage xtraTabPage1;

    /// <summary>
    /// The library's window: the manufacturers and the equipment of the global library, the inputs and outputs of the focused equipment, and the button that makes its block
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.xtraTabPage1 = new XtraTabPage();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridControl2 = new DevExpress.XtraGrid.GridControl();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridControl3 = new DevExpress.XtraGrid.GridControl();
      this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridControl4 = new DevExpress.XtraGrid.GridControl();
      this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.SuspendLayout();
      // 
      // gridControl1: the manufacturers
      // 
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2 });
      this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
      this.gridColumn1.FieldName = "ManufacturerName";
      this.gridColumn1.Caption = "Hersteller";
      this.gridColumn1.Visible = true;
      this.gridColumn2.FieldName = "ManufacturerID";
      this.gridColumn2.Caption = "Kennung";
      this.gridColumn2.Visible = true;
      // 
      // gridControl2: the equipment
      // 
      this.gridControl2.MainView = this.gridView2;
      this.gridControl2.Name = "gridControl2";
      this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn3, this.gridColumn4, this.gridColumn5 });
      this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
      this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
      this.gridColumn3.FieldName = "EquipmentName";
      this.gridColumn3.Caption = "Gerät";
      this.gridColumn3.Visible = true;
      this.gridColumn4.FieldName = "EquipmentDescription";
      this.gridColumn4.Caption = "Beschreibung";
      this.gridColumn4.Visible = true;
      this.gridColumn5.FieldName = "EquipmentType";
      this.gridColumn5.Caption = "Typ";
      this.gridColumn5.Visible = true;
      // 
      // gridControl3: the inputs of the focused equipment
      // 
      this.gridControl3.MainView = this.gridView3;
      this.gridControl3.Name = "gridControl3";
      this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn6, this.gridColumn7, this.gridColumn8 });
      this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
      this.gridColumn6.FieldName = "Name";
      this.gridColumn6.Caption = "Eingang";
      this.gridColumn6.Visible = true;
      this.gridColumn7.FieldName = "Type";
      this.gridColumn7.Caption = "Signaltyp";
      this.gridColumn7.Visible = true;
      this.gridColumn8.FieldName = "Conn";
      this.gridColumn8.Caption = "Stecker";
      this.gridColumn8.Visible = true;
      // 
      // gridControl4: the outputs of the focused equipment
      // 
      this.gridControl4.MainView = this.gridView4;
      this.gridControl4.Name = "gridControl4";
      this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn9, this.gridColumn10, this.gridColumn11 });
      this.gridView4.OptionsBehavior.AutoPopulateColumns = false;
      this.gridColumn9.FieldName = "Name";
      this.gridColumn9.Caption = "Ausgang";
      this.gridColumn9.Visible = true;
      this.gridColumn10.FieldName = "Type";
      this.gridColumn10.Caption = "Signaltyp";
      this.gridColumn10.Visible = true;
      this.gridColumn11.FieldName = "Conn";
      this.gridColumn11.Caption = "Stecker";
      this.gridColumn11.Visible = true;
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.gridControl1);
      this.layoutControl1.Controls.Add(this.gridControl2);
      this.layoutControl1.Controls.Add(this.gridControl3);
      this.layoutControl1.Controls.Add(this.gridControl4);
      this.layoutControl1.Controls.Add(this.simpleButton1);
      this.layoutControl1.Dock = DockStyle.Fill;
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5 });
      this.layoutControlItem1.Control = this.gridControl1;
      this.layoutControlItem1.Text = "Hersteller";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Size = new System.Drawing.Size(300, 260);
      this.layoutControlItem2.Control = this.gridControl2;
      this.layoutControlItem2.Text = "Geräte";
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem2.Location = new System.Drawing.Point(300, 0);
      this.layoutControlItem2.Size = new System.Drawing.Size(500, 260);
      this.layoutControlItem3.Control = this.gridControl3;
      this.layoutControlItem3.Text = "Eingänge";
      this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 260);
      this.layoutControlItem3.Size = new System.Drawing.Size(400, 220);
      this.layoutControlItem4.Control = this.gridControl4;
      this.layoutControlItem4.Text = "Ausgänge";
      this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem4.Location = new System.Drawing.Point(400, 260);
      this.layoutControlItem4.Size = new System.Drawing.Size(400, 220);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Text = "Block erstellen";
      this.simpleButton1.Click += new System.EventHandler(this.OnCreateBlockClick);
      this.layoutControlItem5.Control = this.simpleButton1;
      this.layoutControlItem5.TextVisible = false;
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 480);
      this.layoutControlItem5.Size = new System.Drawing.Size(200, 30);
      // 
      // xtraTabControl2
      // 
      this.xtraTabPage1.Controls.Add(this.layoutControl1);
      this.xtraTabPage1.Text = "Geräte";
      this.xtraTabControl2.TabPages.Add(this.xtraTabPage1);
      this.xtraTabControl2.Dock = DockStyle.Fill;
      this.xtraTabControl2.Name = "xtraTabControl2";
      // 
      // EquipmentLibraryEx
      // 
      this.ClientSize = new System.Drawing.Size(820, 580);
      this.Controls.Add(this.xtraTabControl2);
      this.Name = "EquipmentLibraryEx";
      this.Text = "Gerätebibliothek";
      this.ResumeLayout(false);
    }

    private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      RebindSigsAndConns();
    }
  }
}
