using System.Windows.Forms;

namespace AldaVio.UserControls
{
    /// <summary>
    /// The settings panel of the project cables grid: the program's settings that the cables follow
    /// </summary>
    public class ucFrmProjectCablesSettings : DevExpress.XtraEditors.XtraUserControl
    {
        private PropertyGrid propertyGrid;

        public ucFrmProjectCablesSettings()
        {
            this.propertyGrid = new PropertyGrid();
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.Name = "propertyGrid";
            this.Controls.Add(this.propertyGrid);
            this.Name = "ucFrmProjectCablesSettings";
        }

        /// <summary>Shows the settings again; with reload, read anew from the workspace</summary>
        public void NeedsRefresh(bool reload)
        {
            // Without reload, an object already shown is kept and only redrawn. The first call
            // always loads one.
            if (reload || this.propertyGrid.SelectedObject == null)
            {
                // With no workspace, the grid is left empty rather than throwing.
                this.propertyGrid.SelectedObject = Program.MainWorkSpace == null ? null : Program.MainWorkSpace.Settings;
            }
            // Runs in every case, so values changed elsewhere show even when the same object is
            // kept.
            this.propertyGrid.Refresh();
        }
    }
}
