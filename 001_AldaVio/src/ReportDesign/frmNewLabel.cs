using PermissionsDAL7;
using System.Windows.Forms;
using AldaVio.ES.Common;

namespace AldaVio.ReportDesign
{
    public partial class frmNewLabel : DevExpress.XtraEditors.XtraForm
    {
        private LabelInfo _selectedLabel;
        /// <summary>
        /// Holds the report unit's enum name, captured once in the constructor. Later changes to
        /// the report's unit are not reflected here.
        /// </summary>
        private string _currentReportUnits;
        private DevExpress.XtraReports.UI.XtraReport _currentReport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SpinEdit spinEdit5;
        private DevExpress.XtraEditors.SpinEdit spinEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SpinEdit spinEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        AldaVioLabelBuilderWizard _Wizard;
        private AldaVioLabelBuilderWizard Wizard
        {
            get { return _Wizard; }
            set { _Wizard = value; }
        }

        public string SelectedProductID { get; set; }

        /// <summary>
        /// Takes the wizard and the report the new label is built for. The report must not be null,
        /// because its unit is read before the form's controls exist.
        /// </summary>
        public frmNewLabel(AldaVioLabelBuilderWizard wiz, DevExpress.XtraReports.UI.XtraReport rpt
            )
        {
            Wizard = wiz;
            _currentReport = rpt;
            // This dereferences rpt immediately, so a null report throws here, before
            // InitializeComponent runs.
            _currentReportUnits = _currentReport.ReportUnit.ToString();

            InitializeComponent();

            // Only the tenths-of-a-millimetre name is shortened to "TenMM". Every other unit keeps
            // its ToString name unchanged. The match is an exact, case-sensitive string
            // comparison.
            if (_currentReportUnits == "TenthsOfAMillimeter")
            {
                _currentReportUnits = "TenMM";
            }
        }
    }
}
