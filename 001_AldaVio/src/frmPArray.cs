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
				return 0;
			}
			set {
			}
		}
		public bool RotateItems {
			get {
				return true;
			}
			set {
			}
		}
		public double Angle {
			get {
				return 0;
			}
			set {
			}
		}
		public gPoint CenterPoint {
			get {
				return null;
			}
			set {
			}
		}
		public vdSelection Selection {
			get {
				return null;
			}
			set {
			}
		}
		#endregion
		#region constructor
		
		public frmPArray(Workspace ws, frmDraw f) {
		}
		#endregion
		#region protected methods
		protected override void OnLoad(EventArgs e) {
		}
		#endregion
		#region public methods
		public void PropsToUI() {
		}
		#endregion
		#region private methods
		private void UIToProps() {
		}
		#endregion
		#region private control event handlers
		private void CnclBtn_Click(object sender,EventArgs e) {
		}
		private void OKBtn_Click(object sender, EventArgs e) {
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
		}
		#endregion
		private void InitializeComponent() {
		}
		private void pnl_TrackingOperationAdapter(object sender, TrackingOperationEventArgs e) {
		}
	}
}
