using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UserDesigner;
using AldaVio.Delegates;
using AldaVio.ReportDesign;
using AldaVio.UserControls;

namespace AldaVio.Forms
{
    /// <summary>
    /// The window in which the program's reports are designed and previewed
    /// </summary>
    public class frmReports : XtraForm
    {
        private Workspace ws;
        private MyXRDesignPanel designPanel;
        private ToolStrip toolStrip;
        private ToolStripButton btnReportWizard;

        public frmReports(Workspace ws)
        {
            this.ws = ws;
            InitializeComponent();
            designPanel.AddCommandHandler(new WizardCommandHandler(designPanel, ws, this));
        }

        /// <summary>
        /// The designer panel that holds the open report
        /// </summary>
        public XRDesignPanel DesignPanel
        {
            get { return designPanel; }
        }

        /// <summary>
        /// Opens the named report: a report the wizard made, or a new one of that name, with the rows the workspace gives for it
        /// </summary>
        public BlankReport OpenReport(string reportName, BlankReport report)
        {
            if (report == null)
            {
                report = new BlankReport();
                report.setDocumentName(reportName);
            }
            report.BindToApplication(ws);
            report.ParentForm = this;
            QueryReportDataSourceEventArgs ea = new QueryReportDataSourceEventArgs(report, reportName);
            ws.OnQueryReportDataSource(ea);
            if (ea.Handled)
            {
                report.DataSource = ea.Collection;
                report.DataMember = ea.DataMember;
            }
            designPanel.OpenReport(report);
            Text = "Reports - " + reportName;
            return report;
        }

        /// <summary>
        /// Runs the report wizard on a new report of the project's cables; a finished report opens here and joins the main window's report gallery
        /// </summary>
        public BlankReport RunReportWizard()
        {
            BlankReport report = new BlankReport();
            AldaVioStandardReportWizard wizard = new AldaVioStandardReportWizard(report, ws);
            if (wizard.Run() != DialogResult.OK)
            {
                return null;
            }
            OpenReport(report.DocumentName, report);
            if (ws.MainForm != null)
            {
                ws.MainForm.AddReportToGallery("Standard-Berichte", new DevExpress.XtraBars.Ribbon.GalleryItem(null, report.DocumentName, wizard.ReportDescription) { Tag = report });
            }
            return report;
        }

        private void btnReportWizard_Click(object sender, EventArgs e)
        {
            designPanel.ExecCommand(ReportCommand.NewReportWizard);
        }

        private void InitializeComponent()
        {
            this.designPanel = new MyXRDesignPanel();
            this.toolStrip = new ToolStrip();
            this.btnReportWizard = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.Add(this.btnReportWizard);
            this.toolStrip.Name = "toolStrip";
            // 
            // btnReportWizard
            // 
            this.btnReportWizard.Name = "btnReportWizard";
            this.btnReportWizard.Text = "Report Wizard...";
            this.btnReportWizard.Click += new EventHandler(this.btnReportWizard_Click);
            // 
            // designPanel
            // 
            this.designPanel.Dock = DockStyle.Fill;
            this.designPanel.Name = "designPanel";
            // 
            // frmReports
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.designPanel);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmReports";
            this.Text = "Reports";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
