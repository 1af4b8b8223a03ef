using System.Windows.Forms;

namespace AldaVio.UserControls
{
    /// <summary>
    /// The drawing-properties panel: the properties of the active drawing in a property grid.
    /// </summary>
    public class ucDrawingProperties : DevExpress.XtraEditors.XtraUserControl
    {
        private PropertyGrid gridProperties;

        public ucDrawingProperties()
        {
            InitializeComponent();
        }

        /// <summary>The drawing (or other object) whose properties show.</summary>
        public object SelectedObject
        {
            get { return gridProperties.SelectedObject; }
            // Null empties the grid. The grid edits the given object in place, so changes apply to
            // that object directly.
            set { gridProperties.SelectedObject = value; }
        }

        private void InitializeComponent()
        {
            this.gridProperties = new PropertyGrid();
            this.SuspendLayout();
            this.gridProperties.Dock = DockStyle.Fill;
            this.gridProperties.ToolbarVisible = false;
            this.gridProperties.Name = "gridProperties";
            this.Controls.Add(this.gridProperties);
            this.Name = "ucDrawingProperties";
            this.Size = new System.Drawing.Size(250, 300);
            this.ResumeLayout(false);
        }
    }
}
