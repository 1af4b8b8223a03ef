using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTab;
using DevExpress.Utils;

using DevExpress.XtraLayout;

using DevExpress.XtraEditors;

namespace evraTor
{
	public class ucLayouts : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private LayoutControl LayoutControl1;
		private LayoutControlGroup LayoutControlGroup1;
		private LayoutControlItem LayoutControlItem1;
		private LayoutControlItem LayoutControlItem2;
		internal XtraTabControl XtraTabControl1;
		internal HScrollBar HScrollBar1;
		private XtraTabPage XtraTabPage1;
		private XtraTabPage XtraTabPage2;
		/// <summary>
		/// Created with the components container, so Dispose also releases this menu.
		/// </summary>
		internal ContextMenuStrip ContextMenuStrip1;

		internal static ucLayouts defaultInstance;

		public ucLayouts()
		{
			InitializeComponent();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout stays suspended while children and items are wired up, and ResumeLayout(false)
		/// skips an immediate layout pass, leaving it to the next layout event.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.LayoutControl1 = new LayoutControl();
			this.XtraTabControl1 = new XtraTabControl();
			this.XtraTabPage1 = new XtraTabPage();
			this.XtraTabPage2 = new XtraTabPage();
			this.HScrollBar1 = new HScrollBar();
			this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
			this.LayoutControlGroup1 = new LayoutControlGroup();
			this.LayoutControlItem1 = new LayoutControlItem();
			this.LayoutControlItem2 = new LayoutControlItem();
			this.LayoutControl1.SuspendLayout();
			this.XtraTabControl1.SuspendLayout();
			this.SuspendLayout();

			this.LayoutControl1.Controls.Add(this.XtraTabControl1);
			this.LayoutControl1.Controls.Add(this.HScrollBar1);
			this.LayoutControl1.Dock = DockStyle.Fill;
			this.LayoutControl1.Root = this.LayoutControlGroup1;

			this.XtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.XtraTabPage1, this.XtraTabPage2 });

			this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlItem1, this.LayoutControlItem2 });

			this.LayoutControlItem1.Control = this.XtraTabControl1;
			this.LayoutControlItem1.TextVisible = false;

			this.LayoutControlItem2.Control = this.HScrollBar1;
			this.LayoutControlItem2.TextVisible = false;

			this.Controls.Add(this.LayoutControl1);
			this.AutoScaleMode = AutoScaleMode.Font;

			this.XtraTabControl1.ResumeLayout(false);
			this.LayoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
