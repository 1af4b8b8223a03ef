using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using SysDiag = System.Diagnostics;
namespace AldaVio.ReportDesign {
	public class Form3 : XtraReportWizardForm {
		public Form3() {
			InitializeComponent();
			// Assigned after InitializeComponent, so these values win over any caption or size set
			// there.
			this.Text = "Report Wizard";
			this.ClientSize = new System.Drawing.Size(800, 544);
		}
		
		void Form3_SizeChanged(object sender, EventArgs e)
		{
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
		}
	}
	public class AldaVioReportWizard : XRWizardRunnerBase {
		/// <summary>
		/// Always returns Cancel without showing a form, so callers act as if the user dismissed
		/// the wizard.
		/// </summary>
		public DialogResult Run() {
			return DialogResult.Cancel;
		}
	}
}
