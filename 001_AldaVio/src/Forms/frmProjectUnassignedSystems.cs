using System;
using System.Drawing;
using System.Windows.Forms;
using AldaVio.Core;
using AldaVio.WorkSpace;
using AldaVio.WorkSpace.Objects;
using AldaVio.WorkSpace.CableSystems;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.Interfaces;
using AldaVio.Controller;
using VectorDraw.Geometry;
using DevExpress.Utils;
using AldaVio.BLL;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.Utils;
using DevExpress.XtraGrid.Columns;
using AldaVio.Helpers;
using DevExpress.XtraGrid.Actions;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using AldaVio.Forms.Reports;
using AldaVio.Forms.Utils;

namespace AldaVio.Forms
{
    public partial class frmProjectUnassignedSystems : GridFormBase, ICommandExecutor, INeedsRefresh
    {
        private Workspace ws;
        private System.ComponentModel.IContainer components = null;

        public frmProjectUnassignedSystems(Workspace ws)
        {
            //
            // Required for WinForms Designer support
            //
            InitializeComponent();

            // this.ws is still null here. The trace and InitializeComponent must not depend on it.
            Logger.Trace("Declaring \"frmProjectUnassignedSystems\" object", AttachedLogger);

            this.ws = ws;
            Icon = ResourceManager.getIconFromImage(ResourceManager.getImage(Resource.unit_16x16));
        }

        #region IReportStarter

        /// <summary>
        /// Always true. NeedsRefresh locks the grid from this value.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return true;
            }
        }
        #endregion  

        #region Help

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // The base handler runs first. The main help provider is then told whether the request
            // was already handled.
            base.OnHelpRequested(hevent);
            Settings.GlobalSettings.StaticSettings.MainHelpProvider.ShowHelp(hevent.Handled, this);
        }

        #endregion

        #region Interface Implementation

        private void ribbonHelp_ItemClick(object sender, EventArgs e)
        {
            Settings.GlobalSettings.StaticSettings.MainHelpProvider.ShowHelp();
        }

        private void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on a Dispose call from code, not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmProjectUnassignedWires
            // 
            
            this.ClientSize = new System.Drawing.Size(580, 349);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmProjectUnassignedWires";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);

        }
    }
}
