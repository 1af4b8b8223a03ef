using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace AldaVio.TALDAREN
{
	/// <summary>
	/// The wait window of the circuit search: a running marquee; the search stops when the marquee is stopped.
	/// </summary>
	public class frmWait : DevExpress.XtraWaitForm.WaitForm
	{
		private static frmWait instance;

		private MarqueeProgressBarControl marqueeProgressBarControl1;
		public RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;

		public frmWait()
		{
			InitializeComponent();
			instance = this;
		}

		/// <summary>The wait window opened last.</summary>
		public static frmWait Instance
		{
			get { return instance; }
		}

		private void InitializeComponent()
		{
			this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
			this.repositoryItemMarqueeProgressBar1 = this.marqueeProgressBarControl1.Properties;
			this.SuspendLayout();
			//
			// marqueeProgressBarControl1
			//
			this.marqueeProgressBarControl1.Dock = DockStyle.Fill;
			this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
			//
			// frmWait
			//
			this.ClientSize = new Size(260, 30);
			this.Controls.Add(this.marqueeProgressBarControl1);
			this.Name = "frmWait";
			this.Text = "Please Wait";
			this.ResumeLayout(false);
		}
	}
}
