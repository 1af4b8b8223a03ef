using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Runtime.InteropServices;
using AldaVio.Utils;
using VectorDraw.Render;
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using ICSharpCode.SharpZipLib.Zip;
using AldaVio.Delegates;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace AldaVio.Forms
{
public partial class frmStartUp : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.INeedsRefresh, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
{
    #region Fields

    /// <summary>
    /// The workspace this form serves. The constructor subscribes to its project changes, and
    /// FormClosing removes that subscription so the workspace no longer calls a closed form.
    /// </summary>
    Workspace __ws;


    bool __construct_finished;
    bool __bAlreadyCheckedForNewVersion;

    System.ComponentModel.BackgroundWorker backgroundWorkerDownloadUpdates;

    private Dictionary<string, string> __localeStrings = null;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraNavBar.NavBarGroup nbgFeatures;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraNavBar.NavBarControl navBarControl1;
    private DevExpress.XtraNavBar.NavBarGroup nbgProjects;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpress.XtraEditors.TextEdit lbl_release_year;
    private DevExpress.XtraEditors.TextEdit lbl_current_version;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.TextEdit txtUpdateStatus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraGauges.Win.GaugeControl gaugeVersionRelease;
    private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
    private DevExpress.XtraEditors.TextEdit txtReleaseNotes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraEditors.SimpleButton btnCheckForUpdates;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit4;
    private DevExpress.XtraEditors.TileControl tileControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.TileGroup tileGroup1;
    private DevExpress.XtraEditors.TileItem tileItem1;
    private DevExpress.XtraEditors.TileGroup tileGroup2;
    private DevExpress.XtraEditors.TileGroup tileGroup3;
    private DevExpress.XtraEditors.TileItem tileItem2;
    private DevExpress.XtraEditors.TileItem tileItem3;
    private DevExpress.XtraEditors.TileItem tileItem4;
    private DevExpress.XtraEditors.TileItem tileItem5;
    private DevExpress.XtraEditors.TileItem tileItem6;
    private DevExpress.XtraEditors.TileItem tileItem7;
    private DevExpress.XtraEditors.TileItem tileItem8;
    private DevExpress.XtraEditors.TileItem tileItem9;
    private DevExpress.XtraEditors.TileItem tileItem10;
    
    #endregion
    /// <summary>
    /// Order matters: InitializeComponent must run before the version labels are filled. It is what
    /// puts the format pattern into lbl_current_version.Text.
    /// </summary>
    public frmStartUp(Workspace ws)
    {
        __ws = ws;

        __ws.CurrentProjectChanged += new Delegates.WCCurrentProjectChangedEventHandler(ws_CurrentProjectChanged);
        
        __ws.FormDesign.Locales.NotifyFormLoad += new Pabo.Locale.NotifyFormLoadEventHandler(Locales_NotifyFormLoad_SYNC);
        __ws.FormDesign.Locales.NotifyComponent += new Pabo.Locale.NotifyComponentEventHandler(Locales_NotifyComponent_SYNC);
        __ws.FormDesign.Locales.ConnectFormControlHandling = Pabo.Locale.ConnectFormControlType.FromList;
        __ws.FormDesign.Locales.LoadLocaleForm(this);

        InitializeComponent();

        SetGdiPlusMode();

        lbl_release_year.Text = AssemblyVersion.BuildDate.Year.ToString();
        // InitializeComponent sets the pattern "AldaVio Version {0} vom {1}". File version V and
        // date D give "AldaVio Version V vom D". This must run exactly once, because formatting
        // removes the placeholders.
        lbl_current_version.Text = string.Format(lbl_current_version.Text, AssemblyVersion.FileVersionInfo.FileVersion, AssemblyVersion.FileVersionInfo.FileDate);

        backgroundWorkerDownloadUpdates = new System.ComponentModel.BackgroundWorker();
        backgroundWorkerDownloadUpdates.WorkerReportsProgress = true;
        backgroundWorkerDownloadUpdates.WorkerSupportsCancellation = false;
        backgroundWorkerDownloadUpdates.DoWork += new DoWorkEventHandler(backgroundWorkerCheckForUpdates_DoWork);
        backgroundWorkerDownloadUpdates.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerCheckForUpdates_RunWorkerCompleted);

        gaugeVersionRelease.LayoutChanged();
        // Makes the gauge finish initialising while the form is built, not later on first paint.
        gaugeVersionRelease.ForceInitialize();
        
        nbgFeatures.Enabled = false;
        messAboutCAD.Text = "In order to see the releases content, the program has to connect to the <URL_RELEASE_NOTES>www.cadvendor.example</URL_RELEASE_NOTES> web page.";
        messAboutCAD.Appearance.ForeColor = Color.Gray;

        // Set last, so it is true only after every step above has run.
        __construct_finished = true;
    }
    
    #region Private Methods
    /// <summary>
    /// A project change rebuilds the project links, because the recent-file list may have changed
    /// with it.
    /// </summary>
    void ws_CurrentProjectChanged(object __object_2, WCCurrentProjectChangedEventArgs e)
    {
        NeedsRefresh();
    }
    
    void backgroundWorkerCheckForUpdates_RunWorkerCompleted(object __object_2, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
    }

    void backgroundWorkerCheckForUpdates_DoWork(object __object_2, DoWorkEventArgs e)
    {
    }

    void frmStartUp_Shown(object __object_2, System.EventArgs e)
    {
    }
   
    void frmStartUp_Activated(object __object_2, System.EventArgs e)
    {
    }
    void tileControl1_Click(object __object_2, System.EventArgs e)
    {
    }

    void navBarControl1_Click(object __object_2, System.EventArgs e)
    {
    }
    
    void gaugeVersionRelease_Click(object __object_2, System.EventArgs e)
    {
    }

    void lbl_release_year_Click(object __object_2, System.EventArgs e)
    {
    }
    
    void lbl_current_version_Click(object __object_2, System.EventArgs e)
    {
    }
    
    void txtUpdateStatus_Click(object __object_2, System.EventArgs e)
    {
    }

    void txtReleaseNotes_Click(object __object_2, System.EventArgs e)
    {
    }

    void ws_CurrentProjectChanging(object __object_2, Delegates.WCProjectChangingEventArgs e) 
    {       
    }
    
    void ws_ProjectClosing(object __object_2, Delegates.WCProjectChangingEventArgs e)
    {
    }

    void webBrowser_Navigating(object __object_2, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
    {
    }
    
    void SetUpdatePanelVisible(bool isVisible)
    {
    }
    
    void btnCheckForUpdates_Click(object __object_2, EventArgs e)
    {
        CheckForUpdates();
    }
    
    void SetTileImage(string imgKey)
    {
    }

    /// <summary>
    /// Each call replaces the workspace's UpdateController. The UpdateChecking handler below is
    /// attached only to the new controller. The check runs on the calling thread between
    /// ShowWaitForm and HideWaitForm.
    /// </summary>
    internal void CheckForUpdates()
    {
        __ws.CheckForUpdates = new Updates.UpdateController(__ws);
        // The handler writes to txtUpdateStatus directly, so UpdateChecking must be raised on the
        // UI thread.
        __ws.CheckForUpdates.UpdateChecking += (sender, e) =>
        {
            Sm.Info info = e.Model.UpdateInfo;
            // Example: version X with files a.zip and b.dll gives "Neue Version X: a.zip, b.dll".
            // With no files, the text ends in ": ".
            txtUpdateStatus.Text = (e.Model.IsUpdateAvailable(info) ? "Neue Version " : "Aktuell; der Update-Server bietet Version ")
                + info.Version + ": " + string.Join(", ", info.Files);
        };
        __ws.MainForm.ShowWaitForm("Updates", "Der Update-Server wird gefragt …");
        __ws.CheckForUpdates.CheckForUpdates();
        __ws.MainForm.HideWaitForm();
    }
    #endregion

    #region navBarProjects

    /// <summary>
    /// Cancelling the dialog opens nothing.
    /// </summary>
    void navBarItemOpenProject_LinkClicked(object __object_2, NavBarLinkEventArgs e)
    {
        using (OpenFileDialog dialog = new OpenFileDialog { Filter = "AldaVio-Projekte (*.wqp)|*.wqp" })
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
                __ws.WQP_Open(dialog.FileName);
        }
    }

    void navBarItemNewProject_LinkClicked(object __object_2, NavBarLinkEventArgs e)
    {
        // The wizard is modal and is disposed as soon as it closes.
        using (AldaVio.Dialogs.frmNewDrawingWizard wizard = new AldaVio.Dialogs.frmNewDrawingWizard(__ws))
            wizard.ShowDialog(this);
    }

    void navBarItemRecentProject_LinkClicked(object __object_2, NavBarLinkEventArgs e)
    {
        // Tag holds the path that AddProjectLink stored. Recent and sample links always carry one.
        // The open and new links carry null and use their own handlers.
        __ws.WQP_Open((string)e.Link.Item.Tag);
    }

    void navBarItemSampleProject_LinkClicked(object __object_2, NavBarLinkEventArgs e)
    {
        __ws.WQP_Open((string)e.Link.Item.Tag);
    }

    /// <summary>
    /// Recent files come after the fixed links and samples, in the order of Settings.RecentFiles.
    /// The caption is the file name without extension, so same-named files in different folders
    /// look alike; the hint shows the full path.
    /// </summary>
    void FillRecentProjects()
    {
        foreach (GALVAVIK.Utils.MRUItem item in __ws.Settings.RecentFiles)
            AddProjectLink(System.IO.Path.GetFileNameWithoutExtension(item.FilePath), item.FilePath, navBarItemRecentProject_LinkClicked);
    }

    /// <summary>
    /// The open and new links always come first. Samples are searched in every subfolder of
    /// StartupPath\Samples. If that folder is missing, no sample links are added.
    /// </summary>
    void FillProjectLinks()
    {
        AddProjectLink("Projekt öffnen …", null, navBarItemOpenProject_LinkClicked);
        AddProjectLink("Neues Projekt …", null, navBarItemNewProject_LinkClicked);
        string samples = System.IO.Path.Combine(Application.StartupPath, "Samples");
        if (System.IO.Directory.Exists(samples))
            foreach (string file in System.IO.Directory.GetFiles(samples, "*.wqp", System.IO.SearchOption.AllDirectories))
                AddProjectLink("Beispiel: " + System.IO.Path.GetFileNameWithoutExtension(file), file, navBarItemSampleProject_LinkClicked);
    }
    
    /// <summary>
    /// The item goes into the control's Items and also into the project group's links. The group
    /// link is what the group shows and what the refresh clears.
    /// </summary>
    void AddProjectLink(string caption, string file, NavBarLinkEventHandler clicked)
    {
        NavBarItem item = new NavBarItem(caption) { Tag = file, Hint = file };
        item.LinkClicked += clicked;
        navBarControl1.Items.Add(item);
        nbgProjects.ItemLinks.Add(item);
    }

    /// <summary>
    /// Rebuilds the project group from scratch, in the same order as Load, so links are not
    /// doubled.
    /// </summary>
    public void NeedsRefresh()
    {
        nbgProjects.ItemLinks.Clear();
        FillProjectLinks();
        FillRecentProjects();
    }
    #endregion
    
    #region Private Methods - OLD CHECKBOX
    ///////////////////////////////////////////////////
    // OLD CHECKBOX

    void buttonEdit1_ButtonPressed(object __object_2, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
    }

    void buttonEdit2_ButtonPressed(object __object_2, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
    }

    void buttonEdit3_ButtonPressed(object __object_2, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
    }

    void buttonEdit4_ButtonPressed(object __object_2, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
    }

    void frmStartUp_Load(object __object_2, EventArgs e)
    {
        // The first fill. Later fills go through NeedsRefresh.
        FillProjectLinks();
        FillRecentProjects();
    }

    void frmStartUp_FormClosing(object Sender, FormClosingEventArgs e)
    {
        // Pairs with the subscription in the constructor.
        __ws.CurrentProjectChanged -= ws_CurrentProjectChanged;
    }

    public void SettingsChanged()
    {
    }

    ///////////////////////////////////////////////////
    #endregion
    
    #region Public Methods - AldaVio TILES
    void tileItem1_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }
    
    void tileItem2_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }
    
    void tileItem3_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }

    void tileItem4_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }

    void tileItem5_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }
    
    void tileItem6_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }
    
    void tileItem7_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }

    void tileItem8_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }
    
    void tileItem9_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }

    void tileItem10_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }
    #endregion

    #region Private Methods - AldaVio TILES EXC
    void tileControl1_ItemClick(object __object_2, TileItemEventArgs e)
    {
    }


    #endregion
    
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    #region SetGdiPlusMode()
    void SetGdiPlusMode()
    {
    }
    #endregion
}
}
