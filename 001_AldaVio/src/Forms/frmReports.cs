using DevExpress.XtraEditors;

namespace AldaVio.Forms
{
    /// <summary>
    /// The window in which the program's reports are designed and previewed
    /// </summary>
    public class frmReports : XtraForm
    {
        public frmReports()
        {
            Text = "Reports";
        }
    }
}
