using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace GALVAVIK.Controls
{
	public partial class GALVAVIKKnobControl : UserControl, INotifyPropertyChanged
	{
		#pragma warning disable 669
		private Container components = null;
		private int _mShowSmallScale;
		private int _mShowLargeyscale;
		private int _mData;
		private int _mMinimum;
		private bool _mChanged;
		private bool _mSnapToLargeValue;
		private bool _mIsEntered;
		private int _mMarkerTextInterval = 5;
		private int _mValue = 0;
		private int _mStartAngle = 60;
		private bool _mHasFocus;
		private int _mSweepAngle = 300;
		private System.Drawing.Rectangle _mClientRectangle;
		private System.Drawing.Point _mMousePoint;
		private System.Drawing.Rectangle _mEllipseRectangle;
		private Pen _mPen;
		private System.Drawing.Brush _mBackColorBrush;
		private System.Drawing.Brush _mSelectedAreaBrush;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.SpinEdit GALVAVIKSpinEdit1;
		private System.Drawing.Graphics _mGraphics;
		private bool _mIsDisposed;
		private System.Drawing.Image _mFocusImage;
		private int _mLargeMarker;
		public event PropertyChangedEventHandler PropertyChanged;

		public bool ShowSmallScale
		{
			get
			{
				return _mShowSmallScale != 0;
			}
			set
			{
				_mShowSmallScale = (value ? 1 : 0);
				this.Refresh();
			}
		}

		public bool ShowLargeScale
		{
			get
			{
				return _mShowLargeyscale != 0;
			}
			set
			{
				_mShowLargeyscale = (value ? 1 : 0);
				this.Refresh();
			}
		}

		public int Minimum
		{
			get
			{
				return _mMinimum;
			}
			set
			{
				_mMinimum = value;
				this.Refresh();
			}
		}

		public int Maximum
		{
			get
			{
				// Maximum is not stored. It is Minimum plus the step count, so changing Minimum
				// shifts Maximum with it.
				return Minimum + LargeMarkersCount;
			}
			set
			{
				// Only the difference from the current Minimum is kept, so Minimum has to be set
				// before Maximum.
				_mLargeMarker = value - Minimum;
				this.Refresh();
			}
		}

		/// <summary>
		/// LargeChange and SmallChange are fixed at 1, and assignments to them are ignored.
		/// </summary>
		public int LargeChange
		{
			get
			{
				return 1;
			}
			set
			{
			}
		}

		public int SmallChange
		{
			get
			{
				return 1;
			}
			set
			{
			}
		}

		public int StartAngle
		{
			get
			{
				return _mStartAngle;
			}
			set
			{
				_mStartAngle = value;
				this.Refresh();
			}
		}

		public int SweepAngle
		{
			get
			{
				return _mSweepAngle;
			}
			set
			{
				_mSweepAngle = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// This does not repaint. It only affects later assignments to Value.
		/// </summary>
		public bool SnapToLargeValue
		{
			get
			{
				return _mSnapToLargeValue;
			}
			set
			{
				_mSnapToLargeValue = value;
			}
		}

		public int Value
		{
			get
			{
				return _mValue;
			}
			set
			{
				// A whole value goes to its angle and back to the same value. With no markers or a
				// zero sweep, the round trip gives Minimum.
				if (SnapToLargeValue == true)
				{
					double cr = Value_to_angle(value);
					_mValue = Angle_to_value(cr);
				}
				else
				{
					_mValue = value;
				}

				this.Refresh();
				OnPropertyChanged("Value");
			}
		}

		public override System.Drawing.Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				// A new brush is made on each assignment. It fills the centre of the dial.
				_mBackColorBrush = new SolidBrush(value);
				this.Refresh();
			}
		}

		public int MarkerTextInterval
		{
			get
			{
				return _mMarkerTextInterval;
			}
			set
			{
				_mMarkerTextInterval = value;
				this.Refresh();
			}
		}


		public GALVAVIKKnobControl()
		{
			// Opaque, UserPaint and AllPaintingInWmPaint let OnPaint draw the whole control with
			// no erase beforehand.
			SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
			SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(System.Windows.Forms.ControlStyles.StandardClick, true);
			SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
			SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			UpdateStyles();

			InitializeComponent();

			_mShowSmallScale = 1;
			_mShowLargeyscale = 0;
			_mData = 10;
			_mMinimum = 100;
			// This makes the first paint work out the layout rectangles.
			_mChanged = true;
			_mBackColorBrush = new SolidBrush(BackColor);
			_mSelectedAreaBrush = new SolidBrush(Color.FromArgb(150, 236, 243, 252));
			// The pen width scales with the control width. At 296 wide it is 296 / 15 + 3 = 22.
			_mPen = new Pen(System.Drawing.Color.Black, this.Width / 15 + 3);
			_mPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
			_mFocusImage = global::GALVAVIK.Win.Common.Properties.Resource1.GALVAVIKKnobControl_FocusImage;
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// The layout is worked out only while _mChanged is set, then cached in the two
			// rectangles.
			if (_mChanged == true)
			{
				_mClientRectangle = ClientRectangle;
				var with_1 = _mClientRectangle;
				// The inner 80% of the client area. At 296 x 280 this is (29,28)-(266,252), which
				// is 237 x 224.
				_mClientRectangle = Rectangle.FromLTRB(with_1.Left + (with_1.Width / 10), with_1.Top + (with_1.Height / 10), with_1.Left + ((9 * with_1.Width) / 10), with_1.Top + ((9 * with_1.Height) / 10));
				_mEllipseRectangle = new Rectangle();
				// The ellipse sits 1/20 in from each side. With the numbers above that is 11 px,
				// giving X = 40 and a width of 237 - 23 = 214.
				_mEllipseRectangle.X = _mClientRectangle.X + _mClientRectangle.Width / 20;
				_mEllipseRectangle.Y = _mClientRectangle.Y + _mClientRectangle.Height / 20;
				_mEllipseRectangle.Width = _mClientRectangle.Width - _mClientRectangle.Width / 10;
				_mEllipseRectangle.Height = _mClientRectangle.Height - _mClientRectangle.Height / 10;
				if (ShowSmallScale == true)
				{
					var with_2 = _mEllipseRectangle;
					// Shrinking the ellipse leaves a ring of 1/12 of the area for the small ticks.
					_mEllipseRectangle = Rectangle.FromLTRB(with_2.X + _mClientRectangle.Width / 12, with_2.Y + _mClientRectangle.Height / 12, with_2.X + with_2.Width - _mClientRectangle.Width / 12, with_2.Y + with_2.Height - _mClientRectangle.Height / 12);
				}
				if (this.ShowLargeScale == true)
				{
					var with_3 = _mEllipseRectangle;
					_mEllipseRectangle = Rectangle.FromLTRB(with_3.X + _mClientRectangle.Width / 10, with_3.Y + _mClientRectangle.Height / 10, with_3.X + with_3.Width - _mClientRectangle.Width / 10, with_3.Y + with_3.Height - _mClientRectangle.Height / 10);
				}
				_mPen.Width = this.Width / 15 + 3;
				_mChanged = false;
			}

			// Drawing is clipped to the inner area worked out above.
			e.Graphics.Clip = new Region(_mClientRectangle);

			var with_4 = _mEllipseRectangle;
			with_4.X += 1;
			with_4.Y += 1;
			with_4.Width -= 1;
			with_4.Height -= 1;
			e.Graphics.DrawEllipse(_mPen, with_4);

			if (ShowSmallScale == true)
			{
				var with_5 = _mEllipseRectangle;
				with_5.X += 1;
				with_5.Y += 1;
				with_5.Width -= 1;
				with_5.Height -= 1;
				with_5.X += _mEllipseRectangle.Width / 20;
				with_5.Y += _mEllipseRectangle.Height / 20;
				with_5.Width -= _mEllipseRectangle.Width / 10;
				with_5.Height -= _mEllipseRectangle.Height / 10;
				e.Graphics.DrawEllipse(_mPen, with_5);

				const int smallCicleAngle = 3;
				// One tick every 3 degrees across the sweep. A 300 degree sweep gives 100 ticks.
				for (int i = StartAngle; i < StartAngle + SweepAngle; i += smallCicleAngle)
				{
					var pnt1 = Getrectanglepoint(_mEllipseRectangle, i);
					var pnt2 = Getrectanglepoint(with_5, i);
					e.Graphics.DrawLine(_mPen, pnt1, pnt2);
				}
			}

			//big areas
			if (_mIsEntered == true)
			{
				// The highlight pen is four times the dial pen's width.
				Pen tmppen = new Pen(SelectionColor(Color.FromArgb(150, 255, 255, 255), 80), (this.Width / 15 + 3) * 4);
				tmppen.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
				var with_6 = _mEllipseRectangle;
				with_6.X += 2;
				with_6.Y += 2;
				with_6.Width -= 3;
				with_6.Height -= 3;

				// The arc covers the one step that starts at Value. DrawArc measures clockwise, so
				// both angles are negated to keep counting counter-clockwise.
				int cr1 = (int)((double)StartAngle + ((double)(Value - Minimum) * SweepAngle / (double)LargeMarkersCount));
				int cr2 = (int)((double)StartAngle + ((double)(Value - Minimum + 1) * SweepAngle / (double)LargeMarkersCount));
				e.Graphics.DrawArc(tmppen, with_6, -cr1, -(cr2 - cr1));
			}

			//selected area
			if (this.Focused == true)
			{
				var with_7 = _mEllipseRectangle;
				with_7.X = _mClientRectangle.X / 2;
				with_7.Y = _mClientRectangle.Y / 2;
				with_7.Width = (int)(Width / 1.3) + _mClientRectangle.Width / 8;
				with_7.Height = (int)(Height / 1.3) + _mClientRectangle.Height / 8;
				e.Graphics.DrawImage(_mFocusImage, with_7);
			}
			//bg area

			Brush tmpBrush = _mBackColorBrush;

			var with_8 = _mEllipseRectangle;
			with_8.X += 15;
			with_8.Y += 15;
			with_8.Width -= 30;
			with_8.Height -= 30;

			e.Graphics.FillEllipse(tmpBrush, with_8);
			if (MarkerTextInterval != 0)
			{
				// With LargeChange fixed at 1 and 10 steps, the interval is 9. Labels go at
				// Minimum and Minimum + 9, and Maximum is drawn at the end of the sweep.
				int markerInterval = Math.Max(1, (LargeMarkersCount - 1) / LargeChange);
				for (int i = 0; i <= LargeMarkersCount - 1; i += markerInterval)
				{
					DrawString(e.Graphics, Minimum + i, i * SweepAngle / (double)LargeMarkersCount);
				}
				//marker text
				DrawString(e.Graphics, Maximum, SweepAngle);
			}

			// The paint Graphics kept by DrawString is dropped here, so it does not outlive this
			// paint.
			if (_mGraphics != null)
			{
				_mGraphics = null;
			}
			base.OnPaint(e);
		}

		/// <summary>
		/// Left empty: nothing is erased before OnPaint.
		/// </summary>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (Focused == false)
			{
				Focus();
			}

			_mMousePoint = e.Location;
			var angle = GetAngle(e.Location);
			// GetAngle stays within 0..SweepAngle, so Value lands within Minimum..Maximum.
			Value = (int)(Minimum + Math.Round(angle * (Maximum - Minimum) / (double)SweepAngle));
		}


		/// <summary>
		/// Arrow keys are claimed as input keys so they reach OnKeyDown instead of moving focus.
		/// </summary>
		protected override bool IsInputKey(Keys key)
		{
			if (key == Keys.Down || key == Keys.Up || key == Keys.Right || key == Keys.Left)
			{
				return true;
			}
			return base.IsInputKey(key);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			this.Refresh();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The value follows the mouse only while the left button is held.
			if (e.Button != MouseButtons.Left) return;
			var angle = GetAngle(e.Location);
			Value = Angle_to_value(angle);
			this.Refresh();
			_mMousePoint = e.Location;
		}


		protected override void OnEnter(EventArgs e)
		{
			// _mIsEntered turns on the highlighted step arc drawn in OnPaint.
			_mIsEntered = true;
			base.OnEnter(e);
			this.Refresh();
		}

		protected override void OnLeave(EventArgs e)
		{
			_mIsEntered = false;
			base.OnLeave(e);
			this.Refresh();
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if (e.KeyData == Keys.Right || e.KeyData == Keys.Up)
			{
				// Arrow keys move one step and stop at Maximum and Minimum.
				if ((Value + 1) <= Maximum)
				{
					Value += 1;
				}
			}
			else if (e.KeyData == Keys.Left || e.KeyData == Keys.Down)
			{
				if ((Value - 1) >= Minimum)
				{
					Value -= 1;
				}
			}

			Refresh();
		}


		#pragma warning disable 219
		protected override void Dispose(bool disposing)
		{
			// The flag makes a repeated Dispose release components only once. The base is still
			// called every time.
			if (_mIsDisposed == false)
			{
				_mIsDisposed = true;

				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}



			base.Dispose(disposing);

		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.

		private void InitializeComponent()
		{
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.GALVAVIKSpinEdit1 = new DevExpress.XtraEditors.SpinEdit();
			//
			//CheckEdit1
			//
			this.checkEdit1.Location = new System.Drawing.Point(32, 32);

			this.checkEdit1.Name = "checkEdit1";
			//
			//GALVAVIKSpinEdit1
			//
			this.GALVAVIKSpinEdit1.EditValue = new decimal(new int[] {
				100,
				0,
				0,
				0
			});

			this.GALVAVIKSpinEdit1.Location = new System.Drawing.Point(32, 144);

			this.GALVAVIKSpinEdit1.Name = "GALVAVIKSpinEdit1";
			//
			//GALVAVIKKnobControl
			//

			this.BackColor = System.Drawing.SystemColors.Window;
			this.Name = "GALVAVIKKnobControl";
			this.Size = new System.Drawing.Size(296, 280);

		}
		#pragma warning restore 219

		private void OnPropertyChanged(string propName)
		{
			// The handler is read into a local once, so it cannot become null between the check
			// and the call.
			var lPropChanged = PropertyChanged;
			if (lPropChanged != null)
			{
				lPropChanged(this, new PropertyChangedEventArgs(propName));
			}
		}

		private Point GetRectanglePoint()
		{
			return Getrectanglepoint(_mEllipseRectangle, 0);
		}

		private Point Getrectanglepoint(int x, int y)
		{
			return Getrectanglepoint(_mEllipseRectangle, x, y);
		}

		/// <summary>
		/// This returns the angle past StartAngle, kept within 0..SweepAngle. Points before
		/// StartAngle give 0.
		/// </summary>
		private int GetAngle(Point location)
		{
			int result = 0;
			var p = _mEllipseRectangle;
			p.X = _mEllipseRectangle.X;
			p.Y = _mEllipseRectangle.Y;

			var centre = new Point(p.X + p.Width / 2, p.Y + p.Height / 2);

			float angle = Angle_of_two_point(centre, location);
			angle -= StartAngle;
			if (angle >= 0)
			{
				if (angle >= SweepAngle)
				{
					// Points in the gap after the sweep go to the nearer end. With a 300 degree
					// sweep the gap's middle is 330, so 320 gives 300 and 340 gives 0.
					if (angle > SweepAngle + (360 - SweepAngle) / 2)
					{
						angle = 0;
					}
					else
					{
						angle = SweepAngle;
					}
				}

				result = (int)angle;
			}
			else
			{
				result = 0;
			}

			return result;
		}

		private void DrawString(System.Drawing.Graphics g, int Value, double angle)
		{
			if (!(ShowLargeScale == true))
			{
				return;
			}
			float FontSize = 7f;
			if (_mGraphics == null)
			{
				_mGraphics = g;
			}

			using (var font = new Font("Tahoma", FontSize))
			{
				var llbl_1 = Value.ToString();
				var textsize = g.MeasureString(llbl_1, font);
				var p = Getrectanglepoint(_mEllipseRectangle, (int)angle);
				// The label is centred on its point on the ellipse.
				p.X = (int)(p.X - Math.Floor(textsize.Width / 2));
				p.Y = (int)(p.Y - Math.Floor(textsize.Height / 2));
				g.DrawString(llbl_1, font, new SolidBrush(Color.Black), new Point(p.X, p.Y));
				font.Dispose();
			}
		}
	}
}
