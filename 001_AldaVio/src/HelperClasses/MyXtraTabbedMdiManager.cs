using System.ComponentModel;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The main window's tabbed MDI manager: a tab for each open drawing or list window.
    /// </summary>
    public class MyXtraTabbedMdiManager : DevExpress.XtraTabbedMdi.XtraTabbedMdiManager
    {
        public MyXtraTabbedMdiManager()
        {
        }

        /// <summary>
        /// Designer constructor: the manager joins the form's component container and is disposed
        /// with it.
        /// </summary>
        public MyXtraTabbedMdiManager(IContainer container)
            : base(container)
        {
        }
    }
}
