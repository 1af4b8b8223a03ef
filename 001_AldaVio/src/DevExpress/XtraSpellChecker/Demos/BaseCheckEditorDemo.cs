using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraSpellChecker.Demos {
	/// <summary>
	/// Base for the spell checker editor demos; it keeps the designer host passed in.
	/// </summary>
	class BaseCheckEditorDemo {
		protected IDesignerHost host;
		/// <summary>
		/// Derived demos reach the host through the protected field.
		/// </summary>
		public BaseCheckEditorDemo(IDesignerHost host) {
			this.host = host;
		}
		public virtual void SetToolBoxFilter(params DevExpress.XtraReports.UI.BandKind[] bandKinds) {
		}	protected void 
			SetToolBoxFilter(DevExpress.XtraReports.UI.XtraReport report, DevExpress.XtraReports.UI.BandKind[] bandKinds) {
		}
		static void SetControlLocation(DevExpress.XtraReports.UI.Band band, float cx, float cy) {
		}
	}
}
