using System.Windows.Forms;

namespace AldaVio.UserControls
{
    /// <summary>
    /// The draw-cables panel: the options of the draw-cables tool (cable type, continuous drawing).
    /// </summary>
    public class ucDrawCables : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.LabelControl lblCableType;
        private DevExpress.XtraEditors.ComboBoxEdit cboCableType;
        private DevExpress.XtraEditors.CheckEdit chkContinuous;

        public ucDrawCables()
        {
            InitializeComponent();
        }

        /// <summary>The cable type that new cables get.</summary>
        public string CableType
        {
            // Reads the editor's text, so the cable type is whatever the box shows. Nothing here
            // checks it against the list.
            get { return cboCableType.Text; }
            set { cboCableType.Text = value; }
        }

        /// <summary>True when the tool keeps drawing cables until it is cancelled.</summary>
        public bool Continuous
        {
            // Reads the check box directly, so no separate copy of the value can drift from what
            // the user sees.
            get { return chkContinuous.Checked; }
            set { chkContinuous.Checked = value; }
        }

        private void InitializeComponent()
        {
            this.lblCableType = new DevExpress.XtraEditors.LabelControl();
            this.cboCableType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkContinuous = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            this.lblCableType.Location = new System.Drawing.Point(8, 10);
            this.lblCableType.Name = "lblCableType";
            this.lblCableType.Text = "Kabeltyp";
            this.cboCableType.Location = new System.Drawing.Point(8, 30);
            this.cboCableType.Name = "cboCableType";
            this.cboCableType.Width = 180;
            this.chkContinuous.Location = new System.Drawing.Point(8, 60);
            this.chkContinuous.Name = "chkContinuous";
            this.chkContinuous.Text = "Fortlaufend zeichnen";
            this.chkContinuous.Width = 180;
            this.Controls.Add(this.lblCableType);
            this.Controls.Add(this.cboCableType);
            this.Controls.Add(this.chkContinuous);
            this.Name = "ucDrawCables";
            this.Size = new System.Drawing.Size(200, 100);
            this.ResumeLayout(false);
        }
    }
}
