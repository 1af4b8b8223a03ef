using System.Windows.Forms;
using DevExpress.Utils;

using DevExpress.XtraLayout;

using DevExpress.XtraEditors;

namespace evraTor
{
	public class vScroll : System.Windows.Forms.UserControl
	{
		internal VScrollBar VScrollBar1;
		private LayoutControlItem LayoutControlItem1;
		internal SimpleButton SimpleButton1;
		private LayoutControlItem LayoutControlItem2;
		private System.ComponentModel.IContainer components;
		private LayoutControl LayoutControl1;
		private LayoutControlGroup LayoutControlGroup1;
		private LayoutControlItem LayoutControlItem3;
		private LayoutControlItem LayoutControlItem4;
		private LayoutControlItem LayoutControlItem5;
		internal SimpleButton SimpleButton2;
		internal SimpleButton SimpleButton3;
		internal SimpleButton SimpleButton4;
		internal SimpleButton SimpleButton5;
		internal SimpleButton SimpleButton6;
		private LayoutControlItem LayoutControlItem6;
		private LayoutControlItem LayoutControlItem7;

		internal static vScroll defaultInstance;

		public vScroll()
		{
			InitializeComponent();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Covers an instance whose InitializeComponent never ran, which leaves components
				// null.
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each of the seven layout items hosts exactly one control with its caption hidden, so the
		/// scroll bar and six buttons stay paired one-to-one with items in the root group.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.LayoutControl1 = new LayoutControl();
			this.VScrollBar1 = new VScrollBar();
			this.SimpleButton1 = new SimpleButton();
			this.SimpleButton2 = new SimpleButton();
			this.SimpleButton3 = new SimpleButton();
			this.SimpleButton4 = new SimpleButton();
			this.SimpleButton5 = new SimpleButton();
			this.SimpleButton6 = new SimpleButton();
			this.LayoutControlGroup1 = new LayoutControlGroup();
			this.LayoutControlItem1 = new LayoutControlItem();
			this.LayoutControlItem2 = new LayoutControlItem();
			this.LayoutControlItem3 = new LayoutControlItem();
			this.LayoutControlItem4 = new LayoutControlItem();
			this.LayoutControlItem5 = new LayoutControlItem();
			this.LayoutControlItem6 = new LayoutControlItem();
			this.LayoutControlItem7 = new LayoutControlItem();
			this.LayoutControl1.SuspendLayout();
			this.SuspendLayout();

			this.LayoutControl1.Controls.Add(this.VScrollBar1);
			this.LayoutControl1.Controls.Add(this.SimpleButton1);
			this.LayoutControl1.Controls.Add(this.SimpleButton2);
			this.LayoutControl1.Controls.Add(this.SimpleButton3);
			this.LayoutControl1.Controls.Add(this.SimpleButton4);
			this.LayoutControl1.Controls.Add(this.SimpleButton5);
			this.LayoutControl1.Controls.Add(this.SimpleButton6);
			this.LayoutControl1.Dock = DockStyle.Fill;
			this.LayoutControl1.Root = this.LayoutControlGroup1;

			this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlItem1, this.LayoutControlItem2, this.LayoutControlItem3, this.LayoutControlItem4,
				this.LayoutControlItem5, this.LayoutControlItem6, this.LayoutControlItem7 });

			this.LayoutControlItem1.Control = this.VScrollBar1;
			this.LayoutControlItem1.TextVisible = false;
			this.LayoutControlItem2.Control = this.SimpleButton1;
			this.LayoutControlItem2.TextVisible = false;
			this.LayoutControlItem3.Control = this.SimpleButton2;
			this.LayoutControlItem3.TextVisible = false;
			this.LayoutControlItem4.Control = this.SimpleButton3;
			this.LayoutControlItem4.TextVisible = false;
			this.LayoutControlItem5.Control = this.SimpleButton4;
			this.LayoutControlItem5.TextVisible = false;
			this.LayoutControlItem6.Control = this.SimpleButton5;
			this.LayoutControlItem6.TextVisible = false;
			this.LayoutControlItem7.Control = this.SimpleButton6;
			this.LayoutControlItem7.TextVisible = false;

			this.Controls.Add(this.LayoutControl1);
			this.AutoScaleMode = AutoScaleMode.Font;

			this.LayoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
