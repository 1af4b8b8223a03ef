using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace InputBoxes
{
	/// <summary>
	/// A small prompt dialog: a question, a text box with a default answer, OK and Cancel.
	/// </summary>
	public static class InputBox
	{
		/// <summary>
		/// Asks for a text; returns the text typed, or null when the user cancels.
		/// </summary>
		public static string Show(string prompt, string title, string defaultValue)
		{
			// An empty area leaves the box at CenterParent; only a non-empty area moves it to a
			// position of its own.
			return Show(null, prompt, title, defaultValue, Rectangle.Empty);
		}

		/// <summary>
		/// Asks for a text in a box of the owner, centred in the given area of the screen (over the owner when the
		/// area is empty); returns the text typed, or null when the user cancels.
		/// </summary>
		public static string Show(IWin32Window owner, string prompt, string title, string defaultValue, Rectangle area)
		{
			// The using disposes the form and its controls after ShowDialog returns, so
			// txtValue.Text is read inside the block, before that.
			using (XtraForm form = new XtraForm())
			{
				LabelControl lblPrompt = new LabelControl { Text = prompt, Location = new Point(12, 12), AutoSize = true };
				TextEdit txtValue = new TextEdit { Name = "txtValue", Text = defaultValue, Location = new Point(12, 40), Width = 360 };
				SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 72) };
				SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 72) };
				form.Text = title;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ClientSize = new Size(384, 108);
				form.Controls.AddRange(new Control[] { lblPrompt, txtValue, btnOK, btnCancel });
				form.AcceptButton = btnOK;
				form.CancelButton = btnCancel;
				if (!area.IsEmpty)
				{
					form.StartPosition = FormStartPosition.Manual;
					// This centres the box in the area using the form's outer size, not
					// ClientSize. For example, an area at left 100 and 800 wide with a form 400
					// wide gives 100 + (800 - 400) / 2 = 300. Integer division drops a half pixel.
					form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
				}
				// Any result other than OK returns null, including closing the box from its title
				// bar.
				return form.ShowDialog(owner) == DialogResult.OK ? txtValue.Text : null;
			}
		}
	}
}
