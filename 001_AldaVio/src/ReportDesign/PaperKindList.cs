using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace AldaVio.ReportDesign
{
	/// <summary>
	/// All single-paper properties read the item at CurrentIndex, which starts at 0, the first
	/// entry added.
	/// </summary>
	public class PaperKindList : ArrayList
	{
		private int currentIndex;

		private int requestedID;

		private float reportDpi;

		/// <summary>
		/// This map is shared by every list, and each kind ever added maps to itself. A lookup only
		/// tells whether any list registered that kind.
		/// </summary>
		private static Dictionary<PaperKind, PaperKind> reportPaperKinds = new Dictionary<PaperKind, PaperKind>();

		private PaperKind ReportPaperKind
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetReportPaperKind(this.PaperKind);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static PaperKind GetReportPaperKind(PaperKind a)
		{
			PaperKind result;
			if (reportPaperKinds.TryGetValue(a, out result))
			{
				return result;
			}
			return PaperKind.Custom;
		}

		public PaperKindItem this[int index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (PaperKindItem)base[index];
			}
		}

		public int CurrentIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.currentIndex;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Clamps into 0..Count-1, so 20 becomes 13 with the 14 built-in entries. On an
				// empty list it yields -1.
				this.currentIndex = Math.Min(base.Count - 1, Math.Max(0, value));
			}
		}

		public int CurrentID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this[this.CurrentIndex].ID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.requestedID = value;
				int num = int.MaxValue;
				// Picks the item whose ID is nearest. Strict less-than keeps the earlier entry on
				// a tie, so 10 selects A4 (9) over A5 (11). On an empty list CurrentIndex stays as
				// it was.
				for (int i = 0; i < base.Count; i++)
				{
					int num2 = Math.Abs(((PaperKindItem)base[i]).ID - value);
					if (num2 < num)
					{
						num = num2;
						this.CurrentIndex = i;
					}
				}
			}
		}

		public float ReportDpi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reportDpi;
			}
		}

		public string PaperName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ((PaperKindItem)base[this.CurrentIndex]).Name;
			}
		}

		public string PaperSizeText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ((PaperKindItem)base[this.CurrentIndex]).SizeText;
			}
		}

		public Size Size
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ((PaperKindItem)base[this.CurrentIndex]).Size;
			}
		}

		public Size SizeInReportUnits
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ((PaperKindItem)base[this.CurrentIndex]).SizeInReportUnits;
			}
		}

		public PaperKind PaperKind
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ((PaperKindItem)base[this.CurrentIndex]).PaperKind;
			}
		}

		public bool Landscape
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A square size counts as portrait. The envelope and Custom entries here are wider
				// than tall.
				return this.Size.Width > this.Size.Height;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PaperKindList(float reportDpi)
		{
			this.reportDpi = reportDpi;
			this.Add(new PaperKindItem("Letter", new Size(850, 1100), 1, PaperKind.Letter));
			this.Add(new PaperKindItem("Legal", new Size(850, 1400), 5, PaperKind.Legal));
			this.Add(new PaperKindItem("Tabloid", new Size(1100, 1700), 3, PaperKind.Tabloid));
			this.Add(new PaperKindItem("A3", new Size(1169, 1654), 8, PaperKind.A3));
			this.Add(new PaperKindItem("A4", new Size(827, 1169), 9, PaperKind.A4));
			this.Add(new PaperKindItem("A5", new Size(583, 827), 11, PaperKind.A5));
			this.Add(new PaperKindItem("B4", new Size(980, 1390), 12, PaperKind.B4));
			this.Add(new PaperKindItem("B5", new Size(693, 980), 13, PaperKind.B5));
			this.Add(new PaperKindItem("B6", new Size(490, 693), 88, PaperKind.B6Jis));
			this.Add(new PaperKindItem("C3", new Size(1299, 827), 29, PaperKind.C3Envelope));
			this.Add(new PaperKindItem("C4", new Size(969, 646), 30, PaperKind.C4Envelope));
			this.Add(new PaperKindItem("C5", new Size(638, 449), 28, PaperKind.C5Envelope));
			this.Add(new PaperKindItem("C6", new Size(449, 317), 31, PaperKind.C6Envelope));
			this.Add(new PaperKindItem("Custom", new Size(1100, 850), 256, PaperKind.Custom));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(PaperKindItem paperKind)
		{
			// Owner is set so SizeInReportUnits uses this list's dpi. Items added through an
			// ArrayList reference go to the base Add and skip this and the registration.
			paperKind.Owner = this;
			base.Add(paperKind);
			PaperKindList.reportPaperKinds[paperKind.PaperKind] = paperKind.PaperKind;
		}
	}
}
