using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System.ComponentModel;
using System.Windows.Forms;

namespace AldaVio.UserControls
{
    /// <summary>
    /// ToolboxItem(true) lets the Windows Forms designer list this panel in its toolbox.
    /// </summary>
    [ToolboxItem(true)]
    public class MyXRDesignPanel : XRDesignPanel
    {
        public MyXRDesignPanel()
        {
        }
    }
}
