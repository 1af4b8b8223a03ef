using System.Drawing;
using System.Windows.Forms;

namespace AldaVio.Forms
{
	public class Form2 : Form
	{
		private System.ComponentModel.IContainer components;
		private static Form2 instance;

		public Form2()
		{
			InitializeComponent();
			this.SuspendLayout();

            this.ResumeLayout();

            // The most recently constructed form replaces any earlier one, and Dispose leaves this
            // reference set.
            instance = this;
        }

		protected override void Dispose(bool disposing)
		{
            // Components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
				
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0, 0);
        }
	}
}
