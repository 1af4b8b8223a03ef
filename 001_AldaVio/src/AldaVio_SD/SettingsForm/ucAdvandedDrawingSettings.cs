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
