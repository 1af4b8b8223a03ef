/*
 * A DevExpress dialog for purging a VectorDraw document. It holds the document and workspace it is
 * given, a check box for each kind of table, a tree list and buttons. InitializeDialog must be
 * called before the form is shown, because loading restores the window state through the workspace
 * it stores. The Close and Cancel buttons only close the form. The help button and F1 both open
 * one topic of a compiled help file.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using AldaVio.Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using AldaVio.Classes.Helper;
namespace ExtraMethods
{
    public partial class frmPurge : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the document passed to InitializeDialog. It stays null until that call.
        /// </summary>
        private vdDocument m_Doc = null;
        /// <summary>
        /// This field and the six below each get a new, empty collection in InitializeDialog. They
        /// are separate instances, not the document's own tables.
        /// </summary>
        private vdLayers m_Layers;
        private vdBlocks m_Blocks;
        private vdDimstyles m_DimStyles;
        private vdLineTypes m_Linetypes;
        private vdTextstyles m_Textstyles;
        private vdImages m_Images;
        private vdHatchPatterns m_Hatch;
        /// <summary>
        /// Read by RestoreWindowState during OnLoad, so it must be set before the form loads. If it
        /// is still null, loading throws a NullReferenceException.
        /// </summary>
        private AldaVio.Workspace m_ws;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton btnPurge;
        private DevExpress.XtraEditors.SimpleButton btnPurgeAll;
        private DevExpress.XtraEditors.CheckEdit chkLayers;
        private DevExpress.XtraEditors.CheckEdit chkBlocks;
        private DevExpress.XtraEditors.CheckEdit chkDimStyles;
        private DevExpress.XtraEditors.CheckEdit chkLineTypes;
        private DevExpress.XtraEditors.CheckEdit chkTextStyles;
        private DevExpress.XtraEditors.CheckEdit chkImages;
        private DevExpress.XtraEditors.CheckEdit chkHatchPatterns;
        private DevExpress.XtraTreeList.TreeList treeItems;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;

        /// <summary>
        /// Static reference shared by all instances of the form. In the code shown, it is only ever
        /// cleared, in Dispose.
        /// </summary>
        private static frmPurge _Instance = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmPurge()
        {
            InitializeComponent();

            // Both buttons end in this.Close(). Close goes through a lambda and Cancel through a
            // named handler, so neither sets a DialogResult here.
            btnClose.Click += (sender, args) => CloseDialog();
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            chkLayers.Click += new System.EventHandler(chkLayers_Click);
            chkBlocks.Click += new System.EventHandler(chkBlocks_Click);
            chkDimStyles.Click += new System.EventHandler(chkDimStyles_Click);
            chkLineTypes.Click += new System.EventHandler(chkLineTypes_Click);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            // Passes the title-bar help button on to the same help path as F1, using the current
            // mouse position. Setting Cancel then stops Windows Forms from entering its
            // context-help cursor mode.
            this.OnHelpRequested(new HelpEventArgs(Control.MousePosition));
            e.Cancel = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // Skips showing help when an earlier handler already marked the request handled.
            // Setting Handled afterwards stops the request from bubbling further.
            if (hevent.Handled == false)
            {
                // Opens the help file by relative name at the topic stored in
                // PluginPaths.Help_frmPurge. The file is looked up relative to the process's
                // current directory.
                System.Windows.Forms.Help.ShowHelp(this, @"Nimception.chm", System.Windows.Forms.HelpNavigator.Topic, AldaVio.PluginPaths.Help_frmPurge);
                hevent.Handled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so any Load event subscribers already see the restored
            // window state.
            this.RestoreWindowState();
            base.OnLoad(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeDialog(vdDocument doc, AldaVio.Workspace ws)
        {
            // Stores the document and workspace and resets all seven collections. Calling it again
            // discards whatever the previous collections held.
            m_Doc = doc;
            m_ws = ws;
            m_Layers = new vdLayers();
            m_Blocks = new vdBlocks();
            m_DimStyles = new vdDimstyles();
            m_Linetypes = new vdLineTypes();
            m_Textstyles = new vdTextstyles();
            m_Images = new vdImages();
            m_Hatch = new vdHatchPatterns();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseDialog()
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkLayers_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkBlocks_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkDimStyles_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkLineTypes_Click(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not on finalization.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // Clears the static reference so the disposed form stays unreachable through it.
                if (_Instance != null)
                    _Instance = null;

            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RestoreWindowState()
        {
            // Both calls go through m_ws. The GUI update runs before the tracked window state is
            // restored.
            this.m_ws.ActionUpdateGUI();

            this.m_ws.TrackingWindow.Restore();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Tracking_Operation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
        {
            // Cancels the tracking operation and minimizes the window instead.
            e.Operation.Cancel = true;
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

    }
}
