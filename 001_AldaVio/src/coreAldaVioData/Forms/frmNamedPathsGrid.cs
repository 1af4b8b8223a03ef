using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ProjectDAL7;
using AldaVio.DataSources;
using AldaVio.Exceptions;
using AldaVio.Logic;
using AldaVio.NewProjects;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace AldaVio.Forms
{
    public class frmNamedPathsGrid : GridFormBase
	{
		private Workspace m_ws;

		public frmNamedPathsGrid(Workspace ws)
		{
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
		}

		private void frmNamedPathsGrid_Load(object sender, EventArgs e)
		{
		}

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riLookupParentFolder;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riLookupSpecificPrefix;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpin10_0;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpin126_0;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpin55_0;

		[System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
		{
			try {
				if ((disposing)) {
					if ((components != null)) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
		{
		}
	}
}
