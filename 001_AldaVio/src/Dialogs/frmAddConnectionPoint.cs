using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using AldaVio;
using AldaVio.Enums;
using Classes;

namespace AldaVio.Dialogs
{
	public partial class frmAddConnectionPoint : XtraForm
	{
		private Workspace workspace;
		private string portName;
		private string signalType;
		private string connectorName;
		private bool isInput;
		private bool isLoaded;
		private bool isDirty;
		private bool helpClicked;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.LookUpEdit lookBlocks;
		private DevExpress.XtraEditors.LookUpEdit lookConnectorName;
		private DevExpress.XtraEditors.TextEdit txtPortName;
		private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
		private DevExpress.XtraLayout.LayoutControlItem itemPortName;
		private DevExpress.XtraLayout.LayoutControlItem itemSignalType;
		private DevExpress.XtraLayout.LayoutControlItem itemConnectorName;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraLayout.LayoutControlItem itemConnectorSize;
		private DevExpress.XtraLayout.LayoutControlItem itemConnectorSizeY;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpace1;
		private DevExpress.XtraEditors.CheckEdit chkUseGeometry;
		private DevExpress.XtraLayout.LayoutControlItem itemUseGeometry;
		private System.Windows.Forms.BindingSource blockPropertiesBindingSource;
		private System.Windows.Forms.BindingSource bindingSource2;
		private DevExpress.XtraEditors.CheckEdit chkShowSignalType;
		private DevExpress.XtraEditors.CheckEdit chkShowPortName;
		private DevExpress.XtraEditors.CheckEdit chkShowConnectorName;
		private DevExpress.XtraLayout.LayoutControlItem itemShowPortName;
		private DevExpress.XtraLayout.LayoutControlItem itemShowSignalType;
		private DevExpress.XtraLayout.LayoutControlItem itemShowConnectorName;
		private DevExpress.XtraLayout.SimpleLabelItem lblCustomSize;
		private DevExpress.XtraLayout.SimpleSeparator separator1;
		private DevExpress.XtraEditors.SpinEdit spinConnectorSize;
		private DevExpress.XtraLayout.LayoutControlItem itemGeomSizeY;
		private DevExpress.XtraLayout.SimpleSeparator separator2;
		private DevExpress.XtraLayout.LayoutControlItem itemUseGeometryCheck;
		private DevExpress.XtraLayout.LayoutControlItem itemCircle;
		private DevExpress.XtraLayout.LayoutControlItem itemRect;
		private DevExpress.XtraLayout.EmptySpaceItem emptyShapeLabel;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpace2;
		private DevExpress.XtraLayout.LayoutControlItem itemTriangleShape;
		private DevExpress.XtraLayout.LayoutControlItem itemRectShape;
		private DevExpress.XtraLayout.LayoutControlItem itemCircleShape;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraLayout.LayoutControlItem itemPoint;
		public DevExpress.XtraEditors.SpinEdit spinGeomSizeY;
		private DevExpress.XtraEditors.SpinEdit spinConnectorSizeY;
		private DevExpress.XtraLayout.LayoutControlItem itemXShape;
		public DevExpress.XtraEditors.CheckEdit ceUseGeometry;
		public DevExpress.XtraEditors.CheckEdit optTri;
		public DevExpress.XtraEditors.CheckEdit optRect;
		public DevExpress.XtraEditors.CheckEdit optCirc;
		public DevExpress.XtraEditors.SpinEdit spinGeomSizeX;
		public DevExpress.XtraEditors.CheckEdit optX;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpace3;
		private System.Windows.Forms.BindingSource blockPropertiesBindingSource2;

		public frmAddConnectionPoint(Workspace ws)
		{
			this.InitializeComponent();
			this.workspace = ws;
		}

		/// <summary>
		/// Canceling stops WinForms from switching to the context-help cursor. The help topic opens
		/// at once instead, and the flag records the click for OnLoad.
		/// </summary>
		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			this.helpClicked = true;
			e.Cancel = true;
			HelpEventArgs hevent = new HelpEventArgs(MousePosition);
			this.OnHelpRequested(hevent);
		}

		/// <summary>
		/// Handled is set before calling base, so handlers attached to HelpRequested see the
		/// request as already answered.
		/// </summary>
		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			AppUtilities.DisplayHelpTopic("VectorDraw.chm", "/html/wwhelp/wwhimpl/common/html/wwhelp.htm#href=BasicCommands/ConnectionPoints.htm");
			hevent.Handled = true;
			base.OnHelpRequested(hevent);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// A failed icon load is only reported. The dialog still opens, just without the
			// images.
			if (!DALResFactory.Instance.LoadRibbonIcons(this.imageCollection, 24))
			{
				UISystem.MessageBoxInfo("Could not load images from database.");
			}
			// If help was requested before the form loaded, the window is restored to Normal once
			// and the flag is cleared, so later loads are unaffected.
			if (this.helpClicked)
			{
				this.helpClicked = false;
				this.WindowState = FormWindowState.Normal;
			}
		}

		/// <summary>
		/// The setter also updates the caption. For example, "P1" gives "Connection Point P1", and
		/// an empty string gives "Connection Point". The value must not be null because its Length
		/// is read.
		/// </summary>
		public string PortName
		{
			get
			{
				return this.portName;
			}
			set
			{
				this.portName = value;
				// Set the title of the dialog based on the port name.
				if (value.Length > 0)
				{
					this.Text = "Connection Point " + value;
				}
				else
				{
					this.Text = "Connection Point";
				}
			}
		}

		public string SignalType
		{
			get
			{
				return this.signalType;
			}
			set
			{
				this.signalType = value;
			}
		}

		public string ConnectorName
		{
			get
			{
				return this.connectorName;
			}
			set
			{
				this.connectorName = value;
			}
		}

		public bool IsInput
		{
			get
			{
				return this.isInput;
			}
			set
			{
				this.isInput = value;
			}
		}

		/// <summary>
		/// The three Show...Label properties read and write the check boxes directly. Callers
		/// therefore get the live UI state, with no copy to keep in sync.
		/// </summary>
		public bool ShowPortNameLabel
		{
			get
			{
				return this.chkShowPortName.Checked;
			}
			set
			{
				this.chkShowPortName.Checked = value;
			}
		}

		public bool ShowSignalTypeLabel
		{
			get
			{
				return this.chkShowSignalType.Checked;
			}
			set
			{
				this.chkShowSignalType.Checked = value;
			}
		}

		public bool ShowConnectorNameLabel
		{
			get
			{
				return this.chkShowConnectorName.Checked;
			}
			set
			{
				this.chkShowConnectorName.Checked = value;
			}
		}

		// Launches the wizard that creates symbols to customize the appearance of the connection points.
		private void btnCreateSymbol_Click(object sender, EventArgs e)
		{
			// Any failure from the wizard is shown as a message, so the dialog stays open.
			try
			{
				BlockCreatorWizard wizard = new BlockCreatorWizard(SymbolRegistry.esDefault, this.workspace);
				wizard.ShowDialog(this);
			}
			catch (Exception ex)
			{
				UISystem.MessageBoxInfo(ex.Message);
			}
		}

		// Enables or disables the geometry options depending on whether custom geometry is used.
		private void UpdateGeometryControls()
		{
			// Every geometry-related control follows this one check box. That includes the signal
			// type item, so clearing the box disables it too.
			bool enabled = this.chkUseGeometry.Checked;
			this.lblCustomSize.Enabled = enabled;
			this.spinConnectorSize.Enabled = enabled;
			this.itemGeomSizeY.Enabled = enabled;
			this.itemRect.Enabled = enabled;
			this.optCirc.Enabled = enabled;
			this.optRect.Enabled = enabled;
			this.optTri.Enabled = enabled;
			this.optX.Enabled = enabled;
			this.itemSignalType.Enabled = enabled;
			// A shape's item is enabled only when geometry is on and that shape's option is
			// checked.
			this.itemCircleShape.Enabled = enabled & this.optCirc.Checked;
			this.itemRectShape.Enabled = enabled & this.optRect.Checked;
			this.itemTriangleShape.Enabled = enabled & this.optTri.Checked;
			this.itemXShape.Enabled = enabled & this.optX.Checked;
		}

		/// <summary>
		/// The geometry, shape and size events all recompute the full set of enabled states, so the
		/// order of changes does not matter.
		/// </summary>
		private void OnGeometryOptionChanged(object sender, EventArgs e)
		{
			this.UpdateGeometryControls();
		}

		private void OnShapeOptionChanged(object sender, EventArgs e)
		{
			this.UpdateGeometryControls();
		}

		private void OnSizeOptionChanged(object sender, EventArgs e)
		{
			this.UpdateGeometryControls();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void OnTrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
		{
		}
	}
}
