using System;
using System.Windows.Forms;
using AldaVio.Equipment_Library;
using VectorDraw.Geometry;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using InputBoxes;
using System.Collections.Generic;
using System.Linq;
using GlobalDAL;
using AldaVio.ODA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using AldaVio.Interfaces;

namespace AldaVio.Forms
{
    public class frmTodoGrid : GridFormBase, INeedsRefresh
    {
	// Local vars
	Workspace WS;

	private string m_lastCableNumber = "";

	private System.ComponentModel.IContainer components;
	private PersistentRepository persistentRepository;
	private RepositoryItemComboBox repositoryItemComboBox1;
	private RepositoryItemComboBox repositoryItemComboBox2;
	private RepositoryItemComboBox repositoryItemComboBox3;
	private RepositoryItemComboBox repositoryItemComboBox4;
	private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
	private System.Windows.Forms.BindingSource bindingSource1;
	private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
	private System.Windows.Forms.BindingSource bindingSource2;
	private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
	private System.Windows.Forms.BindingSource bindingSource3;
	private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
	private System.Windows.Forms.BindingSource bindingSource4;
	private System.Windows.Forms.BindingSource bindingSource5;

		
        public frmTodoGrid(Workspace ws)
        {
		    InitializeComponent();

		    // Help, refresh, closing and Dispose all dereference WS, so it must not be null.
		    WS = ws;

		    // Select the main tab
		    TabNavigationPage.SelectedPage = TabNavigationPage.TabPages[0];
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
		    WS.AldaVio.ShowHelp("http://www.docs.example/resource-library/list4/submenu6/file13.html");
		    // Marked handled so the request does not also go on to the parent control.
		    hevent.Handled = true;
        }

		public void NeedsRefresh()
		{
			// Clear the forms ref to the interface
			WS.ApplicationSpecific = null;

			// This form is no longer needed
			this.Close();
		}

		private void barMnuExportToExcel_Click(object sender, ItemClickEventArgs args)
		{
			DoImport();
		}

		private void formIsClosing(object sender, EventArgs e)
		{
			// The library is regenerated before drawing items are reloaded so the drawing picks up
			// the new entries. Errors are logged and swallowed so the form still closes; if an
			// earlier step throws, Dispose clears the reference instead.
			try
			{
				// Regenerate the catalog to see the changes you made
            	WS.ReGenEquipmentLibrary();

				// Update the drawing from the catalog
				WS.ReloadAllCatalogItemsInDrawing();

				// Free up the DocWindow reference to this form
				WS.ApplicationSpecific = null;
			}

			catch(Exception ex)
			{
				DAL7.LogEntryInsert(ex, null , false);
			}
		}

		private void DisplayRippleOperationResults()
		{
			// Display pertinent ripple operation info.
			ListViewItem lvi = null;
			List<RippleOpReturnValue> returnValues = OpCode.RippledCables;

			// An empty result still adds one "Success" row with blank cable and side columns. Both
			// branches add columns in the same order: status, cable, side, project file.
			if (returnValues.Count == 0)
			{
				lvi = new ListViewItem();
				lvi.Text = "Success";

				lvi.SubItems.Add(""); // cable number
				lvi.SubItems.Add(""); // dest or src
				lvi.SubItems.Add((string) WS.ProjectFilename); // project file

				doneList.Items.Add(lvi);
			}
			else
			{
				foreach (RippleOpReturnValue retVal in returnValues)
				{
					lvi = new ListViewItem();
					lvi.Text = retVal.Status;

					lvi.SubItems.Add(retVal.CableNo); // cable number
					lvi.SubItems.Add(retVal.Side); // dest or src
					lvi.SubItems.Add((string) WS.ProjectFilename); // project file

					doneList.Items.Add(lvi);
				}
			}
		}

		public override void DoImport()
		{
		}

		List<RippleOpReturnValue> RippleCables(string cableNo, bool fromDwg)
		{
		    return null;
		}

		protected override void Dispose( bool disposing )
		{
        		if ( disposing )
				WS.ApplicationSpecific = null;

				if ( disposing && components != null )
					components.Dispose();

		    base.Dispose( disposing );
		}

		/// <summary>
		/// The binding sources and repository belong to the components container and are freed with
		/// it in Dispose.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.persistentRepository = new PersistentRepository(this.components);
			this.repositoryItemComboBox1 = new RepositoryItemComboBox();
			this.repositoryItemComboBox2 = new RepositoryItemComboBox();
			this.repositoryItemComboBox3 = new RepositoryItemComboBox();
			this.repositoryItemComboBox4 = new RepositoryItemComboBox();
			this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
			this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
			this.bindingSource3 = new System.Windows.Forms.BindingSource(this.components);
			this.repositoryItemLookUpEdit4 = new RepositoryItemLookUpEdit();
			this.bindingSource4 = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSource5 = new System.Windows.Forms.BindingSource(this.components);

			this.persistentRepository.Items.AddRange(new RepositoryItem[] {
				this.repositoryItemComboBox1,
				this.repositoryItemComboBox2,
				this.repositoryItemComboBox3,
				this.repositoryItemComboBox4,
				this.repositoryItemLookUpEdit1,
				this.repositoryItemLookUpEdit2,
				this.repositoryItemLookUpEdit3,
				this.repositoryItemLookUpEdit4});
		}

    }
}
