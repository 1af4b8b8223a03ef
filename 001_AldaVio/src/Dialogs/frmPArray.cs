using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using VectorDraw;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.DrawingForm;
using GALVAVIK.Controls;
using AldaVio.FormPersistence;
using AldaVio.FormPersistence.Configuration;
namespace AldaVio.Dialogs {
	/// <summary>
	/// Polar array settings: the item count, the angle to fill, and whether each copy is rotated.
	/// Values move between these properties and the controls only through PropsToUI and UIToProps.
	/// </summary>
	public class frmPArray : XtraForm {
		#region private members
		private Workspace _workspace;
		frmDraw _drawForm;
		int _itemCount = 0;
		bool _rotateItems = false;
		double _angle;
		private gPoint _centerPoint;
		private bool _selecting = false;
		private vdSelection _selection;
		private IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private GALVAVIKRotationEdit rotationEdit;
		private SpinEdit itemCountEdit;
		private CheckEdit rotateItemsCheck;
		private SimpleButton OKBtn;
		private SimpleButton CnclBtn;
		private SimpleButton SelBtn;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private EmptySpaceItem emptySpaceItem2;
		#endregion
		#region public members
		public int ItemCount {
			get {
				return _itemCount;
			}
			set {
				_itemCount = value;
			}
		}
		public bool RotateItems {
			get {
				return _rotateItems;
			}
			set {
				_rotateItems = value;
			}
		}
		public double Angle {
			get {
				return _angle;
			}
			set {
				_angle = value;
			}
		}
		public gPoint CenterPoint {
			get {
				return _centerPoint;
			}
			set {
				_centerPoint = value;
			}
		}
		public vdSelection Selection {
			get {
				return _selection;
			}
			set {
				_selection = value;
			}
		}
		#endregion
		#region constructor
		
		public frmPArray(Workspace ws, frmDraw f) {
			_workspace = ws;
			_drawForm = f;
			InitializeComponent();
		}
		#endregion
		#region protected methods
		protected override void OnLoad(EventArgs e) {
		}
		#endregion
		#region public methods
		/// <summary>
		/// The constructor does not call this. A caller that sets the properties must call it
		/// before showing the form, or the controls keep their designer defaults (angle 0.0).
		/// </summary>
		public void PropsToUI() {
			itemCountEdit.Value = _itemCount;
			rotateItemsCheck.Checked = _rotateItems;
			rotationEdit.EditValue = _angle;
		}
		#endregion
		#region private methods
		/// <summary>
		/// Only OK runs this, so after Cancel the properties keep the values they had before the
		/// dialog opened.
		/// </summary>
		private void UIToProps() {
			// SpinEdit.Value is a decimal. IsFloatValue is false and the range is 2 to 1000, so
			// the cast to int loses nothing.
			_itemCount = (int)itemCountEdit.Value;
			_rotateItems = rotateItemsCheck.Checked;
			_angle = rotationEdit.EditValue == null ? 0.0 : Convert.ToDouble(rotationEdit.EditValue);
		}
		#endregion
		#region private control event handlers
		private void CnclBtn_Click(object sender,EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}
		private void OKBtn_Click(object sender, EventArgs e) {
			// This reads the controls before DialogResult is set. Setting DialogResult closes a
			// modal form, and the caller reads the properties right after.
			UIToProps();
			DialogResult = DialogResult.OK;
		}
		private void SelBtn_Click(object sender,EventArgs e) {
		}
		private void SelBtn_MouseDown(object sender, EventArgs e) {
		}
		private void GetCenterPoint() {
		}
		private void pickPointBtn_Click(object sender,EventArgs e) {
		}
		#endregion
		#region protected class members
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		private void InitializeComponent() {
			this.components = new Container();
			this.layoutControl1 = new LayoutControl();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.itemCountEdit = new SpinEdit();
			this.rotationEdit = new GALVAVIKRotationEdit();
			this.rotateItemsCheck = new CheckEdit();
			this.SelBtn = new SimpleButton();
			this.OKBtn = new SimpleButton();
			this.CnclBtn = new SimpleButton();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.layoutControlItem5 = new LayoutControlItem();
			this.layoutControlItem6 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();
			this.itemCountEdit.Name = "itemCountEdit";
			this.itemCountEdit.Properties.IsFloatValue = false;
			this.itemCountEdit.Properties.MinValue = 2;
			this.itemCountEdit.Properties.MaxValue = 1000;
			this.rotationEdit.Name = "rotationEdit";
			this.rotationEdit.EditValue = 0.0;
			this.rotateItemsCheck.Name = "rotateItemsCheck";
			this.rotateItemsCheck.Properties.Caption = "Rotate items as copied";
			this.SelBtn.Name = "SelBtn";
			this.SelBtn.Text = "Select objects";
			this.SelBtn.Click += new EventHandler(this.SelBtn_Click);
			this.SelBtn.MouseDown += new MouseEventHandler(this.SelBtn_MouseDown);
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.Text = "OK";
			this.OKBtn.Click += new EventHandler(this.OKBtn_Click);
			this.CnclBtn.Name = "CnclBtn";
			this.CnclBtn.Text = "Cancel";
			this.CnclBtn.Click += new EventHandler(this.CnclBtn_Click);
			this.layoutControl1.Controls.AddRange(new Control[] { this.SelBtn, this.itemCountEdit, this.rotationEdit, this.rotateItemsCheck, this.OKBtn, this.CnclBtn });
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.emptySpaceItem1,
				this.layoutControlItem5, this.layoutControlItem6 });
			this.layoutControlItem1.Control = this.SelBtn;
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem2.Control = this.itemCountEdit;
			this.layoutControlItem2.Text = "Total number of items:";
			this.layoutControlItem3.Control = this.rotationEdit;
			this.layoutControlItem3.Text = "Angle to fill:";
			this.layoutControlItem4.Control = this.rotateItemsCheck;
			this.layoutControlItem4.TextVisible = false;
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.layoutControlItem5.Control = this.OKBtn;
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem6.Control = this.CnclBtn;
			this.layoutControlItem6.TextVisible = false;
			this.AcceptButton = this.OKBtn;
			this.CancelButton = this.CnclBtn;
			this.ClientSize = new System.Drawing.Size(320, 260);
			this.Controls.Add(this.layoutControl1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPArray";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Polar Array";
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private void pnl_TrackingOperationAdapter(object sender, TrackingOperationEventArgs e) {
		}
	}
}
