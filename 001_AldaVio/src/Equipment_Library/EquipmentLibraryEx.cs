using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;

using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Professional.Constants;
using VectorDraw.FormulaHelper;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;
using VectorDraw.Menu;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.ControlUtilities;
using VectorDraw.Professional.Tools;
using VectorDraw.Professional.vdPrimaries;
using VDrawBaseControl;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.TextUtilities;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Professional.Utilities;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DataProcessing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraWizard;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using GlobalDAL;

using ICSharpCode.SharpZipLib.Zip;







using AldaVio;
using AldaVio.BodyProviders;
using AldaVio.Enums;
using AldaVio.Equipment_Library;
using AldaVio.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.GroupMarkers;
using AldaVio.Interfaces;
using AldaVio.Markers;
using AldaVio.MechanicalProviders;
using AldaVio.PortProviders;
using AldaVio.ProjectFile.DAL;
using AldaVio.Properties;
using AldaVio.Tools;

namespace AldaVio.Equipment_Library
{
  public partial class EquipmentLibraryEx : DevExpress.XtraBars.Ribbon.RibbonForm, IGlobalDrawingSettingsChanged, IEquipmentLib
  {
    public GlobalDataAccess.EquipmentCollection CurrentEquipmentCol { get; set; }
    public GlobalDataAccess.EquipmentCollection CurrentCommunityEquipCol { get; set; }
    public GlobalDataAccess.ManufacturersCollection CurrentManufacturersCol { get; set; }
    public GlobalDataAccess.ManufacturersCollection CurrentCommunityManufacturersCol { get; set; }
    public GlobalDataAccess.InputsCollection CurrentInputsCol { get; set; }
    public GlobalDataAccess.OutputsCollection CurrentOutputsCol { get; set; }

    public bool FreezeSelectionPreviewUpdates { get; private set; } = false;
    public bool isSelectionModifying { get; private set; } = false;

    public MarkerList MarkersList { get; private set; }
    public BodyList BodiesList { get; set; }
    public InputPortsList InputPortList { get; set; }
    public OutputPortsList OutputPortList { get; set; }
    public MechanicalStencilsList MechanicalStencilsList { get; set; }
    public InputGroupMarkerList InputsGroupMarkersList { get; set; }
    public OutputGroupMarkerList OutputsGroupMarkersList { get; set; }

    public BindingList<StockShapesInfo> blStockShapeInfos { get; set; } = new BindingList<StockShapesInfo>();
    public BindingList<ShapeFileInfo> blJacks { get; set; } = new BindingList<ShapeFileInfo>();
    public BindingList<ShapeFileInfo> blShapes { get; set; } = new BindingList<ShapeFileInfo>();
    public BindingList<MechanicalStencilInfo> blMechStencil { get; set; } = new BindingList<MechanicalStencilInfo>();

    public EquipmentLibraryEditModes EditMode { get; set; } = EquipmentLibraryEditModes.Invalid;

    public bool IsMultiCopy { get; set; } = false;
    public vdInsert FinishedEditedInsert { get; set; } = null;
    public bool FreezeShapesUpdates { get; set; } = false;
    public GlobalDataAccess.Equipment EquipmentToEdit { get; set; } = null;
    public GlobalDataAccess.InputsCollection InputsToEdit { get; set; } = null;
    public GlobalDataAccess.OutputsCollection OutputsToEdit { get; set; } = null;
    public bool FreezePreviewUpdates { get; set; } = false;
    public Systems SysInfoToEdit { get; set; } = null;

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }

    protected override void OnHelpRequested(HelpEventArgs hevent)
    {
      // Only the first tab has a help topic. On any other tab this handler shows nothing.
      if(xtraTabControl2.SelectedTabPageIndex == 0)
        HelpServices.ShowTopic("DraggingClassesIntoProject");
    }

    public EquipmentLibraryEx(Workspace ws)
    {
      //Constructor
      workspace = ws;
      // The designer controls must exist before the grids below are bound.
      InitializeComponent();
      // This replaces the Invalid default, so the form always starts in Standard mode.
      EditMode = EquipmentLibraryEditModes.Standard;

      CurrentManufacturersCol = new GlobalDataAccess.ManufacturersCollection();
      CurrentManufacturersCol.LoadAll();
      CurrentEquipmentCol = new GlobalDataAccess.EquipmentCollection();
      CurrentEquipmentCol.LoadAll();
      gridControl1.DataSource = CurrentManufacturersCol;
      gridControl2.DataSource = CurrentEquipmentCol;
      // This runs after the data sources are set because the rebind reads the focused row of
      // gridView2.
      RebindSigsAndConns();
    }

    public void RebindSigsAndConns()
    {
      // If gridView2 has no focused row, or that row is not an Equipment, EquipmentToEdit becomes
      // null and no query runs.
      EquipmentToEdit = gridView2.GetFocusedRow() as GlobalDataAccess.Equipment;
      // New collections are made on every call, so when no equipment row is focused the input and
      // output grids show empty lists rather than the previous equipment's rows.
      CurrentInputsCol = new GlobalDataAccess.InputsCollection();
      CurrentOutputsCol = new GlobalDataAccess.OutputsCollection();
      if (EquipmentToEdit != null)
      {
        // Inputs filter on FKEquip while outputs filter on FkEquipment. Both are sorted by
        // DisplayOrder ascending, so each grid lists its rows in display order.
        CurrentInputsCol.Query.Where(CurrentInputsCol.Query.FKEquip == EquipmentToEdit.EquipmentGUID);
        CurrentInputsCol.Query.OrderBy(CurrentInputsCol.Query.DisplayOrder, esOrderByDirection.Ascending);
        CurrentInputsCol.Query.Load();
        CurrentOutputsCol.Query.Where(CurrentOutputsCol.Query.FkEquipment == EquipmentToEdit.EquipmentGUID);
        CurrentOutputsCol.Query.OrderBy(CurrentOutputsCol.Query.DisplayOrder, esOrderByDirection.Ascending);
        CurrentOutputsCol.Query.Load();
      }
      // The edit properties and the grids share the same collection instances, so changes made in
      // the grids are visible through InputsToEdit and OutputsToEdit.
      InputsToEdit = CurrentInputsCol;
      OutputsToEdit = CurrentOutputsCol;
      gridControl3.DataSource = CurrentInputsCol;
      gridControl4.DataSource = CurrentOutputsCol;
    }
  }
}
