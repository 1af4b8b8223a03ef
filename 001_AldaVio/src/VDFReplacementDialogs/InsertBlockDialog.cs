using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using GALVAVIK.Controls;
using AldaVio.ES.Common;
using AldaVio.FormPersistence.Configuration;

namespace AldaVio.VDFReplacementDialogs
{
	public partial class InsertBlockDialog : XtraForm
	{
		private int HeaderMode = 0;
        /// <summary>
        /// Result fields: only btnOK_Click assigns blockname, insertionPoint, scales and
        /// rotationAngle, so after a cancel they keep their null defaults.
        /// </summary>
        public string blockname;
        private int blockNameMode = 0;
        public object insertionPoint;
        private vdDocument parentDoc;
        private string partName;
        private bool flipX;
        private bool flipY;
        public object rotationAngle;
        public object scales;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private PictureEdit pictureEdit2;
        private CheckEdit chkDoNotDisplay;
        private CheckEdit chkInCurrentView;
        private CheckEdit chkLockSizeProportionally;
        private GALVAVIKRotationEdit editRotateAngle;
        private SpinEdit sprnScaleZ;
        private SpinEdit sprnScaleY;
        private SpinEdit sprnScaleX;
        private SpinEdit seEdit2Scale;
        private SpinEdit seEdit1Scale;
        private SpinEdit seEdit0Scale;
        private CheckEdit chkBlockParts;
        private ComboBoxEdit cbxBlockName;
        private CheckEdit chkSpecifyOnScreen3;
        private ButtonEdit buttonEdit1;
        private CheckEdit chkSpecifyOnScreen4;
        private ComboBoxEdit cbxDefinitionLocations;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem73;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem75;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem79;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem80;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem81;
        private LayoutControlItem layoutControlItem82;
		/// <summary>
		/// Each Show call replaces this with the dialog it creates, so it always refers to the most
		/// recent one.
		/// </summary>
		private static InsertBlockDialog instance;

		/// <summary>
		/// The captions are assigned after InitializeComponent because the layout items and check
		/// edits it creates are null before that call.
		/// </summary>
		public InsertBlockDialog()
        {
            OdaHelper.CheckCompatibility();
            InitializeComponent();

            #region dxTranslate
            this.Text = UtilityHelper.FixADevExpressEditorsCaption(Resources.ResourceMng.GetString("DxForm_Insert Block2"));
            this.layoutControlGroup6.Text = Resources.ResourceMng.GetString("DxForm_Block Name");
            this.layoutControlItem9.Text = Resources.ResourceMng.GetString("DxForm_&Block Name:");
            this.layoutControlItem11.Text = Resources.ResourceMng.GetString("DxForm_&Location:");
            this.layoutControlItem12.Text = Resources.ResourceMng.GetString("DxForm_&Browse...");
            this.chkSpecifyOnScreen3.Properties.Caption = Resources.ResourceMng.GetString("DxForm_S&pecify On Screen");
            this.chkSpecifyOnScreen4.Properties.Caption = Resources.ResourceMng.GetString("DxForm_S&pecify On Screen");
            this.layoutControlItem13.Text = Resources.ResourceMng.GetString("DxForm_&Rotate");
            this.chkBlockParts.Properties.Caption = Resources.ResourceMng.GetString("DxForm_Block Parts");

            this.layoutControlGroup8.Text = Resources.ResourceMng.GetString("DxForm_Scale");
            this.layoutControlItem69.Text = Resources.ResourceMng.GetString("DxForm_2:");
            this.layoutControlItem74.Text = Resources.ResourceMng.GetString("DxForm_X:");
            this.chkSpecifyOnScreen3.Properties.Caption = Resources.ResourceMng.GetString("DxForm_Specify On Screen");
            this.layoutControlItem70.Text = Resources.ResourceMng.GetString("DxForm_1:");
            this.layoutControlItem75.Text = Resources.ResourceMng.GetString("DxForm_Y:");
            this.layoutControlItem71.Text = Resources.ResourceMng.GetString("DxForm_0:");
            this.layoutControlItem76.Text = Resources.ResourceMng.GetString("DxForm_Z:");

            this.chkLockSizeProportionally.Properties.Caption = Resources.ResourceMng.GetString("DxForm_Lo&ck size proportionally");
            #endregion

        }

		protected override void OnLoad(System.EventArgs e)
		{
		}

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void chkSpecifyOnScreen3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void vlDoc_CommandEnded(object sender, EventArgs e)
        {
        }

        private void cbxBlockName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbxDefinitionLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void vlDoc_CommandActivated(object sender, EventArgs e)
        {
        }

        private void ClearActiveBlockName(object sender, EventArgs e)
        {
        }

        private void ResetActiveBlockName(object sender, EventArgs e)
        {
        }

        private void DisposeDialog(object sender, EventArgs e)
        {
        }

		private void UpdateParentBox()
		{
		}

		private void CreateLocationsGrid()
		{
		}

        /// <summary>
        /// Fills the block list from document.Blocks in enumeration order, then preselects a name.
        /// With a null or empty filename it picks the first block, or an empty text when the
        /// document has no blocks. Otherwise it uses the file name without its extension, e.g.
        /// "parts/valve.vdml" gives "valve", which need not be in the list.
        /// </summary>
        private void Initialize(vdDocument document, Control parent, bool isXref, string filename)
        {
            parentDoc = document;
            partName = filename;
            foreach (VectorDraw.Professional.vdPrimaries.vdBlock block in document.Blocks)
            {
                cbxBlockName.Properties.Items.Add(block.Name);
            }
            cbxBlockName.Text = string.IsNullOrEmpty(filename) ? (cbxBlockName.Properties.Items.Count > 0 ? cbxBlockName.Properties.Items[0].ToString() : "") : System.IO.Path.GetFileNameWithoutExtension(filename);
        }

        /// <summary>
        /// insertionpoint and scaleValues must be gPoint instances or the casts throw. The
        /// insertion point goes into seEdit0Scale, seEdit1Scale and seEdit2Scale, and the scale
        /// into sprnScaleX/Y/Z. btnOK_Click reads the same controls back, so both mappings must
        /// change together.
        /// </summary>
        private void Initialize(vdDocument document, Control parent, bool isXref, string filename, object insertionpoint, object scaleValues, object rotation)
        {
            Initialize(document, parent, isXref, filename);
            VectorDraw.Geometry.gPoint point = (VectorDraw.Geometry.gPoint)insertionpoint;
            VectorDraw.Geometry.gPoint scale = (VectorDraw.Geometry.gPoint)scaleValues;
            // The double to decimal conversion throws OverflowException for NaN, infinity or
            // magnitudes beyond the decimal range.
            seEdit0Scale.Value = (decimal)point.x;
            seEdit1Scale.Value = (decimal)point.y;
            seEdit2Scale.Value = (decimal)point.z;
            sprnScaleX.Value = (decimal)scale.x;
            sprnScaleY.Value = (decimal)scale.y;
            sprnScaleZ.Value = (decimal)scale.z;
            editRotateAngle.EditValue = rotation;
        }

        private void InsertBlockDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ResetModes()
        {
        }

        private void RefreshPicture()
        {
        }

        private void OnRuntimeCanceled(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            blockname = cbxBlockName.Text;
            insertionPoint = new VectorDraw.Geometry.gPoint((double)seEdit0Scale.Value, (double)seEdit1Scale.Value, (double)seEdit2Scale.Value);
            scales = new VectorDraw.Geometry.gPoint((double)sprnScaleX.Value, (double)sprnScaleY.Value, (double)sprnScaleZ.Value);
            rotationAngle = editRotateAngle.EditValue == null ? 0.0 : Convert.ToDouble(editRotateAngle.EditValue);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shows the dialog modally over parent and returns it on OK so the caller can read the
        /// result fields; returns null for Cancel or any other result.
        /// </summary>
        public static InsertBlockDialog Show(vdDocument Document, Control parent, bool IsXref, string filename)
        {
            instance = new InsertBlockDialog();
            instance.Initialize(Document, parent, IsXref, filename);
            return instance.ShowDialog(parent) == DialogResult.OK ? instance : null;
        }

        /// <summary>
        /// Same as the overload above, but also prefills position, scale and rotation from the
        /// given values before showing.
        /// </summary>
        public static InsertBlockDialog Show(vdDocument Document, Control parent, bool IsXref, string filename, object insertionpoint, 
            object scales, object rotation)
        {
            instance = new InsertBlockDialog();
            instance.Initialize(Document, parent, IsXref, filename, insertionpoint, scales, rotation);
            return instance.ShowDialog(parent) == DialogResult.OK ? instance : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void StartRotate()
        {
        }

        private void FormPersistence_TrackingOperation(object sender, TrackingOperationEventArgs e)
        {
        }
    }
}
