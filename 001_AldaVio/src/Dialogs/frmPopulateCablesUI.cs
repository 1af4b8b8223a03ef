using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using VectorDraw;
using VectorDraw.Geometry;
using VectorDraw.Professional;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.ActionUtilities;


namespace AldaVio.Dialogs
{
	/// <summary>
	/// Edits a PopulateCablesSettings in place. TheSettings must be assigned before Save is
	/// clicked, because Save writes into the object held by bindingSource.
	/// </summary>
	public class frmPopulateCablesUI : DevExpress.XtraEditors.XtraForm
	{
		private Workspace thisDrawing;
		private System.ComponentModel.IContainer components;


		public frmPopulateCablesUI(Workspace ws)
		{
			thisDrawing = ws;
			//
			// Required to support the Windows Forms Designer
			//
			InitializeComponent();
			//
			//Set this form's backcolor to match the vdcontrol's backcolor
			//
			this.BackColor = Color.FromArgb(ws.MdiWorkspace.ActiveWin.BackColor.ToArgb());
			// High-contrast mode overrides the matched color so the system colors stay readable.
			if (System.Windows.Forms.SystemInformation.HighContrast)
				this.BackColor = System.Drawing.SystemColors.Control;
		}

		protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
		{
		}

		protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
		{
		}

		protected override void OnLoad(System.EventArgs e)
		{
		}

		public PopulateCablesSettings TheSettings
		{
			get
			{
				// This returns the same instance that was assigned, so after OK the caller's own
				// object holds the edited values.
				return (PopulateCablesSettings)bindingSource.DataSource;
			}

			set
			{
				// value must not be null, because the lines below dereference it.
				bindingSource.DataSource = value;
				// A double-to-decimal cast throws OverflowException for NaN, infinity or very
				// large values. The spin edit allows -1 to 1 in steps of 0.1.
				spinPtSize.Value = (decimal)value.Bulge;
				chkSetLinetype.Checked = value.GroupIntoOne;
				chkPopulateCableStyle.Checked = value.MustConnectToEquipment;
				checkEdit3.Checked = value.IgnoreIfSameLocation;
				checkEdit4.Checked = value.FlagIfOtherEndNotFound;
			}
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// Controls map to settings as follows: spinPtSize to Bulge, chkSetLinetype to
		/// GroupIntoOne, chkPopulateCableStyle to MustConnectToEquipment, checkEdit3 to
		/// IgnoreIfSameLocation, checkEdit4 to FlagIfOtherEndNotFound. Cancel writes nothing back.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			PopulateCablesSettings settings = TheSettings;
			settings.Bulge = (double)spinPtSize.Value;
			settings.GroupIntoOne = chkSetLinetype.Checked;
			settings.MustConnectToEquipment = chkPopulateCableStyle.Checked;
			settings.IgnoreIfSameLocation = checkEdit3.Checked;
			settings.FlagIfOtherEndNotFound = checkEdit4.Checked;
			this.DialogResult = DialogResult.OK;
		}
		private void control_Changed(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Install Layout
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			this.spinPtSize = new DevExpress.XtraEditors.SpinEdit();
			this.chkSetLinetype = new DevExpress.XtraEditors.CheckEdit();
			this.chkPopulateCableStyle = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.layoutItemPtSize = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSetLinetype = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.layoutControl.SuspendLayout();
			this.SuspendLayout();
			this.spinPtSize.Name = "spinPtSize";
			this.spinPtSize.Properties.MinValue = -1;
			this.spinPtSize.Properties.MaxValue = 1;
			this.spinPtSize.Properties.Increment = 0.1m;
			this.spinPtSize.EditValueChanged += new System.EventHandler(this.control_Changed);
			this.chkSetLinetype.Name = "chkSetLinetype";
			this.chkSetLinetype.Text = "Kabel zwischen denselben Geräten zu einem zusammenfassen";
			this.chkSetLinetype.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkPopulateCableStyle.Name = "chkPopulateCableStyle";
			this.chkPopulateCableStyle.Text = "Nur Kabel, die an Geräten enden";
			this.chkPopulateCableStyle.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.checkEdit3.Name = "checkEdit3";
			this.checkEdit3.Text = "Überspringen, wenn beide Enden am selben Ort sind";
			this.checkEdit3.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.checkEdit4.Name = "checkEdit4";
			this.checkEdit4.Text = "Markieren, wenn das andere Ende fehlt";
			this.checkEdit4.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "Speichern";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.layoutControl.Controls.Add(this.spinPtSize);
			this.layoutControl.Controls.Add(this.chkSetLinetype);
			this.layoutControl.Controls.Add(this.chkPopulateCableStyle);
			this.layoutControl.Controls.Add(this.checkEdit3);
			this.layoutControl.Controls.Add(this.checkEdit4);
			this.layoutControl.Controls.Add(this.btnSave);
			this.layoutControl.Controls.Add(this.btnCancel);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.layoutControlGroupRoot;
			this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
			this.layoutControlGroupRoot.TextVisible = false;
			this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutItemPtSize, this.layoutItemSetLinetype, this.layoutItem1, this.layoutControlItem5, this.layoutControlItem6,
				this.emptySpaceItem1, this.layoutItemSave, this.layoutItemCancel });
			this.layoutItemPtSize.Control = this.spinPtSize;
			this.layoutItemPtSize.Name = "layoutItemPtSize";
			this.layoutItemPtSize.Text = "Bogen (Bulge) der Kabel:";
			this.layoutItemSetLinetype.Control = this.chkSetLinetype;
			this.layoutItemSetLinetype.Name = "layoutItemSetLinetype";
			this.layoutItemSetLinetype.TextVisible = false;
			this.layoutItem1.Control = this.chkPopulateCableStyle;
			this.layoutItem1.Name = "layoutItem1";
			this.layoutItem1.TextVisible = false;
			this.layoutControlItem5.Control = this.checkEdit3;
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem6.Control = this.checkEdit4;
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.TextVisible = false;
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.layoutItemSave.Control = this.btnSave;
			this.layoutItemSave.Name = "layoutItemSave";
			this.layoutItemSave.TextVisible = false;
			this.layoutItemCancel.Control = this.btnCancel;
			this.layoutItemCancel.Name = "layoutItemCancel";
			this.layoutItemCancel.TextVisible = false;
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(420, 260);
			this.Controls.Add(this.layoutControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPopulateCablesUI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kabel erzeugen";
			this.layoutControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		DevExpress.XtraLayout.LayoutControl layoutControl;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
		DevExpress.XtraEditors.SpinEdit spinPtSize;
		DevExpress.XtraEditors.CheckEdit chkSetLinetype;
		DevExpress.XtraEditors.CheckEdit chkPopulateCableStyle;
		DevExpress.XtraEditors.SimpleButton btnSave;
		DevExpress.XtraEditors.SimpleButton btnCancel;
		DevExpress.XtraLayout.LayoutControlItem layoutItem1;
		DevExpress.XtraLayout.LayoutControlItem layoutItemSetLinetype;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		DevExpress.XtraLayout.LayoutControlItem layoutItemPtSize;
		DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
		DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
		
		
		DevExpress.XtraEditors.CheckEdit checkEdit3;
		DevExpress.XtraEditors.CheckEdit checkEdit4;
		
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		System.Windows.Forms.BindingSource bindingSource;

		void OnTrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
		{
		}
	}
}
