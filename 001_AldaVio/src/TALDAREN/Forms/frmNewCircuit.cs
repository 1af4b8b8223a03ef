using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio;
using AldaVio.ProjectFile.DAL;
using AldaVio.Methods;
using AldaVio.Chart;
using AldaVio.Controls;
using AldaVio.VisioTools;
using AldaVio.Lumped;
using System.Drawing;
using System.Windows;
using System.IO;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Generics;

using EntitySpaces.Interfaces;
using AldaVio.Authentication;
using AldaVio.Cables.Design;
using Path = System.IO.Path;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using AldaVio.ES.Common;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using AldaVio.Interfaces;
using QWhale.Editor.Syntax.Comparers;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile;
using System.Linq;
using GlobalResources;
using LanguagesResources;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.ConductorsSchema.Bundled;
using AldaVio.Graphical;
using AldaVio.GlobalDataAccess.DataTransferObjects;
using AldaVio.ProjectFile.DataTransferObjects;
using AldaVio.TALDAREN.Services;
using CablesSag;
using CablesSag.Models.Experimental;
using AldaVio.TALDAREN.Helper_Classes;
using DevExpress.XtraEditors.Repository;
using AldaVio.TALDAREN.CFEs;

namespace AldaVio.TALDAREN.Forms
{
    public partial class frmNewCircuit : XtraForm, IGlobalDrawingSettingsChanged
    {
        private Workspace CFEWS;

        ProjectFile.DAL.CablesCollection cablescol;
        ProjectFile.DAL.CablesCollection tcablescol;
        ProjectFile.DAL.CustomersCollection custcol;

        private bool BrowseCables = false;
        
        private ProjectFile.DAL.Cables CableToImport = null;  
        private bool FirstAllInputsRefresh = true;

        private int TlinePCnt = 0;
        private int LLinesCnt = 0;
        private Color SpecialRowColor = Color.Bisque;
        private bool ImportAnImage = false;

        private Systems CFE2Import = null;
        private Systems SourceCFE = null;

        private Circuits CircuitToInsert = null;

        private FormModes fMode = FormModes.Insert;
        /// <summary>
        /// BusCount is how many conductors FormClosing copies into an "Auto" cable spec.
        /// </summary>
        private int BusCount = (int)PhasesSystemType.DefaultPhases;
        private bool FirstTime = false;

        private long FinderSearchedCFEId = 0;        
        private bool FinderFirstTimeInCableTable = false;

        /// <summary>
        /// DataLock Object.
        /// </summary>
        private LockCablesCollection lockCablesCol;

        private TALDARENSettings TALDARENSett;
        private CircuitFinderv1 circuitFinder1;
        /// <summary>
        /// The order of items matters: refreshStatusBar shows them in sequence and may stop early.
        /// </summary>
        private StatusItemCollection SIC = new StatusItemCollection();

        #region Designer Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private System.Windows.Forms.BindingSource bindingSource3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.BindingSource bindingSource4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.BindingSource bindingSource5;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private System.Windows.Forms.BindingSource bindingSource6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private System.Windows.Forms.BindingSource bindingSource7;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SimpleButton btnUpdateCircuitIn;
        private DevExpress.XtraEditors.SimpleButton btnMeasure;
        private evraTor.wcScrollableControl wcScrollableControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private vdPropertyGrid.vdPropertyGrid vdPropertyGrid1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private AldaVio.Graphical.GraphicalOverlay graphicalOverlay1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit chkSplit;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbThickness;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit6;
        private System.Windows.Forms.BindingSource bindingSource8;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private AldaVio.TALDAREN.UserControls.frmAddCFE frmAddCFE1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SpinEdit spinEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;

        #endregion

        #region CTOR

        public frmNewCircuit(Workspace ws, LockCablesCollection lockCablesCol)
        {
            // Both fields are assigned before InitializeComponent, so they are set before any
            // control is created.
            CFEWS = ws;
            this.lockCablesCol = lockCablesCol;

            cablescol = new ProjectFile.DAL.CablesCollection();
            tcablescol = new ProjectFile.DAL.CablesCollection();

            InitializeComponent();
        }

        public void RaiseHelp()
        {
            this.Help.ShowHelp(this);
        }

        /// <summary>
        /// This does not call the base method, so the HelpRequested event is not raised. Help is
        /// shown only through RaiseHelp.
        /// </summary>
        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
        }
        #endregion
   
        #region "Event Handlers"...

        /// <summary>
        /// Handles the Tick event of the Timer1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            statusLabel.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Shows the Status Bar Message.
        /// </summary>
        /// <param name="statusitem">The statusitem.</param>
        private void ShowStatusBarMessage(StatusItem statusitem)
        {
            // A null item clears the text but leaves the color and icons as they were.
            if (statusitem != null)
            {
                Color c = TranslateColor.ToWindows(statusitem.Color);
                CFEStatus.ForeColor = c;

                // Exactly one of the three icons is visible afterwards. Any severity other than
                // Warning or Error counts as OK.
                switch (statusitem.ErrorSeverity)
                {
                    case StatusSeverityLevel.Warning:
                        warning.Visibility = BarItemVisibility.Always;
                        error.Visibility = BarItemVisibility.Never;
                        OK.Visibility = BarItemVisibility.Never;
                        break;
                    case StatusSeverityLevel.Error:
                        error.Visibility = BarItemVisibility.Always;
                        warning.Visibility = BarItemVisibility.Never;
                        OK.Visibility = BarItemVisibility.Never;
                        break;
                    default:
                        OK.Visibility = BarItemVisibility.Always;
                        warning.Visibility = BarItemVisibility.Never;
                        error.Visibility = BarItemVisibility.Never;
                        break;
                }
                CFEStatus.Text = statusitem.Message;
            }
            else
            {
                CFEStatus.ResetText();
            }
        }

        /// <summary>
        /// Refreshes the CFE Status Panel.
        /// </summary>
        private void refreshStatusBar()
        {
            try
            {
                // Items are shown in collection order, each replacing the last. The loop stops
                // after the first item whose Continue is false, so that item stays displayed.
                // Exceptions are swallowed, leaving whatever was last shown.
                foreach (StatusItem statusitem in SIC)
                {
                    ShowStatusBarMessage(statusitem);
                    if (statusitem.Continue == false)
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Paint event of the System control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void System_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Only the clip rectangle is repainted, using the current system's color. The
                // brush is disposed when the block ends.
                using (SolidBrush b = new SolidBrush(Systems.Current.SystemColor))
                {
                    e.Graphics.FillRectangle(b, e.ClipRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prepares the form when it is loaded.
        /// </summary>
        private void LoadForm()
        {
            // Localizing comes first because it sets the title and captions before the mode logic
            // and layout run.
            LocalizeLanguage();
            dxValidationProvider1.ValidationFailed += dxValidationProvider1_ValidationFailed;
            FormModeLogic();
            SetLayoutTableMode(true);
        }

        /// <summary>
        /// Handles the selection change of the circuits tree.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Data.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void treeList1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                TreeList tl = (TreeList)sender;
                TreeListNode tln = tl.FocusedNode;

                // Without a focused node there is nothing to show.
                if (tln == null)
                    return;

                if (tln.Tag != null)
                {
                    ProjectFile.DataTransferObjects.CFEsTreeTag t = (ProjectFile.DataTransferObjects.CFEsTreeTag)tln.Tag;
                    this.Cursor = Cursors.WaitCursor;

                    // Tabs are disabled while a fresh CFEs2 panel is built for the selected CFE.
                    tlpControlTabs.Enabled = false;
                    CFEs2 cfes2 = new CFEs2(this.CFESetup, this.CFEWS);
                    Systems sys = Systems.ByPK(t.Id);
                    if (sys != null)
                    {
                        // This loads a new instance by key, so the property grid edits a separate
                        // object from sys. A load failure yields null.
                        Systems selectedSys = GetSystemsClone(sys.Key);
                        // A null status is replaced by an empty string before binding.
                        if (selectedSys.CFEStatus == null)
                            selectedSys.CFEStatus = "";
                        // An unset color falls back to the configured color for this SystemType.
                        // An entry with that name must exist.
                        if (selectedSys.SystemColor == System.Drawing.Color.Empty)
                            selectedSys.SystemColor = DefaultSet.Settings.CFEColors.Find(c => c.Name == selectedSys.SystemType).Color;
                        if (DefaultSet.Settings.CurrentSettings.AutoSectorLocate)
                        {
                            // Inputs and outputs are only loaded when empty, so lists already
                            // loaded are not reloaded.
                            if (selectedSys.Inputs.Count == 0)
                                selectedSys.GetInputs();
                            if (selectedSys.Outputs.Count == 0)
                                selectedSys.GetOutputs();
                            if (selectedSys.SystemType != "Switch")
                            {
                                switch (selectedSys.SystemType)
                                {
                                    case "In_Line":
                                        GlobalDataAccess.InputsCollection ic = selectedSys.Inputs.Clone() as GlobalDataAccess.InputsCollection;
                                        // Every input's sector is zoomed in turn, so the last
                                        // input with a sector decides the final view.
                                        foreach (Inputs i in ic)
                                        {
                                            SectorsCollection sc = new SectorsCollection();
                                            sc.Query.Where(sc.Query.UID == i.LID);
                                            sc.LoadAll();
                                            if (sc.Count > 0)
                                            {
                                                CFEWS.Zoomer.ZoomToFit(sc[0].GetSectorGeometry(CFEWS));
                                            }
                                        }
                                        break;
                                    case "Source":
                                    case "Power_Source":
                                        GlobalDataAccess.OutputsCollection oc = selectedSys.Outputs.Clone() as GlobalDataAccess.OutputsCollection;
                                        // Sources zoom only to the sector of their first output.
                                        if (oc.Count > 0)
                                        {
                                            SectorsCollection sc = new SectorsCollection();
                                            sc.Query.Where(sc.Query.UID == selectedSys.Outputs[0].LID);
                                            sc.LoadAll();
                                            if (sc.Count > 0)
                                            {
                                                CFEWS.Zoomer.ZoomToFit(sc[0].GetSectorGeometry(CFEWS));
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Zoom to the geometry of the switch
                                CFEWS.Zoomer.ZoomToFit(CFEWS.CurrentWorkingLayer.FindEntityByHandle(sys.UID));
                            }
                        }
                        cfes2.CFESetup.EnableNode = false;
                        Circuits cct = new Circuits();
                        cct.Query.Where(cct.Query.CircuitUID == selectedSys.CircuitUID);
                        cct.LoadAll();
                        // The clone, not the record from ByPK, is what the property grid edits.
                        cfes2.CFEsProps.SelectedObject = selectedSys;

                        tlpControlTabs.Controls.Add(cfes2);
                        cfes2.Dock = DockStyle.Fill;
                        // The old handle is kept so the setup panel can refer back to the drawing
                        // entity.
                        cfes2.CFESetup.OldEntityHandle = selectedSys.UID;
                        cfes2.Visible = true;
                        cfes2.BringToFront();
                    }
                    this.Cursor = Cursors.Default;
                }
                // Focus returns to the cables grid even when the node has no tag.
                cablesCollectionShaper1.grdCables.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the FormClosing event of the frmNewCircuit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void frmNewCircuit_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Prefer the circuit focused in the finder. If the finder has none (Validating clears
            // it after copying it here), keep the circuit captured earlier, so closing after
            // leaving the finder still sees that circuit.
            CircuitToInsert = circuitFinder1.focussed_circuit ?? CircuitToInsert;

            // An "Auto" cable spec takes its first BusCount conductors, by index, from the
            // conductor bound to gridControl1. ConductorsDataList must hold at least BusCount
            // entries, and the spec object must accept that many indexes.
            if (CircuitToInsert != null && CircuitToInsert.CircuitCableSpecType == "Auto")
            {
                Conductor gc = gridControl1.DataSource as Conductor;
                for (int i = 0; i < BusCount; i++)
                {
                    CircuitToInsert.CircuitCableSpecObject[i] = gc.ConductorsDataList[i];
                }
            }

            try
            {
                // Systems and Circuits are referenced through the type name, so these events
                // outlive the form. Removing the handlers here keeps them from running against a
                // closed form and lets the form be collected. Removal works with a new delegate
                // because it matches on target and method.
                Systems.PropertyChanged -= new PropertyChangedEventHandler(Systems_PropertyChanged);
                Circuits.PropertyChanged -= new PropertyChangedEventHandler(Circuits_PropertyChanged);


                // Each link in the chain may be null, and the table handlers are only attached
                // when the tree is bound to a DataTable, so they are only removed in that case.
                if (circuitFinder1 != null)
                    if (circuitFinder1.circuitsTree != null)
                        if (circuitFinder1.circuitsTree.DataSource != null)
                            if (circuitFinder1.circuitsTree.DataSource is DataTable)
                            {
                                DataTable dt = circuitFinder1.circuitsTree.DataSource as DataTable;
                                dt.ColumnChanged -= new DataColumnChangeEventHandler(dt_ColumnChanged);
                                dt.TableNewRow -= new DataTableNewRowEventHandler(dt_TableNewRow);
                            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the CloseUp event of the circuit type combo.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxEdit1_CloseUp(object sender, EventArgs e)
        {
            // Matching is case-insensitive. cctType is stored in lower case, and a choice other
            // than CircuitType[1] or [2] leaves it unchanged.
            if (comboCircuitType.Text.ToLower() == GlobalCodes.CircuitType[2].ToLower())
            {
                // init cct type to ctt if this is a new circuit
                // no need to init ctt (builtup) if this is an existing circuit just added and editted

                GlobalCodes.cctType = GlobalCodes.CircuitType[2].ToLower();
            }
            if (comboCircuitType.Text.ToLower() == GlobalCodes.CircuitType[1].ToLower())
            {
                GlobalCodes.cctType = GlobalCodes.CircuitType[1].ToLower();
            }
        }

        #endregion //#end.Event Handlers...
        
        #region "Methods"...
        
        /// <summary>
        /// Gets or sets the Source CFE Item.
        /// </summary>
        /// <value>The source CFE item.</value>
        public Systems SourceCFEItem { get; set; }

        /// <summary>
        /// Gets or sets the Destination CFE Item.
        /// </summary>
        /// <value>The destination CFE item.</value>
        public Systems DestinationCFEItem { get; set; }

        /// <summary>
        /// Gets or sets the circuit to edit.
        /// </summary>
        /// <value>The circuit to edit.</value>
        public Circuits CircuitToEdit { get; set; }
        
        /// <summary>
        /// Gets or sets the form mode.  
        /// Specifies what mode we will run the frmTALDAREN in.
        /// </summary>
        /// <value>The form mode.</value>
        public FormModes FormMode { get; set; }
                    
        /// <summary>
        /// Localizes the language.
        /// </summary>
        private void LocalizeLanguage()
        {
            // In edit state the title uses CircuitToEdit.CircuitName, so CircuitToEdit must be set
            // before the form loads in that state.
            this.Text = ASEditorState.Current == (int)ASEditorStates.Edit ? string.Concat(LanguagesDAL7.MessagesFunctions.GetMessageText("TransMsg", "EditCircuit="), ": [" + CircuitToEdit.CircuitName + "]") : TransMsg.NewCircuit;
            SetGLang();
        }

        #region Language...
        private void SetGLang()
        {
            labelControl2.Text = TransMsg.lblFormat;
            lblType.Text = TransMsg.lblCircuitType;
            SystemId.Text = TransMsg.mnTreeItemProps;
            xtraTabPage1.Text = TransMsg.tpCables;
            xtraTabPage2.Text = TransMsg.MsgTapOnCableImg;
            grpColorOptions.Text = TransMsg.grpColorOptions;
            grpBusType.Text = TransMsg.grpBusType;
            rdoSecondary.Text = TransMsg.rdoSecondary;
            rdoPrimary.Text = TransMsg.rdoPrimary;
            btnOk.Text = TransMsg.btnOk;
            btnMeasure.Text = TransMsg.btnMeasure;
            btnEdit.Text = TransMsg.btnEdit;
            btnCancel.Text = TransMsg.btnCancel;
            btnUpdateCircuitIn.Text = TransMsg.lblUpdateCircuitIn;
            cmbThickness.Text = TransMsg.lblThickness;

            chkSplit.Text = TransMsg.btnSplit;
            btnOk.Text = TransMsg.btnOk;
            lbNoDesig.Text = TransMsg.lbNoDesig;
        }
        #endregion

        /// <summary>
        /// Gets/Sets The Next Number
        /// </summary>
        /// <value>The next number.</value>
        private long NextNumber
        {
            get; set;
        }

        /// <summary>
        /// Sets the layout table mode.
        /// </summary>
        /// <param name="tolerance">if set to <c>true</c> [tolerance].</param>
        private void SetLayoutTableMode(bool tolerance)
        {
        }
        #endregion  // #end.Methods

        #region Global Drawing Settings Changed - For Circuit Changes Only...

        /// <summary>
        /// CMSs the settings changed.
        /// </summary>
        public void SettingsChanged()
        {
            try
            {
                // A failure keeps the previous settings and only reports the message.
                TALDARENSett = TALDARENSettings.Current;
            }
            catch (Exception es)
            {
                ModernMessageBox.Show(GlobalMessages.DSesStgsUpdate + es.Message);
            }
        }
        #endregion

        #region Other Logic - Make Changes Only to TALDAREN !...
        /// <summary>
        /// This returns a newly loaded entity for the key, or null if loading throws.
        /// </summary>
        private ProjectFile.DAL.Systems GetSystemsClone(Guid k)
        {
            ProjectFile.DAL.Systems sys;
            try
            {
                ProjectFile.DAL.Systems s = new ProjectFile.DAL.Systems();
                s.LoadByPrimaryKey(k);

                sys = s;
            }
            catch
            {
                sys = null;
            }
            return sys;

        }

        /// <summary>
        /// The copy is taken from Lists.CFEsDataSource by sys.Key. Any failure, including a missing
        /// key, yields null.
        /// </summary>
        private GlobalDataAccess.InputsCollection GetInputs(ProjectFile.DAL.Systems sys)
        {
            GlobalDataAccess.InputsCollection iscol;
            try
            {
                iscol = Lists.CFEsDataSource[sys.Key].Inputs.Clone() as GlobalDataAccess.InputsCollection;
            }
            catch
            {
                iscol = null;
            }

            return iscol;
        }

        private GlobalDataAccess.OutputsCollection GetOutputs(ProjectFile.DAL.Systems sys)
        {
            GlobalDataAccess.OutputsCollection ospcol;
            try
            {
                ospcol = Lists.CFEsDataSource[sys.Key].Outputs.Clone() as GlobalDataAccess.OutputsCollection;
            }
            catch
            {
                ospcol = null;
            }

            return ospcol;
        }

        private void UpdateCircuitsScheme(ProjectFile.DAL.Systems sys)
        {
            // Only SystemsType[1], compared case-insensitively, sets the call scheme, and it uses
            // CFE1Name.
            if (sys.SystemType.ToLower() == GlobalCodes.SystemsType[1].ToLower()) // Or Any Other Sources !...
            {
                circuitFinder1.CircuitCallSchemeID = sys.CFE1Name;
            }

        }

        private void UpdateCircuitsCodeScheme(ProjectFile.DAL.Systems sys)
        {
            // Only SystemsType[9] sets the casting code, and it uses CFE2Name.
            if (sys.SystemType.ToLower() == GlobalCodes.SystemsType[9].ToLower()) // Or Any Other Sources !...
            {
                circuitFinder1.CircuitCastingCodeID = sys.CFE2Name;
            }

        }
        private void systemGLayerDesc_TextChanged(object sender, EventArgs e)
        {
            // Text is only stored while the editor has focus. Text set by binding or by code while
            // the editor is unfocused does not mark the layer as "User Defined".
            if (sender is MyMemoEdit)
            {
                MyMemoEdit gLE = sender as MyMemoEdit;
                if (gLE.Focused)
                {
                    Systems.Current.GLayerDesc = gLE.Text;
                    Systems.Current.GLayerSource = "User Defined";
                }
            }
            else if (sender is MyComboBoxEdit)
            {
                MyComboBoxEdit gLE = sender as MyComboBoxEdit;

                if (gLE.Focused)
                {
                    Systems.Current.GLayerDesc = gLE.Text;
                    Systems.Current.GLayerSource = "User Defined";
                }
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chblayerEnabled control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chblayerEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (!Systems.Current.Protected)
            {
                CheckEdit ck = sender as CheckEdit;
                // The check box is passed on as the sender, so the shared handler reads its
                // Checked value rather than chblayerEnabled.
                this.lookUpEdit_SelectedIndexChanged(ck, e);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lookUpEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void lookUpEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Protected systems ignore layer edits entirely.
            if (!Systems.Current.Protected)
            {
                CheckEdit ck = null;
                GridLookUpEdit lk = null;

                // A CheckEdit sender supplies the enabled state, and a GridLookUpEdit sender
                // supplies the layer id. A missing value falls back to chblayerEnabled or
                // systemGLayerName.
                if (sender is CheckEdit)
                {
                    ck = sender as CheckEdit;
                }
                if (sender is GridLookUpEdit)
                {
                    lk = sender as GridLookUpEdit;
                }

                Systems.Current.LayerIsEnabled = ck != null ? ck.Checked : chblayerEnabled.Checked;
                // GLayerEnabled is inverted from the check box: 0 when checked, 1 when unchecked.
                // Only the 0 case looks up a GIS layer.
                Systems.Current.GLayerEnabled = (ck != null ? ck.Checked : chblayerEnabled.Checked) ? 0 : 1;
                if (Systems.Current.GLayerEnabled == 0)
                {
                    Systems.Current.GLayerSource = "Gis";
                    GisDQ2 gis = new GisDQ2();
                    // The layer id comes from the sending GridLookUpEdit, or else from
                    // systemGLayerName. Its EditValue must be a non-null value whose text parses
                    // as an int, or int.Parse throws.
                    gis.Query.Where(gis.Query.Id.Equal(int.Parse((lk != null ? lk.EditValue : systemGLayerName.EditValue).ToString())));
                    gis.LoadAll();
                    systemGLayerDesc.Text = gis.LayerDesc;
                    // Calling the TextChanged handler directly only copies the text when
                    // systemGLayerDesc has focus. If it does, GLayerSource becomes "User Defined"
                    // and overrides the "Gis" set above.
                    systemGLayerDesc_TextChanged(systemGLayerDesc, e);
                }
                // Passing false refreshes the bound values only; the binding's schema is treated
                // as unchanged.
                systemsBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the systemGLayerName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void systemGLayerName_SelectedValueChanged(object sender, EventArgs e)
        {
            // The sender is replaced by systemGLayerName so the shared handler reads the layer id
            // from it.
            this.lookUpEdit_SelectedIndexChanged(systemGLayerName,e);
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the systemGLayerType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void systemGLayerType_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Freezes the Panel Items such as Configuration And Options Panels.
        /// </summary>
        private void freezingPnlItems()
        {
            // Both radio buttons are enabled only when Type is "BUS". This uses Type, not
            // SystemType, which the switch below uses.
            rdoSecondary.Enabled = Systems.Current.Type.ToUpper() == "BUS";
            rdoPrimary.Enabled = Systems.Current.Type.ToUpper() == "BUS";

            switch (Systems.Current.SystemType.ToLower())
            {
                case "bus":
                    // A bus always starts from color option 0.
                    Systems.Current.BusColorOption = 0;

                    break;
                case "ltline":
                    // These columns are only made visible here; other types leave their visibility
                    // unchanged.
                    ConductorCol.Visible = true;
                    HTMethodCol.Visible = true;
                    DBMethodCol.Visible = true;
                    TypeOfSag.Visible = true;
                    TypeOfSaggedLine.Visible = true;
                    colepLength.Visible = true;
                    txtepLength.Visible = true;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkPostionFlipped control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkPostionFlipped_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the System Choices to the Editor.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindSystemChoices(object sender, EventArgs e)
        {
            AddChoice.BindChoices(GlobalCodes.AddChoicesCollections.Objects.Catenary, this.repositoryItemRadioGroup1, TALDARENSett.DefaultSettings.stgListingSource);

            // With no CFE colors configured, defaults are created. Otherwise they are reloaded
            // from settings. A load failure only shows a message and carries on with the colors
            // already held.
            if (DefaultSet.Settings.CFEColors.Count == 0)
                DefaultSet.Settings.CFEColors.CreateDefaultCFE();
            else
            {
                // Load CFE Colors From Settings
                try
                {
                    DefaultSet.Set.LoadCFEColorsFromSettings();
                }
                catch
                {
                    MessageBox.Show(LanguagesDAL7.MessagesFunctions.GetMessageText("GlobalMessages", "LoadingConfigSettingsCFEColorsSettingsAreNeeded="), "CFE Color Setting...");
                }
            }

            // Find needs a color entry whose Name equals SystemType exactly; with no match,
            // reading Color throws.
            Systems.Current.SystemColor = DefaultSet.Settings.CFEColors.Find(c => c.Name == Systems.Current.SystemType).Color;
            // The circuit link is copied from the stored record with the same UID, so Current must
            // already be saved under that UID.
            ProjectFile.DAL.Systems sys = Systems.ByPK(Systems.Current.UID);
            Systems.Current.CircuitUID = sys.CircuitUID;
            Systems.Current.CircuitPKVersion = sys.CircuitPKVersion;

            // Defaults are applied first; the type-specific steps below then adjust them.
            this.DefaultInputOutputs();
            switch (Systems.Current.SystemType.ToLower())
            {
                case "bus":
                case "in_line":
                    CombineSystemTypes();

                    // This compares against GlobalCodes.cctType, which the circuit type combo sets
                    // in lower case. Only CircuitType[1] with exactly one input, or exactly one
                    // output, triggers getAddedItem.
                    if (Systems.Current.Inputs.Count == 1 && GlobalCodes.cctType == GlobalCodes.CircuitType[1].ToLower())
                        Systems.Current.Inputs.getAddedItem();

                    if (Systems.Current.Outputs.Count == 1 && GlobalCodes.cctType == GlobalCodes.CircuitType[1].ToLower())
                        Systems.Current.Outputs.getAddedItem();

                    break;
                case "power_source":
                case "source":
                    // With no inputs, the cable type and CET fields are blanked and zeroed so
                    // values from a previously shown CFE do not stay on screen.
                    if (this.inputsBindingSource.List.Count > 0)
                    {
                        Inputs inp = (Inputs)inputsBindingSource.Current;
                        inputOutputFlowPort1.InputsList.Text = inp.GetOption("CableType").ToString();
                        this.inp_cet1.Value = inp.CET1;
                        this.inp_cet2.Value = inp.CET2;
                        this.inp_cet3.Value = inp.CET3;
                    }
                    else
                    {
                        inputOutputFlowPort1.InputsList.Text = "";
                        inp_cet1.Value = 0;
                        inp_cet2.Value = 0;
                        inp_cet3.Value = 0;
                    }
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Sets the CFE props.
        /// </summary>
        private void SetCFEProps()
        {
            // Nothing is recorded while a movement is in progress, so FirstTime stays as it was.
            if (MovementInProgress)
                return;
            FirstTime = true;
        }

        /// <summary>
        /// The result comes from Lists.CFEsDataSource by sys.Key. Any exception yields null.
        /// </summary>
        private GlobalDataAccess.OutputsCollection CloneOutputs(GlobalDataAccess.OutputsCollection outputs, ProjectFile.DAL.Systems sys)
        {
            GlobalDataAccess.OutputsCollection ospcol;
            try
            {
                ospcol = Lists.CFEsDataSource[sys.Key].Outputs.Clone() as GlobalDataAccess.OutputsCollection;
            }
            catch
            {
                ospcol = null;
            }
            return ospcol;
        }

        private GlobalDataAccess.InputsCollection CloneInputs(GlobalDataAccess.InputsCollection inputs, ProjectFile.DAL.Systems sys)
        {
            GlobalDataAccess.InputsCollection iscol;
            try
            {
                iscol = Lists.CFEsDataSource[sys.Key].Inputs.Clone() as GlobalDataAccess.InputsCollection;
            }
            catch
            {
                iscol = null;
            }
            return iscol;
        }
        #endregion

        #region Other Funcs...

        /// <summary>
        /// Assigns the name of the system.
        /// </summary>
        private void AssignSysName()
        {
            try
            {
                Systems.Current.SystemColor = Systems.Current.SystemColor;
                // Cable types that are not listed leave SysName unchanged. Any exception is
                // swallowed, and SysName keeps its previous value.
                switch (Cables.Current.CableType)
                {
                    case CablesTypesEnum.SourceCFE:
                        {
                            // The first CFE of a kind has no type prefix and ends in "1". Later
                            // ones take the type prefix and the list count plus one. For example,
                            // with 3 systems listed this gives "SO_" + SourceCFENumber + "4".
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.SourceCFENumber + "1" : "SO_" + string.Format(GlobalCodes.SourceCFENumber + "{0}", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.ProtectiveCFE:
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.ProtectiveCFENumber + "1" : "PS_" + string.Format(GlobalCodes.ProtectiveCFENumber + "{0}", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.PowerSourceCFE:
                        {
                            // Power sources start at "0", not "1". Later ones still use count plus
                            // one, so with 2 listed the next is "PSrc_" + PowerSourceCFENumber +
                            // "3".
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.PowerSourceCFENumber + "0" : "PSrc_" + string.Format(GlobalCodes.PowerSourceCFENumber + "{0}", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.InlineCFE:
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.InlineCFENumber + "1" : "IO_" + string.Format(GlobalCodes.InlineCFENumber + "{0}", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.BusCFE:
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.BusCFENumber + "1" : "BS_" + string.Format(GlobalCodes.BusCFENumber + "{0}", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.EquipmentCFE:
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.EquipmentCFENumber + "1" : "EQ_" + string.Format(GlobalCodes.EquipmentCFENumber + "{0}", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.SwitchCFE:
                        {
                            // Switch names end in "s", section names in "x", connection names in
                            // "c" and tap names in "$". Connection and tap names have no
                            // GlobalCodes number.
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.SwitchCFENumber + "1s" : "SW_" + string.Format(GlobalCodes.SwitchCFENumber + "{0}s", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.SectionCFE:
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? GlobalCodes.SectionCFENumber + "x" : "SC_" + string.Format(GlobalCodes.SectionCFENumber + "{0}x", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.ConnectionCFE:
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? "1c" : "CO_" + string.Format("{0}c", systemsBindingSource.List.Count + 1);
                        }
                        break;
                    case CablesTypesEnum.TapCFE:  // was Splitting CFE
                        {
                            Systems.Current.SysName = systemsBindingSource.List.Count == 0 ? "1$" : "SP_" + string.Format("{0}$", systemsBindingSource.List.Count + 1);
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region
        /// <summary>
        /// Handles the FormClosed event of the frmNewCircuit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void frmNewCircuit_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #endregion

        #region
        /// <summary>
        /// Handles the ButtonClick event of the refreshCables control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> instance containing the event data.</param>
        private void refreshCables_Click(object sender, ButtonPressedEventArgs e)
        {
            // The layer is marked enabled before rebinding from the destination.
            chblayerEnabled.Checked = true;
            BindFromDestination();
        }

        /// <summary>
        /// Requests a circuit id for a circuit that has no label yet.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> instance containing the event data.</param>
        private void newCircuitName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A circuit id is only requested when the focused circuit has an empty label. A
            // circuit that already has a label is left as it is.
            CircuitToInsert = circuitFinder1.focussed_circuit;
            if (CircuitToInsert.CircuitLabel != "")
            {
                return;
            }
            else
            {
                // The finder's request is made with this CFE as the source, so the proxy is set
                // first.
                Proxy.Instance.SourceCFEItem = Systems.Current;
                circuitFinder1.newCircuitName_RequestCircuitId(CircuitToInsert, (int)ObjectMode.Display);
            }
        }

        /// <summary>
        /// This moves the focused circuit into CircuitToInsert and clears it in the finder. It
        /// never cancels, so focus can always leave the finder.
        /// </summary>
        private void circuitFinder1_Validating(object sender, CancelEventArgs e)
        {
            // FormClosing relies on this hand-off through its "?? CircuitToInsert" fallback.
            CircuitToInsert = circuitFinder1.focussed_circuit;
            circuitFinder1.focussed_circuit = null;
            e.Cancel = false;
        }

        /// <summary>
        /// Handles the RowUpdated event of the systemsDAL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void systemsDAL_RowUpdated(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
