/*
 * A text control that lets whatever lies behind it show through instead of painting a background.
 * The window gets the WS_EX_TRANSPARENT extended style, background erasing is skipped, and each
 * paint fills only with a fully transparent copy of BackColor before drawing Text in ForeColor.
 * TextAlign lives in a private field and is turned into a StringFormat at paint time, except when
 * the parent's type name contains "check", where the text is drawn unformatted from the top left.
 * The setters of Text, Font, RightToLeft and TextAlign, and every WM_PAINT message, invalidate the
 * whole client area through RedrawControl so the next paint picks up the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WinFormsControls
{
    // -----------------------------------------------------
    // - Transparent Label Control
    // -----------------------------------------------------

    public class TransparentLabel : Control
    {
        /// <summary>
        /// SupportsTransparentBackColor must be on before any BackColor with alpha below 255 is
        /// assigned, because WinForms rejects such a colour otherwise, and OnPaint assigns one on
        /// every paint.
        /// </summary>
        public TransparentLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        #region Win32 Declarations
        /// <summary>
        /// Extended window style under which Windows paints sibling windows beneath this one first,
        /// so their pixels are already in place when this control draws.
        /// </summary>
        private const int WS_EX_TRANSPARENT = 0x20;
        private const int WM_PAINT = 0x000F;
        #endregion

        #region Bind the Background color of this transparent control to its parent's background color
        /// <summary>
        /// Redraw the control area.
        /// </summary>
        private void RedrawControl()
        {
            // Invalidates the whole client area and, through the true argument, any child
            // controls, queuing a repaint rather than painting at once.
            Invalidate(ClientRectangle, true);
        }
        #endregion

        #region Override the protected CreateParams property
        /// <summary>
        /// Set the WS_EX_TRANSPARENT flag to support transparency. This flag allows you to paint
        /// this control but the parent's background will be visible everywhere where this control
        /// is painted the background color but no text will not be visible.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The flag is OR-ed onto the base parameters so the styles the base class sets
                // stay in place; it takes effect when the window handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }
        #endregion

        #region Override the protect OnPaintBackGround and OnPaint methods
        /// <summary>
        /// Left empty so nothing erases the area first and what lies behind the control stays
        /// visible under the text.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Brush brush;
            RectangleF rf;

            // Alpha 0 makes the brush fully transparent, so the fill below leaves the clip area
            // unchanged under the default source-over compositing.
            brush = new SolidBrush(Color.FromArgb(0, BackColor));

            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextContrast = 12;

            e.Graphics.FillRectangle(brush, e.ClipRectangle);

            // Null or empty Text draws nothing beyond the transparent fill.
            if (!String.IsNullOrEmpty(Text))
            {
                // The layout box covers the whole control, moved half a pixel up and left.
                rf = new RectangleF((float)(-0.5), (float)(-0.5), (float)(this.Width), (float)(this.Height));
                // When the parent's full type name, lowered, contains "check" (for example
                // system.windows.forms.checkbox), the text is drawn without a StringFormat: top
                // left, wrapped within the box, with TextAlign ignored.
                if (this.Parent.GetType().ToString().ToLower().Contains("check"))
                    e.Graphics.DrawString(Text, this.Font, new SolidBrush(ForeColor), rf);
                else
                {
                    // Vertical centring is the starting point, and horizontal alignment stays at
                    // StringFormat's default Near unless a Center or Right member is set. The
                    // field's default of 0 matches none of the masks, so a label whose TextAlign
                    // was never set draws middle-left.
                    StringFormat format = new StringFormat();
                    format.LineAlignment = StringAlignment.Center;
                    if ((textAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                        format.Alignment = StringAlignment.Center;
                    else if ((textAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                        format.Alignment = StringAlignment.Far;
                    // Rows are tested separately from columns, so MiddleRight gives Far
                    // horizontally and keeps the vertical Center.
                    if ((textAlign & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                        format.LineAlignment = StringAlignment.Near;
                    else if ((textAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                        format.LineAlignment = StringAlignment.Far;
                    e.Graphics.DrawString(Text, this.Font, new SolidBrush(ForeColor), rf, format);
                }
            }



            // Every paint rewrites BackColor with alpha 0 while keeping its RGB, so a colour set
            // elsewhere still comes out transparent.
            this.BackColor = Color.FromArgb(0, this.BackColor);
        }
        #endregion

        #region EventArgs Handling
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Redraw the control whenever the control receives the WM_PAINT message
                case WM_PAINT:
                    // Each WM_PAINT queues an invalidation of the full client area and its
                    // children before the base class handles the message.
                    RedrawControl();
                    break;

                default:
                    break;
            }

            base.WndProc(ref m);
        }
        #endregion

        #region Text
        /// <summary>
        /// The text associated with the control.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Each of these setters calls RedrawControl after the base value changes, so the
                // new value shows without the caller invalidating.
                RedrawControl();
            }
        }
        #endregion

        #region RightToLeft
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
                RedrawControl();
            }
        }
        #endregion

        #region Font
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                RedrawControl();
            }
        }
        #endregion

        #region TextAlign
        /// <summary>
        /// OnPaint reads this field directly; its default is 0, which is not a ContentAlignment
        /// member.
        /// </summary>
        private ContentAlignment textAlign;
        public ContentAlignment TextAlign
        {
            get
            {
                return textAlign;
            }
            set
            {
                textAlign = value;
                RedrawControl();
            }
        }
        #endregion
    }
}
