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

        }

        private void btCancel_Click(object sender, EventArgs e)
        {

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

        private void LoadDocument(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
        }

        public static VectorDraw.Professional.vdFigures.vdAttribDef Show(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            return null;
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
        }
        #endregion

        private void InitializeComponent()
        {
        }

        private void FormPersistence_TrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
        {
        }
    }
}
