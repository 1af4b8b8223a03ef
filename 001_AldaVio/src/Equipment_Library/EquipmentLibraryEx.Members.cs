using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.Gallery;

using ES = EntitySpaces.DynamicQuery;

using DevExpress.XtraBars.Navigation;

using AldaVio.MechanicalProviders;
using AldaVio.BodyProviders;
using AldaVio.GroupMarkers;
using AldaVio.Markers;
using AldaVio.PortProviders;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using DevExpress.XtraTreeList;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraReports.UI;
using VistaDB;
using DevExpress.Utils.Svg;
using DevExpress.Utils.Extensions;
using DevExpress.Data.Filtering.Exceptions;
using VectorDraw.Professional.vdObjects;
using System.Text;

namespace AldaVio.Equipment_Library
{
  public partial class EquipmentLibraryEx : DevExpress.XtraBars.Ribbon.RibbonForm,
                                    AldaVio.Interfaces.IGlobalDrawingSettingsChanged, IEquipmentLib
  {
    #region ::  Members and Properties ::

    #region :: Members ::

    /// <summary>
    /// Because this field is static, it holds one reference for the whole type rather than one per
    /// open window, so every instance reads and writes the same slot.
    /// </summary>
    internal static EquipmentLibraryEx
      instance;

    private Workspace
      workspace;
            
    private int
      currentIndex,
      previousIndex;

    private AldaVio.GlobalDataAccess.EquipmentQuery
      equipmentQuery;

    private System.Text.StringBuilder
      messageBuilder;

    private bool
      isLoading;

    private System.ComponentModel.BackgroundWorker
      loadWorker,
      saveWorker;

    private bool
      isDirty;
    private int
      progressValue;
    private EquipmentLibraryHelpers
      helpers;
    private string
      searchText,
      filterText,
      statusText,
      selectedManufacturer,
      selectedModel;

    private GALVAVIK.Controls.RepositoryItemGALVAVIKColorEditEx
      colorEditRepositoryItem;
    private AldaVio.GlobalDataAccess.EquipmentCollection
      equipmentCollection;
    private AldaVio.GlobalDataAccess.EquipmentCollection
      filteredEquipmentCollection;
    private AldaVio.GlobalDataAccess.ManufacturersCollection
      manufacturers,
      allManufacturers;
    private AldaVio.GlobalDataAccess.InputsCollection
      inputs;
    private AldaVio.GlobalDataAccess.OutputsCollection
      outputs;

    private bool
      isInitialized,
      isRefreshing;

    private AldaVio.Markers.MarkerList
      markerList;
    private AldaVio.BodyProviders.BodyList
      bodyList;
    private AldaVio.PortProviders.InputPortsList
      inputPortsList;
    private AldaVio.PortProviders.OutputPortsList
      outputPortsList;
    private AldaVio.MechanicalProviders.MechanicalStencilsList
      mechanicalStencilsList;
    private AldaVio.GroupMarkers.InputGroupMarkerList
      inputGroupMarkerList;
    private AldaVio.GroupMarkers.OutputGroupMarkerList
      outputGroupMarkerList;

    private System.ComponentModel.BindingList<StockShapesInfo>
      stockShapes;
    private System.ComponentModel.BindingList<ShapeFileInfo>
      inputShapeFiles,
      outputShapeFiles;
    private System.ComponentModel.BindingList<MechanicalStencilInfo>
      mechanicalStencils;

    private EquipmentLibraryEx.EquipmentLibraryEditModes
      editMode;

    private bool
      isEditing;

    private VectorDraw.Professional.vdFigures.vdInsert
      previewInsert;
    private bool
      isPreviewUpdating;
    private AldaVio.GlobalDataAccess.Equipment
      currentEquipment;
    private AldaVio.GlobalDataAccess.InputsCollection
      currentInputs;
    private AldaVio.GlobalDataAccess.OutputsCollection
      currentOutputs;
    private bool
      isEditButtonClicked;
    private AldaVio.ProjectFile.DAL.Systems
      systems;
    /// <summary>
    /// InitializeComponent creates this container first, before any grid, layout item or button, so
    /// it exists before anything could be registered with it.
    /// </summary>
    private System.ComponentModel.IContainer
      components;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar
      ribbonStatusBar;
    private DevExpress.XtraBars.Ribbon.RibbonPage
      ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonControl
      ribbonControl;
    /// <summary>
    /// This is the only host of the library's four grids and its button, docked to fill the tab
    /// page. Each control is added to its Controls before a layout item claims it. The whole tree
    /// is built between the form's SuspendLayout and ResumeLayout(false), so adding items causes no
    /// relayout along the way. The false also skips an immediate layout pass at the end.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl
      layoutControl1;
    private VectorDraw.Professional.Control.VectorDrawBaseControl
      vectorDrawBaseControl1;
    private DevExpress.XtraBars.Navigation.NavigationFrame
      navigationFrame1;
    private DevExpress.XtraBars.Navigation.NavigationPage
      navigationPage1;
    /// <summary>
    /// This is the root group of layoutControl1. Its border and caption are hidden, so the grids
    /// sit directly in the tab page without a frame. The item positions below form two rows of 800
    /// pixels each. The top row is 300 + 500 and the bottom row is 400 + 400.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup1;
    /// <summary>
    /// This item holds the manufacturers grid at (0, 0), 300 wide and 260 tall, with its caption
    /// above the grid. Its width of 300 is the x at which layoutControlItem2 starts. Changing one
    /// means moving the other by the same amount, or the two overlap or leave a gap.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem1;
    /// <summary>
    /// This item holds the equipment grid at x = 300, right after the 300-wide manufacturers item,
    /// and is 500 wide. The top row therefore ends at 800. Its height of 260 must match
    /// layoutControlItem1, because the second row starts at y = 260.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem2;
    private DevExpress.XtraLayout.SplitterItem
      splitterItem1;
    private DevExpress.XtraBars.Navigation.NavigationPage
      navigationPage2;
    private DevExpress.XtraBars.Ribbon.RibbonPage
      ribbonPage2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonPage
      ribbonPage3;
    private DevExpress.XtraLayout.LayoutControl
      layoutControl2;
    private DevExpress.XtraVerticalGrid.VGridControl
      vGridControl1;
    /// <summary>
    /// This grid shows the manufacturers. Its view shows only the declared columns ManufacturerName
    /// and ManufacturerID, because automatic column creation is turned off. Renaming either
    /// property in the bound rows leaves that column empty instead of adding a new one.
    /// </summary>
    private DevExpress.XtraGrid.GridControl
      gridControl1;
    /// <summary>
    /// Automatic column population is off here. Only gridColumn1 and gridColumn2 appear, and their
    /// FieldName strings must match the property names of the bound manufacturer rows exactly.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView
      gridView1;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup2;
    /// <summary>
    /// This item holds the inputs grid on the second row at (0, 260), 400 wide and 220 tall. Its y
    /// of 260 is the height of the top row. Its bottom at 260 + 220 = 480 is where the button item
    /// starts.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem3;
    /// <summary>
    /// This item holds the outputs grid at (400, 260), right after the 400-wide inputs item. Its
    /// height must stay 220 like layoutControlItem3, or the button at y = 480 no longer sits flush
    /// under both grids.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem4;
    private DevExpress.XtraBars.Navigation.NavigationPage
      navigationPage3;
    private DevExpress.XtraBars.BarStaticItem
      barStaticItem1;
    private DevExpress.XtraLayout.LayoutControl
      layoutControl3;
    /// <summary>
    /// This grid shows the equipment. Its view shows only EquipmentName, EquipmentDescription and
    /// EquipmentType, and its focused row drives what the inputs and outputs grids are rebound to.
    /// </summary>
    private DevExpress.XtraGrid.GridControl
      gridControl2;
    /// <summary>
    /// The FocusedRowChanged handler on this view calls RebindSigsAndConns on every focus change.
    /// That handler, wired in InitializeComponent, is the shown link between the equipment row and
    /// the inputs and outputs grids. Without it they keep whatever they showed before.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView
      gridView2;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup3;
    /// <summary>
    /// This item holds the "Block erstellen" button at (0, 480), where 480 = 260 + 220 is the
    /// bottom of the second row. It is 200 wide and 30 tall, so the laid-out content ends at y =
    /// 510. Its text is hidden because the button carries its own caption.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem5;
    private DevExpress.XtraLayout.SplitterItem
      splitterItem2;
    private DevExpress.XtraBars.Ribbon.ApplicationMenu
      applicationMenu1;
    private DevExpress.XtraLayout.LayoutControl
      layoutControl4;
    /// <summary>
    /// This grid shows the inputs of the focused equipment, through gridView3, with the columns
    /// Name, Type and Conn.
    /// </summary>
    private DevExpress.XtraGrid.GridControl
      gridControl3;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup4;
    private DevExpress.XtraLayout.SplitterItem
      splitterItem3;
    /// <summary>
    /// This grid shows the outputs of the focused equipment, through gridView4. It uses the same
    /// three field names as the inputs grid.
    /// </summary>
    private DevExpress.XtraGrid.GridControl
      gridControl4;
    private DevExpress.XtraGrid.GridControl
      gridControl5;
    private DevExpress.XtraGrid.GridControl
      gridControl6;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem1;
    private DevExpress.XtraLayout.SimpleLabelItem
      simpleLabelItem1;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem2;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem3;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit4;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit5;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit6;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup2;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem4;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem7;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem8;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem9;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup3;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem10;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem11;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem12;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem13;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup4;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
      repositoryItemTextEdit1;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem14;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem15;
    private DevExpress.XtraBars.Ribbon.RibbonPage
      ribbonPage4;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup5;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem16;
    private DevExpress.XtraBars.BarEditItem
      barEditItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
      repositoryItemButtonEdit1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup6;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup7;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup8;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup9;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem17;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem18;
    /// <summary>
    /// Clicking this button runs OnCreateBlockClick. It is the one command on the library page, and
    /// it sits below both the inputs and outputs grids.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton
      simpleButton1;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton2;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton3;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton4;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton5;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton6;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup5;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup6;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup7;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem11;
    private DevExpress.XtraLayout.EmptySpaceItem
      emptySpaceItem1;
    private DevExpress.XtraEditors.CheckEdit
      checkEdit1;
    private DevExpress.XtraEditors.CheckEdit
      checkEdit2;
    private DevExpress.XtraEditors.CheckEdit
      checkEdit3;
    private DevExpress.XtraEditors.CheckEdit
      checkEdit4;
    private DevExpress.XtraEditors.CheckEdit
      checkEdit5;
    private DevExpress.XtraEditors.CheckEdit
      checkEdit6;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup8;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem14;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem17;
    private DevExpress.XtraLayout.SplitterItem
      splitterItem4;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton7;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton8;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton9;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton10;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton11;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton12;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton13;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton14;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton15;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup9;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem19;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem20;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem21;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem22;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem23;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem24;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem25;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem26;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton16;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem27;
    private DevExpress.XtraLayout.LayoutControlGroup
      layoutControlGroup10;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton17;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem28;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton18;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem29;
    private DevExpress.XtraLayout.EmptySpaceItem
      emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem
      emptySpaceItem3;
    private DevExpress.XtraTreeList.TreeList
      treeList1;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem30;
    private DevExpress.XtraTreeList.Columns.TreeListColumn
      treeListColumn1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn
      treeListColumn2;
    private System.Windows.Forms.BindingSource
      bindingSource1,
      bindingSource2,
      bindingSource3;
    /// <summary>
    /// In the library page, gridColumn1 to gridColumn11 are used in fixed groups. Columns 1 and 2
    /// go to the manufacturers grid, 3 to 5 to the equipment grid, 6 to 8 to the inputs grid and 9
    /// to 11 to the outputs grid. A column belongs to the view whose Columns.AddRange lists it.
    /// Moving one to another group also needs its FieldName to exist on that grid's rows.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn
      gridColumn1,
      gridColumn2,
      gridColumn3,
      gridColumn4,
      gridColumn5,
      gridColumn6,
      gridColumn7,
      gridColumn8,
      gridColumn9,
      gridColumn10,
      gridColumn11,
      gridColumn12,
      gridColumn13,
      gridColumn14,
      gridColumn15,
      gridColumn16,
      gridColumn17;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow
      editorRow1,
      editorRow2,
      editorRow3,
      editorRow4,
      editorRow5,
      editorRow6,
      editorRow7,
      editorRow8,
      editorRow9,
      editorRow10,
      editorRow11,
      editorRow12,
      editorRow13,
      editorRow14,
      editorRow15,
      editorRow16,
      editorRow17,
      editorRow18,
      editorRow19,
      editorRow20,
      editorRow21,
      editorRow22,
      editorRow23,
      editorRow24,
      editorRow25,
      editorRow26,
      editorRow27,
      editorRow28,
      editorRow29,
      editorRow30,
      editorRow31,
      editorRow32,
      editorRow33,
      editorRow34,
      editorRow35,
      editorRow36,
      editorRow37,
      editorRow38,
      editorRow39;
    private System.Windows.Forms.BindingSource
      bindingSource4,
      bindingSource5;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem19,
      barButtonItem20;
    private DevExpress.XtraEditors.SimpleButton
      simpleButton19;
    private DevExpress.XtraBars.BarCheckItem
      barCheckItem1,
      barCheckItem2;
    private DevExpress.XtraBars.Navigation.NavigationPage
      navigationPage4;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem21;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem22;
    private DevExpress.XtraLayout.SplitterItem
      splitterItem5;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem23;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem24;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem25;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem26;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem27;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem28;
    private DevExpress.XtraBars.BarCheckItem
      barCheckItem3;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem29;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup
      ribbonPageGroup10;
    private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl
      repositoryItemSearchControl1;
    private System.Windows.Forms.Timer
      timer1;
    private DevExpress.XtraGrid.Columns.GridColumn
      gridColumn18,
      gridColumn19,
      gridColumn20,
      gridColumn21;
    private DevExpress.XtraVerticalGrid.PropertyGridControl
      propertyGridControl1;
    private DevExpress.XtraLayout.LayoutControlItem
      layoutControlItem33;
    private System.Windows.Forms.BindingSource
      bindingSource6;

    private DevExpress.XtraGrid.Columns.GridColumn
      gridColumn22;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit
      repositoryItemPictureEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit
      repositoryItemHyperLinkEdit1;
    private DevExpress.XtraBars.BarButtonItem
      barButtonItem30;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox
      repositoryItemComboBox1,
      repositoryItemComboBox2,
      repositoryItemComboBox3,
      repositoryItemComboBox4;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
      repositoryItemLookUpEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
      repositoryItemButtonEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit
      repositoryItemPictureEdit2;
    private DevExpress.Utils.ImageCollection
      imageCollection1,
      imageCollection2,
      imageCollection3,
      imageCollection4;
    private DevExpress.XtraEditors.Repository.PersistentRepository
      persistentRepository1;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
      repositoryItemImageComboBox1;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
      repositoryItemLookUpEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
      repositoryItemLookUpEdit3;
    private System.Windows.Forms.BindingSource
      bindingSource7,
      bindingSource8;
    /// <summary>
    /// Automatic column population is off. Only Name, Type and Conn appear, captioned Eingang,
    /// Signaltyp and Stecker, and the input rows must expose those exact property names.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView
      gridView3;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit7;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit
      repositoryItemPictureEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
      repositoryItemCheckEdit8;
    /// <summary>
    /// This view uses the same FieldName strings as gridView3: Name, Type and Conn. Output rows
    /// must therefore expose the same property names as input rows. Renaming one on only one side
    /// empties that column in only one grid.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView
      gridView4;
    private DevExpress.XtraGrid.Columns.GridColumn
      gridColumn23,
      gridColumn24,
      gridColumn25,
      gridColumn26;

    private DevExpress.Utils.Behaviors.BehaviorManager
      behaviorManager1;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
    private System.ComponentModel.BackgroundWorker backgroundWorker2;

#endregion


      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit
        repositoryItemPictureEdit4;
      private DevExpress.XtraEditors.CheckButton
        checkButton1;
      private DevExpress.XtraEditors.SimpleButton
        simpleButton20;
      private DevExpress.XtraLayout.LayoutControlItem
        layoutControlItem34;
      private DevExpress.XtraLayout.LayoutControlItem
        layoutControlItem35;
      private DevExpress.XtraLayout.LayoutControlGroup
        layoutControlGroup11;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
      private VectorDraw.Professional.Control.VectorDrawBaseControl vectorDrawBaseControl2;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
      private System.Windows.Forms.BindingSource bindingSource9;
      private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
      private DevExpress.XtraEditors.CheckEdit checkEdit8;
      private DevExpress.XtraEditors.CheckEdit checkEdit9;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
      private System.Windows.Forms.BindingSource bindingSource10;
      private System.Windows.Forms.BindingSource bindingSource11;
      private System.Windows.Forms.BindingSource bindingSource12;
      private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame2;
      private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
      private DevExpress.XtraBars.Navigation.NavigationPage navigationPage6;
      private DevExpress.XtraBars.Navigation.NavigationPage navigationPage7;
      private DevExpress.XtraBars.Navigation.NavigationPage navigationPage8;
      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn5;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn6;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn7;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn8;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
      private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
      private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
      private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
      private GALVAVIK.Controls.RepositoryItemGALVAVIKColorCADEdit repositoryItemGALVAVIKColorCADEdit1;
      private System.Windows.Forms.BindingSource bindingSource13;
      private DevExpress.XtraBars.Navigation.NavigationPage navigationPage9;
      private DisplayPropertyInfoEx displayPropertyInfoEx1;
      private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView2;
      private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView3;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn9;
      private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView4;
      private GALVAVIK.Controls.RepositoryItemGALVAVIKColorCADEdit repositoryItemGALVAVIKColorCADEdit2;
      private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
      private GALVAVIK.Controls.RepositoryItemGALVAVIKColorCADEdit repositoryItemGALVAVIKColorCADEdit3;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
      private DevExpress.Utils.ImageCollection imageCollection5;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;
      private DevExpress.Utils.ImageCollection imageCollection6;
      private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
      private DevExpress.XtraGrid.GridControl gridControl7;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

      private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
      private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
      private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl2;
      private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
      private DevExpress.XtraLayout.SplitterItem splitterItem6;
      private DevExpress.XtraLayout.LayoutControl layoutControl5;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
      private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
      private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
      private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
      private DevExpress.XtraBars.BarCheckItem barCheckItem4;
      private DevExpress.XtraBars.BarCheckItem barCheckItem5;
      private DevExpress.XtraBars.BarCheckItem barCheckItem6;
      private DevExpress.XtraBars.BarCheckItem barCheckItem7;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField1;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField2;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField3;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField4;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField5;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn10;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField6;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard2;
      private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn11;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField7;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField8;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField9;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard3;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField10;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField11;
      private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard4;
      private DevExpress.XtraBars.BarSubItem barSubItem1;
      private DevExpress.XtraBars.BarButtonItem barButtonItem31;
      private DevExpress.XtraBars.BarButtonItem barButtonItem32;
      private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
      private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
      private System.Windows.Forms.BindingSource bindingSource14;
      private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow40;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
      private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
      private DevExpress.XtraEditors.CheckEdit checkEdit7;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
      private DevExpress.XtraBars.BarEditItem barEditItem2;
      private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
      private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
      private DevExpress.XtraBars.BarEditItem barEditItem3;
      private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
      private DevExpress.XtraBars.BarCheckItem barCheckItem8;
      private DevExpress.XtraBars.BarButtonItem barButtonItem33;
      private DevExpress.XtraBars.BarButtonItem barButtonItem34;
      private DevExpress.XtraBars.BarSubItem barSubItem2;
      private DevExpress.XtraEditors.SimpleButton simpleButton21;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
      private DevExpress.XtraEditors.SimpleButton simpleButton22;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
      private DevExpress.XtraEditors.SimpleButton simpleButton23;
      private DevExpress.XtraEditors.SimpleButton simpleButton24;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
      private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;

    #endregion 
  }
}
