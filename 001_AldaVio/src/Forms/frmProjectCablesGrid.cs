using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using ICSharpCode.SharpZipLib.Zip;
using System.Data;
using InputBoxes;
using System.Collections.Generic;
using OpenVDF;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.ActionUtility;
using VectorDraw.Professional.dConsts;
using VectorDraw.Professional.dImportOptions;
using VectorDraw.Professional.Ole;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using AldaVio.Drivers;
using AldaVio._SQL;
using AldaVio.Sheets;
using AldaVio.UserControls;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using AldaVio;
using AldaVio.Delegates;
using AldaVio.Extensions;
using AldaVio.Paths;
using AldaVio.Interfaces;
using AldaVio.FolderSync;
using AldaVio.ODA;
using AldaVio.Forms.Bins;
using AldaVio.Properties;
using EntitySpaces.Interfaces;
using EntitySpaces.LoaderLib;
using AldaVio.Forms.Interfaces;
using vdPropertyGrid;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.SheetHelper;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using AldaVio.Forms.SharedControls;
using AldaVio.MasterDataDAL;
using AldaVio.IO;
using AldaVio.HelperClasses.HeatShrinks;
using AldaVio.Forms.DevIO;
using AldaVio.Runners;


namespace AldaVio.Forms
{
	public partial class frmProjectCablesGrid : GridFormExEx, INeedsRefresh
	{
		private Workspace workSpace1;
		private esConnectionElement esConnection;
		
		private NamedPathsCollection namedPathsColl;
		
		private CablesCollection _cableCollection;
		private List<Cables> selectedCables;
		private ucFrmProjectCablesSettings frmProjectCablesSettings { get; set; }
		private Utilities MyUtilities = new Utilities();

		private List<string> layerNames { get; set; }

		private string focusedFieldName;

		private IContainer components;
		public PersistentRepository persistentRepository3;
		private RepositoryItemComboBox repositoryItemComboBox1;
		private RepositoryItemComboBox repositoryItemComboBox2;
		private RepositoryItemComboBox repositoryItemComboBox3;
		private RepositoryItemComboBox repositoryItemComboBox4;
		private RepositoryItemComboBox repositoryItemComboBox5;
		private RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private BindingSource bindingSource1;
		private RepositoryItemComboBox repositoryItemComboBox6;
		private RepositoryItemComboBox repositoryItemComboBox7;
		private RepositoryItemComboBox repositoryItemComboBox8;
		private PersistentRepository persistentRepository1;
		private RepositoryItemComboBox repositoryItemComboBox9;
		private RepositoryItemComboBox repositoryItemComboBox10;
		private RepositoryItemComboBox repositoryItemComboBox11;
		private RepositoryItemComboBox repositoryItemComboBox12;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
		private RepositoryItemComboBox repositoryItemComboBox13;

		public frmProjectCablesGrid(Workspace ws)
		{
			this.workSpace1 = ws;

			// Load collections for the local tables
			this.namedPathsColl = new NamedPathsCollection(this.myProject.projectId);
			
			this._cableCollection = new CablesCollection(this.myProject.projectId);
			
			this.selectedCables = (from n in this._cableCollection
			                       select n).ToList<Cables>();
			
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			// Prepopulate Boolean columns holding null values with false
			esDataSource eDS = DomainUtilities.getDataSourceFromCollection(this._cableCollection);
			DataTable dt = eDS.ResultSet.Tables[0];
			DataColumnCollection DCs = dt.Columns;
			foreach(DataColumn DC in DCs)
			{
				if (DC.DataType == typeof(Boolean))
				{
					foreach(DataRow DR in dt.Rows)
					{
						if (DR[DC.ColumnName] is DBNull)
							DR[DC.ColumnName] = 0;
					}
				}
			}
		}

		#region HelpRequest
		
		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			OnbbtnHelp_ItemClick(null,null);
		}
		
		#endregion

		#region Show All Record Load
		
		/// <summary>
		/// Shows all the records in the grid 
		/// </summary>
		public override void DoShowAll()
		{

			this._cableCollection = new CablesCollection(this.myProject.projectId);
			FillLocalMiddleSegment();

			this.gridView1.RefreshData();
			for (int i = 0; i<this.gridView1.DataRowCount; i++)
				collection_ListChanged(gridView1, new ListChangedEventArgs(ListChangedType.ItemChanged, i));

			this.gridViewSearchPanel.FindFilterText = "";
			this.barCheckItemSearchPanel.Checked = false;
		}
		
		/// <summary>
		/// Lets the search panel find matching cells
		/// </summary>
		/// <param name="p"></param>
		public override void DoSearch(string p)
		{
			this.barCheckItemShowAll.Checked = false;
			
			this.gridViewSearchPanel.FindFilterText = p;
			this.barCheckItemSearchPanel.Checked = true;
		}
		#endregion

		#region Constructor

		public frmProjectCablesGrid(Workspace ws, ProjectLocatorConnectionElement conn)
		{
			this.workSpace1 = ws;

			// Load collections for the local tables
			this.namedPathsColl = new NamedPathsCollection(this.myProject.projectId);

			this._cableCollection = new CablesCollection(this.myProject.projectId);

			this.selectedCables = (from n in this._cableCollection
			                       select n).ToList<Cables>();

			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			// Prepopulate Boolean columns holding null values with false
			esDataSource eDS = DomainUtilities.getDataSourceFromCollection(this._cableCollection);
			DataTable dt = eDS.ResultSet.Tables[0];
			DataColumnCollection DCs = dt.Columns;
			foreach (DataColumn DC in DCs)
			{
				if (DC.DataType == typeof(Boolean))
				{
					foreach (DataRow DR in dt.Rows)
					{
						if (DR[DC.ColumnName] is DBNull)
							DR[DC.ColumnName] = 0;
					}
				}
			}
		}

		private void cablesColl_CurrentChanged(object sender, WCGenericEventArgs e)
		{
			
			// Only load the cables of this connection
			this.selectedCables = (from w in this._cableCollection
			                       where (w.ConnectionElementId == e.i)
			                       select w).ToList<Cables>();
			
			this.layerNames = (from l in this.selectedCables
			                   select l.LayerName).Distinct().ToList<string>();
		}
		
		private void workSpace1_Current_Locator_Selections_Changed(object sender, EventArgs e)
		{
			this.gridView1.RefreshData();
			
			if (!this.CanDisplay())
				return;
			
			// Load the grid view based on the selected connection element
			this.gridView1.RefreshData();
			
			if (this.workSpace1.Current_Connection_Element != null)
			{
				this._cableCollection = new CablesCollection(this.workSpace1.Current_Connection_Element.myProjectId);
				
				this.selectedCables = (from n in this._cableCollection
				                       where (n.ConnectionElementId == this.workSpace1.Current_Connection_Element.Id)
				                       select n).ToList<Cables>();
				
				this.layerNames = (from l in this.selectedCables select l.LayerName).Distinct().ToList<string>();
			}
			else if (this.workSpace1.Current_Connection_Elements != null && 
			         this.workSpace1.Current_Connection_Elements.Count > 0)
			{
				this._cableCollection = new CablesCollection(this.workSpace1.Current_Connection_Elements[0].myProjectId);
				
				this.selectedCables = (from n in this._cableCollection
				                       where (n.ConnectionElementId == this.workSpace1.Current_Connection_Elements[0].Id)
				                       select n).ToList<Cables>();
				
				this.layerNames = (from l in this.selectedCables select l.LayerName).Distinct().ToList<string>();
				
				this.gridView1.RefreshData();
			}
			else if (this.workSpace1.Current_Locator_Selections.Length == 0)
			{
				this._cableCollection = new CablesCollection(this.myProject.projectId);
				FillLocalMiddleSegment();

				this.layerNames = null;
				
				this.gridView1.RefreshData();
			}
		}

		private void createAldaVioAttributesWithAtts_Signature11_AttributeReplaced(object sender, WCGenericEventArgs e)
		{
			this.NeedsRefresh();
		}
		
		#endregion

		#region Tell Grid Needs Refresh

		private void NeedsRefresh(bool with_save)
		{
			// Reload the table for the current connection elements
			this.workSpace1_Current_Locator_Selections_Changed(gridView1, new EventArgs());
		}
		#endregion

		#region Load Layers

		public void NeedsRefresh()
		{
			this.gridView1.RefreshData();
		}

		#endregion

		#region Focus Object

		/// <summary>
		/// Sets the focused editor of the grid
		/// </summary>
		private void SetFocusedControl(string fc)
		{
			if (fc == "LibItemId")
			{
				SetFocusedLibItemId();
			}

			if (fc == "ConditionerLibItemId")
			{
				SetFocusedConditionerLibItemId();
			}
		}


		/// <summary>
		/// CAD Focus vs Layout Focus
		/// </summary>
		private void SetFocusedControlToNull()
		{
			if (this.workSpace1.currDoc.FocusedObject != null)
			{
				if (this.workSpace1.currDoc.FocusedObject is vdFigure)
				{
					if (!(this.workSpace1.currDoc.FocusedObject is vdInsert))
					{
						this.workSpace1.FocusObject(this.workSpace1.currDoc.MouseLocation);
					}
				}
			}
		}
		#endregion

		#region User Save Methods

		public override void collection_ListChanged(object sender, ListChangedEventArgs e)
		{
			var i = e.NewIndex;
			if(i >= 0 && i < this.gridView1.RowCount)
			{
				int? connElementId = this.gridView1.GetRowCellValue(i, "ConnectionElementId") as int?;
				if (connElementId.HasValue)
				{
					ConnectionElement ce = ConnectionElement.findByIndex(connElementId.Value);
					if (ce != null)
						this.Text = string.Format("Cables - {0}", ce.Description);
				}
			}
		}
		#endregion

		#region Save and Transaction Methods

		/// <summary>
		/// <b>MAIN GRID SAVE METHOD</b>
		/// </summary>
		public override void Save()
		{
			try
			{
				if (this.gridView1.RowCount == 0)
				{
					if (this._cableCollection.HasChanged)
						if (MessageBox.Show("Grid has no rows, but has changed.\n\n" +
						                    "Have you possibly deleted all rows?", "No Rows, but Changed", MessageBoxButtons.YesNo) == DialogResult.No)
							return;
						else
						{
							foreach (Cables w in this._cableCollection)
							{
								w.MarkAsDeleted();
							}
						}
				}

				this.barCheckItemSave.Enabled = false;
				bool bUILockStatus = this.MyUtilities.LockUI(this);

				SaveFlag saveFlags = SaveFlag.SubmitToServer |
									 SaveFlag.DeleteLocalAsWell;

				this.workSpace1.currDoc.TransactionManager.StartTransaction
					(this.workSpace1.currDoc, "SaveToBothCollections");

				if (this._cableCollection.HasChanged)
				{
					foreach (Cables wire in this._cableCollection)
					{
						if (wire.RowState == esRowState.Deleted)
						{
							wire.MarkAsDeleted();
						}
					}
				}

				this._cableCollection.Save(saveFlags);

				this.DoSaveToProject();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Didn't save to Project due to: \n\n" +
				                ex.Message + ", innerException = " + ex.InnerException?.Message);
			}
			finally
			{
				this.workSpace1.currDoc.TransactionManager.EndTransaction(false);
				this.MyUtilities.LockUI(this);
				this.barCheckItemSave.Enabled = true;
			}
		}
		#endregion

		public override void GeneratePreview(vdDocument doc)
		{
		}

		#region Create Schematic

		public override void OnTool1Click(object sender, ItemClickEventArgs e)
		{
		}

		#region Create TX Circuit

		public override void OnTool2Click(object sender, ItemClickEventArgs e)
		{
			base.OnTool2Click(sender, e);

			// Get the preview form to resynchronize its CAD display
			Form formPreview = this.FindForm().MdiChildren.SingleOrDefault(gridView => gridView is frmProjectPreview);

			if (formPreview != null)
			{
				(formPreview as AldaVio.Sheets.frmProjectPreview).DefaultSaveTemplateMode();
				(formPreview as AldaVio.Sheets.frmProjectPreview).ReselectItemsInPreviewCAD();
			}

			// Bring the parent form to the front
			this.FindForm().ParentFormsChain().Last().BringToFront();
		}

		#endregion

		#region Create RX Circuit

		public override void OnTool3Click(object sender, ItemClickEventArgs e)
		{
			base.OnTool3Click(sender, e);
		}
		#endregion

		#region Create WDM Circuit

		public override void OnTool4Click(object sender, ItemClickEventArgs e)
		{
			base.OnTool4Click(sender, e);
		}

		#endregion
		#endregion

		#region Buttons and Tools Internals

		public override void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
		{
			#if !DEBUG
			wcStatusMessages.Instance.ErrorHandling = true;
			#endif

			if (this.gridView1.FocusedColumn.FieldName == "ConditionerCablePath")
			{
				if (this.gridView1.GetFocusedRowCellValue(this.gridView1.FocusedColumn.FieldName) != DBNull.Value)
				{
					this.frmProjectCablesSettings.NeedsRefresh(false);
					this.frmProjectCablesSettings.Visible = true;
				}
			}
		}

		#endregion
		
		#region OnAddMany Over
		public override void OnAddManyClick(object sender, ItemClickEventArgs e)
		{
			throw new vdExceptionsEx.vdException(vdMessage.Get("OnAddMany not supported specially by code version"));
		}
		#endregion
		
		#region Expert Mode Over
		public override void OnExpertModeCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			base.OnExpertModeCheckedChanged(sender, e);
		}
		
		#endregion

		#region ToDo List

		public override void OnbbTodoListItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToDo_List.XtraForm3 frmToDoList = new ToDo_List.XtraForm3(this.myProject, UserName, "DL2100");
			
			frmToDoList.ShowDialog();
		}

		#endregion
		#region Do Import

		public override void DoImport()
		{
			frmCustomImportSelector dlg = new frmCustomImportSelector("Q804;Q304;AY60R;Q905-C;Q905-S;Q306-C;Q306-S;Q307;S05",true);
			if (dlg.ShowDialog() == DialogResult.Cancel)
				return;
		}
		#endregion
		
		#region Event Handlers Terminator
		protected override void Dispose(bool disposing)
		{

			if (this.workSpace1 != null)
			{
				this.workSpace1.DocumentsNeedRefresh -= this.NeedsRefresh;
			}

			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
