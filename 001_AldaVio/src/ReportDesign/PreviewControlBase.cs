using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// Draws a scaled page with the sheet's labels and dotted guide lines for the margins, pitches
    /// and label size. Each guide line is captioned by its SR string.
    /// </summary>
    [ToolboxItem(false)]
    public class PreviewControlBase : UserControl
    {
        private Pen SolidPen;
        private Pen NormalPen;
        private Pen GuidePen;
        private Brush PageBrush;
        private Brush MarginBrush;
        private Brush TextBrush;
        private Font font;
        private LabelInfo _LabelInfo;
        private string sideMargins;
        private string topMargin;
        private string vertPitch;
        private string horizPitch;
        private string width;
        private string height;
        private string numberDown;
        private string numberAcross;

        /// <summary>
        /// A guide line and its caption are drawn only when the matching string is non-empty. The
        /// strings start null, so nothing is marked until they are set.
        /// </summary>
        [Category("String Resources")]
        [Localizable(true)]
        public virtual string SRSideMargins
        {
            get
            {
                return this.sideMargins;
            }
            set
            {
                this.sideMargins = value;
            }
        }

        [Localizable(true)]
        [Category("String Resources")]
        public virtual string SRTopMargin
        {
            get
            {
                return this.topMargin;
            }
            set
            {
                this.topMargin = value;
            }
        }

        [Category("String Resources")]
        [Localizable(true)]
        public virtual string SRVertPitch
        {
            get
            {
                return this.vertPitch;
            }
            set
            {
                this.vertPitch = value;
            }
        }

        [Category("String Resources")]
        [Localizable(true)]
        public virtual string SRHorizPitch
        {
            get
            {
                return this.horizPitch;
            }
            set
            {
                this.horizPitch = value;
            }
        }

        [Category("String Resources")]
        [Localizable(true)]
        public virtual string SRWidth
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        [Localizable(true)]
        [Category("String Resources")]
        public virtual string SRHeight
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }

        [Localizable(true)]
        [Category("String Resources")]
        public virtual string SRNumberDown
        {
            get
            {
                return this.numberDown;
            }
            set
            {
                this.numberDown = value;
            }
        }

        [Localizable(true)]
        [Category("String Resources")]
        public virtual string SRNumberAcross
        {
            get
            {
                return this.numberAcross;
            }
            set
            {
                this.numberAcross = value;
            }
        }

        /// <summary>
        /// Hidden from designer serialization. While it is null, only the blank page is painted.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LabelInfo LabelInfo
        {
            get
            {
                return this._LabelInfo;
            }
            set
            {
                this._LabelInfo = value;
            }
        }

        public PreviewControlBase()
        {
            this.SolidPen = new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark));
            this.NormalPen = new Pen(Color.FromKnownColor(KnownColor.ControlDark));
            this.GuidePen = new Pen(Color.Maroon);
            this.GuidePen.DashStyle = DashStyle.Dot;
            this.PageBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Window));
            this.MarginBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
            this.TextBrush = new SolidBrush(Color.FromKnownColor(KnownColor.ControlText));
            // The font takes the control's font family at 7 points when the control is built. It
            // is owned and disposed here and does not follow later Font changes.
            this.font = new Font(this.Font.FontFamily, 7f);
        }

        protected override void Dispose(bool disposing)
        {
            // The pens, brushes and font are created by this control, so they are released only on
            // an explicit dispose.
            if (disposing)
            {
                if (this.NormalPen != null)
                    this.NormalPen.Dispose();
                if (this.SolidPen != null)
                    this.SolidPen.Dispose();
                if (this.GuidePen != null)
                    this.GuidePen.Dispose();
                if (this.PageBrush != null)
                    this.PageBrush.Dispose();
                if (this.MarginBrush != null)
                    this.MarginBrush.Dispose();
                if (this.TextBrush != null)
                    this.TextBrush.Dispose();
                if (this.font != null)
                    this.font.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Traces the outline clockwise from the top-left corner. Each arc's bounding square is 2 ×
        /// rounding wide. Rounding must not exceed half the shorter side, or the arcs overlap;
        /// DrawRoundedRectangle enforces this.
        /// </summary>
        private static GraphicsPath CreateRoundedPath(int x, int y, int width, int height, int rounding)
        {
            int halfBrickLength = rounding * 2;
            int right = x + width;
            int bottom = y + height;
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.AddArc(x, y, halfBrickLength, halfBrickLength, 180.0f, 90.0f);
            graphicsPath.AddLine(x + rounding, y, right - rounding, y);
            graphicsPath.AddArc(right - halfBrickLength, y, halfBrickLength, halfBrickLength, 270.0f, 90.0f);
            graphicsPath.AddLine(right, y + rounding, right, bottom - rounding);
            graphicsPath.AddArc(right - halfBrickLength, bottom - halfBrickLength, halfBrickLength, halfBrickLength, 0.0f, 90.0f);
            graphicsPath.AddLine(right - rounding, bottom, x + rounding, bottom);
            graphicsPath.AddArc(x, bottom - halfBrickLength, halfBrickLength, halfBrickLength, 90.0f, 90.0f);
            graphicsPath.AddLine(x, bottom - rounding, x, y + rounding);
            return graphicsPath;
        }

        private static void DrawRoundedRectangle(Graphics g, Brush backBrush, Pen pen, Rectangle bounds, int rounding, bool fill)
        {
            // Label rectangles that round to zero size draw nothing.
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            // Example: for a 5 × 4 rectangle, rounding 3 becomes min(3, 4 / 2) = 2. A rectangle 1
            // pixel high gives 0 and is drawn square.
            rounding = Math.Min(rounding, Math.Min(bounds.Width, bounds.Height) / 2);
            if (rounding < 1)
            {
                if (fill)
                    g.FillRectangle(backBrush, bounds);
                g.DrawRectangle(pen, bounds);
                return;
            }
            using (GraphicsPath graphicsPath = CreateRoundedPath(bounds.X, bounds.Y, bounds.Width, bounds.Height, rounding))
            {
                if (fill)
                    g.FillPath(backBrush, graphicsPath);
                g.DrawPath(pen, graphicsPath);
            }
        }

        private void DrawMarks(Graphics g, int width, int height, bool drawSideMargins)
        {
            float left = this.Padding.Left;
            float top = this.Padding.Top;
            float scaleX = (float)width / this.LabelInfo.PageWidth;
            float scaleY = (float)height / this.LabelInfo.PageHeight;
            // Page units become pixels by the page scale. Example: 200 px for a page width of 850
            // gives about 0.235 px per unit, so a side margin of 19 sits about 4.5 px in from the
            // page edge.
            float labelLeft = left + (float.IsNaN(this.LabelInfo.SideMargin) ? 0f : this.LabelInfo.SideMargin * scaleX);
            float labelTop = top + (float.IsNaN(this.LabelInfo.TopMargin) ? 0f : this.LabelInfo.TopMargin * scaleY);
            if (drawSideMargins && !string.IsNullOrEmpty(this.SRSideMargins) && !float.IsNaN(this.LabelInfo.SideMargin))
            {
                g.DrawLine(this.GuidePen, labelLeft, top, labelLeft, top + height);
                // The captions of the three vertical lines sit at a quarter, half and three
                // quarters of the page height so that close lines do not stack their text. The
                // horizontal captions are staggered across the width the same way.
                this.DrawString(g, this.SRSideMargins, new RectangleF(labelLeft + 2f, top + height / 4f, this.MeasureWidth(g, this.SRSideMargins) + 1f, this.MeasureHeight(g, this.SRSideMargins) + 1f), StringAlignment.Near, StringAlignment.Near);
            }
            if (!string.IsNullOrEmpty(this.SRTopMargin) && !float.IsNaN(this.LabelInfo.TopMargin))
            {
                g.DrawLine(this.GuidePen, left, labelTop, left + width, labelTop);
                this.DrawString(g, this.SRTopMargin, new RectangleF(left + width / 4f, labelTop + 1f, this.MeasureWidth(g, this.SRTopMargin) + 1f, this.MeasureHeight(g, this.SRTopMargin) + 1f), StringAlignment.Near, StringAlignment.Near);
            }
            if (!string.IsNullOrEmpty(this.SRVertPitch) && !float.IsNaN(this.LabelInfo.VPitch))
            {
                // Measured from the top margin, so this line marks the top of the second row. The
                // width and height lines are measured from the first label in the same way.
                float y = labelTop + this.LabelInfo.VPitch * scaleY;
                g.DrawLine(this.GuidePen, left, y, left + width, y);
                this.DrawString(g, this.SRVertPitch, new RectangleF(left + width / 2f, y + 1f, this.MeasureWidth(g, this.SRVertPitch) + 1f, this.MeasureHeight(g, this.SRVertPitch) + 1f), StringAlignment.Near, StringAlignment.Near);
            }
            if (!string.IsNullOrEmpty(this.SRHorizPitch) && !float.IsNaN(this.LabelInfo.HPitch))
            {
                float x = labelLeft + this.LabelInfo.HPitch * scaleX;
                g.DrawLine(this.GuidePen, x, top, x, top + height);
                this.DrawString(g, this.SRHorizPitch, new RectangleF(x + 2f, top + height / 2f, this.MeasureWidth(g, this.SRHorizPitch) + 1f, this.MeasureHeight(g, this.SRHorizPitch) + 1f), StringAlignment.Near, StringAlignment.Near);
            }
            if (!string.IsNullOrEmpty(this.SRWidth) && !float.IsNaN(this.LabelInfo.LabelWidth))
            {
                float x = labelLeft + this.LabelInfo.LabelWidth * scaleX;
                g.DrawLine(this.GuidePen, x, top, x, top + height);
                this.DrawString(g, this.SRWidth, new RectangleF(x + 2f, top + height * 3f / 4f, this.MeasureWidth(g, this.SRWidth) + 1f, this.MeasureHeight(g, this.SRWidth) + 1f), StringAlignment.Near, StringAlignment.Near);
            }
            if (!string.IsNullOrEmpty(this.SRHeight) && !float.IsNaN(this.LabelInfo.LabelHeight))
            {
                float y = labelTop + this.LabelInfo.LabelHeight * scaleY;
                g.DrawLine(this.GuidePen, left, y, left + width, y);
                this.DrawString(g, this.SRHeight, new RectangleF(left + width * 3f / 4f, y + 1f, this.MeasureWidth(g, this.SRHeight) + 1f, this.MeasureHeight(g, this.SRHeight) + 1f), StringAlignment.Near, StringAlignment.Near);
            }
            if (!string.IsNullOrEmpty(this.SRNumberAcross))
                this.DrawString(g, this.SRNumberAcross + " " + (int)this.LabelInfo.NumbersAccross, new RectangleF(left, top + height, width, this.MeasureHeight(g, this.SRNumberAcross) + 1f), StringAlignment.Center, StringAlignment.Near);
            if (!string.IsNullOrEmpty(this.SRNumberDown))
                this.DrawString(g, this.SRNumberDown + " " + (int)this.LabelInfo.NumbersDown, new RectangleF(left + width + 2f, top, Math.Max(0f, this.ClientSize.Width - left - width - 2f), height), StringAlignment.Near, StringAlignment.Center);
        }

        private void DrawLabels(Graphics g, int width, int height, bool fill)
        {
            if (float.IsNaN(this.LabelInfo.LabelWidth) || float.IsNaN(this.LabelInfo.LabelHeight))
                return;
            float scaleX = (float)width / this.LabelInfo.PageWidth;
            float scaleY = (float)height / this.LabelInfo.PageHeight;
            float leftMargin = float.IsNaN(this.LabelInfo.SideMargin) ? 0f : this.LabelInfo.SideMargin;
            float topMargin = float.IsNaN(this.LabelInfo.TopMargin) ? 0f : this.LabelInfo.TopMargin;
            // A NaN pitch falls back to the label size, so labels are drawn edge to edge. A NaN
            // margin falls back to 0.
            float horizPitch = float.IsNaN(this.LabelInfo.HPitch) ? this.LabelInfo.LabelWidth : this.LabelInfo.HPitch;
            float vertPitch = float.IsNaN(this.LabelInfo.VPitch) ? this.LabelInfo.LabelHeight : this.LabelInfo.VPitch;
            int across = Math.Max(1, (int)this.LabelInfo.NumbersAccross);
            int down = Math.Max(1, (int)this.LabelInfo.NumbersDown);
            for (int row = 0; row < down; row++)
            {
                for (int column = 0; column < across; column++)
                {
                    RectangleF labelBounds = new RectangleF(this.Padding.Left + (leftMargin + column * horizPitch) * scaleX, this.Padding.Top + (topMargin + row * vertPitch) * scaleY, this.LabelInfo.LabelWidth * scaleX, this.LabelInfo.LabelHeight * scaleY);
                    // Bounds are rounded to whole pixels before the corners are fitted.
                    DrawRoundedRectangle(g, this.MarginBrush, this.NormalPen, Rectangle.Round(labelBounds), 3, fill);
                }
            }
        }

        private float MeasureWidth(Graphics g, string s)
        {
            // Rounded to the nearest pixel, so the result can be up to half a pixel short. Callers
            // add 1 so the text is not clipped or wrapped.
            return Convert.ToInt32(g.MeasureString(s, this.font).Width);
        }

        private float MeasureHeight(Graphics g, string s)
        {
            return Convert.ToInt32(g.MeasureString(s, this.font).Height);
        }

        private void DrawString(Graphics g, string s, RectangleF r, StringAlignment hAl, StringAlignment vAl)
        {
            using (StringFormat stringFormat = new StringFormat()
            {
                Alignment = hAl,
                LineAlignment = vAl
            })
            {
                g.DrawString(s, this.font, this.TextBrush, r, stringFormat);
            }
        }

        private void DrawPage(Graphics g, int width, int height)
        {
            Rectangle pageBounds = new Rectangle(this.Padding.Left, this.Padding.Top, width, height);
            DrawRoundedRectangle(g, this.PageBrush, this.SolidPen, pageBounds, 6, true);
        }

        /// <summary>
        /// The page is always drawn at a 2 : 3 width-to-height ratio, fitted to whichever client
        /// side is tighter.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int num1 = this.ClientSize.Width - this.Padding.Horizontal;
            int num2 = this.ClientSize.Height - this.Padding.Vertical;
            int width;
            int height;
            // A zero client height gives Infinity or NaN here, and both fail the test and take the
            // height branch. Example: 200 × 400 with a 1 px border gives 0.5, so height is 202 and
            // width is 202 × 2 / 3 = 134 after integer division.
            if ((float)num1 / (float)num2 < 0.699999988079071)
            {
                num1 += 2 * SystemInformation.BorderSize.Width;
                width = num1 * 2 / 3;
                height = num1;
            }
            else
            {
                // Example: 300 × 400 gives 0.75, so height is 402 and width is 268.
                num2 += 2 * SystemInformation.BorderSize.Height;
                width = num2 * 2 / 3;
                height = num2;
            }
            // Painted before the null check, so an empty page still shows with no LabelInfo.
            this.DrawPage(e.Graphics, width, height);
            // Page sizes read 0 until set, and the scale divides by them.
            if (this.LabelInfo == null || !(this.LabelInfo.PageWidth > 0f) || !(this.LabelInfo.PageHeight > 0f))
                return;
            // Labels are filled first so the guide lines and captions are drawn over them.
            this.DrawLabels(e.Graphics, width, height, true);
            this.DrawMarks(e.Graphics, width, height, true);
        }
    }
}
