using System.Windows.Forms;

namespace AldaVio.Forms
{
    /// <summary>
    /// Asks which of the given import formats (codes separated by semicolons) to import
    /// </summary>
    public class frmCustomImportSelector : DevExpress.XtraEditors.XtraForm
    {
        private CheckedListBox lstFormats;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private FlowLayoutPanel pnlButtons;

        public frmCustomImportSelector(string formats, bool checkAll)
        {
            InitializeComponent();
            // An empty string still yields one empty entry, and repeated codes become separate
            // entries.
            foreach (string format in formats.Split(';'))
            {
                this.lstFormats.Items.Add(format, checkAll);
            }
        }

        private void InitializeComponent()
        {
            this.lstFormats = new CheckedListBox();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            this.lstFormats.Dock = DockStyle.Fill;
            this.lstFormats.CheckOnClick = true;
            this.lstFormats.Name = "lstFormats";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Abbrechen";
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 36;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 260);
            this.Controls.Add(this.lstFormats);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmCustomImportSelector";
            this.Text = "Import";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
