namespace AldaVio.ReportDesign {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;
    using DevExpress.XtraReports.Wizards;

    [ToolboxItem(false)]
    public class WizPageLayoutBase : InteriorWizardPage
    {
        private System.ComponentModel.Container components = null;

        public WizPageLayoutBase()
        {
            InitializeComponent();
        }
        public WizPageLayoutBase(DevExpress.XtraReports.Design.XRWizardRunnerBase runner)
            : base(runner)
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {

        }

        protected void UpdateLayoutImage()
        {
        }
        void InitializeLayoutControls()
        {
        }
        protected override bool OnSetActive()
        {
            return true;
        }
        protected override void UpdateWizardButtons()
        {
        }
        protected void ApplyChanges()
        {
        }
        protected void RollbackChanges()
        {
        }
        protected override bool OnWizardFinish()
        {
            return true;
        }

        void ColumnCountSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            UpdateLayoutImage();
        }
        int GetSummaryRows()
        {
            return 0;
        }
        CheckEdit CreateShowDetailHeaderCheckEdit()
        {
            return null;
        }
        private CheckEdit CreateCheckEdit(ReportLayout layout)
        {
            return new CheckEdit();
        }
    }
}
