using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	/// <summary>A view of a layout: a frame of a given size that the circuit diagram is placed in.</summary>
	public static class ProjectedView
	{
		/// <summary>The corners of a view.</summary>
		public enum PtTypes
		{
			/// <summary>The lower-left corner.</summary>
			LL
		}
	}

	/// <summary>Places views on a layout.</summary>
	public class ViewsSizer
	{
		/// <summary>
		/// The corner of a view of the given width and height centred on what the layout holds (on its origin when it
		/// holds nothing).
		/// </summary>
		public gPoint GetViewLLTransformCoords(vdDocument doc, vdLayout layout, double width, double height, ProjectedView.PtTypes pointType)
		{
			Box extents = layout.BoundingBox;
			// An empty layout has no midpoint, so the view centres on the origin instead.
			gPoint centre = extents.IsEmpty ? new gPoint(0, 0) : extents.MidPoint;
			// Stepping half the size back from the centre gives the lower-left corner. Centre (10,
			// 20), width 8 and height 4 give (6, 18).
			return new gPoint(centre.x - width / 2, centre.y - height / 2);
		}
	}

	/// <summary>A cable of a circuit as the circuit diagram lists it, one row each.</summary>
	public class CablesInfo
	{
		private Cables cable;

		public CablesInfo(Cables cable)
		{
			this.cable = cable;
		}

		public static explicit operator CablesInfo(Cables cable)
		{
			return new CablesInfo(cable);
		}

		public static implicit operator Cables(CablesInfo info)
		{
			return info.cable;
		}
	}
}
