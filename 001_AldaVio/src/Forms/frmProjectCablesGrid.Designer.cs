using DevExpress.XtraEditors.Repository;

namespace AldaVio.Forms
{
	partial class frmProjectCablesGrid
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.persistentRepository3 = new PersistentRepository(this.components);
			this.persistentRepository1 = new PersistentRepository(this.components);
			this.repositoryItemComboBox1 = new RepositoryItemComboBox();
			this.repositoryItemComboBox2 = new RepositoryItemComboBox();
			this.repositoryItemComboBox3 = new RepositoryItemComboBox();
			this.repositoryItemComboBox4 = new RepositoryItemComboBox();
			this.repositoryItemComboBox5 = new RepositoryItemComboBox();
			this.repositoryItemComboBox6 = new RepositoryItemComboBox();
			this.repositoryItemComboBox7 = new RepositoryItemComboBox();
			this.repositoryItemComboBox8 = new RepositoryItemComboBox();
			this.repositoryItemComboBox9 = new RepositoryItemComboBox();
			this.repositoryItemComboBox10 = new RepositoryItemComboBox();
			this.repositoryItemComboBox11 = new RepositoryItemComboBox();
			this.repositoryItemComboBox12 = new RepositoryItemComboBox();
			this.repositoryItemComboBox13 = new RepositoryItemComboBox();
			this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
			this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit4 = new RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit5 = new RepositoryItemLookUpEdit();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.SuspendLayout();
			// 
			// persistentRepository3, persistentRepository1
			// 
			this.persistentRepository3.Items.AddRange(new RepositoryItem[] {
				this.repositoryItemComboBox1,
				this.repositoryItemComboBox2,
				this.repositoryItemComboBox3,
				this.repositoryItemComboBox4,
				this.repositoryItemComboBox5,
				this.repositoryItemButtonEdit1,
				this.repositoryItemLookUpEdit1});
			this.persistentRepository1.Items.AddRange(new RepositoryItem[] {
				this.repositoryItemComboBox6,
				this.repositoryItemComboBox7,
				this.repositoryItemComboBox8,
				this.repositoryItemComboBox9,
				this.repositoryItemComboBox10,
				this.repositoryItemComboBox11,
				this.repositoryItemComboBox12,
				this.repositoryItemComboBox13,
				this.repositoryItemLookUpEdit2,
				this.repositoryItemLookUpEdit3,
				this.repositoryItemLookUpEdit4,
				this.repositoryItemLookUpEdit5});
			// 
			// bindingSource1: the project's cables, which the grid edits
			// 
			this.bindingSource1.DataSource = this._cableCollection;
			this.gridControl1.DataSource = this.bindingSource1;
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			// 
			// frmProjectCablesGrid
			// 
			this.Name = "frmProjectCablesGrid";
			this.Text = "Projektkabel";
			this.ResumeLayout(false);
		}
	}
}
