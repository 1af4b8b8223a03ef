using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace AldaVio.ReportDesign
{
	/// <summary>
	/// One paper size, with Size in hundredths of an inch. Owner is set when a PaperKindList adds
	/// the item.
	/// </summary>
	public class PaperKindItem
	{
		private PaperKind paperKind;

		private int id;

		private string name;

		private Size size;

		private PaperKindList owner;

		internal PaperKindList Owner
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.owner;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.owner = value;
			}
		}

		internal int ID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.id;
			}
		}

		internal PaperKind PaperKind
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.paperKind;
			}
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.name;
			}
		}

		public string SizeText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Hundredths of an inch are shown as inches with trailing zeros dropped, so 850 x
				// 1100 gives 8.5" x 11".
				return string.Format("{0:0.##}\" x {1:0.##}\"", (float)this.size.Width / 100f, (float)this.size.Height / 100f);
			}
		}

		public string FullText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.name + " - " + this.SizeText;
			}
		}

		public PaperKindItem Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this;
			}
		}

		public Size Size
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.size;
			}
		}

		public Size SizeInReportUnits
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// With no owner, 100 dpi is assumed and the result equals Size. At 96 dpi, Letter
				// 850 x 1100 becomes 816 x 1056, and the cast truncates.
				float dpi = (this.owner != null) ? this.owner.ReportDpi : 100f;
				float num = dpi / 100f;
				return new Size((int)(num * (float)this.size.Width), (int)(num * (float)this.size.Height));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PaperKindItem(string name, Size size, int id, PaperKind paperKind)
		{
			this.name = name;
			this.size = size;
			this.paperKind = paperKind;
			this.id = id;
		}
	}
}
