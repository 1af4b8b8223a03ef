using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AldaVio.InputBoxes
{
	/// <summary>
	/// A prompt for a number, on the program's input box.
	/// </summary>
	public static class InputBox
	{
		/// <summary>
		/// The number entered in the last prompt; 0 when it was cancelled.
		/// </summary>
		public static double dValue;

		/// <summary>
		/// Asks for a number in a box of the owner, centred in the area of the screen given by its left, top, width
		/// and height, until a number is entered (OK, the number in dValue) or the box is cancelled (Cancel, dValue 0).
		/// </summary>
		public static DialogResult ShowMsg(IWin32Window owner, string caption, string prompt, int left, int top, int width, int height)
		{
			// This is reset first, so a cancelled prompt leaves 0 rather than the number from an
			// earlier prompt.
			dValue = 0;
			string text = string.Empty;
			while (true)
			{
				// A text that did not parse comes back as the default, so the user can correct it.
				// The loop ends only on a number with OK, or on cancel.
				text = global::InputBoxes.InputBox.Show(owner, prompt, caption, text, new Rectangle(left, top, width, height));
				if (text == null)
				{
					return DialogResult.Cancel;
				}
				double value;
				// The current culture decides the decimal separator. NumberStyles.Float takes a
				// sign, an exponent and blanks, but no thousands separators.
				if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
				{
					dValue = value;
					return DialogResult.OK;
				}
			}
		}
	}
}
