namespace AldaVio.ReportDesign {
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Wizards;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;

    [ToolboxItem(false)]
    public class AldaVioWizPageWelcome : ExteriorWizardPage {
        private System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing) {
                if (disposing) {
                        if (components != null)
                            components.Dispose();
                } base.Dispose(disposing);
        }
        void InitializeComponent() { }
        protected override void UpdateWizardButtons() { }
        protected override string OnWizardNext() { return null; }
        public AldaVioWizPageWelcome(DevExpress.XtraReports.Design.XRWizardRunnerBase runner)
            : base(runner) {
            InitializeComponent();
        }
    }
}
