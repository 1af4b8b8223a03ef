using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using AldaVio.ODA;

namespace AldaVio.TALDAREN
{
	/// <summary>
	/// Summary description for LinePoints.
	/// </summary>
	public class LinePoints
	{
		private System.Drawing.Point m_StartPoint;
		private System.Drawing.Point m_EndPoint;

		#region Constructors
		/// <summary>
		/// The parameterless constructor leaves both points at (0,0).
		/// </summary>
		public LinePoints(Point sp, Point ep)
		{
			m_StartPoint = sp;
			m_EndPoint = ep;
		}
		public LinePoints()
		{
		}
		#endregion Constructors

		#region Properties
		public Point StartPoint
		{
			get{return this.m_StartPoint;}
			set{m_StartPoint = value;}
		}

		public Point EndPoint
		{
			get{return this.m_EndPoint;}
			set{m_EndPoint = value;}
		}

		public Point MidPoint
		{
			get
			{
				// Integer division truncates toward zero, e.g. X from 0 to 5 gives 2 and from 0 to
				// -5 gives -2.
				return new Point(this.m_StartPoint.X + (m_EndPoint.X - m_StartPoint.X)/2,
					(this.m_StartPoint.Y + (m_EndPoint.Y - m_StartPoint.Y)/2 ));
			}
		}

		public Point QuarterPointL
		{
			get
			{
				return new Point(this.m_StartPoint.X + (m_EndPoint.X - m_StartPoint.X)/4,
					(this.m_StartPoint.Y + (m_EndPoint.Y - m_StartPoint.Y)/4 ));
			}
		}

		public Point QuarterPointR
		{
			get
			{
				// Multiplying before dividing keeps precision: a span of 7 gives 21/4 = 5, not
				// 3*(7/4) = 3. Spans above a third of int.MaxValue overflow.
				return new Point(this.m_StartPoint.X + (m_EndPoint.X - m_StartPoint.X)*3/4,
					(this.m_StartPoint.Y + (m_EndPoint.Y - m_StartPoint.Y)*3/4 ));
			}
		}
		#endregion Properties
	}
}
