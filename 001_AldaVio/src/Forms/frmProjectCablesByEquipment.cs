namespace AldaVio.Forms
{
    using System;
    using System.Windows.Forms;
    using VectorDraw.Professional;
    using VectorDraw.Professional.vdObjects;
    using AldaVio.ProjectFile.DAL;
    using System.ComponentModel;
    using VectorDraw.Professional.Dialogs;
    using EntitySpaces.DynamicQuery;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraReports.UI;
    using AldaVio.ObjectData;
    using AldaVio.Statics;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.Data;

    public partial class frmProjectCablesByEquipment : GridFormBase, AldaVio.Interfaces.INeedsRefresh
    {
        /// <summary>
        /// Always true, so callers always treat this window as read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        Workspace _ws;
        public frmProjectCablesByEquipment(Workspace ws)
        {
            // _ws is set before RefreshControl runs, which reads _ws.ActiveProject.
            _ws = ws;
            InitializeComponent();

            btnPrintCableLists.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // The grid is filled while the form is built, before it is first shown.
            RefreshControl();
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            base.OnHelpRequested(hevent);
            Global.ShowPopupHelp(this, hevent.MousePos);
        }
        
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void btnPrintCableLists_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DrawingCollection drCol = new DrawingCollection(_ws.ActiveProject);
            drCol.LoadCollection();
            AddMoreUserFieldsToCollectionData(drCol);

            rptProjectCablesByDrawing reportContent = new rptProjectCablesByDrawing();
            reportContent.InitData(_ws, MasterServices.ServiceTypeEL, drCol);
            reportContent.BindData();
            reportContent.InitHtmlResourceProperties();

            // A press with no shortcut key opens the preview. A press bound to a shortcut prints
            // straight away in portrait.
            if (e.Button.Shortcut == System.Windows.Forms.Keys.None)
                reportContent.ShowPreviewDialog();
            else
            {
                reportContent.PrintingSystemBase.PageSettings.Landscape = false;
                // The document is built before the loading dialog closes and the print starts.
                reportContent.CreateDocument(true);
                reportContent.CloseLoadingFormDialog();
                reportContent.Print();
            }
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        void RefreshControl()
        {
            // Permissions are loaded again on every refresh, before the data.
            LoadPermissions();

            var drCol = CableOP.LoadProjectUsedCablesByDrawing(_ws.ActiveProject);

            grdMain.DataSource = drCol;
        }
    }
}
