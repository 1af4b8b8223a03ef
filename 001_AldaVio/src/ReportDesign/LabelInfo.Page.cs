using System;

namespace AldaVio.ReportDesign
{
	/// <summary>
	/// The page a label sheet is printed on and the labels it holds across and down, as the label preview shows them
	/// </summary>
	public partial class LabelInfo
	{
		/// <summary>
		/// Reading order for the unset-field case: page width and height are never initialised
		/// here, so they read 0 until set. OnPaint therefore checks for values above 0 before
		/// scaling.
		/// </summary>
		private float pageWidth;

		private float pageHeight;

		/// <summary>
		/// The width of the page
		/// </summary>
		public float PageWidth
		{
			get
			{
				return this.pageWidth;
			}
			set
			{
				this.pageWidth = Math.Max(1f, value);
			}
		}

		/// <summary>
		/// The height of the page
		/// </summary>
		public float PageHeight
		{
			get
			{
				return this.pageHeight;
			}
			set
			{
				this.pageHeight = Math.Max(1f, value);
			}
		}

		/// <summary>
		/// The labels across the page, counted as CalculateLabelCount counts them
		/// </summary>
		public float NumbersAccross
		{
			get
			{
				// Rounds to the nearest count, while NumbersDown rounds up. Example: page 850,
				// side margin 19, pitch 275, label 263 gives 824 / 275 ≈ 3.0, so 3.
				return Math.Max(1, Convert.ToInt32((this.PageWidth - this.SideMargin * 2f + this.HPitch - this.LabelWidth) / this.HPitch));
			}
		}

		/// <summary>
		/// The labels down the page, counted as CalculateLabelCount counts them
		/// </summary>
		public float NumbersDown
		{
			get
			{
				// Rows are counted within PrintableHeight, not PageHeight.
				return Math.Max(1, (int)Math.Ceiling((this.PrintableHeight - this.TopMargin + this.VPitch - this.LabelHeight) / this.VPitch));
			}
		}
	}
}
