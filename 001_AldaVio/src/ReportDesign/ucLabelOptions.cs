/*
 * Edits a label sheet: a paper combo box and six spin editors feed a LabelInfo that the preview
 * draws. Every edit runs UpdatePreview, which rebuilds the LabelInfo from the editors and the
 * current paper's size. The getter reads that LabelInfo back from the preview, so it returns the
 * sheet as last sent to the preview, not the editors themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// The report wizard's label page: the paper and the size, pitch and margins of the labels (hundredths of an
    /// inch), with a preview of the sheet
    /// </summary>
    public class ucLabelOptions : XtraUserControl
    {
        /// <summary>
        /// Holds the current paper: the setter sets it by ID, UpdatePreview sets it by combo index,
        /// and its Size gives the preview's page size.
        /// </summary>
        private readonly PaperKindList paperKinds = new PaperKindList(100f);
        private ComboBoxEdit paperComboBox;
        private SpinEdit widthSpinEdit;
        private SpinEdit heightSpinEdit;
        private SpinEdit hPitchSpinEdit;
        private SpinEdit vPitchSpinEdit;
        private SpinEdit topMarginSpinEdit;
        private SpinEdit sideMarginSpinEdit;
        private PreviewControlBase preview;

        public ucLabelOptions()
        {
            InitializeComponent();
            // The setter and UpdatePreview use the combo's index as the paperKinds index, so the
            // names are added in the list's own order.
            foreach (PaperKindItem paper in paperKinds)
            {
                paperComboBox.Properties.Items.Add(paper.Name);
            }
            // Runs after InitializeComponent, since the setter writes into the editors that
            // InitializeComponent creates.
            LabelSetup = ProjectSettingsManager.Settings.LabelSetup;
        }

        /// <summary>
        /// The label sheet set on the page
        /// </summary>
        public LabelSetup LabelSetup
        {
            get
            {
                LabelSetup setup = new LabelSetup { PaperKindID = paperKinds.CurrentID };
                setup.Label.Assign(preview.LabelInfo);
                return setup;
            }
            set
            {
                paperKinds.CurrentID = value.PaperKindID;
                paperComboBox.SelectedIndex = paperKinds.CurrentIndex;
                widthSpinEdit.EditValue = value.Label.LabelWidth;
                heightSpinEdit.EditValue = value.Label.LabelHeight;
                hPitchSpinEdit.EditValue = value.Label.HPitch;
                vPitchSpinEdit.EditValue = value.Label.VPitch;
                topMarginSpinEdit.EditValue = value.Label.TopMargin;
                sideMarginSpinEdit.EditValue = value.Label.SideMargin;
                // Called here so that the preview matches the new values even when none of the
                // assignments above raised a change event.
                UpdatePreview();
            }
        }

        /// <summary>
        /// The sheet preview
        /// </summary>
        public PreviewControlBase Preview
        {
            get { return preview; }
        }

        private void UpdatePreview()
        {
            // SelectedIndex is -1 while nothing is selected, and paperKinds then keeps its current
            // paper.
            if (paperComboBox.SelectedIndex >= 0)
            {
                paperKinds.CurrentIndex = paperComboBox.SelectedIndex;
            }
            LabelInfo info = new LabelInfo();
            info.LabelWidth = Convert.ToSingle(widthSpinEdit.EditValue);
            info.LabelHeight = Convert.ToSingle(heightSpinEdit.EditValue);
            info.HPitch = Convert.ToSingle(hPitchSpinEdit.EditValue);
            info.VPitch = Convert.ToSingle(vPitchSpinEdit.EditValue);
            info.TopMargin = Convert.ToSingle(topMarginSpinEdit.EditValue);
            info.SideMargin = Convert.ToSingle(sideMarginSpinEdit.EditValue);
            info.PageWidth = paperKinds.Size.Width;
            info.PageHeight = paperKinds.Size.Height;
            // For example, a page 1100 high with a top margin of 50 leaves 1050 printable.
            info.PrintableHeight = paperKinds.Size.Height - info.TopMargin;
            preview.LabelInfo = info;
            preview.Invalidate();
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        private SpinEdit CreateSpinEdit(string name, string caption, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            // Maximum caps each value at 5000 hundredths of an inch.
            SpinEdit spinEdit = new SpinEdit { Name = name, Location = new Point(130, top), Width = 80, Maximum = 5000m };
            spinEdit.ValueChanged += new EventHandler(this.editor_EditValueChanged);
            Controls.Add(spinEdit);
            return spinEdit;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new LabelControl { Text = "Paper:", Location = new Point(12, 15), AutoSize = true });
            this.paperComboBox = new ComboBoxEdit();
            this.paperComboBox.Name = "paperComboBox";
            this.paperComboBox.Location = new Point(130, 12);
            this.paperComboBox.Width = 120;
            this.paperComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperComboBox.SelectedIndexChanged += new EventHandler(this.editor_EditValueChanged);
            this.Controls.Add(this.paperComboBox);
            this.widthSpinEdit = CreateSpinEdit("widthSpinEdit", "Label width:", 42);
            this.heightSpinEdit = CreateSpinEdit("heightSpinEdit", "Label height:", 72);
            this.hPitchSpinEdit = CreateSpinEdit("hPitchSpinEdit", "Horizontal pitch:", 102);
            this.vPitchSpinEdit = CreateSpinEdit("vPitchSpinEdit", "Vertical pitch:", 132);
            this.topMarginSpinEdit = CreateSpinEdit("topMarginSpinEdit", "Top margin:", 162);
            this.sideMarginSpinEdit = CreateSpinEdit("sideMarginSpinEdit", "Side margin:", 192);
            this.preview = new PreviewControlBase();
            this.preview.Name = "preview";
            this.preview.Location = new Point(270, 12);
            this.preview.Size = new Size(300, 320);
            this.preview.Padding = new Padding(10);
            this.preview.SRSideMargins = "Side margin";
            this.preview.SRTopMargin = "Top margin";
            this.preview.SRHorizPitch = "Horizontal pitch";
            this.preview.SRVertPitch = "Vertical pitch";
            this.preview.SRWidth = "Width";
            this.preview.SRHeight = "Height";
            this.preview.SRNumberAcross = "Number across:";
            this.preview.SRNumberDown = "Number down:";
            this.Controls.Add(this.preview);
            this.Name = "ucLabelOptions";
            this.Size = new Size(600, 340);
            this.ResumeLayout(false);
        }
    }
}
