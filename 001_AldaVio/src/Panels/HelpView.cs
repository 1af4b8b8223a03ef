#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Gibraltar;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Render;
using AldaVio.ES;
using AldaVio.FormPersistence.Configuration;
using DalroTro.Resx;
using DalroTro.Dialogs.Helpers;
using InputBoxes;
using DevExpress.XtraRichEdit;

#endregion

namespace Panels {
internal  partial class  HelpView : DevExpress.XtraEditors.XtraForm {

#region Fields  

    private        AldaVio.Workspace  _myWorkspace;
    private string               _LastHelpFilter = "";

    private IContainer components;
    private LayoutControl layoutControl1;
    private SimpleButton btnClose;
    private XtraTabControl tabControl;
    private XtraTabPage TabContentsMerge;
    private XtraTabPage TabSearchText;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControl layoutControl2;
    private LabelControl lblSearchForThisPhrase;
    private LabelControl lblEx;
    private LabelControl lblSearchPhrase;
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private EmptySpaceItem emptySpaceItem2;
    private LayoutControlItem layoutControlItem5;
    private XtraTabPage TabFavoriteText;
    private System.Windows.Forms.PictureBox pictureBox1;
    private LayoutControlItem layoutControlItem6;
    private XtraTabPage TabExplore;
    private LayoutControl layoutControl3;
    private LayoutControlGroup layoutControlGroup3;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private TextEdit textEdit3;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private LayoutControlItem layoutControlItem9;
    private evraTor.wcScrollableControl scrollableControl1;
    private LayoutControlItem layoutControlItem10;
    private vdScrollableControl.vdScrollableControl vdScrollableControl1;
    private LayoutControlItem layoutControlItem11;
    private XtraTabPage TabSearch;
    private ListBoxControl lstHelpTopics;
    private XtraTabPage TabIndexPage;
    private SimpleButton Simplebutton1;
    private SimpleLabelItem simpleLabelItem1;
    private TextEdit txtSearch;
    private LayoutControlItem layoutControlItem12;
    private SimpleButton btnSearch;
    private LayoutControlItem layoutControlItem13;
    private EmptySpaceItem emptySpaceItem3;
    private EmptySpaceItem emptySpaceItem4;
    private MemoEdit memoEdit1;
    private MemoEdit memoEdit2;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private EmptySpaceItem emptySpaceItem5;

    #endregion Fields


        public string TabContentsMerge_Field { get { return TabContentsMerge.Text; } }
        public string TabSearchText_Field { get { return TabSearchText.Text; } }
        public string TabFavoriteText_Field { get { return TabFavoriteText.Text; } }
        public string TabExplore_Field { get { return TabExplore.Text; } }
        public string TabSearch_Field { get { return TabSearch.Text; } }

        public string lblSearchPhrase_Field { get { return lblSearchPhrase.Text; } }

        #region Constructors
    
    public HelpView(AldaVio.Workspace workspace) {
         //starting of a new constructor
        InitializeComponent(); 
      
        _myWorkspace                         = workspace;
        // Chained assignment: ModalDialogCaption gets TXT.GetHelp first, then the form's Text gets
        // the same string.
        Text                                 = _myWorkspace.ModalDialogCaption = TXT.GetHelp;
        
        // The workspace keeps this form as its help form.
        _myWorkspace.frmHelpForm             = this;
 
        ResetControlText();
    
        // SetDynamicBounds also calls UpdateHelpList, so the list is updated twice during
        // construction.
        SetDynamicBounds();
        UpdateHelpList();
    }

    #endregion
    
    private void ResetControlText() {
    
    }
    
    
    #region Open/Close/Events

    private void SetDynamicBounds() {


         
        UpdateHelpList();

    }


    protected override void OnLoad(EventArgs e) {
         // This runs before base.OnLoad, so before any Load handlers, and also in the designer.
         _myWorkspace.Menus.ResetForm(this);
         base.OnLoad(e);

         // The designer never gets the maximized window.
         if (DesignMode) return;

         // Layout updates are held while the window is maximized. The finally ensures EndUpdate
         // runs even if that throws.
         layoutControl1.BeginUpdate();

        try {
            WindowState = FormWindowState.Maximized;
             

        } finally {
            layoutControl1.EndUpdate();
        }
    }


    private void Frame_Resize(object sender, EventArgs e) {}

    private void HelpView_Load(object sender, EventArgs e) {}

  

    #endregion

    private void EcchBut_Click(object sender, EventArgs e) {}

    /// <summary>
    /// The designer's components are disposed only on an explicit Dispose, not from the finalizer.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    private void HelpView_Resize(object sender, EventArgs e) {
      
      
       
    }

    private void HelpView_Paint(object sender, EventArgs e) {}

    void pnFrame_Load(object sender, EventArgs e) {
        
        
     }

private void hsboardList_Click(object sender, EventArgs e) {}

    /// <summary>
    /// Only the tab control and the close button are placed in the root layout. The Search tab is
    /// shown first, and Esc closes through btnClose.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        layoutControl1 = new LayoutControl();
        btnClose = new SimpleButton();
        tabControl = new XtraTabControl();
        TabContentsMerge = new XtraTabPage();
        TabSearchText = new XtraTabPage();
        layoutControlGroup1 = new LayoutControlGroup();
        layoutControlItem1 = new LayoutControlItem();
        layoutControlItem2 = new LayoutControlItem();
        emptySpaceItem1 = new EmptySpaceItem();
        layoutControl2 = new LayoutControl();
        lblSearchForThisPhrase = new LabelControl();
        lblEx = new LabelControl();
        lblSearchPhrase = new LabelControl();
        layoutControlGroup2 = new LayoutControlGroup();
        layoutControlItem3 = new LayoutControlItem();
        layoutControlItem4 = new LayoutControlItem();
        emptySpaceItem2 = new EmptySpaceItem();
        layoutControlItem5 = new LayoutControlItem();
        TabFavoriteText = new XtraTabPage();
        pictureBox1 = new System.Windows.Forms.PictureBox();
        layoutControlItem6 = new LayoutControlItem();
        TabExplore = new XtraTabPage();
        layoutControl3 = new LayoutControl();
        layoutControlGroup3 = new LayoutControlGroup();
        textEdit1 = new TextEdit();
        textEdit2 = new TextEdit();
        textEdit3 = new TextEdit();
        layoutControlItem7 = new LayoutControlItem();
        layoutControlItem8 = new LayoutControlItem();
        layoutControlItem9 = new LayoutControlItem();
        scrollableControl1 = new evraTor.wcScrollableControl();
        layoutControlItem10 = new LayoutControlItem();
        vdScrollableControl1 = new vdScrollableControl.vdScrollableControl();
        layoutControlItem11 = new LayoutControlItem();
        TabSearch = new XtraTabPage();
        lstHelpTopics = new ListBoxControl();
        TabIndexPage = new XtraTabPage();
        Simplebutton1 = new SimpleButton();
        simpleLabelItem1 = new SimpleLabelItem();
        txtSearch = new TextEdit();
        layoutControlItem12 = new LayoutControlItem();
        btnSearch = new SimpleButton();
        layoutControlItem13 = new LayoutControlItem();
        emptySpaceItem3 = new EmptySpaceItem();
        emptySpaceItem4 = new EmptySpaceItem();
        memoEdit1 = new MemoEdit();
        memoEdit2 = new MemoEdit();
        simpleButton2 = new SimpleButton();
        simpleButton3 = new SimpleButton();
        label1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        emptySpaceItem5 = new EmptySpaceItem();

        layoutControl1.SuspendLayout();
        SuspendLayout();

        tabControl.TabPages.AddRange(new XtraTabPage[] {
            TabContentsMerge, TabSearchText, TabFavoriteText, TabExplore, TabSearch, TabIndexPage
        });

        TabContentsMerge.Text = "Inhalt";
        TabSearchText.Text = "Suchtext";
        TabFavoriteText.Text = "Favoriten";
        TabExplore.Text = "Erkunden";
        TabSearch.Text = "Suchen";
        TabIndexPage.Text = "Index";
        TabSearch.Controls.Add(lstHelpTopics);
        lstHelpTopics.Dock = DockStyle.Fill;
        lstHelpTopics.Name = "lstHelpTopics";
        tabControl.SelectedTabPage = TabSearch;
        btnClose.Text = "Schließen";
        btnClose.DialogResult = DialogResult.Cancel;
        CancelButton = btnClose;

        layoutControl1.Controls.Add(tabControl);
        layoutControl1.Controls.Add(btnClose);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = layoutControlGroup1;

        layoutControlItem1.Control = tabControl;
        layoutControlItem2.Control = btnClose;
        layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem1, layoutControlItem2, emptySpaceItem1
        });

        layoutControl2.Root = layoutControlGroup2;
        layoutControl3.Root = layoutControlGroup3;

        Controls.Add(layoutControl1);
        Name = "HelpView";

        layoutControl1.ResumeLayout(false);
        ResumeLayout(false);
    }


    private void trackingFrame1_TrackingOperation(object sender, TrackingOperationEventArgs e) { 
    }
    }
}
