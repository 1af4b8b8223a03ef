using System;
using System.Drawing;

namespace GALVAVIK.Controls
{
	// The knob's geometry: how values, angles and points on the dial map onto each other.
	// Angles are in degrees, counter-clockwise from the right, as on the screen.
	public partial class GALVAVIKKnobControl
	{
		private float _mAngle;

		/// <summary>
		/// The angle that the user picked on the dial by clicking it; setting it reports the change.
		/// </summary>
		public float Angle
		{
			get
			{
				return _mAngle;
			}
			set
			{
				_mAngle = value;
				OnPropertyChanged("Angle");
			}
		}

		/// <summary>
		/// The number of value steps between Minimum and Maximum, one large marker each.
		/// </summary>
		public int LargeMarkersCount
		{
			get
			{
				return _mLargeMarker;
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			var dial = _mEllipseRectangle.IsEmpty ? ClientRectangle : _mEllipseRectangle;
			// Before the first paint lays out the dial, the ellipse is empty, so the centre is
			// taken from the whole client area.
			Angle = Angle_of_two_point(new Point(dial.X + dial.Width / 2, dial.Y + dial.Height / 2), _mMousePoint);
		}

		// The angle within the sweep at which a value sits.
		private double Value_to_angle(int value)
		{
			if (LargeMarkersCount == 0)
			{
				return 0;
			}
			// With Minimum 100, 10 markers and a 300 degree sweep, value 103 sits at 3 * 300 / 10
			// = 90 degrees. With no markers the result is 0, so there is no division by zero.
			return (value - Minimum) * (double)SweepAngle / LargeMarkersCount;
		}

		// The value that sits at an angle within the sweep.
		private int Angle_to_value(double angle)
		{
			if (SweepAngle == 0)
			{
				return Minimum;
			}
			// This is the inverse of Value_to_angle, rounded to the nearest step. With the numbers
			// above, 95 degrees gives 100 + round(3.17) = 103.
			return Minimum + (int)Math.Round(angle * LargeMarkersCount / SweepAngle);
		}

		// The angle of the line from centre to point.
		private static float Angle_of_two_point(Point centre, Point point)
		{
			// Screen Y grows downward, so it is subtracted the other way round to count
			// counter-clockwise. The result is moved into 0..360.
			double angle = Math.Atan2(centre.Y - point.Y, point.X - centre.X) * 180.0 / Math.PI;
			if (angle < 0)
			{
				angle += 360.0;
			}
			return (float)angle;
		}

		// The point on the ellipse inside the rectangle at an angle.
		private static Point Getrectanglepoint(Rectangle rectangle, int angle)
		{
			double radians = angle * Math.PI / 180.0;
			double halfWidth = rectangle.Width / 2.0;
			double halfHeight = rectangle.Height / 2.0;
			// Sine is subtracted for the same reason: a larger angle lies higher on the screen.
			return new Point((int)Math.Round(rectangle.X + halfWidth + halfWidth * Math.Cos(radians)), (int)Math.Round(rectangle.Y + halfHeight - halfHeight * Math.Sin(radians)));
		}

		// The point x, y inside the rectangle, from its top left corner.
		private static Point Getrectanglepoint(Rectangle rectangle, int x, int y)
		{
			return new Point(rectangle.X + x, rectangle.Y + y);
		}

		// The colour at a percentage of its brightness, keeping its transparency.
		private static Color SelectionColor(Color color, int percent)
		{
			// percent is clamped to 0..100. At 80, a channel of 255 becomes 204.
			double f = Math.Max(0, Math.Min(100, percent)) / 100.0;
			return Color.FromArgb(color.A, (int)(color.R * f), (int)(color.G * f), (int)(color.B * f));
		}
	}
}
