using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.FormPersistence.Configuration;

namespace AldaVio.Dialogs
{
	public partial class frmIncomingSignalTypes : XtraForm
	{
		private Workspace workspace;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit;
		private System.Windows.Forms.BindingSource bindingSourceSignalTypes;
		private System.Windows.Forms.BindingSource bindingSourceSelected;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
		internal DevExpress.XtraVerticalGrid.VGridControl vGridControl;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;

		public frmIncomingSignalTypes(Workspace ws)
		{
			this.InitializeComponent();
			this.workspace = ws;
			this.InitGrid();
			this.vGridControl.BringToFront();
		}

		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			base.OnHelpButtonClicked(e);
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			base.OnHelpRequested(hevent);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		public void InitData(List<string> CommunitySignalTypes)
		{
			this.InitData(CommunitySignalTypes, false);
		}

		public void InitData(List<string> CommunitySignalTypes, bool isConnectors)
		{
			if (isConnectors)
			{
				base.Text = this.workspace.LangDAL.GetWord("wcmConnectorType2158", "Connector Type");
				this.vGridControl.Rows[0].Properties.Caption = this.workspace.LangDAL.GetWord("NewConnectorType", "Connector Type");
				this.vGridControl.Rows[1].Properties.Caption = this.workspace.LangDAL.GetWord("wcmConnectorType2158", "Connector Type");
				this.vGridControl.Rows[2].Properties.Caption = this.workspace.LangDAL.GetWord("wcmSelectedCTypes", "Selected Connector Types");
				return;
			}
			base.Text = this.workspace.LangDAL.GetWord("wcmIncomingSignalType2137", "Incoming Signal Type");
			this.vGridControl.Rows[0].Properties.Caption = this.workspace.LangDAL.GetWord("NewIncomingSignalType", "Incoming Signal Type");
			this.vGridControl.Rows[1].Properties.Caption = this.workspace.LangDAL.GetWord("wcmIncomingSignalType2137", "Incoming Signal Type");
			this.vGridControl.Rows[2].Properties.Caption = this.workspace.LangDAL.GetWord("wcmSelectedISTs", "Selected Signal Types");
		}

		protected override void Dispose(bool disposing)
		{
			this.workspace.LanguageData.DeleteAll();
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitGrid()
		{
			this.vGridControl.OptionsView.ShowRootCategories = false;
			this.vGridControl.OptionsView.ShowCategories = false;
			this.vGridControl.Appearance.Row.FontStyleDelta = FontStyle.Bold;
		}

		private void Form_TrackingOperation(object sender, TrackingOperationEventArgs e)
		{
		}
	}
}
