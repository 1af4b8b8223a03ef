using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AldaVio.ReportDesign
{
	public partial class LabelInfo
	{
		private float labelWidth;

		private float labelHeight;

		private float hPitch;

		private float vPitch;

		private float topMargin;

		private float sideMargin;

		private float printableHeight;

		public float LabelWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.labelWidth;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The setters keep sizes and pitches at least 1, margins at least 0 and
				// PrintableHeight at least 10. The fields still start at 0 until a setter runs.
				this.labelWidth = Math.Max(1f, value);
			}
		}

		public float LabelHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.labelHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.labelHeight = Math.Max(1f, value);
			}
		}

		public float HPitch
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.hPitch;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.hPitch = Math.Max(1f, value);
			}
		}

		public float VPitch
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.vPitch;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.vPitch = Math.Max(1f, value);
			}
		}

		public float TopMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.topMargin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.topMargin = Math.Max(0f, value);
			}
		}

		public float SideMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sideMargin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sideMargin = Math.Max(0f, value);
			}
		}

		public float PrintableHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.printableHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.printableHeight = Math.Max(10f, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Assign(LabelInfo src)
		{
			// Copies fields directly, so the setters' clamping is not applied. The page width and
			// height are not copied.
			this.labelWidth = src.labelWidth;
			this.labelHeight = src.labelHeight;
			this.hPitch = src.hPitch;
			this.vPitch = src.vPitch;
			this.topMargin = src.topMargin;
			this.sideMargin = src.sideMargin;
			this.printableHeight = src.printableHeight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int CalculateLabelCount(Size size)
		{
			// A pitch that was never set is still 0; such a sheet counts as one label.
			if (this.HPitch != 0f && this.VPitch != 0f)
			{
				float val = (float)size.Width - this.SideMargin * 2f + this.HPitch - this.LabelWidth;
				// Convert.ToInt32 rounds to the nearest whole number, and halves go to even, so
				// 2.5 gives 2.
				int num = Math.Max(1, Convert.ToInt32(val / this.HPitch));
				float val2 = this.PrintableHeight - this.TopMargin + this.VPitch - this.LabelHeight;
				// Example: printable height 1000, top margin 50, pitch 100, label 100 gives 950 /
				// 100 = 9.5, which rounds up to 10 rows.
				int num2 = Math.Max(1, (int)Math.Ceiling(val2 / this.VPitch));
				return num * num2;
			}
			return 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LabelInfo()
		{
		}
	}
}
