using System.Drawing;
using System.Windows.Forms;
using AldaVio.DrawingForm;

namespace AldaVio
{
    // The members of the Workspace that the dialogs take their look from: the program's environment and the main
    // window's MDI area.
    public partial class Workspace
    {
        private WorkspaceEnvironment _environment;
        private MdiWorkspace _mdiWorkspace;

        /// <summary>The environment the program runs in: its icon.</summary>
        public WorkspaceEnvironment Environment
        {
            get { return _environment ?? (_environment = new WorkspaceEnvironment(this)); }
        }

        /// <summary>The main window, as the dialogs bring it back before they show.</summary>
        public TrackingWindow TrackingWindow
        {
            get { return new TrackingWindow(this); }
        }

        /// <summary>Repaints the main window, so that it shows the state that an action left.</summary>
        public void ActionUpdateGUI()
        {
            if (MainForm != null)
            {
                MainForm.Refresh();
            }
        }

        /// <summary>The MDI area of the main window, with its drawing windows.</summary>
        public MdiWorkspace MdiWorkspace
        {
            get { return _mdiWorkspace ?? (_mdiWorkspace = new MdiWorkspace(this)); }
        }
    }

    /// <summary>
    /// The environment the program runs in, as the dialogs use it.
    /// </summary>
    public class WorkspaceEnvironment
    {
        private readonly Workspace _workspace;

        public WorkspaceEnvironment(Workspace workspace)
        {
            _workspace = workspace;
        }

        /// <summary>The icon of the program: the main window's.</summary>
        public Icon Icon
        {
            get { return _workspace.MainForm == null ? null : _workspace.MainForm.Icon; }
        }
    }

    /// <summary>
    /// The main window whose window state the dialogs restore.
    /// </summary>
    public class TrackingWindow
    {
        private readonly Workspace _workspace;

        public TrackingWindow(Workspace workspace)
        {
            _workspace = workspace;
        }

        /// <summary>Brings the main window back to its normal size when it is minimized.</summary>
        public void Restore()
        {
            if (_workspace.MainForm != null && _workspace.MainForm.WindowState == FormWindowState.Minimized)
            {
                _workspace.MainForm.WindowState = FormWindowState.Normal;
            }
        }
    }

    /// <summary>
    /// The MDI area of the main window.
    /// </summary>
    public class MdiWorkspace
    {
        private readonly Workspace _workspace;

        public MdiWorkspace(Workspace workspace)
        {
            _workspace = workspace;
        }

        /// <summary>The drawing control of the active drawing window; null when no drawing window is active.</summary>
        public Control ActiveWin
        {
            get
            {
                frmDraw window = _workspace.MainForm == null ? null : _workspace.MainForm.ActiveMdiChild as frmDraw;
                return window == null ? null : window.vdScrollableControl1.BaseControl;
            }
        }
    }
}
