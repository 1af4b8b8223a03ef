using DevExpress.XtraEditors;

namespace AldaVio.SettingsForm
{
    public partial class ucAdvandedDrawingSettings : XtraUserControl, ISettingsControlPanel
    {
        public ucAdvandedDrawingSettings()
        {
            InitializeComponent();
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

        public System.Windows.Forms.UserControl UserControl
        {
            get { return this; }
        }

        /// <summary>
        /// ws must be set before this call, because GetSettings reads it. Registration adds the
        /// panel to the list of panels the settings form saves.
        /// </summary>
        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            GetSettings(ws);
            forms.Add(this);
        }

        /// <summary>
        /// Saves into the ws that the settings form assigned before installForm.
        /// </summary>
        public void Save()
        {
            SaveSettings(ws);
        }

        private void InitializeGrid()
        {
        }

        private void SettingsGridView_SelectedRowChanged(DevExpress.XtraVerticalGrid.Rows.BaseRow row)
        {
        }

        private void SettingsGridView_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
        }
    }
}
