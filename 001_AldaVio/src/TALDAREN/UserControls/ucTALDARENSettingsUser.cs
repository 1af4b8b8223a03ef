#region

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using AldaVio.HelperClasses;
using AldaVio.SettingsForm;

#endregion

namespace AldaVio.TALDAREN.UserControls
{
    /// <summary>
    /// A settings page that the settings form hosts through ISettingsControlPanel. It works on the
    /// workspace held in ws.
    /// </summary>
    public class ucTALDARENSettingsUser : XtraUserControl, ISettingsControlPanel
    {
        private IContainer components = default;
        private LayoutControl layoutControl = default;
        private LayoutControlGroup layoutControlGroup = default;
        private CheckEdit checkEdit1 = default;
        private LayoutControlItem layoutItemCheckEdit1 = default;
        private SpinEdit spinEdit = default;
        private LayoutControlItem layoutItemSpinEdit = default;
        private CheckEdit checkEdit2 = default;
        private LayoutControlItem layoutItemCheckEdit2 = default;
        private SimpleSeparator simpleSeparator = default;
        private EmptySpaceItem emptySpaceItem1 = default;
        private SimpleLabelItem simpleLabelItem1 = default;
        private EmptySpaceItem emptySpaceItem2 = default;
        private SimpleLabelItem simpleLabelItem2 = default;
        private EmptySpaceItem emptySpaceItem3 = default;
        private SimpleLabelItem simpleLabelItem3 = default;
        private SimpleLabelItem simpleLabelItem4 = default;
        
        public ucTALDARENSettingsUser()
        {
            InitializeComponent();
        }

        public void GetSettings(Workspace ws)
        {
        }

        public void RestoreDefaults(Workspace ws)
        {
        }

        public void SaveSettings(Workspace ws)
        {
        }

        public void ShowHelp(Workspace ws)
        {
        }

        /// <summary>
        /// Must be set before installForm or Save runs. Both pass it on as it stands, with no null
        /// check.
        /// </summary>
        public Workspace ws { get; set; }

        /// <summary>
        /// The page is itself the control the settings form shows.
        /// </summary>
        public UserControl UserControl
        {
            get { return this; }
        }

        /// <summary>
        /// Settings are read into the page before it joins forms, so it is filled when first shown.
        /// Calling this twice adds the page twice, because List.Add keeps duplicates.
        /// </summary>
        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless InitializeComponent creates it, hence the check.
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
