using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using AldaVio.Forms;

namespace AldaVio
{
    /// <summary>
    /// Summary description for BlankReport.
    /// </summary>
    public class BlankReport : DevExpress.XtraReports.UI.XtraReport
    {
        internal Workspace application = null;
        private AldaVio.Forms.frmReports parentForm = null;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        internal AldaVio.Forms.frmReports ParentForm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        public BlankReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Professional mode reads the printer name from a different stored key than the other
            // modes, so each mode keeps its own printer. With nothing stored, the name is empty.
            if (AppService.AppMode == AppModes.Professional)
                this.PrinterName = PersistUserData.GetUserData(PersistUserData.USERDATA_PAPERSIZE_KEY1, "");
            else
                this.PrinterName = PersistUserData.GetUserData(PersistUserData.USERDATA_PAPERSIZE_KEY2, "");

            // Scales the printed document so its content fits one page wide.
            this.PrintingSystem.Document.AutoFitToPagesWidth = 1;
        }

        /// <summary>
        /// Saves the report's size and position after printing so that BeforePrint can restore them
        /// for the next print.
        /// </summary>
        private void BlankReport_AfterPrint(object sender, EventArgs e)
        {
            PersistUserData.SetUserData(PersistUserData.USERDATA_PRINT_WIDTH, Width.ToString());
            PersistUserData.SetUserData(PersistUserData.USERDATA_PRINT_HEIGHT, Height.ToString());
            PersistUserData.SetUserData(PersistUserData.USERDATA_PRINT_LEFT, Left.ToString());
            PersistUserData.SetUserData(PersistUserData.USERDATA_PRINT_TOP, Top.ToString());
        }

        public void BindToApplication(Workspace ws)
        {

            application = ws;

        }

        private void BlankReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The defaults of 620 by 200 at 3,3 apply when no earlier print has saved values.
            int pw = DrawUtility.Cvt2Int(PersistUserData.GetUserData(PersistUserData.USERDATA_PRINT_WIDTH, "620"));
            int ph = DrawUtility.Cvt2Int(PersistUserData.GetUserData(PersistUserData.USERDATA_PRINT_HEIGHT, "200"));
            int pl = DrawUtility.Cvt2Int(PersistUserData.GetUserData(PersistUserData.USERDATA_PRINT_LEFT, "3"));
            int pt = DrawUtility.Cvt2Int(PersistUserData.GetUserData(PersistUserData.USERDATA_PRINT_TOP, "3"));
            // A zero width or height leaves all four values as they are, including the position.
            if ((pw == 0) || (ph == 0))
                return;

            this.Width = pw;
            this.Height = ph;
            this.Left = pl;
            this.Top = pt;
        }

        private void BlankReport_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
        }

        internal void setDocumentName(string name)
        {
            this.DocumentName = name;
        }

        /// <summary>
        /// components owns bindingSource1, so disposing it releases the binding source before the
        /// base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BlankReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            // 
            // Detail
            // 
            this.Detail.HeightF = 75.5F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 23F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "Devices";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 31F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 31F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // BlankReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataSource = this.bindingSource1;
            this.PageHeight = 400;
            this.PageWidth = 850;
            this.Version = "14.2";
            this.AfterPrint += new System.EventHandler(this.BlankReport_AfterPrint);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BlankReport_BeforePrint);
            this.ParametersRequestBeforeShow += this.BlankReport_ParametersRequestBeforeShow;
        }

        #endregion
    }
}
