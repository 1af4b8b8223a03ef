using System;
using System.Windows.Forms;
using System.ComponentModel;

using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.GraphicsInterface;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace AldaVio.VDFReplacementDialogs
{
    /// <summary>
    /// Form for displaying the attribute definition.
    /// </summary>
    public class frmAddAttribute : XtraForm
    {
        #region Attribute (property) variable declarations

        /// <summary>
        /// These fields are written only by btInsert_Click and read by Show after an OK result.
        /// </summary>
        VectorDraw.Geometry.gPoint insertionPoint;

        VectorDraw.Professional.vdObjects.vdDocument document;

        double textHeight;
        VdConstHorJust horizontalJustification;
        bool isInvisible = false;
        bool isConstant = false;
        double rotation;

        string attributeTag;
        string attributePrompt;
        string attributeValue;
        VdConstVerJust verticalJustification;

        #endregion

        #region Designer variable declarations

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CheckEdit chkInvisible;
        private CheckEdit chkConstant;
        private ComboBoxEdit cbAttribValue;
        private SpinEdit spinX;
        private SpinEdit spinY;
        private SpinEdit spinZ;
        private SpinEdit spinHeight;
        private TextEdit txAttribTag;
        private TextEdit txAttribPrompt;
        private SimpleButton btPickPoint;
        private SimpleButton btInsert;
        private SimpleButton btCancel;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem7;
        private ComboBoxEdit cbJustification;
        private ComboBoxEdit cbTextStyle;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private GALVAVIK.Controls.GALVAVIKRotationEdit rotationEdit;

        #endregion

        #region Construction
        /// <summary>Initializes a new instance of the <see cref="frmAddAttribute"/> class. </summary>
        public frmAddAttribute()
        {
            InitializeComponent();
        }

        #endregion

        #region Help Responses

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
        }


        #endregion

        #region UI event wireup

        protected override void OnLoad(EventArgs e)
        {
        }

        private void btPickPoint_Click(object sender, EventArgs e)
        {

        }

        private void btInsert_Click(object sender, EventArgs e)
        {
            attributeTag = txAttribTag.Text;
            attributePrompt = txAttribPrompt.Text;
            attributeValue = cbAttribValue.Text;
            // spinX, spinY and spinZ are configured in InitializeComponent for -1,000,000 to
            // 1,000,000.
            insertionPoint = new gPoint((double)spinX.Value, (double)spinY.Value, (double)spinZ.Value);
            textHeight = (double)spinHeight.Value;
            // An empty rotation editor gives 0.0.
            rotation = rotationEdit.EditValue == null ? 0.0 : Convert.ToDouble(rotationEdit.EditValue);
            // SelectedIndex is -1 when nothing from the list is selected, and Math.Max turns that
            // into 0, the first item. The index i becomes the VdConstHorJust whose numeric value
            // is i, so the items added in InitializeComponent must stay in the enum's order.
            horizontalJustification = (VdConstHorJust)Math.Max(cbJustification.SelectedIndex, 0);
            isInvisible = chkInvisible.Checked;
            isConstant = chkConstant.Checked;
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void chkConstant_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkInvisible_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbJustification_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbTextStyle_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void spinHeight_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void rotationEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Lists the document's text style names in enumeration order and shows the active style's
        /// name, or an empty text when the document has none.
        /// </summary>
        private void LoadDocument(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            document = doc;
            foreach (VectorDraw.Professional.vdPrimaries.vdTextstyle style in doc.TextStyles)
            {
                cbTextStyle.Properties.Items.Add(style.Name);
            }
            cbTextStyle.Text = doc.ActiveTextStyle == null ? "" : doc.ActiveTextStyle.Name;
        }

        /// <summary>
        /// Returns null unless the user confirms with OK. The definition is built inside the using
        /// block because cbTextStyle.Text is read from the dialog's control, which must happen
        /// before the dialog is disposed.
        /// </summary>
        public static VectorDraw.Professional.vdFigures.vdAttribDef Show(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            using (frmAddAttribute dialog = new frmAddAttribute())
            {
                dialog.LoadDocument(doc);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                vdAttribDef definition = new vdAttribDef(doc);
                definition.TagString = dialog.attributeTag;
                definition.PromptString = dialog.attributePrompt;
                definition.ValueString = dialog.attributeValue;
                definition.InsertionPoint = dialog.insertionPoint;
                definition.Height = dialog.textHeight;
                definition.Rotation = dialog.rotation;
                definition.HorJustify = dialog.horizontalJustification;
                // When FindName gives null, e.g. for a typed name that matches no style, the
                // active text style is used instead.
                definition.Style = doc.TextStyles.FindName(dialog.cbTextStyle.Text) ?? doc.ActiveTextStyle;
                definition.visibility = dialog.isInvisible ? vdFigure.VisibilityEnum.Invisible : vdFigure.VisibilityEnum.Visible;
                return definition;
            }
        }

        private void cbAttribValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void txAttribTag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Defaults shown to the user: justification index 0, height 2.5 and rotation 0.0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.txAttribTag = new TextEdit();
            this.txAttribPrompt = new TextEdit();
            this.cbAttribValue = new ComboBoxEdit();
            this.chkInvisible = new CheckEdit();
            this.chkConstant = new CheckEdit();
            this.btPickPoint = new SimpleButton();
            this.spinX = new SpinEdit();
            this.spinY = new SpinEdit();
            this.spinZ = new SpinEdit();
            this.cbJustification = new ComboBoxEdit();
            this.cbTextStyle = new ComboBoxEdit();
            this.spinHeight = new SpinEdit();
            this.rotationEdit = new GALVAVIK.Controls.GALVAVIKRotationEdit();
            this.btInsert = new SimpleButton();
            this.btCancel = new SimpleButton();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.txAttribTag.Name = "txAttribTag";
            this.txAttribTag.Validating += new CancelEventHandler(this.txAttribTag_Validating);
            this.txAttribPrompt.Name = "txAttribPrompt";
            this.cbAttribValue.Name = "cbAttribValue";
            this.cbAttribValue.Validating += new CancelEventHandler(this.cbAttribValue_Validating);
            this.chkInvisible.Name = "chkInvisible";
            this.chkInvisible.Properties.Caption = "Invisible";
            this.chkInvisible.CheckedChanged += new EventHandler(this.chkInvisible_CheckedChanged);
            this.chkConstant.Name = "chkConstant";
            this.chkConstant.Properties.Caption = "Constant";
            this.chkConstant.CheckedChanged += new EventHandler(this.chkConstant_CheckedChanged);
            this.btPickPoint.Name = "btPickPoint";
            this.btPickPoint.Text = "Pick point <";
            this.btPickPoint.Click += new EventHandler(this.btPickPoint_Click);
            this.spinX.Name = "spinX";
            this.spinX.Properties.MinValue = -1000000;
            this.spinX.Properties.MaxValue = 1000000;
            this.spinY.Name = "spinY";
            this.spinY.Properties.MinValue = -1000000;
            this.spinY.Properties.MaxValue = 1000000;
            this.spinZ.Name = "spinZ";
            this.spinZ.Properties.MinValue = -1000000;
            this.spinZ.Properties.MaxValue = 1000000;
            this.cbJustification.Name = "cbJustification";
            this.cbJustification.Properties.Items.AddRange(new object[] { "Left", "Center", "Right", "Aligned", "Middle", "Fit" });
            this.cbJustification.SelectedIndex = 0;
            this.cbJustification.SelectedIndexChanged += new EventHandler(this.cbJustification_SelectedIndexChanged);
            this.cbTextStyle.Name = "cbTextStyle";
            this.cbTextStyle.SelectedIndexChanged += new EventHandler(this.cbTextStyle_SelectedIndexChanged);
            this.spinHeight.Name = "spinHeight";
            this.spinHeight.Value = 2.5m;
            this.spinHeight.EditValueChanged += new EventHandler(this.spinHeight_EditValueChanged);
            this.rotationEdit.Name = "rotationEdit";
            this.rotationEdit.EditValue = 0.0;
            this.rotationEdit.EditValueChanged += new EventHandler(this.rotationEdit_EditValueChanged);
            this.btInsert.Name = "btInsert";
            this.btInsert.Text = "OK";
            this.btInsert.Click += new EventHandler(this.btInsert_Click);
            this.btCancel.Name = "btCancel";
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.layoutControl1.Controls.AddRange(new Control[] {
                this.txAttribTag, this.txAttribPrompt, this.cbAttribValue, this.chkInvisible, this.chkConstant, this.btPickPoint,
                this.spinX, this.spinY, this.spinZ, this.cbJustification, this.cbTextStyle, this.spinHeight, this.rotationEdit,
                this.btInsert, this.btCancel });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5,
                this.layoutControlGroup2, this.layoutControlGroup3, this.emptySpaceItem1, this.layoutControlItem14, this.layoutControlItem15 });
            this.layoutControlItem1.Control = this.txAttribTag;
            this.layoutControlItem1.Text = "Tag:";
            this.layoutControlItem2.Control = this.txAttribPrompt;
            this.layoutControlItem2.Text = "Prompt:";
            this.layoutControlItem3.Control = this.cbAttribValue;
            this.layoutControlItem3.Text = "Value:";
            this.layoutControlItem4.Control = this.chkInvisible;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.chkConstant;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Insertion Point";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9 });
            this.layoutControlItem6.Control = this.btPickPoint;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.spinX;
            this.layoutControlItem7.Text = "X:";
            this.layoutControlItem8.Control = this.spinY;
            this.layoutControlItem8.Text = "Y:";
            this.layoutControlItem9.Control = this.spinZ;
            this.layoutControlItem9.Text = "Z:";
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Text Settings";
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12, this.layoutControlItem13 });
            this.layoutControlItem10.Control = this.cbJustification;
            this.layoutControlItem10.Text = "Justification:";
            this.layoutControlItem11.Control = this.cbTextStyle;
            this.layoutControlItem11.Text = "Text style:";
            this.layoutControlItem12.Control = this.spinHeight;
            this.layoutControlItem12.Text = "Height:";
            this.layoutControlItem13.Control = this.rotationEdit;
            this.layoutControlItem13.Text = "Rotation:";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.layoutControlItem14.Control = this.btInsert;
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.btCancel;
            this.layoutControlItem15.TextVisible = false;
            this.AcceptButton = this.btInsert;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(380, 640);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAttribute";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Attribute Definition";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FormPersistence_TrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
        {
        }
    }
}
