using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraLayout;

namespace AldaVio.Dialogs
{
	public class frmEditProjectRevision : FormEditBase
	{
		private Workspace workspace;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup dataRootGroup;
		private System.Windows.Forms.BindingSource projectRevisionBindingSource;
		private DevExpress.XtraEditors.TextEdit dateModifiedTextEdit;
		private DevExpress.XtraEditors.TextEdit dateCreatedTextEdit;
		private DevExpress.XtraEditors.TextEdit vaultStateTextEdit;
		private DevExpress.XtraEditors.TextEdit savedByTextEdit;
		private DevExpress.XtraEditors.TextEdit vaultLocationTextEdit;
		private DevExpress.XtraEditors.CheckEdit lockedCheckEdit;
		private DevExpress.XtraEditors.TextEdit revisionDescriptionTextEdit;
		private DevExpress.XtraEditors.MemoEdit descriptionMemoEdit;
		private DevExpress.XtraLayout.LayoutControlItem descriptionItem;
		private DevExpress.XtraLayout.LayoutControlItem revisionDescriptionItem;
		private DevExpress.XtraLayout.LayoutControlItem savedByItem;
		private DevExpress.XtraLayout.LayoutControlItem dateCreatedItem;
		private DevExpress.XtraLayout.LayoutControlItem dateModifiedItem;
		private DevExpress.XtraLayout.LayoutControlItem vaultLocationItem;
		private DevExpress.XtraLayout.LayoutControlItem vaultStateItem;
		private DevExpress.XtraLayout.LayoutControlItem lockedItem;

		public frmEditProjectRevision(Workspace ws)
		{
			this.InitializeComponent();
			if (ws == null)
			{
				throw new ArgumentNullException("ws");
			}
			this.workspace = ws;
			this.barBtSave.ItemClick += this.barBtSave_ItemClick;
			this.barBtSaveAndClose.ItemClick += this.barBtSaveAndClose_ItemClick;
			return;
		}

		private void barBtSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!this.ValidateEditors(this.dataLayoutControl))
			{
				// None keeps the dialog open so the invalid editors can be corrected.
				DialogResult = DialogResult.None;
				return;
			}
			DialogResult = DialogResult.OK;
			return;
		}

		/// <summary>
		/// A failed check sets None on both this form and the last active form so neither closes.
		/// On success the last active form gets OK and is closed. With no last active form, only
		/// this form's result is set.
		/// </summary>
		private void barBtSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!this.ValidateEditors(this.dataLayoutControl))
			{
				DialogResult = DialogResult.None;
				if (Desktop.LastActiveForm != null)
				{
					Desktop.LastActiveForm.DialogResult = DialogResult.None;
					return;
				}
			}
			else
			{
				DialogResult = DialogResult.OK;
				if (Desktop.LastActiveForm != null)
				{
					Desktop.LastActiveForm.DialogResult = DialogResult.OK;
					Desktop.LastActiveForm.Close();
					return;
				}
			}
			return;
		}

		private void frmEditProjectRevision_Load(object sender, EventArgs e)
		{
			if (this.dataLayoutControl.Parent != null)
			{
				// Removing the host's padding lets the layout control fill it edge to edge.
				this.dataLayoutControl.Parent.Padding = new Padding(0);
			}
			this.dataLayoutControl.Dock = DockStyle.Fill;
			return;
		}

		private void frmEditProjectRevision_Shown(object sender, EventArgs e)
		{
			// Shown runs once the form is visible, so focus set here reaches the revision
			// description.
			this.revisionDescriptionTextEdit.Focus();
			return;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				// components owns the binding source created in InitializeComponent.
				this.components.Dispose();
			}
			base.Dispose(disposing);
			return;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.dateModifiedTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.projectRevisionBindingSource = new BindingSource(this.components);
			this.dateCreatedTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.vaultStateTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.savedByTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.vaultLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.lockedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.revisionDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.descriptionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.dataRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.descriptionItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.revisionDescriptionItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.savedByItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.dateCreatedItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.dateModifiedItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.vaultLocationItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.vaultStateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.lockedItem = new DevExpress.XtraLayout.LayoutControlItem();
			((ISupportInitialize)this.dataLayoutControl).BeginInit();
			this.dataLayoutControl.SuspendLayout();
			((ISupportInitialize)this.dateModifiedTextEdit.Properties).BeginInit();
			((ISupportInitialize)this.projectRevisionBindingSource).BeginInit();
			((ISupportInitialize)this.dateCreatedTextEdit.Properties).BeginInit();
			((ISupportInitialize)this.vaultStateTextEdit.Properties).BeginInit();
			((ISupportInitialize)this.savedByTextEdit.Properties).BeginInit();
			((ISupportInitialize)this.vaultLocationTextEdit.Properties).BeginInit();
			((ISupportInitialize)this.lockedCheckEdit.Properties).BeginInit();
			((ISupportInitialize)this.revisionDescriptionTextEdit.Properties).BeginInit();
			((ISupportInitialize)this.descriptionMemoEdit.Properties).BeginInit();
			((ISupportInitialize)this.dataRootGroup).BeginInit();
			((ISupportInitialize)this.descriptionItem).BeginInit();
			((ISupportInitialize)this.revisionDescriptionItem).BeginInit();
			((ISupportInitialize)this.savedByItem).BeginInit();
			((ISupportInitialize)this.dateCreatedItem).BeginInit();
			((ISupportInitialize)this.dateModifiedItem).BeginInit();
			((ISupportInitialize)this.vaultLocationItem).BeginInit();
			((ISupportInitialize)this.vaultStateItem).BeginInit();
			((ISupportInitialize)this.lockedItem).BeginInit();
			base.SuspendLayout();
			
			// 
			// DataLayoutControl
			// 
			this.dataLayoutControl.Controls.Add(this.dateModifiedTextEdit);
			this.dataLayoutControl.Controls.Add(this.dateCreatedTextEdit);
			this.dataLayoutControl.Controls.Add(this.vaultStateTextEdit);
			this.dataLayoutControl.Controls.Add(this.savedByTextEdit);
			this.dataLayoutControl.Controls.Add(this.vaultLocationTextEdit);
			this.dataLayoutControl.Controls.Add(this.lockedCheckEdit);
			this.dataLayoutControl.Controls.Add(this.revisionDescriptionTextEdit);
			this.dataLayoutControl.Controls.Add(this.descriptionMemoEdit);
			this.dataLayoutControl.DataSource = this.projectRevisionBindingSource;
			this.dataLayoutControl.Dock = DockStyle.Fill;
			this.dataLayoutControl.Location = new Point(0, 0);
			this.dataLayoutControl.Name = "DataLayoutControl";
			this.dataLayoutControl.Root = this.dataRootGroup;
			this.dataLayoutControl.Size = new Size(334, 236);
			this.dataLayoutControl.TabIndex = 0;
			
			// 
			// dateModifiedTextEdit
			// 
			this.dateModifiedTextEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "DateModified", true));
			this.dateModifiedTextEdit.EnterMoveNextControl = true;
			this.dateModifiedTextEdit.Location = new Point(135, 136);
			this.dateModifiedTextEdit.MenuManager = this.barManager;
			this.dateModifiedTextEdit.Name = "DateModifiedTextEdit";
			this.dateModifiedTextEdit.Properties.ReadOnly = true;
			this.dateModifiedTextEdit.Properties.Tag = "";
			this.dateModifiedTextEdit.Size = new Size(187, 20);
			this.dateModifiedTextEdit.StyleController = this.dataLayoutControl;
			this.dateModifiedTextEdit.TabIndex = 5;
			
			// 
			// projectRevisionBindingSource
			// 
			this.projectRevisionBindingSource.DataMember = "ProjectRevision";
			this.projectRevisionBindingSource.DataSource = typeof(vProjectDrawingRevisionList);
			
			// 
			// dateCreatedTextEdit
			// 
			this.dateCreatedTextEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "DateCreated", true));
			this.dateCreatedTextEdit.EnterMoveNextControl = true;
			this.dateCreatedTextEdit.Location = new Point(135, 112);
			this.dateCreatedTextEdit.MenuManager = this.barManager;
			this.dateCreatedTextEdit.Name = "DateCreatedTextEdit";
			this.dateCreatedTextEdit.Properties.ReadOnly = true;
			this.dateCreatedTextEdit.Properties.Tag = "";
			this.dateCreatedTextEdit.Size = new Size(187, 20);
			this.dateCreatedTextEdit.StyleController = this.dataLayoutControl;
			this.dateCreatedTextEdit.TabIndex = 4;
			
			// 
			// vaultStateTextEdit
			// 
			this.vaultStateTextEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "VaultState", true));
			this.vaultStateTextEdit.EnterMoveNextControl = true;
			this.vaultStateTextEdit.Location = new Point(135, 322);
			this.vaultStateTextEdit.MenuManager = this.barManager;
			this.vaultStateTextEdit.Name = "VaultStateTextEdit";
			this.vaultStateTextEdit.Size = new Size(187, 20);
			this.vaultStateTextEdit.StyleController = this.dataLayoutControl;
			this.vaultStateTextEdit.TabIndex = 4;
			
			// 
			// savedByTextEdit
			// 
			this.savedByTextEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "SavedBy", true));
			this.savedByTextEdit.EnterMoveNextControl = true;
			this.savedByTextEdit.Location = new Point(135, 88);
			this.savedByTextEdit.MenuManager = this.barManager;
			this.savedByTextEdit.Name = "SavedByTextEdit";
			this.savedByTextEdit.Properties.ReadOnly = true;
			this.savedByTextEdit.Properties.Tag = "";
			this.savedByTextEdit.Size = new Size(187, 20);
			this.savedByTextEdit.StyleController = this.dataLayoutControl;
			this.savedByTextEdit.TabIndex = 4;
			
			// 
			// vaultLocationTextEdit
			// 
			this.vaultLocationTextEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "VaultLocation", true));
			this.vaultLocationTextEdit.EnterMoveNextControl = true;
			this.vaultLocationTextEdit.Location = new Point(135, 298);
			this.vaultLocationTextEdit.MenuManager = this.barManager;
			this.vaultLocationTextEdit.Name = "VaultLocationTextEdit";
			this.vaultLocationTextEdit.Size = new Size(187, 20);
			this.vaultLocationTextEdit.StyleController = this.dataLayoutControl;
			this.vaultLocationTextEdit.TabIndex = 4;
			
			// 
			// lockedCheckEdit
			// 
			this.lockedCheckEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "Locked", true));
			this.lockedCheckEdit.EnterMoveNextControl = true;
			this.lockedCheckEdit.Location = new Point(12, 274);
			this.lockedCheckEdit.MenuManager = this.barManager;
			this.lockedCheckEdit.Name = "LockedCheckEdit";
			this.lockedCheckEdit.Properties.ValueChecked = 1;
			this.lockedCheckEdit.Properties.ValueUnchecked = 0;
			this.lockedCheckEdit.Properties.ReadOnly = true;
			this.lockedCheckEdit.Properties.Tag = "";
			this.lockedCheckEdit.Size = new Size(310, 19);
			this.lockedCheckEdit.StyleController = this.dataLayoutControl;
			this.lockedCheckEdit.TabIndex = 4;
			
			// 
			// revisionDescriptionTextEdit
			// 
			this.revisionDescriptionTextEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "RevisionDescription", true));
			this.revisionDescriptionTextEdit.EnterMoveNextControl = true;
			this.revisionDescriptionTextEdit.Location = new Point(135, 40);
			this.revisionDescriptionTextEdit.MenuManager = this.barManager;
			this.revisionDescriptionTextEdit.Name = "RevisionDescriptionTextEdit";
			this.revisionDescriptionTextEdit.Size = new Size(187, 20);
			this.revisionDescriptionTextEdit.StyleController = this.dataLayoutControl;
			this.revisionDescriptionTextEdit.TabIndex = 4;
			
			// 
			// descriptionMemoEdit
			// 
			this.descriptionMemoEdit.DataBindings.Add(new Binding("EditValue", this.projectRevisionBindingSource, "Description", true));
			this.descriptionMemoEdit.Location = new Point(135, 16);
			this.descriptionMemoEdit.MenuManager = this.barManager;
			this.descriptionMemoEdit.Name = "DescriptionMemoEdit";
			this.descriptionMemoEdit.Properties.NullValuePrompt = "(optional)";
			this.descriptionMemoEdit.Properties.Tag = "TF";
			this.descriptionMemoEdit.Size = new Size(187, 20);
			this.descriptionMemoEdit.StyleController = this.dataLayoutControl;
			this.descriptionMemoEdit.TabIndex = 4;
			
			// 
			// DataRootLayoutControlGroup
			// 
			this.dataRootGroup.CustomizationFormText = "DataRoot";
			this.dataRootGroup.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.dataRootGroup.GroupBordersVisible = false;
			this.dataRootGroup.Items.AddRange(new BaseLayoutItem[]
			{
					this.descriptionItem,
					this.revisionDescriptionItem,
					this.savedByItem,
					this.dateCreatedItem,
					this.dateModifiedItem,
					this.vaultLocationItem,
					this.vaultStateItem,
					this.lockedItem
			});
			this.dataRootGroup.Location = new Point(0, 0);
			this.dataRootGroup.Name = "Root";
			this.dataRootGroup.OptionsItemText.TextToControlDistance = 5;
			this.dataRootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.dataRootGroup.Size = new Size(334, 236);
			this.dataRootGroup.TextVisible = false;
			
			// 
			// descriptionItem
			// 
			this.descriptionItem.Control = this.descriptionMemoEdit;
			this.descriptionItem.CustomizationFormText = "Description";
			this.descriptionItem.Location = new Point(0, 0);
			this.descriptionItem.Name = "DescriptionItem";
			this.descriptionItem.Size = new Size(314, 24);
			this.descriptionItem.Text = "Description";
			this.descriptionItem.TextSize = new Size(121, 13);
			
			// 
			// revisionDescriptionItem
			// 
			this.revisionDescriptionItem.Control = this.revisionDescriptionTextEdit;
			this.revisionDescriptionItem.CustomizationFormText = "Rev. Desc.";
			this.revisionDescriptionItem.Location = new Point(0, 24);
			this.revisionDescriptionItem.Name = "RevisionDescriptionItem";
			this.revisionDescriptionItem.Size = new Size(314, 24);
			this.revisionDescriptionItem.Text = "Rev. Desc.";
			this.revisionDescriptionItem.TextSize = new Size(121, 13);
			
			// 
			// savedByItem
			// 
			this.savedByItem.Control = this.savedByTextEdit;
			this.savedByItem.CustomizationFormText = "Saved By";
			this.savedByItem.Location = new Point(0, 72);
			this.savedByItem.Name = "SavedByItem";
			this.savedByItem.Size = new Size(314, 24);
			this.savedByItem.Text = "Saved By:";
			this.savedByItem.TextSize = new Size(121, 13);
			
			// 
			// dateCreatedItem
			// 
			this.dateCreatedItem.Control = this.dateCreatedTextEdit;
			this.dateCreatedItem.CustomizationFormText = "Date Created";
			this.dateCreatedItem.Location = new Point(0, 96);
			this.dateCreatedItem.Name = "DateCreatedItem";
			this.dateCreatedItem.Size = new Size(314, 24);
			this.dateCreatedItem.Text = "Date Created:";
			this.dateCreatedItem.TextSize = new Size(121, 13);
			
			// 
			// dateModifiedItem
			// 
			this.dateModifiedItem.Control = this.dateModifiedTextEdit;
			this.dateModifiedItem.CustomizationFormText = "Date Modified";
			this.dateModifiedItem.Location = new Point(0, 120);
			this.dateModifiedItem.Name = "DateModifiedItem";
			this.dateModifiedItem.Size = new Size(314, 24);
			this.dateModifiedItem.Text = "Date Modified:";
			this.dateModifiedItem.TextSize = new Size(121, 13);
			
			// 
			// vaultLocationItem
			// 
			this.vaultLocationItem.Control = this.vaultLocationTextEdit;
			this.vaultLocationItem.CustomizationFormText = "Vault Location";
			this.vaultLocationItem.Location = new Point(0, 282);
			this.vaultLocationItem.Name = "VaultLocationItem";
			this.vaultLocationItem.Size = new Size(314, 24);
			this.vaultLocationItem.Text = "Vault Location:";
			this.vaultLocationItem.TextSize = new Size(121, 13);
			
			// 
			// vaultStateItem
			// 
			this.vaultStateItem.Control = this.vaultStateTextEdit;
			this.vaultStateItem.CustomizationFormText = "Vault State";
			this.vaultStateItem.Location = new Point(0, 306);
			this.vaultStateItem.Name = "VaultStateItem";
			this.vaultStateItem.Size = new Size(314, 24);
			this.vaultStateItem.Text = "Vault State:";
			this.vaultStateItem.TextSize = new Size(121, 13);
			
			// 
			// lockedItem
			// 
			this.lockedItem.Control = this.lockedCheckEdit;
			this.lockedItem.CustomizationFormText = "Locked";
			this.lockedItem.Location = new Point(0, 258);
			this.lockedItem.Name = "LockedItem";
			this.lockedItem.Size = new Size(314, 23);
			this.lockedItem.Text = "Locked";
			this.lockedItem.TextAlignMode = TextAlignModeItem.CustomSize;
			this.lockedItem.TextLocation = DevExpress.Utils.Locations.Right;
			this.lockedItem.TextSize = new Size(121, 13);
			this.lockedItem.TextToControlDistance = 0;
			
			// 
			// frmEditProjectRevision
			// 
			this.ClientSize = new Size(334, 236);
			this.Controls.Add(this.dataLayoutControl);
			this.Name = "frmEditProjectRevision";
			this.ReallyCancel = true;
			this.Load += new EventHandler(this.frmEditProjectRevision_Load);
			this.Shown += new EventHandler(this.frmEditProjectRevision_Shown);
			((ISupportInitialize)this.dataLayoutControl).EndInit();
			this.dataLayoutControl.ResumeLayout(false);
			((ISupportInitialize)this.dateModifiedTextEdit.Properties).EndInit();
			((ISupportInitialize)this.projectRevisionBindingSource).EndInit();
			((ISupportInitialize)this.dateCreatedTextEdit.Properties).EndInit();
			((ISupportInitialize)this.vaultStateTextEdit.Properties).EndInit();
			((ISupportInitialize)this.savedByTextEdit.Properties).EndInit();
			((ISupportInitialize)this.vaultLocationTextEdit.Properties).EndInit();
			((ISupportInitialize)this.lockedCheckEdit.Properties).EndInit();
			((ISupportInitialize)this.revisionDescriptionTextEdit.Properties).EndInit();
			((ISupportInitialize)this.descriptionMemoEdit.Properties).EndInit();
			((ISupportInitialize)this.dataRootGroup).EndInit();
			((ISupportInitialize)this.descriptionItem).EndInit();
			((ISupportInitialize)this.revisionDescriptionItem).EndInit();
			((ISupportInitialize)this.savedByItem).EndInit();
			((ISupportInitialize)this.dateCreatedItem).EndInit();
			((ISupportInitialize)this.dateModifiedItem).EndInit();
			((ISupportInitialize)this.vaultLocationItem).EndInit();
			((ISupportInitialize)this.vaultStateItem).EndInit();
			((ISupportInitialize)this.lockedItem).EndInit();
			base.ResumeLayout(false);
		}
	}
}
