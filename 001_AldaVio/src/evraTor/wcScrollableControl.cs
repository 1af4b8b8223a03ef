using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdDatabase;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using VectorDraw.Actions;

using VectorDraw.Render;
using DevExpress.XtraEditors;
using AldaVio.IDriver;
using vdScrollableControl;
using DevExpress.XtraTab;
using AldaVio.FormPersistence;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Utilities;

namespace evraTor
{
    /// <summary>
    /// Hosts the drawing control with a vertical scroll bar on the right, the layout tabs and
    /// horizontal scroll bar at the bottom, and a ruler.
    /// </summary>
    public class wcScrollableControl : DevExpress.XtraEditors.XtraUserControl
    {
        private bool showRuler;
        private wcRuler ruler;
        private System.Drawing.Bitmap rulerBitmap;
        private System.Drawing.Graphics rulerGraphics;
        private System.ComponentModel.IContainer components;
        private ucLayouts layouts;
        /// <summary>
        /// A public field, so other code reaches the drawing control directly. It is created in
        /// InitializeComponent and docked to fill.
        /// </summary>
        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl;
        private vScroll verticalScroll;

        //------------------------------------------------------------------------------------------
        #region Constructor

        public bool ShowRuler
        {
            get { return true; }
            set {}
        }
        
        /// <summary>
        /// The ruler object
        /// </summary>
        public wcRuler RulerObject => null;

        /// <summary>
        /// The width of the ruler
        /// </summary>
        public int RulerWidth
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// The constructor
        /// </summary>
        public wcScrollableControl()
        {
            InitializeComponent();
        }

        #region Delgates
        private void On_AfterErase(object sender, EventArgs e)
        {
        }

        private void On_BeforeErase(object sender, EventArgs e)
        {
        }

        private void On_Resize(object sender, EventArgs e)
        {
        }

        private void On_Load(object sender, EventArgs e)
        {
        }

        private void On_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void On_Enter(object sender, EventArgs e)
        {
        }

        private void On_Leave(object sender, EventArgs e)
        {
        }

        private void On_SizeChanged(object sender, EventArgs e)
        {
        }

        private void On_BeforeDraw(object sender, vdRender e, ref bool stop)
        {
        }

        private void On_DrawTooltip(object sender, MouseEventArgs e)
        {
        }

        private void On_Redraw(object sender)
        {
        }

        private void vscTabDisplay_TabPageChanged(object sender, TabPageChangedEventArgs e)
        {
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void On_ActiveLayoutChanged(object sender, vdLayout oldLayout, vdLayout newLayout)
        {
        }

        private void On_LayoutRemoved(object sender)
        {
        }

        private void On_LayoutAdded(object sender)
        {
        }

        private void On_LayoutRenamed(object sender, string name)
        {
        }
        #endregion



        #endregion

        #region Scroll bar PageSizes

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Updates the scroll bar extends
        /// </summary>
        public void UpdateScrollExtends()
        {
        }

        private void vScrollBar1_Scroll2(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        //------------------------------------------------------------------------------------------
        #region PaperSpace

        /// <summary>
        /// Adds the vdLayouts to the tab control
        /// </summary>
        public void AddTabPages()
        {
        }

        /// <summary>
        /// Sets the current tab
        /// </summary>
        public void SetCurrentTab()
        {
        }

        /// <summary>
        /// Synchronizes the TabIndex with the  Bascontrol Document.AxtiveViewportIndex
        /// </summary>
        public bool SyncLayoutToTabDisplay()
        {
            return true;
        }

        /// <summary>
        /// Gets or sets the pannel visibility
        /// </summary>
        public bool ShowLayoutTabs
        {
            get { return true; }
            set {}
        }

        /// <summary>
        /// Gets or sets the vertical scrollbar visibility
        /// </summary>
        public bool ShowVerticalScrollbar
        {
            get { return true; }
            set {}
        }

        private void vLayouts_JoinViewports()
        {
        }

        private void DrawRulers(Graphics gr, bool invalidate)
        {
        }
        #endregion

        //---------------------------------------------------------------------------------------
        #region Modifying the Look of Ruler

        internal void RefreshRuler()
        {
        }

        private void Ruler_SizeChanged(object sender, EventArgs e)
        {
        }

        private void Ruler_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the Ruler behavior
        /// </summary>
        public void SetRuleLookandFeel()
        {
        }
        #endregion

        //---------------------------------------------------------------------------------------
        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Child controls in Controls are disposed by the base class. Only the components
            // container needs explicit disposal here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The add order sets the docking layout. WinForms docks the last-added control first, so
        /// the bottom strip takes the full width, the scroll bar takes the right side above it, and
        /// the drawing control fills the rest. Reordering the Add calls changes this. The ruler is
        /// not a control and is not added; it only keeps this host. ResumeLayout(false) resumes
        /// without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BaseControl = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.verticalScroll = new vScroll();
            this.layouts = new ucLayouts();
            this.SuspendLayout();
            this.BaseControl.Dock = DockStyle.Fill;
            this.BaseControl.BackColor = Color.FromArgb(33, 40, 48);
            this.BaseControl.Name = "BaseControl";
            this.BaseControl.SizeChanged += new EventHandler(this.On_SizeChanged);
            this.verticalScroll.Dock = DockStyle.Right;
            this.verticalScroll.Width = 24;
            this.verticalScroll.Name = "verticalScroll";
            this.verticalScroll.VScrollBar1.Scroll += new ScrollEventHandler(this.vScrollBar1_Scroll);
            this.verticalScroll.VScrollBar1.ValueChanged += new EventHandler(this.vScrollBar1_ValueChanged);
            this.layouts.Dock = DockStyle.Bottom;
            this.layouts.Height = 26;
            this.layouts.Name = "layouts";
            this.layouts.HScrollBar1.Scroll += new ScrollEventHandler(this.hScrollBar1_Scroll);
            this.layouts.HScrollBar1.ValueChanged += new EventHandler(this.hScrollBar1_ValueChanged);
            this.layouts.XtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.vscTabDisplay_TabPageChanged);
            this.ruler = new wcRuler(this);
            this.Controls.Add(this.BaseControl);
            this.Controls.Add(this.verticalScroll);
            this.Controls.Add(this.layouts);
            this.Name = "wcScrollableControl";
            this.Size = new Size(600, 400);
            this.Load += new EventHandler(this.On_Load);
            this.Resize += new EventHandler(this.On_Resize);
            this.VisibleChanged += new EventHandler(this.On_VisibleChanged);
            this.Enter += new EventHandler(this.On_Enter);
            this.Leave += new EventHandler(this.On_Leave);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
