using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;
using AldaVio.SettingsForm;
using AldaVio.ES;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// Settings page exposed through ISettingsControlPanel; the host reaches the control itself
    /// through UserControl.
    /// </summary>
    public class ucProjectSearchWindows : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
    {
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroupRoot;
        private SpinEdit spinFocusX;
        private SpinEdit spinFocusY;
        private LayoutControlItem layoutItemSpin;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleLabelItem labelSearchArea;
        private SimpleLabelItem labelSearchAreaHint;
        private LayoutControlItem layoutItemSearchArea;
        private SpinEdit spinSearchTolerance;
        private SpinEdit spinEdgeTolerance;
        private LayoutControlGroup layoutGroupTolerance;
        private SimpleLabelItem labelSearchTolerance;
        private SimpleLabelItem labelEdgeTolerance;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutGroupFocus;
        private LayoutControlItem layoutItemFocusX;
        private LayoutControlItem layoutItemFocusY;
        private SimpleSeparator simpleSeparator1;
        private BindingSource bindingSourceSearchArea;
        private CheckEdit checkIndependent;
        private LayoutControlItem layoutItemIndependent;

        public ucProjectSearchWindows()
        {
            this.InitializeComponent();
        }

        public void SaveSettings(Workspace ws)
        {
        }

        public void GetSettings(Workspace ws)
        {
        }

        public void RestoreDefaults(Workspace ws)
        {
        }

        public void ShowHelp(Workspace ws)
        {
        }

        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        /// <summary>
        /// Reads the ws property rather than a parameter, so ws must be set before this is called;
        /// Save reads it as well.
        /// </summary>
        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            // Values are loaded before the panel is registered, so it already holds them when the
            // list is used.
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so it can be null here; it is released
            // only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
