using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVAVIK.Win.Common.Properties
{
	// The images of the common controls, drawn when first asked for.
	internal static class Resource1
	{
		private static Image knobFocusImage;

		/// <summary>The ring drawn round a knob that has the focus.</summary>
		internal static Image GALVAVIKKnobControl_FocusImage
		{
			get
			{
				if (knobFocusImage == null)
				{
					Bitmap bitmap = new Bitmap(64, 64);
					using (Graphics g = Graphics.FromImage(bitmap))
					using (Pen pen = new Pen(Color.FromArgb(160, 51, 153, 255), 3f))
					{
						g.SmoothingMode = SmoothingMode.AntiAlias;
						g.DrawEllipse(pen, 2, 2, 59, 59);
					}
					knobFocusImage = bitmap;
				}
				return knobFocusImage;
			}
		}
	}
}
