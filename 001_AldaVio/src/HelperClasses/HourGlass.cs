using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AldaVio.GlobalECAD;

namespace AldaVio.HelperClasses
{
	/// <summary>
	/// Meant for a using block: the constructor turns the wait cursor on and Dispose turns it off.
	/// Nesting is not counted, so the first Dispose clears it.
	/// </summary>
	public class HourGlass : IDisposable
	{
		/// <summary>
		/// The getter reads only Application.UseWaitCursor, while the setter also updates the
		/// active form and CursorEngine.GCusor.
		/// </summary>
		public static bool Enabled
		{
			get
			{
				return Application.UseWaitCursor;
			}
			set
			{
				CursorEngine.GCusor = ((!value) ? Cursors.Default : Cursors.WaitCursor);
				Form activeForm = Form.ActiveForm;
				if (activeForm != null)
				{
					activeForm.UseWaitCursor = value;
				}
				Application.UseWaitCursor = value;
				if (activeForm != null)
				{
					SendMessage(activeForm.Handle, 32, activeForm.Handle, (IntPtr)1);
					activeForm.Cursor = Cursors.Default;
				}
			}
		}

		[DllImport("USER32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		public HourGlass()
		{
			Enabled = true;
		}

		public void Dispose()
		{
			Enabled = false;
		}
	}
}
