using System.Windows.Forms;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// Makes a new label product for a label report through the new-label dialog
    /// </summary>
    public class AldaVioLabelBuilderWizard : XtraReportWizardBase
    {
        public AldaVioLabelBuilderWizard(XtraReport report)
            : base(report)
        {
        }

        /// <summary>
        /// The product made, null while none is
        /// </summary>
        public string ProductID { get; private set; }

        /// <summary>
        /// The label made, null while none is
        /// </summary>
        public LabelInfo Label { get; private set; }

        /// <summary>
        /// Shows the new-label dialog; OK when the user made a label
        /// </summary>
        public DialogResult Run()
        {
            using (frmNewLabel form = new frmNewLabel(this, Report))
            {
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    ProductID = form.SelectedProductID;
                    Label = form.SelectedLabel;
                }
                return result;
            }
        }
    }
}
