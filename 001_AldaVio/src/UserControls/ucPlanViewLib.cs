using System;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using System.IO;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Convert;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Serialize;
using AldaVio.ES;
using System.Diagnostics.CodeAnalysis;
using VectorDraw.Professional.Actions;
using AldaVio.Delegates;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Action;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.Utils.KeyboardHandler;

using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using System.Data.SqlClient;
using System.Drawing.Printing;

using System.ComponentModel;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using AldaVio.UserControls;
namespace AldaVio.UserControls
{
  public partial class ucPlanViewLib
    : DevExpress.XtraEditors.XtraUserControl, IGlobalDrawingSettingsChanged, INeedsRefresh
  {
    Workspace ws;
    DevExpress.Skins.Skin sk;
    /// <summary>
    /// Holds the most recently constructed instance. A newer control replaces any earlier one.
    /// </summary>
    static ucPlanViewLib _instance;
    bool ctlLoaded = false;
    GalleryItemClickEventArgs lastItemClick;

    System.ComponentModel.IContainer components;
    LayoutControl layoutControl;
    LayoutControlGroup layoutRoot;
    GalleryControl productsGalleryControl;
    GalleryControlClient productsGalleryControlClient;
    TabbedControlGroup cgAssets;
    LayoutControlGroup layoutTabProducts;
    LayoutControlItem lciProductsGallery;
    LayoutControlGroup layoutTabProperty;
    CheckEdit chkShowAll;
    LayoutControlItem lciShowAll;
    GalleryControl propertyGalleryControl;
    GalleryControlClient propertyGalleryControlClient;
    LayoutControlGroup layoutTabProject;
    LayoutControlItem lciPropertyGallery;
    BackgroundWorker loadWorker;
    GalleryControl projectGalleryControl;
    GalleryControlClient projectGalleryControlClient;
    LayoutControlItem lciProjectGallery;
    BackgroundWorker previewWorker;
    System.Windows.Forms.Timer refreshTimer;
    SimpleButton btnRefresh;
    LayoutControlItem lciRefresh;
    CheckEdit chkOption1;
    CheckEdit chkOption2;
    CheckEdit chkOption3;
    LayoutControlGroup layoutOptionsGroup;
    LayoutControlItem lciOption1;
    LayoutControlItem lciOption2;
    LayoutControlItem lciOption3;

    /// <summary>
    /// Always reports true, and assigned values are ignored.
    /// </summary>
    public bool IsInitialized
    {
      get { return true; }
      set { }
    }


    #region Constructor

    public ucPlanViewLib()
      : base()
    {
      // Runs first, so if building the controls throws, _instance is never set to a half-built
      // control.
      InitializeComponent();
      
  ucPlanViewLib._instance = this;

    }

    public void InitControl(Workspace ws)
    {

    }

    #endregion Constructor

    void ws_ActiveProjectChanging(object sender, WCProjectChangingEventArgs e)
    {


    }//ws_ActiveProjectChanging

    void ws_ActiveProjectChanged(object sender, EventArgs e)
    {

    }   

    void ws_SystemNameAdded(object sender, SysNameAddedEventArgs e)
    {

    }   

    void ws_CurrentProjectChanged(object sender, WCCurrentProjectChangedEventArgs e)
    {


    }

    #region IGlobalDrawingSettingsChanged Members

    public void SettingsChanged()
    {

    }//SettingsChanged

    #endregion IGlobalDrawingSettingsChanged Members

    #region Filter

    private void FilteredGroupList()
    {

    }

    private void LoadBoMFilter()
    {


    }

    private void ApplyFilter(string filter)
    {
     
    }

    #endregion Filter

    #region Create

    /// <summary>
    /// sys is optional and defaults to null.
    /// </summary>
    internal void CreatePlanViewR(GalleryControl productsGalleryControl,
      string languageFilter, FileInfo fi, Equipment objEquipment, Systems sys = null)
    {

    }//CreatePlanViewR

    /// <summary>
    /// Show-all and the three view options all share this handler.
    /// </summary>
    private void chkOption_CheckedChanged(object sender, EventArgs e)
    {

    }

    #endregion Create

    #region Check Changes

    /// <summary>
    /// All three galleries (products, property and project) send their item clicks here, not only
    /// the products gallery.
    /// </summary>
    private void ProductsGalleryControl_ItemClick(object sender, GalleryItemClickEventArgs e)
    {
      

    }

    #endregion Check Changes

    /// <summary>
    /// Raised before the tab switch, while the old tab is still the selected one.
    /// </summary>
    void cgAssets_SelectedTabPageChanging(object sender, LayoutTabPageChangingEventArgs e)
    {

    }

    #region INeedsRefresh

    public void NeedsRefresh()
    {
    }

    #endregion INeedsRefresh

    private void CreateItemsFromProject()
    {

    }

    /// <summary>
    /// DoWork runs off the UI thread, so gallery and layout controls must not be touched directly
    /// here.
    /// </summary>
    void loadWorker_DoWork(object sender, DoWorkEventArgs e)
    {

    }

    /// <summary>
    /// Also runs off the UI thread, like loadWorker.
    /// </summary>
    void previewWorker_DoWork(object sender, DoWorkEventArgs e)
    {

    }

    /// <summary>
    /// Fires every 1000 ms once started. The designer sets the interval but not Enabled, so the
    /// timer stays off until something starts it.
    /// </summary>
    void refreshTimer_Tick(object sender, EventArgs e)
    {
      
    }

    void btnRefresh_Click(object sender, EventArgs e)
    {

    }

    #region "Dispose Pattern"

    /// <summary>
    /// refreshTimer was created inside components, so it is disposed both here and by components.
    /// The two workers were not added to components, so they need their own calls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (refreshTimer != null) refreshTimer.Dispose();
        if (loadWorker != null) loadWorker.Dispose();
        if (previewWorker != null) previewWorker.Dispose();
        if (components != null) components.Dispose();
      }
      // Base disposal always runs, also when disposing is false.
      base.Dispose(disposing);
    }
    #endregion

    private void RefreshView()
    {

 

    }
  }
}
