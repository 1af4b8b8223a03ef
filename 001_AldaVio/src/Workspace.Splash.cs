using ObdeNex;

namespace AldaVio
{
    // The splash window that the workspace shows while the program starts.
    public partial class Workspace
    {
        /// <summary>
        /// Shows the splash window with the message of the splash item beside the program (PluginMenu.xml, made
        /// when missing)
        /// </summary>
        internal void ShowSplash()
        {
            SplashItem item = SplashItemFileOperations.CreateNew(AppWindowsPath, "PluginMenu", true);
            _frm = new frmSplash();
            _frm.Show();
            SetSplashMessage(string.IsNullOrEmpty(item.Message) ? "AldaVio wird gestartet …" : item.Message);
        }

        /// <summary>
        /// Closes the splash window
        /// </summary>
        internal void CloseSplash()
        {
            if (_frm != null)
                _frm.Close();
            _frm = null;
        }
    }
}
