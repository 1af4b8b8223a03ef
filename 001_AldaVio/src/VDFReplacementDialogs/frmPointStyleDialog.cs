using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using VectorDraw.Professional.vdObjects;

using AldaVio.FormPersistence.Configuration;

namespace AldaVio.VDFReplacementDialogs
{
    /// <summary>
    /// Edits PointStyleMode and PointStyleSize of the document that is active when the form loads;
    /// the values are written back only on OK.
    /// </summary>
    public class frmPointStyleDialog : XtraForm
    {
        private vdDocument document;
        private double pointSize;
        private int pointMode;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutRootGroup;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private SpinEdit spnPointSize;
        private CheckEdit chkPointStyle9;
        private CheckEdit chkPointStyle8;
        private CheckEdit chkPointStyle7;
        private CheckEdit chkPointStyle6;
        private CheckEdit chkPointStyle5;
        private CheckEdit chkPointStyle4;
        private CheckEdit chkPointStyle3;
        private CheckEdit chkPointStyle2;
        private CheckEdit chkPointStyle1;
        private PictureBox picPreview;
        private LayoutControlItem layoutItemOk;
        private LayoutControlItem layoutItemCancel;
        private LayoutControlGroup layoutStyleGroup;
        private LayoutControlItem layoutItem1;
        private LayoutControlItem layoutItem2;
        private LayoutControlItem layoutItem3;
        private LayoutControlItem layoutItem4;
        private LayoutControlItem layoutItem5;
        private LayoutControlItem layoutItem6;
        private LayoutControlItem layoutItem7;
        private LayoutControlItem layoutItem8;
        private LayoutControlItem layoutItem9;
        private LayoutControlItem layoutItem10;
        private LayoutControlItem layoutItem11;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleLabelItem labelItem;
        internal static frmPointStyleDialog instance;

        public frmPointStyleDialog()
        {
            InitializeComponent();
        }

        protected override void  OnHelpButtonClicked(CancelEventArgs  e)
        { }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        { }

        protected override void OnLoad(EventArgs e)
        {
            // Settings are loaded before base.OnLoad so handlers of the Load event already see the
            // document's values.
            setDocument(Program.MainWorkSpace.ActiveDocument);
            base.OnLoad(e);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            applySettings();
            DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        void loadSettings()
        {
            // PointStyleMode is used as an index into Styles: mode 2 checks chkPointStyle3. A mode
            // outside 0..8 leaves every box unchecked.
            pointMode = document.PointStyleMode;
            pointSize = document.PointStyleSize;
            CheckEdit[] styles = Styles;
            for (int i = 0; i < styles.Length; i++)
            {
                styles[i].Checked = i == pointMode;
            }
            spnPointSize.Value = (decimal)pointSize;
        }

        void applySettings()
        {
            // FindIndex returns -1 when no box is checked; Math.Max maps that to mode 0.
            pointMode = Math.Max(Array.FindIndex(Styles, c => c.Checked), 0);
            pointSize = (double)spnPointSize.Value;
            document.PointStyleMode = pointMode;
            document.PointStyleSize = pointSize;
            // The document is marked as changed even when the values are the same as before.
            document.IsModified = true;
        }

        /// <summary>The check boxes of the nine point styles, in the order of the styles.</summary>
        CheckEdit[] Styles
        {
            // A new array on each call. Its order defines the mode numbers, so chkPointStyle1 is
            // mode 0.
            get { return new[] { chkPointStyle1, chkPointStyle2, chkPointStyle3, chkPointStyle4, chkPointStyle5, chkPointStyle6, chkPointStyle7, chkPointStyle8, chkPointStyle9 }; }
        }

        private void FrmPointStyleDialog_FormClosed(object sender, FormClosedEventArgs e)
        { }

        void setDocument(vdDocument doc)
        {
            document = doc;
            loadSettings();
        }

        void updatePreview()
        { }

        void chkPointStyle_CheckedChanged(object sender, EventArgs e)
        { }

        void spnPointSize_EditValueChanged(object sender, EventArgs e)
        { }

        void picPreview_Click(object sender, EventArgs e)
        { }

        void spnPointSize_KeyPress(object sender, KeyPressEventArgs e)
        { }

        void spnPointSize_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        { }

        void FrmPointStyleDialog_Shown(object sender, EventArgs e)
        { }

        private void FrmPointStyleDialog_FormClosing(object sender, CancelEventArgs e)
        { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Styles is read only after the nine CheckEdit fields are created, since earlier it would
        /// hold null entries. styleNames is in mode order, and the shared RadioGroupIndex makes the
        /// boxes mutually exclusive.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl = new LayoutControl();
            this.layoutRootGroup = new LayoutControlGroup();
            this.layoutStyleGroup = new LayoutControlGroup();
            this.chkPointStyle1 = new CheckEdit();
            this.chkPointStyle2 = new CheckEdit();
            this.chkPointStyle3 = new CheckEdit();
            this.chkPointStyle4 = new CheckEdit();
            this.chkPointStyle5 = new CheckEdit();
            this.chkPointStyle6 = new CheckEdit();
            this.chkPointStyle7 = new CheckEdit();
            this.chkPointStyle8 = new CheckEdit();
            this.chkPointStyle9 = new CheckEdit();
            this.picPreview = new PictureBox();
            this.spnPointSize = new SpinEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.layoutItem1 = new LayoutControlItem();
            this.layoutItem2 = new LayoutControlItem();
            this.layoutItem3 = new LayoutControlItem();
            this.layoutItem4 = new LayoutControlItem();
            this.layoutItem5 = new LayoutControlItem();
            this.layoutItem6 = new LayoutControlItem();
            this.layoutItem7 = new LayoutControlItem();
            this.layoutItem8 = new LayoutControlItem();
            this.layoutItem9 = new LayoutControlItem();
            this.layoutItem10 = new LayoutControlItem();
            this.layoutItem11 = new LayoutControlItem();
            this.labelItem = new SimpleLabelItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutItemOk = new LayoutControlItem();
            this.layoutItemCancel = new LayoutControlItem();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            string[] styleNames = { "Dot", "None", "Cross", "X", "Tick", "Circle", "Circle with cross", "Square", "Square with cross" };
            CheckEdit[] styles = Styles;
            LayoutControlItem[] styleItems = { layoutItem1, layoutItem2, layoutItem3, layoutItem4, layoutItem5, layoutItem6, layoutItem7, layoutItem8, layoutItem9 };
            for (int i = 0; i < styles.Length; i++)
            {
                styles[i].Name = "chkPointStyle" + (i + 1);
                styles[i].Properties.Caption = styleNames[i];
                styles[i].Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
                styles[i].Properties.RadioGroupIndex = 1;
                styles[i].CheckedChanged += new EventHandler(this.chkPointStyle_CheckedChanged);
                styleItems[i].Control = styles[i];
                styleItems[i].Name = "layoutItem" + (i + 1);
                styleItems[i].TextVisible = false;
                this.layoutControl.Controls.Add(styles[i]);
            }
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(64, 64);
            this.picPreview.Click += new EventHandler(this.picPreview_Click);
            this.spnPointSize.Name = "spnPointSize";
            this.spnPointSize.Properties.MaxValue = 1000;
            this.spnPointSize.EditValueChanged += new EventHandler(this.spnPointSize_EditValueChanged);
            this.spnPointSize.KeyPress += new KeyPressEventHandler(this.spnPointSize_KeyPress);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.layoutControl.Controls.AddRange(new Control[] { this.picPreview, this.spnPointSize, this.btnOk, this.btnCancel });
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRootGroup;
            this.layoutRootGroup.Name = "layoutRootGroup";
            this.layoutRootGroup.TextVisible = false;
            this.layoutRootGroup.Items.AddRange(new BaseLayoutItem[] {
                this.layoutStyleGroup, this.layoutItem10, this.labelItem, this.layoutItem11, this.emptySpaceItem1, this.layoutItemOk, this.layoutItemCancel });
            this.layoutStyleGroup.Name = "layoutStyleGroup";
            this.layoutStyleGroup.Text = "Point style";
            this.layoutStyleGroup.Items.AddRange(styleItems);
            this.layoutItem10.Control = this.picPreview;
            this.layoutItem10.Name = "layoutItem10";
            this.layoutItem10.TextVisible = false;
            this.labelItem.Name = "labelItem";
            this.labelItem.Text = "Size of the points in drawing units:";
            this.layoutItem11.Control = this.spnPointSize;
            this.layoutItem11.Name = "layoutItem11";
            this.layoutItem11.Text = "Point size:";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.layoutItemOk.Control = this.btnOk;
            this.layoutItemOk.Name = "layoutItemOk";
            this.layoutItemOk.TextVisible = false;
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.TextVisible = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 520);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPointStyleDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Point Style";
            this.Shown += new EventHandler(this.FrmPointStyleDialog_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FrmPointStyleDialog_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrmPointStyleDialog_FormClosed);
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        void trackingManager_OperationCompleted(object sender, TrackingOperationEventArgs e)
        { }
    }
}
