using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using AldaVio.DataSources;
using AldaVio.Exceptions;
using AldaVio.Logic;
using AldaVio.NewProjects;
using DevExpress.XtraGrid.Views.Base;
using AldaVio.Delegates;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace AldaVio.Forms
{
	/// <summary>
	/// Grid of the project's next numbers, loaded through the current project connection.
	/// </summary>
	public class frmNextNumbersGrid : GridFormBase, INeedsRefresh
	{
		private Workspace m_ws;

		private NextNumbersCollection m_nextNumbers;
		private string m_origNextNumbersXml;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ddl_CategoryLookup;
        private static frmNextNumbersGrid INSTANCE;

		public frmNextNumbersGrid(Workspace ws)
		{
			m_ws = ws;
			InitializeComponent();
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
		}

		private void MyBarManager_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void updateServer_ModifiedFromOtherWorkspace(object sender, WCGenericEventArgs e)
		{
		}

		private void frmNextNumbersGrid_Load(object sender, EventArgs e)
		{
			// The first display uses the same load path as every later refresh.
			NeedsRefresh();
		}

		private void m_nextNumbersChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
		}

		public void NeedsRefresh()
		{
			// Each refresh builds and loads a new collection and rebinds the grid to it, so the
			// grid shows what LoadAll read and not the state of the previous collection.
			m_nextNumbers = new NextNumbersCollection(m_ws.CurrentProjectConnection);
			m_nextNumbers.LoadAll();
			this.gridControl1.DataSource = m_nextNumbers;
		}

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
			this.Name = "frmNextNumbersGrid";
			this.Text = "Nächste Nummern";
			this.Load += new System.EventHandler(this.frmNextNumbersGrid_Load);
		}
	}
}
