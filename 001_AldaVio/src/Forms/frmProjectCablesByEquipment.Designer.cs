using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace AldaVio.Forms
{
    partial class frmProjectCablesByEquipment
    {
        private DevExpress.XtraGrid.GridControl grdMain;
        private BarButtonItem btnRefresh;
        private BarEditItem btnPrintCableLists;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupList;

        private void InitializeComponent()
        {
            this.grdMain = this.gridControl1;
            this.btnRefresh = new BarButtonItem();
            this.btnPrintCableLists = new BarEditItem();
            this.repositoryItemPrint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pageGroupList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Aktualisieren";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new ItemClickEventHandler(this.btnRefresh_Click);
            // 
            // repositoryItemPrint: preview (no shortcut) and print (Ctrl+P)
            // 
            this.repositoryItemPrint.Buttons.Clear();
            this.repositoryItemPrint.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "Vorschau"));
            this.repositoryItemPrint.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "Drucken") { Shortcut = new DevExpress.Utils.KeyShortcut(Keys.Control | Keys.P) });
            this.repositoryItemPrint.Name = "repositoryItemPrint";
            this.repositoryItemPrint.ButtonClick += new ButtonPressedEventHandler(this.btnPrintCableLists_Click);
            // 
            // btnPrintCableLists
            // 
            this.btnPrintCableLists.Caption = "Kabellisten";
            this.btnPrintCableLists.Edit = this.repositoryItemPrint;
            this.btnPrintCableLists.Name = "btnPrintCableLists";
            this.btnPrintCableLists.Visibility = BarItemVisibility.Never;
            // 
            // pageGroupList
            // 
            this.ribbonControl1.RepositoryItems.Add(this.repositoryItemPrint);
            this.ribbonControl1.Items.AddRange(new BarItem[] { this.btnRefresh, this.btnPrintCableLists });
            this.pageGroupList.ItemLinks.Add(this.btnRefresh);
            this.pageGroupList.ItemLinks.Add(this.btnPrintCableLists);
            this.pageGroupList.Name = "pageGroupList";
            this.pageGroupList.Text = "Liste";
            this.ribbonPage1.Groups.Add(this.pageGroupList);
            // 
            // frmProjectCablesByEquipment
            // 
            this.Name = "frmProjectCablesByEquipment";
            this.Text = "Projektkabel nach Gerät";
            this.ResumeLayout(false);
        }
    }
}
