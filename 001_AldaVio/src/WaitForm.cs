using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace AldaVio
{
	public class WaitForm1 : WaitForm
	{
		private IContainer components;

		private ProgressPanel ProgressPanel1;

		private LabelControl LabelControl1;

		private Timer Timer1;

		public WaitForm1()
		{
			InitializeComponent();
			// Runs after InitializeComponent, which creates ProgressPanel1; before that call the
			// field is null. Caption and description text are drawn white.
			ProgressPanel1.AppearanceDescription.ForeColor = Color.FromArgb(255, 255, 255);
			ProgressPanel1.AppearanceCaption.ForeColor = Color.FromArgb(255, 255, 255);
		}

		public WaitForm1(string caption, string description)
			: this()
		{
			// this() has already built the controls, so these overrides can write to
			// ProgressPanel1.
			SetCaption(caption);
			SetDescription(description);
		}

		public override void SetCaption(string caption)
		{
			base.SetCaption(caption);
			// Mirror the text onto the panel that fills the form.
			ProgressPanel1.Caption = caption;
		}

		public override void SetDescription(string description)
		{
			base.SetDescription(description);
			ProgressPanel1.Description = description;
		}

		public override void ProcessCommand(Enum cmd, object arg)
		{
		}

		private void WaitForm1_Load(object sender, EventArgs e)
		{
		}

		private void WaitForm1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
		}

		private void LabelControl1_MouseClick(object sender, MouseEventArgs e)
		{
		}

		private void LabelControl1_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Timer1 was created inside components, so disposing the container also disposes the
			// timer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip toolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			ProgressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
			LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			Timer1 = new System.Windows.Forms.Timer(components);
			base.SuspendLayout();
			ProgressPanel1.BackColor = System.Drawing.Color.Transparent;
			ProgressPanel1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			ProgressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			ProgressPanel1.Location = new System.Drawing.Point(0, 0);
			ProgressPanel1.Name = "ProgressPanel1";
			ProgressPanel1.Size = new System.Drawing.Size(250, 66);
			ProgressPanel1.TabIndex = 0;
			ProgressPanel1.ToolTipController = null;
			LabelControl1.AllowDrop = true;
			LabelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Info;
			LabelControl1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			toolTipTitleItem1.Appearance.Image = null;
			toolTipTitleItem1.Appearance.Options.UseImage = true;
			toolTipTitleItem1.Text = "Cancel";
			toolTipItem1.Text = "Cancel AldaVio Opening";
			toolTip1.Items.Add(toolTipTitleItem1);
			toolTip1.Items.Add(toolTipItem1);
			LabelControl1.SuperTip = toolTip1;
			LabelControl1.ToolTip = "Cancel AldaVio Opening";
			LabelControl1.ToolTipTitle = "Cancel AldaVio Opening";
			Timer1.Interval = 200;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(250, 66);
			base.ControlBox = false;
			base.Controls.Add(ProgressPanel1);
			base.Name = "WaitForm1";
			base.Text = "WaitForm1";
			base.TransparencyKey = System.Drawing.Color.FromArgb(50, 50, 50);
			base.ResumeLayout(false);
		}
	}
}
