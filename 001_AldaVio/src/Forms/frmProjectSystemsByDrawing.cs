using AldaVio.Controls.Actions;

namespace AldaVio.Forms
{
    public partial class frmProjectSystemsByDrawing : GridFormBase, AldaVio.Interfaces.IReadOnlyForm, AldaVio.Interfaces.INeedsRefresh
    {
        private Workspace _workspace;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Always true, so NeedsRefresh locks the grid.
        /// </summary>
        public bool IsReadOnly => true;

        /// <summary>
        /// No data is loaded here. NeedsRefresh fills the grid.
        /// </summary>
        public frmProjectSystemsByDrawing(Workspace ws)
        {
            _workspace = ws;
            InitializeComponent();

            // The window is brought forward only after its controls exist.
            BringToFront();
        }

        #region Methods: ( Protected )

        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
        }

        #endregion

        private void OnMenuItemClick(object sender, System.EventArgs e)
        {
        }

        private void OnButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            this.Name = "frmProjectSystemsByDrawing";
            this.Text = "Projektsysteme nach Zeichnung";
        }

        #endregion
    }
}
