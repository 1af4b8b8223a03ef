/*
 * A DevExpress WinForms dialog for creating or replacing a backbone cable between a source and a
 * destination system location, reading and saving project data through EntitySpaces query and
 * collection classes. Changes in the source system, destination system and cable type lookups call
 * RefreshGridAvailableCables and loadCurrentBackbone. These reload MyCablesCol into the
 * available-cables grid and reload the existing backbone bound to BindingSourceCables. Selection
 * changes enable tmrRefreshSourceLoc, whose tick pushes the chosen locations and the manufacturer
 * and description text to the backbone drawing window reached through the workspace. Help,
 * closing, search buttons and that timer all go through theWS, which only the constructor taking a
 * Workspace sets.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EntitySpaces.DynamicQuery;
using VectorDraw.Geometry;
using AldaVio.TALDAREN.Forms.XmlDB;
using AldaVio.TALDAREN.Messages;
using AldaVio.Graphical.DrawingObjects;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using AldaVio.TALDAREN;
using ProjectDAL7 = AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN.Forms
{
	public partial class frmNewBackBone : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged, IXmlForm
	{
		private Workspace theWS;
		/// <summary>
		/// Set to true once AssignSysName has run from frmNewBackBone_Activated, so the next free
		/// number is worked out only on the first activation of each form instance.
		/// </summary>
		private bool CalcedNextNumber;
		private string numberFormat;
		private string TXT_NO_TYPE;
		private TALDARENSettings TALDARENSetting;
		/// <summary>
		/// Source system lookup. SelectedSourceLocGuid unboxes its EditValue as a Guid, so the
		/// bound value member must hold Guids.
		/// </summary>
		public DevExpress.XtraEditors.LookUpEdit lueFromSys; //Can be accessed from frmPrintFolder
		public DevExpress.XtraEditors.LookUpEdit lueToSys; //Can be accessed from frmPrintFolder
		private string currentPrintID;
		private Color currentColor1;
		/// <summary>
		/// Remembered source location, seeded by the constructor from srcLoc or by
		/// InitialiseNewBackBone from the highest-numbered cable. RefreshGridAvailableCables
		/// filters by it before it falls back to the lookup selection, and the refresh timer sends
		/// it to the drawing as the second source id.
		/// </summary>
		private Guid LastSelectedSourceLocGuid;
		private Guid LastSelectedDestLocGuid;
		private AldaVio.GlobalDataAccess.CableTypes SelectedCatCableType;
		/// <summary>
		/// Cables shown in the available grid. RefreshGridAvailableCables replaces it on every
		/// reload. Until the first reload it is null, and the resize and I/O-count handlers return
		/// early in that case.
		/// </summary>
		private CablesCollection MyCablesCol;
		/// <summary>
		/// Stored by the constructor and by the LockCablesCollection setter. The property getter
		/// builds a new collection from the grid and does not read this field.
		/// </summary>
		private LockCablesCollection myLockCablesCollection;
		/// <summary>
		/// Backing value of NextNumber, written only by AssignSysName.
		/// </summary>
		private long NextNumberV;
		private NewBackBoneFormModes TheNewBackBoneFormMode;
		private CablesCollection TheBackbonesColV;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Mode chosen by frmNewBackBone_InitNewBackboneComponents: StandAlone when no backbone
		/// collection was supplied, MDI when one was. Default is set by the constructors and again
		/// before numbering on first activation. The current value is passed to ActiveFormClosed
		/// when the form closes.
		/// </summary>
		public enum NewBackBoneFormModes
		{
			Default = 0,
			StandAlone = 1,
			MDI = 2
		};
        private DevExpress.XtraLayout.LayoutControl lcNewBackBone;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbtnGoToExisted;
        private DevExpress.XtraEditors.SimpleButton sbtnCreate;
        private DevExpress.XtraEditors.ButtonEdit beManufacturer;
        private DevExpress.XtraEditors.ButtonEdit beDescription;
        private DevExpress.XtraGrid.GridControl grdAvailableCables;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAvailableCables;
        private DevExpress.XtraGrid.GridControl grdLockCables;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLockCables;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem12;
        private System.Windows.Forms.BindingSource BindingSourceAvailableCables;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_DBACODE;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_DIAMETER;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_LINELENGHT;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_CATREAL;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_CATCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_NO;
        private System.Windows.Forms.BindingSource BindingSourceLockCables;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNO;
        private DevExpress.XtraGrid.Columns.GridColumn colGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATIONDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colDBACODE;
        private DevExpress.XtraGrid.Columns.GridColumn colDIAMETER;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_CATID;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_DESCRIPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private System.Windows.Forms.BindingSource backBonesBindingSource;
        private System.Windows.Forms.BindingSource BindingSourceSystems;
        private DevExpress.XtraEditors.LookUpEdit leSelPrintSystem;
        private System.Windows.Forms.BindingSource BindingSourceSystemTypeList;
        private DevExpress.XtraEditors.ComboBoxEdit cbeToInputMediaType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFromOutputMediaType;
        private DevExpress.XtraBars.BarManager BarManager1;
        private DevExpress.XtraBars.Bar Bar1;
        private DevExpress.XtraBars.BarStaticItem bsiMsg;
        private DevExpress.XtraBars.BarEditItem beiProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar RepositoryItemProgressBar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Coloured overlay. The constructor fades it to black, the paint handler and the refresh
        /// timer recolour it, and both edit check boxes switch its visibility.
        /// </summary>
        private AldaVio.Graphical.GraphicalOverlay ColorOverlay;
        /// <summary>
        /// Enabled by selection changes in the lock grid and the next-system lookup. Its tick
        /// handler disables it again, so each enable gives one drawing refresh.
        /// </summary>
        private Timer tmrRefreshSourceLoc;
        private DevExpress.XtraEditors.LookUpEdit lueNewBackBoneType;
        private DevExpress.XtraEditors.CheckEdit cbEditVertical;
        private DevExpress.XtraEditors.CheckEdit cbEditHorizontal;
        private DevExpress.XtraEditors.SimpleButton sbtnUpdateInoutCount;
        private System.Windows.Forms.BindingSource BindingSourceCables;
        private DevExpress.XtraEditors.SpinEdit speNewBackboneSize;
        private DevExpress.XtraLayout.TabbedControlGroup tcBackBone;
        private DevExpress.XtraLayout.LayoutControlGroup lgFree;
        private DevExpress.XtraLayout.LayoutControlGroup lgUsed;
        private LayoutControlItem lciNewBackBoneType;
        private LayoutControlItem lciGridLock;
        private LayoutControlItem lciGridAvail;
        private LayoutControlItem lciSizeBox;
        private SimpleLabelItem slblBackBoneDetails;
        private LayoutControlGroup lgLocations;
        private LayoutControlItem lciSourceLoc;
        private LayoutControlItem lciDestLoc;
        private LayoutControlItem lciEditVertical;
        private LayoutControlItem lciEditHorizontal;
        private SplitterItem spiLocBottomBar;
        private SimpleLabelItem lblSelectTranslationSystem;
        private EmptySpaceItem spacer;
        private SplitterItem spliDestBottomBar;
        private LayoutControlGroup lgSelectTranSystem;
        private LayoutControlItem LayoutControlItem18;
        private LayoutControlItem LayoutControlItem20;
        private LayoutControlItem LayoutControlItem19;
        private LayoutControlItem LayoutControlItem4;
        private LayoutControlItem LayoutControlItem29;
		private LayoutControlItem lciSourceTranSys;
        private LayoutControlGroup lgContent;
        /// <summary>
        /// Its tick handler sets its interval to Workspace.InfiniteInterval and does not disable
        /// it.
        /// </summary>
        private Timer refreshDestLocTimer;
        /// <summary>
        /// Clears the status bar caption on tick, using the same interval pattern as
        /// refreshDestLocTimer.
        /// </summary>
        private Timer clearMessageTimer;

        /// <summary>
        /// Guid.Empty when nothing is selected. Otherwise the boxed value is cast straight to Guid,
        /// so any other boxed type throws InvalidCastException.
        /// </summary>
        Guid SelectedSourceLocGuid
        {
            get
            {
                if (lueFromSys.EditValue == null)
                    return Guid.Empty;
                return (Guid)lueFromSys.EditValue;
            }
        }

        /// <summary>
        /// Same rule as SelectedSourceLocGuid, but for the destination lookup: empty when nothing
        /// is chosen, else the unboxed Guid.
        /// </summary>
        Guid SelectedDestLocGuid
        {
            get
            {
                if(lueToSys.EditValue != null)
                {
                    return (Guid)lueToSys.EditValue;
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// The lookup's EditValue holds the integer Id of a cable type. The getter builds a new
        /// CableTypes from that Id on every call, and the setter writes value.Id, or clears the
        /// lookup when given null.
        /// </summary>
        public AldaVio.GlobalDataAccess.CableTypes SelectedCableType
        {
            get
            {
                if (lueNewBackBoneType.EditValue != null)
                {
                    return new GlobalDataAccess.CableTypes((int)lueNewBackBoneType.EditValue);
                }

                return null;
            }
            set
            {
                if (value != null)
                    lueNewBackBoneType.EditValue = value.Id;
                else
                    lueNewBackBoneType.EditValue = null;
            }
        }


        /// <summary>
        /// Builds a new collection on every read. For each selected grid row it reads the OLD_ID
        /// cell, queries Cables by that ID and merges any loaded rows with Combine. A selected row
        /// whose ID matches no record adds nothing. Assigned values are ignored.
        /// </summary>
        public AldaVio.ProjectFile.DAL.CablesCollection SelectedAvailableCablesCol
        {
            get
            {
                AldaVio.ProjectFile.DAL.CablesCollection col = new CablesCollection();

                for (int i = 0; i < gvAvailableCables.SelectedRowsCount; i++)
                {
                    int rowHandle = gvAvailableCables.GetSelectedRows()[i];

                    CablesQuery tmpQ = new CablesQuery();
                    // The cast needs the cell to hold a boxed long; a null cell or a cell of
                    // another numeric type throws.
                    tmpQ.Where(tmpQ.ID == (long)gvAvailableCables.GetRowCellValue(rowHandle, colOLD_ID));

                    if (tmpQ.Load())
                    {
                        CablesCollection tmpCol = new CablesCollection();
                        tmpCol.Load(tmpQ);

                        col.Combine(tmpCol);
                    }
                }

                return col;
            }
            set
            {
                //Not Implemented in this form.
            }
        }

        /// <summary>
        /// Walks the visible rows of the lock grid and keeps only those whose NewFreeSpace has no
        /// free space left. Each kept row is reloaded from LockCables by its ID and merged into a
        /// new collection.
        /// </summary>
        private AldaVio.ProjectFile.DAL.LockCablesCollection LockCablesCollection
        {
            get
            {
                LockCablesCollection lockCol = new LockCablesCollection();

                for (int i = 0; i < gvLockCables.RowCount; i++)
                {
                    int rowHandle = gvLockCables.GetVisibleRowHandle(i);

                    double tmpDouble1;
                    // A row is kept only when NewFreeSpace parses as a number that is zero or
                    // less. For example "0" and "-2.5" are kept, while "3", a null cell (the ?.
                    // yields null and TryParse fails) or non-numeric text are skipped.
                    if (!double.TryParse(gvLockCables.GetRowCellValue(rowHandle, "NewFreeSpace")?.ToString(), out tmpDouble1) || tmpDouble1 > 0)
                        continue;

                    LockCablesQuery tmpLockQuery = new LockCablesQuery();
                    tmpLockQuery.Where(tmpLockQuery.ID == (long)gvLockCables.GetRowCellValue(rowHandle, colID));

                    if (tmpLockQuery.Load())
                    {
                        LockCablesCollection tmpCol = new LockCablesCollection();
                        tmpCol.Load(tmpLockQuery);

                        lockCol.Combine(tmpCol);
                    }
                }

                return lockCol;
            }
            set
            {
                myLockCablesCollection = value;
            }
        }

        long NextNumber
        {
            get
            {
                return NextNumberV;
            }
            set
            {
                NextNumberV = value;
            }
        }

        public NewBackBoneFormModes NewBackBoneFormMode
        {
            set
            {
                TheNewBackBoneFormMode = value;
            }
            get
            {
                return TheNewBackBoneFormMode;
            }
        }

        public AldaVio.ProjectFile.DAL.CablesCollection TheBackbonesCollection
        {
            get
            {
                return TheBackbonesColV;
            }
            set
            {
                TheBackbonesColV = value;
            }
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// The parameterless constructor leaves theWS and the lock collection unset.
		/// </summary>
		public frmNewBackBone()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			NewBackBoneFormMode = NewBackBoneFormModes.Default;
		}

		public frmNewBackBone(Workspace ws, LockCablesCollection lockCablesCol, AldaVio.ProjectFile.DAL.Locations srcLoc, AldaVio.ProjectFile.DAL.Locations dstLoc)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// The overlay starts BlanchedAlmond and ChangeColorWithTime moves it toward black with
			// a duration argument of 300.
			this.ColorOverlay.SetColor(Color.BlanchedAlmond);
			this.ColorOverlay.ChangeColorWithTime(Color.Black, 300);

			this.myLockCablesCollection = lockCablesCol;
			this.theWS = ws;

            // A null location becomes Guid.Empty. RefreshGridAvailableCables treats an empty value
            // as nothing remembered and falls back to the lookup selection.
            LastSelectedSourceLocGuid = ((srcLoc != null) ? srcLoc.GUID : Guid.Empty);
            LastSelectedDestLocGuid = ((dstLoc != null) ? dstLoc.GUID : Guid.Empty);
            
            
			NewBackBoneFormMode = NewBackBoneFormModes.Default;
		}

		/// <summary>
		/// Throws on every call, so this overload can never construct a form.
		/// </summary>
		public frmNewBackBone(Workspace ws, LockCablesCollection lockCablesCol, Guid srcGuid, Guid dstGuid)
		{
			throw new Exception("frmNewBackBone(Workspace ws, LockCablesCollection lockCablesCol, Guid srcGuid, Guid dstGuid) WAS CALLED, BUT PROHIBITED");
		}
		#endregion

		/// <summary>
		/// Sorting is done entirely here, and e.Handled stops the grid's own comparison. Values are
		/// compared by their string form, so numeric columns sort by text: "10" comes before "9".
		/// </summary>
		private void gvAvailableCables_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			e.Handled = true;
			e.Result = Comparer.Default.Compare(e.Value1.ToString(), e.Value2.ToString());
		}

		/// <summary>
		/// Help opens only while the lgFree tab group is selected. Any other tab shows a message
		/// box instead.
		/// </summary>
		public void RaiseHelp()
		{
			if(lgFree.IsSelected)
			{
				//help file
				this.ShowHelp();
			}
			else
			{
				MessageBox.Show("This function can only be called from Free ! reduced ! cabling !!!");
			}
		}

		/// <summary>
		/// F1 is sent to the main form interface with this form as argument. The event is marked
		/// handled so it is not passed on.
		/// </summary>
		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			theWS.MyMainFrmInterface.ShowHelpForBackBone(this);
			hevent.Handled = true;
		}


		/// <summary>
		/// Returns null when no system has the given GUID.
		/// </summary>
		private AldaVio.ProjectFile.DAL.Systems GetSystem(Guid sysGuid)
		{
			Systems tmpSys = new Systems();
			SystemsQuery tmpQ = new SystemsQuery("t");
			tmpQ.Where(tmpQ.GUID == sysGuid);

			if (tmpSys.Load(tmpQ))
				return tmpSys;
			else
				return null;
		}

		/// <summary>
		/// Returns null both for a null system and for a system with no inputs, so callers cannot
		/// tell those two cases apart. Rows come ordered by NO ascending.
		/// </summary>
		private AldaVio.GlobalDataAccess.InputsCollection GetInputsCollection(Systems theSystem)
		{
			if (theSystem == null)
				return null;

			AldaVio.GlobalDataAccess.InputsCollection inputsCol = new AldaVio.GlobalDataAccess.InputsCollection();
			InputsQuery tmpQ = new InputsQuery("t");
			tmpQ.Where(tmpQ.SYSID == theSystem.ID);
			tmpQ.OrderBy(tmpQ.NO.Ascending);

			if (!inputsCol.Load(tmpQ))
				return null;

			return inputsCol;
		}

		/// <summary>
		/// Mirrors GetInputsCollection for outputs: null on null input or empty result, rows
		/// ordered by NO ascending.
		/// </summary>
		private AldaVio.GlobalDataAccess.OutputsCollection GetOutputsCollection(Systems theSystem)
		{
			if (theSystem == null)
				return null;

            AldaVio.GlobalDataAccess.OutputsCollection outputsCol = new AldaVio.GlobalDataAccess.OutputsCollection();
			OutputsQuery tmpQ = new OutputsQuery("t");
			tmpQ.Where(tmpQ.SYSID == theSystem.ID);
			tmpQ.OrderBy(tmpQ.NO.Ascending);

			if (!outputsCol.Load(tmpQ))
				return null;

			return outputsCol;
		}

		/// <summary>
		/// Looks the cable type up by primary key and returns null when it is not found.
		/// </summary>
		private AldaVio.GlobalDataAccess.CableTypes GetCableType(Guid catGUID)
		{
			AldaVio.GlobalDataAccess.CableTypes cableType = new AldaVio.GlobalDataAccess.CableTypes();
			if (!cableType.LoadByPrimaryKey(catGUID))
				return null;

			return cableType;

		}

		/// <summary>
		/// Finds the highest-numbered cable whose source system is the active system and, if there
		/// is one, remembers that cable's source and destination location GUIDs.
		/// </summary>
		private void InitialiseNewBackBone()
		{
            ProjectDAL7.CablesQuery NewBackBone_ = new CablesQuery("Bb");
            
			ProjectDAL7.DAL dalBackbone = new ProjectDAL7.DAL();
			SqlClientFilter filter;
			// NO is ordered through a float conversion so that ordering is numeric. Descending
			// text order would rank "9" above "10"; as floats, 10 ranks first, and Top(1) keeps
			// it.
			filter = new SqlClientFilter(NewBackBone_.Name + "." + CablesMetaData.NO + "," + "Convert(float, " + NewBackBone_.Name + "." + CablesMetaData.NO + ")");
			
            NewBackBone_.Select(NewBackBone_.Name + ".*" + "," + filter.Render());
			NewBackBone_.Where(NewBackBone_.SYSSRCID == ActiveSystem.ID);
			NewBackBone_.OrderBy(filter, EntitySpaces.DynamicQuery.esOrderByDirection.Descending);
			NewBackBone_.Top(1);

			dalBackbone.LoadDataTable(NewBackBone_.Dataset[AldaVio.ProjectFile.DAL.CablesMetaData.TABLE_NAME]);

			// The test uses the query's record count, but the GUIDs are read from the first row of
			// Backbone.
			if (NewBackBone_.RecordCount > 0)
            {
				LastSelectedSourceLocGuid = (Guid)Backbone.Rows[0][CablesMetaData.SRLGUID];
				LastSelectedDestLocGuid = (Guid)Backbone.Rows[0][CablesMetaData.DSTGUID];
			}
		}

		/// <summary>
		/// Clicking this clears the vertical edit check, which through
		/// cbEditVertical_CheckedChanged hides the overlay.
		/// </summary>
		private void hvalue1_Click(object sender, EventArgs e)
		{
			cbEditVertical.Checked = false;
		}

		private void Hscalevalue1_Click(object sender, EventArgs e)
		{
			cbEditHorizontal.Checked = false;
		}


		/// <summary>
		/// Clears the lock grid selection and defers the drawing refresh to the next
		/// tmrRefreshSourceLoc tick instead of refreshing at once.
		/// </summary>
		private void lueSelNextSystem_SelectedValueChanged(object sender, EventArgs e)
		{
			gvLockCables.ClearSelection();
			tmrRefreshSourceLoc.Enabled = true;
		}

		/// <summary>
		/// Finds the first free equipment number for the active system, starting from the value in
		/// leSelPrintSystem, and stores it in NextNumber. The query returns the distinct NO values
		/// of the system's equipment in ascending order.
		/// </summary>
		private void AssignSysName()
		{
            bool listFull;
            int tmpNumber;
            int curSelection;

            EquipmentQuery tmpQ = new EquipmentQuery();

			tmpQ.Where(tmpQ.SYSID == ActiveSystem.ID);
			tmpQ.es.Distinct = true;
			tmpQ.Select(tmpQ.NO);
			tmpQ.OrderBy(tmpQ.NO.Ascending);
			if (tmpQ.Load())
			{
                tmpQ.Rewind();
				listFull = false;

                // check unknownNo is used or not.
                if(Convert.ToInt64(tmpQ.NO) != AldaVio.TALDAREN.SysPara.UnknownNO)
                {
                    // When the lowest NO is not SysPara.UnknownNO, the loop below is skipped and
                    // NextNumber keeps its previous value.
                    listFull = true;
                }

                // Walk from the current selection upward until a gap appears. With NO values U,
                // U+1, U+3 and the editor at U: U matches, so the editor moves to U+1; U+1
                // matches, so it moves to U+2; U+3 differs, so NextNumber becomes U+2. If the list
                // runs out first, NextNumber is the last NO plus one.
                while (!listFull)
                    
				{
					tmpNumber = Convert.ToInt32(tmpQ.NO);
					// Read again on every pass because the else branch below writes the
					// incremented value back into the editor.
					curSelection = Convert.ToInt32(leSelPrintSystem.EditValue);

					if (tmpNumber != curSelection)
					{
						NextNumber = curSelection;
						break;
					}
					else
					{
						if (tmpQ.MoveNext() == false)
						{
							NextNumber = Convert.ToInt64(tmpQ.NO) + 1;
							listFull = true;
						}
						else
						{
							curSelection++;
							leSelPrintSystem.EditValue = curSelection;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless the window is minimized or nothing has been loaded, every record in MyCablesCol
		/// is flagged UPDATED and the whole collection is saved on each resize.
		/// </summary>
		private void frmNewBackBone_SizeChanged(object sender, EventArgs e)
		{
			if (this.WindowState == FormWindowState.Minimized || MyCablesCol == null)
				return ;

			for (int i = 0; i < MyCablesCol.RecordCount; i++)
			{
				MyCablesCol.MoveTo(i);
				MyCablesCol.UPDATED = true;
			}

			MyCablesCol.Save();
		}

		/// <summary>
		/// Tells the main form interface that this form closed, passing the current form mode.
		/// </summary>
		private void frmNewBackBone_Closing(object sender, FormClosedEventArgs e)
		{
			theWS.MyMainFrmInterface.ActiveFormClosed(TheNewBackBoneFormMode);
		}


		/// <summary>
		/// Asks only when rtbFrmComment reports a modification. Yes saves the comment and No
		/// discards it. The close is never cancelled.
		/// </summary>
		private void frmNewBackBone_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!rtbFrmComment.Modified)
            {
                return;
            }

			DialogResult dr = MessageBox.Show("Comment Changed, Want To Save ?", "Question", MessageBoxButtons.YesNo);
			if (dr == DialogResult.Yes)
                SaveComment();
        }


		/// <summary>
		/// Recomputes ToIOCOUNT for every cable in MyCablesCol. A first pass zeroes all counts and
		/// saves them. A second pass sets a count only for cables that pass the copper or fiber
		/// check, then saves again and rebinds BindingSourceCables.
		/// </summary>
		private void sbtnUpdateInoutCount_Click(object sender, EventArgs e)
		{
			if (MyCablesCol == null)
				return;

			for (short i = 0; i < MyCablesCol.RecordCount; i++)
			{
				MyCablesCol.MoveTo(i);
				MyCablesCol.ToIOCOUNT = 0;
			}
			MyCablesCol.Save();
			for (short i = 0; i < MyCablesCol.RecordCount; i++)
			{
				Guid DestLocGUID = new Guid();
				MyCablesCol.MoveTo(i);
				DestLocGUID = MyCablesCol.DSTGUID;

                InputsQuery tmpQ4 = new InputsQuery();
				// The input lookup filters on the destination lookup value, not on the current
				// cable, so the media type decision is the same for every cable in the loop.
				tmpQ4.Where(tmpQ4.ConId == lueToSys.EditValue);

				if (tmpQ4.Load())
				{
					short MyEqType = Convert.ToInt16(tmpQ4.TYPEID);
					if (MyEqType == InOutMediaType.Copper)
					{
						// The query is replaced by a count query. The number of matching rows
						// comes back under the alias ToIOCount.
						tmpQ4 = new InputsQuery();
						tmpQ4.es.CountAll = true;
						tmpQ4.es.CountAllAlias = "ToIOCount";

						// Counts the active system's unconnected inputs of the same media type at
						// the cable's destination location.
						tmpQ4.Where(tmpQ4.SYSID == ActiveSystem.ID & tmpQ4.SRLGUID == DestLocGUID & tmpQ4.ConId.IsNull() & tmpQ4.TYPEID == MyEqType);
						if (tmpQ4.Load() == true)
						{
							// Example: 10 free inputs, LINKS 4 and PAIRS 24 give 10 + 4 = 14,
							// which is at most 24, so ToIOCOUNT becomes 24 - 4 = 20. With 21 free
							// inputs, 25 exceeds 24 and the count stays 0.
							if (tmpQ4.ToIOCount + Convert.ToInt32(MyCablesCol.LINKS) <= Convert.ToInt32(MyCablesCol.PAIRS))
							{
								MyCablesCol.ToIOCOUNT = Convert.ToInt32(MyCablesCol.PAIRS) - Convert.ToInt32(MyCablesCol.LINKS);
							}
						}

					}
					else if (MyEqType == InOutMediaType.Fiber)
					{
                        OutputsQuery OutQuery = new OutputsQuery();

						// For fiber, the count is set only when no output already links this
						// cable's source location to the destination connection for this cable ID
						// and media type.
						OutQuery.Where(OutQuery.SYSID == lueFromSys.EditValue & OutQuery.SRLGUID == MyCablesCol.SRLGUID & OutQuery.ConId == lueToSys.EditValue & OutQuery.CABLEID == MyCablesCol.ID & OutQuery.TYPEID == MyEqType);

						if (OutQuery.Load() == false)
						{
							MyCablesCol.ToIOCOUNT = Convert.ToInt32(MyCablesCol.PAIRS) - Convert.ToInt32(MyCablesCol.LINKS);
						}
					}
				}
			}

            MyCablesCol.Save();
			BindingSourceCables.DataSource = MyCablesCol;

		}

		/// <summary>
		/// Both edit check boxes drive the same overlay, so whichever changed last decides its
		/// visibility. Unchecking horizontal hides it even while vertical is still checked.
		/// </summary>
		private void cbEditVertical_CheckedChanged(object sender, EventArgs e)
		{
			if (cbEditVertical.Checked)
				ColorOverlay.Visible = true;
			else
				ColorOverlay.Visible = false;
		}

		private void cbEditHorizontal_CheckedChanged(object sender, EventArgs e)
		{
			if (cbEditHorizontal.Checked)
				ColorOverlay.Visible = true;
			else
				ColorOverlay.Visible = false;
		}

		/// <summary>
		/// Recolours the overlay with KShareMethods.DottedColor, but only while vertical editing is
		/// checked.
		/// </summary>
		private void VScale1_ControlPaint(object sender, PaintEventArgs e)
		{
			if (cbEditVertical.Checked == false)
				return ;

			Color colorV;
			colorV = KShareMethods.DottedColor();
            ColorOverlay.SetColor(colorV);
		}


		/// <summary>
		/// Loads the active system's fiber outputs at the selected source location for the cable ID
		/// typed in NewCableID, then empties the output media type list.
		/// </summary>
		private void RefreshIOCount()
		{
			if (SelectedSourceLocGuid == null)
				return;

			OutputsQuery TmpQ = new OutputsQuery();
			OutputsCollection eqCol = new OutputsCollection();

            TmpQ.Where(TmpQ.SYSID == ActiveSystem.ID);
			TmpQ.Where(TmpQ.SRLGUID == SelectedSourceLocGuid);
			TmpQ.Where(TmpQ.CABLEID == NewCableID.Text);
			TmpQ.Where(TmpQ.TYPEID == InOutMediaType.Fiber);
			eqCol.Load(TmpQ);
			cbeFromOutputMediaType.Properties.Items.Clear();
		}

		/// <summary>
		/// Loads the existing backbone from the active system to the destination system chosen in
		/// lueToSys into Backbone and binds it. When the available grid has rows, the query is
		/// narrowed to the focused cable's ID.
		/// </summary>
		private void loadCurrentBackbone()
		{
            ProjectDAL7.CablesQuery NewBackBone_ = new CablesQuery("Bb");
            ProjectDAL7.DAL dalBackbone = new ProjectDAL7.DAL();

			NewBackBone_.Select(NewBackBone_.LINK,
				NewBackBone_.LINELENGHT,
				NewBackBone_.DIAMETER,
				NewBackBone_.LINKS,
				NewBackBone_.REVCOUNT,
				NewBackBone_.PAIRS,
				NewBackBone_.SRLGUID,
				NewBackBone_.DSTGUID,
				NewBackBone_.IOCOUNT,
				NewBackBone_.PRODUCER,
				NewBackBone_.ID,
				NewBackBone_.DESCRIPTION,
				NewBackBone_.SRLMSHGUID,
				NewBackBone_.DSTMSHGUID,
				NewBackBone_.CABLEKIND,
				NewBackBone_.SRLMDFGUID,
				NewBackBone_.SRLMDFPOS,
				NewBackBone_.SRLMDFUPD,
				NewBackBone_.DSTMDFGUID,
				NewBackBone_.DSTMDFPOS,
				NewBackBone_.DSTMDFUPD,
				NewBackBone_.CABLETYPEGUID,
				NewBackBone_.ABCNO);
			NewBackBone_.Where(NewBackBone_.SYSSRCID == ActiveSystem.ID & NewBackBone_.SYSDSTID == lueToSys.EditValue & NewBackBone_.BACKBONE == true);

			if (gvAvailableCables.RowCount > 0)
				NewBackBone_.Where(NewBackBone_.ID == gvAvailableCables.GetFocusedRowCellValue(colOLD_ID));

			dalBackbone.LoadDataTable(NewBackBone_.Dataset[AldaVio.ProjectFile.DAL.CablesMetaData.TABLE_NAME]);
            BindingSourceCables.DataSource = Backbone;

			// When a backbone exists, the horizontal check mirrors its LINK flag, the size box is
			// hidden, every available cable's abstract width is reset to NaN and saved, and the
			// edit button for the old backbone is shown. Otherwise that button is hidden.
			if (Backbone.RowCount > 0)
			{
				cbEditHorizontal.Checked = (bool)Backbone.Rows[0][CablesMetaData.LINK];
				lciSizeBox.Visibility = LayoutVisibility.Never;

				// This loop dereferences MyCablesCol, so a backbone row found here assumes
				// RefreshGridAvailableCables has already loaded the collection.
				for(int i=0 ; i<MyCablesCol.RecordCount ; i++)
				{
					MyCablesCol.MoveTo(i);
					MyCablesCol.BackboneAbstractWidth = double.NaN;

				}
				MyCablesCol.Save();

                btnOldBackboneCompEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else
			{
                btnOldBackboneCompEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
		}

		/// <summary>
		/// Replacing an existing backbone needs an explicit OK. Cancel leaves everything unchanged,
		/// and with no existing backbone creation goes ahead without a prompt.
		/// </summary>
		private void sbtnCreate_Click(object sender, EventArgs e)
		{
            if (Backbone.RowCount > 0)
			{
                if (MessageBox.Show(this.TopLevelControl, "Do you want to replace existed backbone?", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    CreateBackBoneComponent();
                }
			}

            else
            {
                CreateBackBoneComponent();
            }
		}


		/// <summary>
		/// Resets the current item before and after refreshing the item at the current position, so
		/// editors bound to BindingSourceCables show the row's values again.
		/// </summary>
		private void LookUpEdit2_SelectedValueChanged(object sender, EventArgs e)
		{
			BindingSourceCables.ResetCurrentItem();
            BindingSourceCables.ResetItem(BindingSourceCables.Position);
            BindingSourceCables.ResetCurrentItem();
		}

		/// <summary>
		/// Nothing happens when there is no backbone row or the binding source has no current
		/// position (-1).
		/// </summary>
		private void BindingSourceCables_PositionChangedAndListChanged(object sender, EventArgs e)
		{
			if (Backbone.RowCount <= 0 || BindingSourceCables.Position == -1)
				return;


			// The producer catalog entry matching the backbone's PRODUCER is found, reloaded by
			// its GUID, and its description is copied onto the backbone when the two differ.
			if (!(Backbone.PRODUCER == null))
            {
                ProducerCatalogQuery prodQ = new ProducerCatalogQuery();
                prodQ.Where(prodQ.PRODUCER == Backbone.PRODUCER);

                if (prodQ.Load())
                {
                    ProducerCatalog pCat = new ProducerCatalog();
                    pCat.LoadByPrimaryKey((Guid)prodQ.GUID);

                    if(Backbone.DESCRIPTION!=pCat.DESCRIPTION)
                    {
                        Backbone.DESCRIPTION = pCat.DESCRIPTION;
                    }
                }
			}
		}

		/// <summary>
		/// Shows the size box and resets the spin editor to 0 when the loaded backbone has a
		/// negative Size. Otherwise the box stays hidden. Nothing happens without a loaded backbone
		/// row.
		/// </summary>
		private void speNewBackboneSize_EditValueChanged(object sender, EventArgs e)
		{
			if (Backbone == null)
				return ;

			if (Backbone.RowCount == 0)
				return ;

			if(Backbone.Size < 0)
			{
                lciSizeBox.Visibility = LayoutVisibility.Always;
				speNewBackboneSize.EditValue = 0;
			}
			else
			{
                lciSizeBox.Visibility = LayoutVisibility.Never;
			}

		}

        /// <summary>
        /// Only the ellipsis button acts. It switches the power finder to equipment search, shows
        /// it, and searches for the manufacturer text by producer in the current scope only, not in
        /// all. The search settings are applied after ShowMe and before Search.
        /// </summary>
        private void sbtnGoToExisted_Click_1(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                theWS.MyPowerFinder.ActiveForm = FormIDTypes.EquipmentSearch;
                theWS.MyPowerFinder.EnableForm();

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.ShowMe();

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.LastSearchText = myNextBackBone.Manufacturer.Text;
                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.LastSearchType = "Producer";
                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.LastSearchInAll = false;

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.Search();

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.TakeUnfilteredHint();
            }
        }


        /// <summary>
        /// Same steps as the manufacturer button, but searches the description text with search
        /// type "Description".
        /// </summary>
        private void sbtnGoToExisted_Click_2(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                theWS.MyPowerFinder.ActiveForm = FormIDTypes.EquipmentSearch;
                theWS.MyPowerFinder.EnableForm();

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.ShowMe();

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.LastSearchText = myNextBackBone.Description.Text;
                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.LastSearchType = "Description";
                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.LastSearchInAll = false;

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.Search();

                theWS.MyPowerFinder.frmXmlFrmEquipmentDB1.TakeUnfilteredHint();
            }

        }



        /// <summary>
        /// Stops the source refresh timer, moves focus to the create button, and sets its own
        /// interval to Workspace.InfiniteInterval before it hands off to
        /// RefreshDestLocTimer_Process.
        /// </summary>
        private void RefreshDestLocTimer_Tick(object sender, EventArgs e)
        {
            tmrRefreshSourceLoc.Enabled = false;
            tmrRefreshSourceLoc.Enabled = false;
            sbtnCreate.Focus();
            tmrRefreshSourceLoc.Enabled = false;

            refreshDestLocTimer.Interval = AldaVio.Graphical.Workspace.InfiniteInterval;
            RefreshDestLocTimer_Process(sender);
        }

        private void ClearMessageTimer_Tick(object sender, EventArgs e)
        {
            clearMessageTimer.Interval = AldaVio.Graphical.Workspace.InfiniteInterval;
            this.bsiMsg.Caption = "";
        }
        
        /// <summary>
        /// Decides the form mode from whether a backbone collection was supplied, sets the creation
        /// date and the starting system in leSelPrintSystem, and makes sure a backbone collection
        /// with at least one record exists before binding it and filling the available grid.
        /// </summary>
        private void frmNewBackBone_InitNewBackboneComponents()
		{
            if (TheBackbonesCollection == null)
            {
                NewBackBoneFormMode = NewBackBoneFormModes.StandAlone;
                myNextBackBone.Createdate.Time = DateTime.Now.Date;
            }
            else
            {
                NewBackBoneFormMode = NewBackBoneFormModes.MDI;
                // MDI mode reads CREATIONDATE.Value, so the supplied collection's current record
                // must have a creation date; a null date throws here.
                myNextBackBone.Createdate.Time = TheBackbonesCollection.CREATIONDATE.Value.Date;
            }

            // Assign Source and destination Systems
            if (NewBackBoneFormMode == NewBackBoneFormModes.MDI) // not Standalone
            {
                // In MDI mode with no output system selected, input is marked as selected and the
                // next backbone's active system is used. With an output selected, its OutSystem is
                // used. Stand-alone mode uses ActiveSystem.
                if (!theWS.MyMainFrmInterface.NewBackBoneFromSystems.OutputSelected)
                {
                    theWS.MyMainFrmInterface.NewBackBoneFromSystems.InputSelected = true;
                    leSelPrintSystem.EditValue = myNextBackBone.ActiveSystem.ID;  
                }
                else
                    leSelPrintSystem.EditValue = theWS.MyMainFrmInterface.NewBackBoneFromSystems.OutSystem.ID;
            }
            else
                leSelPrintSystem.EditValue = ActiveSystem.ID;


            MyProject.TheBackbonesCollection = TheBackbonesCollection;

            if (MyProject != null && MyProject.TheBackbonesCollection != null)
			{
                TheBackbonesCollection = Backbones;
			}

			// A null or empty collection gets a fresh one. The record-created handler is attached
			// to both events only around AddNew, so it runs for this first record and not for
			// later additions.
			if (TheBackbonesCollection == null || TheBackbonesCollection.RecordCount == 0)
			{
                TheBackbonesCollection = new CablesCollection();

                TheBackbonesCollection.eve_FirstAdded += new DALEventHandler(TheBackbonesCollection_evnRecordCreated);
                TheBackbonesCollection.eve_RecordCreated += new DALEventHandler(TheBackbonesCollection_evnRecordCreated);
                
                TheBackbonesCollection.AddNew();

                TheBackbonesCollection.eve_FirstAdded -= new DALEventHandler(TheBackbonesCollection_evnRecordCreated);
                TheBackbonesCollection.eve_RecordCreated -= new DALEventHandler(TheBackbonesCollection_evnRecordCreated);

			}

            // The final collection is shared with MyProject and bound before the available grid is
            // filled.
            MyProject.TheBackbonesCollection = TheBackbonesCollection;
            BindingSourceCables.DataSource = TheBackbonesCollection;
            FillGridAvailableCables();
		}

		/// <summary>
		/// Makes sure the project's settings are loaded from XML, applies defaults, copies the
		/// basic parameters into form fields, and colours the available grid from the back-link
		/// colours.
		/// </summary>
		private void frmNewBackBone_InitOthers()
		{
			// Try to get the values from the xml file
			if(MyProject.TALDARENSettings.LoadXmlStatus != XMLSettingTypes.Loaded)
				MyProject.TALDARENSettings.LoadByGUID(Guid.Empty, theWS.p_ProjectGUID);

			TALDARENSetting = MyProject.TALDARENSettings;

			// When the length alarm is off, it is switched on and the configured backbone length
			// is copied into NewBackboneLength.
			if (!(TALDARENSetting.NewBackboneLenAlarm))
			{
				TALDARENSetting.NewBackboneLenAlarm = true;
				NewBackboneLength = TALDARENSetting.NewBackboneLen;
			}

			// A NaN backbone size defaults to 6.
			if (double.IsNaN(TALDARENSetting.NewBackboneSize))
				TALDARENSetting.NewBackboneSize = 6;

			TALDARENSetting.LoadBasicPara();

			ToleranceMT = TALDARENSetting.TOLERANCEMT;
			numberFormat = TALDARENSetting.NUMFORMAT;

			TXT_NO_TYPE = TALDARENSetting.TXTNOTYPE;
			currentPrintID = TALDARENSetting.PRINTID;
			currentColor1 = TALDARENSetting.BackLinkColor1;


			// Format conditions 0 and 1 must already exist on the grid. Condition 0 keeps the grid
			// background and fills with BackLinkColor1. The focused row uses BackLinkColor1 for
			// both gradient colours, so it appears as one solid colour.
			gvAvailableCables.FormatConditions[0].Appearance.BackColor = gvAvailableCables.GridControl.BackColor;
			gvAvailableCables.FormatConditions[0].Appearance.FillColor = TALDARENSetting.BackLinkColor1;
			gvAvailableCables.Appearance.FocusedRow.BackColor = TALDARENSetting.BackLinkColor1;
			gvAvailableCables.Appearance.FocusedRow.BackColor2 = TALDARENSetting.BackLinkColor1;
			gvAvailableCables.FormatConditions[1].Appearance.BackColor = TALDARENSetting.BackLinkColor2;
		}

		/// <summary>
		/// Loads the cable types that have a name and an extension record into
		/// BindingSourceAvailableCables. When the available grid has rows and the first selected
		/// cable has a diameter, only types with that diameter are loaded.
		/// </summary>
		private void frmNewBackBone_Activated()
		{
#region CABLE TYPE
            gvCableType.Focus();
            lueNewBackBoneType.Focus();
            CableTypesQuery CaTQ = new CableTypesQuery("m");
            
            CaTQ.Where(CaTQ.Name != "");

            QWhaleTable_CableTypesQuery cableExtension = new QWhaleTable_CableTypesQuery("cextension");
            cableExtension.Where(cableExtension.CABLETYPEGUID == CaTQ.GUID);

            CaTQ.InnerJoin(cableExtension).On(CaTQ.GUID == cableExtension.CABLETYPEGUID);

			if (gvAvailableCables.RowCount > 0)
			{
				if(!MyCablesCol[gvAvailableCables.GetSelectedRows()[0]].IsNullColumn(AldaVio.ProjectFile.DAL.CablesMetaData.Entity.DIAMETER))
					CaTQ.Where(CaTQ.DIAMETER == MyCablesCol[gvAvailableCables.GetSelectedRows()[0]].DIAMETER);
			}

			DevExpress.XtraTreeList.Columns.TreeListColumn NameCOl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			NameCOl.FieldName = "NAME";
			
			DevExpress.XtraTreeList.Columns.TreeListColumn kindPart1Col = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            kindPart1Col.FieldName = "NAME";
            
            DevExpress.XtraTreeList.Columns.TreeListColumn kindPart2Col = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            kindPart2Col.FieldName = "NAME";

            DevExpress.XtraTreeList.Columns.TreeListColumn ProducerCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ProducerCol.FieldName = "NAME";
			
			DevExpress.XtraTreeList.Columns.TreeListColumn DiameterCOl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DiameterCOl.FieldName = "NAME";
            
            DevExpress.XtraTreeList.Columns.TreeListColumn SeperatedCOl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            SeperatedCOl.FieldName = "NAME";
            
            DevExpress.XtraTreeList.Columns.TreeListColumn conductivityCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            conductivityCol.FieldName = "NAME";
			
			DevExpress.XtraTreeList.Columns.TreeListColumn LowFire = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            LowFire.FieldName = "NAME";
			
			DevExpress.XtraTreeList.Columns.TreeListColumn ExtensionCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ExtensionCol.FieldName = "NAME";
			
			DevExpress.XtraTreeList.Columns.TreeListColumn DescriptionCoL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DescriptionCoL.FieldName = "NAME";

            cableExtension.Where(cableExtension.KIND == 1 | cableExtension.KIND == 2 | cableExtension.KIND == 3 | cableExtension.KIND == 4 | cableExtension.KIND == 5 | cableExtension.KIND == 6 | cableExtension.KIND == 7 | cableExtension.KIND == 8 | cableExtension.KIND == 9);
			
			CableTypesCollection cableTypeCol = new CableTypesCollection();
            cableTypeCol.Load(CaTQ);

			this.BindingSourceAvailableCables.DataSource = cableTypeCol;
			
			gvCableType.Columns[NameCOl.FieldName].VisibleIndex = 0;
			gvCableType.Columns[kindPart1Col.FieldName].VisibleIndex = 1;
			gvCableType.Columns[kindPart2Col.FieldName].VisibleIndex = 2;
			gvCableType.Columns[ProducerCol.FieldName].VisibleIndex = 3;
			gvCableType.Columns[DiameterCOl.FieldName].VisibleIndex = 4;
			gvCableType.Columns[SeperatedCOl.FieldName].VisibleIndex = 5;
			gvCableType.Columns[conductivityCol.FieldName].VisibleIndex = 6;
			gvCableType.Columns[LowFire.FieldName].VisibleIndex = 7;
			gvCableType.Columns[ExtensionCol.FieldName].VisibleIndex = 8;
			gvCableType.Columns[DescriptionCoL.FieldName].VisibleIndex = 9;

#endregion

            // Numbering runs only on the first activation. The mode is reset to Default before
            // AssignSysName runs.
            CheckLowFireCable();

			if(!CalcedNextNumber)
			{
				TheNewBackBoneFormMode = NewBackBoneFormModes.Default;
				AssignSysName();
				CalcedNextNumber = true;
			}
		}

        /// <summary>
        /// Reloads at most TopOfGrid backbone cables of the active system and keeps focus on the
        /// same cable, identified by its OLD_DBACODE. Without a focused data row (negative handle),
        /// the method returns before any reload.
        /// </summary>
        private void RefreshGridAvailableCables(int TopOfGrid)
        {
            string BbGuid = null;
            int focusedRowHandle = gvAvailableCables.FocusedRowHandle;

            if (focusedRowHandle >= 0)
                BbGuid = gvAvailableCables.GetRowCellValue(focusedRowHandle, "OLD_DBACODE").ToString();

            if (BbGuid == null)
                return;

            ProjectDAL7.CablesQuery Availablecable = new CablesQuery();

            Availablecable.Select(
                Availablecable.ID,
                Availablecable.NO,
                Availablecable.GUID,
                Availablecable.CREATIONDATE,
                Availablecable.SYSSRCID,
                Availablecable.SRLGUID,
                Availablecable.NAME,
                Availablecable.SYSDSTID,
                Availablecable.DSTGUID,
                Availablecable.DSTSRLNAME,
                Availablecable.DSTNAME,
                Availablecable.DBACODE,
                Availablecable.DIAMETER,
                Availablecable.LINELENGHT,
                Availablecable.CABLEKIND,
                Availablecable.CABLETYPEGUID,
                Availablecable.DESCRIPTION,
                Availablecable.ABCNO,
                Availablecable.CHARGE,
                Availablecable.REVCOUNT,
                Availablecable
                );

            Availablecable.Top((uint)TopOfGrid);
            Availablecable.Where(Availablecable.BACKBONE == 1 & Availablecable.SYSSRCID == ActiveSystem.ID);

            // The remembered source location takes priority over the lookup selection. When both
            // are empty, no location filter is applied.
            if (LastSelectedSourceLocGuid != Guid.Empty)
            {
                Availablecable.Where(Availablecable.SRLGUID == LastSelectedSourceLocGuid);
            }
            else if (SelectedSourceLocGuid != Guid.Empty)
            {
                Availablecable.Where(Availablecable.SRLGUID == SelectedSourceLocGuid);
            }

            Availablecable.Where(Availablecable.DESCRIPTION.IsNotNull());
            Availablecable.Where(Availablecable.DBACODE.IsNotNull());

            // Cables are kept only while charge is below revcount plus an allowance. The allowance
            // comes from the cable type lookup text when it parses as an integer, otherwise 10.
            // For example "5" gives charge < revcount + 5, while empty or non-numeric text gives +
            // 10.
            if (string.IsNullOrEmpty(lueNewBackBoneType.Text))
            {
                Availablecable.es.WhereSection = " and charge < revcount + 10 ";
            }
            else
            {
                int extraCount;
                if (!int.TryParse(lueNewBackBoneType.Text, out extraCount))
                    extraCount = 10;
                Availablecable.es.WhereSection = " and charge < revcount + " + extraCount + " ";
            }

            Availablecable.OrderBy(Availablecable.NO.Descending);

            MyCablesCol = new CablesCollection(); 
            MyCablesCol.Load(Availablecable);

            BindingSourceAvailableCables.DataSource = MyCablesCol;
            gvAvailableCables.GridControl.DataMember = "Table";
            grdAvailableCables.DataSource = BindingSourceAvailableCables;
            grdAvailableCables.RefreshDataSource();

            // Focus passes through the auto-filter row, then goes back to the cable with the saved
            // code in the reloaded data.
            gvAvailableCables.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            gvAvailableCables.FocusedRowHandle = gvAvailableCables.LocateByValue("OLD_DBACODE", BbGuid);

            // Scrolls so the old focused row index sits three rows below the top. For example,
            // handle 7 gives a top row index of 4.
            gvAvailableCables.TopRowIndex = focusedRowHandle - 3;
        }

        
        /// <summary>
        /// Disposes the container of components when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// When the lock grid has rows, the first one is focused and looked up by ID. If found,
        /// TheFromPelements gets the grid-derived LockCablesCollection and the backbone is
        /// reloaded. Any failure is logged and rethrown. Without lock rows, the backbone is
        /// reloaded and both media type lists are emptied.
        /// </summary>
        private void AvailableCablesGrid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvLockCables.RowCount > 0)
            {
                try
                {
                    gvLockCables.FocusedRowHandle = 0;

                    LockCablesQuery LockQuery = new LockCablesQuery();
                    LockQuery.Where(LockQuery.ID == gvLockCables.GetRowCellValue(0, colID));

                    LockCablesCollection TheLockCablesColV;
                    TheLockCablesColV = new LockCablesCollection();

                    if (TheLockCablesColV.Load(LockQuery))
                    {
                        TheFromPelements = LockCablesCollection;

                        loadCurrentBackbone();
                    }
                }
                catch (Exception ex)
                {
                    theWS.LogError(ex);
                    throw;
                }
            }
            else
            {
                loadCurrentBackbone();

                if (cbeFromOutputMediaType != null)
                    cbeFromOutputMediaType.Properties.Items.Clear();

                if (cbeToInputMediaType != null)
                    cbeToInputMediaType.Properties.Items.Clear();
            }

        }

        /// <summary>
        /// A cable type change reloads up to 10 available cables. BeginUpdate and EndUpdate hold
        /// back grid redraws while the data source is replaced.
        /// </summary>
        private void lueNewBackBoneType_EditValueChanged(object sender, EventArgs e)
        {
            gvAvailableCables.BeginUpdate();
            RefreshGridAvailableCables(10);

            gvAvailableCables.EndUpdate();


        }

        /// <summary>
        /// A source system change reloads up to 100 available cables, then reloads the existing
        /// backbone for the new pair of systems.
        /// </summary>
        private void lueFromSys_EditValueChanged(object sender, EventArgs e)
        {
            gvAvailableCables.BeginUpdate();
            RefreshGridAvailableCables(100);
            gvAvailableCables.EndUpdate();

            loadCurrentBackbone();
        }

        /// <summary>
        /// A destination change reloads the backbone and then resets the current binding item so
        /// bound editors show the new row.
        /// </summary>
        private void lueToSys_EditValueChanged(object sender, EventArgs e)
        {
            loadCurrentBackbone();
            BindingSourceCables.ResetCurrentItem();
            BindingSourceCables.ResetItem(BindingSourceCables.Position);
            BindingSourceCables.ResetCurrentItem();
        }

        /// <summary>
        /// Fades the overlay to the dotted colour over a duration of 2000 and disables the timer so
        /// each enable gives one run. Without a backbone drawing window it stops there. Otherwise
        /// it pushes the current and remembered source and destination ids, manufacturer and
        /// description text and both systems to that window, then redraws it.
        /// </summary>
        private void tmrRefreshSourceLoc_Tick(object sender, EventArgs e)
        {
            Color tmpColor = KShareMethods.DottedColor();
            ColorOverlay.ChangeColorWithTime(tmpColor, 2000);

            tmrRefreshSourceLoc.Enabled = false;
            sbtnCreate.Focus();
            tmrRefreshSourceLoc.Enabled = false;
            if (theWS.MyMainFrmInterface.NewBackBoneWindow == null)
                return;
            // The drawing position is computed from the remembered source location, not from the
            // current lookup selection.
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.dmVector1.Position = KShareMethods.ConvertToADraw(LastSelectedSourceLocGuid, PositionDirection.Source, BackboneFlowDirection.VERTICAL);
            // The 0 ids carry the current lookup selections and the 1 ids carry the remembered
            // locations.
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.MDF0ID = SelectedSourceLocGuid;
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.MDF1ID = LastSelectedSourceLocGuid;
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.DST0ID = SelectedDestLocGuid;
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.DST1ID = LastSelectedDestLocGuid;
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.PCODE = beManufacturer.Text;
            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.Description = beDescription.Text;

            if(theWS.MyMainFrmInterface.NewBackBoneWindow != null)
            {
                theWS.MyMainFrmInterface.NewBackBoneWindow.MCableForm.ActiveSystem.LoadByPrimaryKey(lueFromSys.EditValue);
                theWS.MyMainFrmInterface.NewBackBoneWindow.MCableForm.ActiveDestinationSystem.LoadByPrimaryKey(lueToSys.EditValue);
            }
            

            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.InChargeMode = AldaVio.Graphical.DrawingObjects.MDFDrawObjCls.InChargeModeTypes.UnKnown;

            theWS.MyMainFrmInterface.NewBackBoneWindow.VDraw1.refresh();

            tmrRefreshSourceLoc.Enabled = false;
        }

        /// <summary>
        /// Defers the drawing refresh to the next tmrRefreshSourceLoc tick.
        /// </summary>
        private void gvLockCables_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            tmrRefreshSourceLoc.Enabled = true;
        }


    }
}
