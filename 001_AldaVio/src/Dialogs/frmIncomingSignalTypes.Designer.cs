using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Rows;

namespace AldaVio.Dialogs
{
	public partial class frmIncomingSignalTypes
	{
		private AldaVio.FormPersistence.ControlExtender formPersistence;

		/// <summary>
		/// The dialog: a vertical grid with the new signal type, the signal type and the selected ones, with OK and Cancel
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl = new LayoutControl();
			this.layoutControlGroup = new LayoutControlGroup();
			this.vGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
			this.repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.bindingSourceSignalTypes = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSourceSelected = new System.Windows.Forms.BindingSource(this.components);
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItemGrid = new LayoutControlItem();
			this.layoutControlItemOK = new LayoutControlItem();
			this.layoutControlItemCancel = new LayoutControlItem();
			this.simpleLabelItem1 = new SimpleLabelItem();
			this.simpleLabelItem2 = new SimpleLabelItem();
			this.formPersistence = new AldaVio.FormPersistence.ControlExtender();
			this.SuspendLayout();
			// 
			// vGridControl: the new signal type, the signal type and the selected signal types
			// 
			this.repositoryItemLookUpEdit.DataSource = this.bindingSourceSelected;
			this.vGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemComboBox, this.repositoryItemLookUpEdit });
			this.vGridControl.Rows.AddRange(new BaseRow[] {
				new EditorRow("NewSignalType"),
				new EditorRow("SignalType"),
				new EditorRow("SelectedSignalTypes") });
			this.vGridControl.DataSource = this.bindingSourceSignalTypes;
			this.vGridControl.Name = "vGridControl";
			this.vGridControl.Size = new System.Drawing.Size(360, 110);
			// 
			// the buttons
			// 
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Abbrechen";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.vGridControl);
			this.layoutControl.Controls.Add(this.btnOK);
			this.layoutControl.Controls.Add(this.btnCancel);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.layoutControlGroup;
			this.layoutControlGroup.GroupBordersVisible = false;
			this.layoutControlGroup.TextVisible = false;
			this.layoutControlGroup.Items.AddRange(new BaseLayoutItem[] {
				this.simpleLabelItem1, this.layoutControlItemGrid, this.simpleLabelItem2, this.layoutControlItemOK, this.layoutControlItemCancel });
			this.layoutControlItemGrid.Control = this.vGridControl;
			this.layoutControlItemGrid.TextVisible = false;
			this.layoutControlItemOK.Control = this.btnOK;
			this.layoutControlItemOK.TextVisible = false;
			this.layoutControlItemCancel.Control = this.btnCancel;
			this.layoutControlItemCancel.TextVisible = false;
			this.formPersistence.TrackingOperation += new AldaVio.FormPersistence.Configuration.TrackingOperationEventHandler(this.Form_TrackingOperation);
			// 
			// frmIncomingSignalTypes
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(380, 230);
			this.Controls.Add(this.layoutControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmIncomingSignalTypes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
