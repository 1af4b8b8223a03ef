using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AldaVio.FormPersistence.Configuration;
using System.Windows.Forms;
using System;
using System.Drawing;

using System.ComponentModel;

namespace AldaVio.Dialogs
{
	/// <summary>
	/// Modal prompt for one integer. Callers should read SelectedValue only after DialogResult.OK;
	/// Cancel leaves it unchanged.
	/// </summary>
	public class frmInputNumber : XtraForm
	{
		public frmInputNumber(string caption, string description, int defaultValue)
		{
			this.InitializeComponent();
			this.Text = caption;
			this.lblDescription.Text = description;
			this.spinEditValue.Value = (decimal)defaultValue;
			this.layoutControl1.TabIndex = 0;
			this.spinEditValue.TabIndex = 1;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.lblDescription.Focus();
			ConfigurationKeeper.StartKeeper(this, this.layoutControl1);
			ConfigurationKeeper.TrackingOperation += this.ConfigurationKeeper_TrackingOperation;
		}

		/// <summary>
		/// Not seeded from defaultValue, so it stays 0 until OK is pressed or a caller sets it.
		/// </summary>
		public int SelectedValue
		{
			get
			{
				return this.selectedValue;
			}
			set
			{
				this.selectedValue = value;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The decimal cast drops any fraction toward zero (3.7 gives 3, -3.7 gives -3) and
			// throws OverflowException outside the int range.
			this.selectedValue = (int)this.spinEditValue.Value;
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so the null check is needed.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.spinEditValue = new SpinEdit();
			this.btnOK = new SimpleButton();
			this.btnCancel = new SimpleButton();
			this.lblDescription = new LabelControl();
			this.layoutControl1 = new LayoutControl();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();

			this.spinEditValue.Name = "spinEditValue";

			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += this.btnOK_Click;

			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += this.btnCancel_Click;

			this.lblDescription.Name = "lblDescription";

			this.layoutControl1.Controls.Add(this.lblDescription);
			this.layoutControl1.Controls.Add(this.spinEditValue);
			this.layoutControl1.Controls.Add(this.btnOK);
			this.layoutControl1.Controls.Add(this.btnCancel);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;

			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.TextVisible = false;

			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Control = this.lblDescription;
			this.layoutControlItem1.TextVisible = false;

			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Control = this.spinEditValue;
			this.layoutControlItem2.TextVisible = false;

			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Control = this.btnOK;
			this.layoutControlItem3.TextVisible = false;

			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Control = this.btnCancel;
			this.layoutControlItem4.TextVisible = false;

			this.emptySpaceItem1.Name = "emptySpaceItem1";

			this.layoutControlGroup1.AddItem(this.layoutControlItem1);
			this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Bottom);
			this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem2, InsertType.Bottom);
			this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.emptySpaceItem1, InsertType.Right);
			this.layoutControlGroup1.AddItem(this.layoutControlItem4, this.layoutControlItem3, InsertType.Right);

			this.ClientSize = new Size(320, 120);
			this.Controls.Add(this.layoutControl1);
			this.Name = "frmInputNumber";
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void ConfigurationKeeper_TrackingOperation(object sender, TrackingOperationEventArgs e)
		{
		}

		private int selectedValue;

		private IContainer components;

		private SpinEdit spinEditValue;

		private SimpleButton btnOK;

		private SimpleButton btnCancel;

		private LabelControl lblDescription;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem4;

		private EmptySpaceItem emptySpaceItem1;
	}
}
