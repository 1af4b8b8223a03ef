using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using AldaVio.ProjectFile.DAL;
using AldaVio.DataSources;
using AldaVio.Exceptions;
using AldaVio.Logic;
using AldaVio.NewProjects;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace AldaVio.Forms
{
    /// <summary>
    /// Grid over the workspace's named paths.
    /// </summary>
    public class frmNamedPathsGrid : GridFormBase
	{
		private Workspace m_ws;

		public frmNamedPathsGrid(Workspace ws)
		{
			// The workspace is stored before InitializeComponent wires up the Load handler that
			// reads it.
			m_ws = ws;
			InitializeComponent();
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
		}

		private void frmNamedPathsGrid_Load(object sender, EventArgs e)
		{
			// Binding happens on Load rather than in the constructor, so the collection is read
			// when the window is first shown.
			this.gridControl1.DataSource = m_ws.DataAccess.NamedPathsCollection;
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
			// The finally block makes base.Dispose run even if disposing the components throws.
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
			this.Name = "frmNamedPathsGrid";
			this.Text = "Benannte Pfade";
			this.Load += new System.EventHandler(this.frmNamedPathsGrid_Load);
		}
	}
}
