using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace AldaVio.Forms
{
    partial class frmDrawingsGrid
    {
        private BarEditItem btnExit;
        private RepositoryItemButtonEdit repositoryItemExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupList;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.persistentRepository1 = new PersistentRepository(this.components);
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new RepositoryItemLookUpEdit();
            this.btnExit = new BarEditItem();
            this.repositoryItemExit = new RepositoryItemButtonEdit();
            this.pageGroupList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SuspendLayout();
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new RepositoryItem[] {
                this.repositoryItemComboBox1,
                this.repositoryItemComboBox2,
                this.repositoryItemComboBox3,
                this.repositoryItemComboBox4,
                this.repositoryItemLookUpEdit1,
                this.repositoryItemLookUpEdit2,
                this.repositoryItemLookUpEdit3,
                this.repositoryItemLookUpEdit4});
            // 
            // repositoryItemExit: closes the window
            // 
            this.repositoryItemExit.Buttons.Clear();
            this.repositoryItemExit.Buttons.Add(new EditorButton(ButtonPredefines.Close, "Schließen"));
            this.repositoryItemExit.Name = "repositoryItemExit";
            this.repositoryItemExit.ButtonClick += new ButtonPressedEventHandler(this.btnExit_ButtonClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Fenster";
            this.btnExit.Edit = this.repositoryItemExit;
            this.btnExit.Name = "btnExit";
            this.ribbonControl1.RepositoryItems.Add(this.repositoryItemExit);
            this.ribbonControl1.Items.Add(this.btnExit);
            this.pageGroupList.ItemLinks.Add(this.btnExit);
            this.pageGroupList.Name = "pageGroupList";
            this.pageGroupList.Text = "Liste";
            this.ribbonPage1.Groups.Add(this.pageGroupList);
            // 
            // frmDrawingsGrid
            // 
            this.Name = "frmDrawingsGrid";
            this.Text = "Zeichnungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDrawingsGrid_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
