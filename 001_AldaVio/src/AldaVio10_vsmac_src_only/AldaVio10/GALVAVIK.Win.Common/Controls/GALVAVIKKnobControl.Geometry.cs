using System;
using System.Drawing;

namespace GALVAVIK.Controls
{
	// The geometry of the knob: values map linearly onto the sweep that starts at StartAngle (degrees, counter-clockwise
	// from three o'clock), one large marker a value step.
	public partial class GALVAVIKKnobControl
	{
		/// <summary>The number of value steps on the scale (at least one).</summary>
		public int LargeMarkersCount
		{
			get
			{
				return _mLargeMarker > 0 ? _mLargeMarker : 10;
			}
		}

		/// <summary>The angle of the knob within its sweep, in degrees.</summary>
		public float Angle
		{
			get
			{
				return (float)Value_to_angle(Value);
			}
			set
			{
				Value = Angle_to_value(value);
				OnPropertyChanged("Angle");
			}
		}

		private double Value_to_angle(int value)
		{
			return (value - Minimum) * (double)SweepAngle / LargeMarkersCount;
		}

		private int Angle_to_value(double angle)
		{
			return Minimum + (int)Math.Round(angle * LargeMarkersCount / SweepAngle);
		}

		/// <summary>The point of the ellipse bounded by r at the given angle.</summary>
		private static Point Getrectanglepoint(Rectangle r, int angle)
		{
			double a = angle * Math.PI / 180.0;
			double cx = r.X + r.Width / 2.0;
			double cy = r.Y + r.Height / 2.0;
			return new Point((int)Math.Round(cx + r.Width / 2.0 * Math.Cos(a)), (int)Math.Round(cy - r.Height / 2.0 * Math.Sin(a)));
		}

		/// <summary>The point at the offset (x, y) from the top-left corner of r.</summary>
		private static Point Getrectanglepoint(Rectangle r, int x, int y)
		{
			return new Point(r.X + x, r.Y + y);
		}

		/// <summary>The angle of the line from centre to p, in degrees from 0 to 360, counter-clockwise on the screen.</summary>
		private static float Angle_of_two_point(Point centre, Point p)
		{
			double a = Math.Atan2(centre.Y - p.Y, p.X - centre.X) * 180.0 / Math.PI;
			return (float)(a < 0 ? a + 360.0 : a);
		}

		private static Color SelectionColor(Color color, int alpha)
		{
			return Color.FromArgb(alpha, color);
		}
	}
}
