using System.Windows.Forms;

namespace AldaVio.TALDAREN
{
	/// <summary>The program's windows as the backbone and circuit code places its own over them.</summary>
	public static class AppUI
	{
		/// <summary>The main window, the owner of the wait windows; null before it opens.</summary>
		public static Form DefaultUI
		{
			get
			{
				Workspace ws = Program.MainWorkSpace;
				return ws == null ? null : ws.MainForm;
			}
		}
	}
}
