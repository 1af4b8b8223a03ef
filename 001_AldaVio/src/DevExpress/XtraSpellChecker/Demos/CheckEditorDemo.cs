using System.ComponentModel.Design;

namespace DevExpress.XtraSpellChecker.Demos {
	/// <summary>
	/// Adds nothing to the base class; it only forwards the designer host.
	/// </summary>
	class CheckEditorDemo : BaseCheckEditorDemo {
		public CheckEditorDemo(IDesignerHost host)
			: base(host) {
		}
	}
}
