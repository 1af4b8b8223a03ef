using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ContentDesigners
{
    /// <summary>
    /// A colour wheel: full-strength hues on the whole ellipse, with an inner disc of the same hues
    /// at the current brightness drawn over its middle. A left-button drag picks a hue.
    /// </summary>
    class ColorWheelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public enum ColorState
        {
            NotSet,
            Standard
        }

        float angleOffset = 0f;
        IContainer components = null;
        float radiusOffset = 0f;
        Bitmap wheelBitmap = null;
        Bitmap innerBitmap = null;
        float saturation = 0f;
        float luminance = 0f;
        float hue = 0f;
        Panel previewPanel;
        Label innerMarker;
        Label outerMarker;
        /// <summary>
        /// The wheel bitmap is drawn 2 pixels below the top. The inner disc's height is cut by
        /// twice this Y, plus 1.
        /// </summary>
        Point wheelOrigin = new Point(0, 2);
        Color selectedColor = Color.White;
        ColorState colorState = ColorState.NotSet;

        public void SetColorState(ColorState a) { this.colorState = a; }
        public void SetDisplayState(ColorState a) { this.colorState = a; }

        /// <summary>
        /// The colour used when none is given.
        /// </summary>
        public ColorWheelControl()
            : this(System.Drawing.Color.FromArgb(233, 30, 99))
        {
        }

        public ColorWheelControl(Color a)
        {
            this.previewPanel = new Panel();
            this.innerMarker = new Label();
            this.outerMarker = new Label();
            this.SuspendLayout();
            this.previewPanel.Size = new Size(24, 24);
            // The panel is placed against the control's size at construction; the bottom-right
            // anchor keeps that gap as the control resizes.
            this.previewPanel.Location = new Point(this.Width - 26, this.Height - 26);
            this.previewPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.previewPanel.Visible = false;
            this.previewPanel.Paint += new PaintEventHandler(this.PreviewPanel_Paint);
            this.innerMarker.AutoSize = false;
            this.innerMarker.Size = new Size(8, 8);
            this.innerMarker.Visible = false;
            this.innerMarker.Click += new EventHandler(this.InnerMarker_Click);
            this.innerMarker.Paint += new PaintEventHandler(this.Marker_Paint);
            this.outerMarker.AutoSize = false;
            this.outerMarker.Size = new Size(8, 8);
            this.outerMarker.Visible = false;
            this.outerMarker.Click += new EventHandler(this.OuterMarker_Click);
            this.outerMarker.Paint += new PaintEventHandler(this.Marker_Paint);
            this.Controls.Add(this.previewPanel);
            this.Controls.Add(this.innerMarker);
            this.Controls.Add(this.outerMarker);
            // Mouse-down goes to the same handler as moving, so a click without a drag already
            // picks.
            this.MouseDown += new MouseEventHandler(this.Wheel_MouseMove);
            this.MouseMove += new MouseEventHandler(this.Wheel_MouseMove);
            this.MouseUp += new MouseEventHandler(this.Wheel_MouseUp);
            this.ResumeLayout(false);
            // This comes last, so the bitmaps are made after the child controls exist, at the
            // control's size at that moment.
            this.ApplyColor(a);
        }

        void ApplyColor(Color a)
        {
            this.selectedColor = a;
            ColorToHsl(this.selectedColor, ref this.hue, ref this.luminance, ref this.saturation);
            this.wheelBitmap = CreateWheelBitmap(this.Width, this.Height);
            // Sizes are kept at least 1 because a bitmap cannot have a zero side. Example: at
            // 150×150 with origin (0, 2) the inner disc is 75 wide and 75 − 4 − 1 = 70 high.
            this.innerBitmap = CreateInnerBitmap(Math.Max(1, ((int)(base.Width / 2)) - (this.wheelOrigin.X * 2)), Math.Max(1, ((int)((base.Height / 2) - (this.wheelOrigin.Y * 2))) - 1));
            this.RefreshDisplay();
        }

        /// <summary>
        /// Each pixel inside the ellipse that fills the bitmap gets the full-strength hue of its
        /// angle; pixels outside stay transparent.
        /// </summary>
        Bitmap CreateWheelBitmap(int a, int b)
        {
            Bitmap bitmap = new Bitmap(a, b);
            Graphics graphics = Graphics.FromImage(bitmap);
            // Color.Empty has alpha 0, so this fill leaves the background transparent.
            graphics.FillRectangle(new SolidBrush(Color.Empty), new Rectangle(0, 0, a, b));
            float centerX = (a - 1) / 2f;
            float centerY = (b - 1) / 2f;
            Point point = new Point();
            point.Y = 0;
            while (point.Y < bitmap.Height)
            {
                point.X = 0;
                while (point.X < bitmap.Width)
                {
                    float dx = point.X - centerX;
                    float dy = point.Y - centerY;
                    // The centre checks keep a 1-pixel side from dividing by zero; such a bitmap
                    // stays empty.
                    if ((centerX > 0f) && (centerY > 0f) && ((((dx * dx) / (centerX * centerX)) + ((dy * dy) / (centerY * centerY))) <= 1f))
                    {
                        // Y is negated because screen Y grows downwards: 0° is to the right and
                        // 90° straight up, matching the angles the mouse handlers compute.
                        float angle = (float)(Math.Atan2(-dy, dx) * 180.0 / Math.PI);
                        bitmap.SetPixel(point.X, point.Y, ColorFromHue(angle, 0f, 1f));
                    }
                    point.X++;
                }
                point.Y++;
            }
            return bitmap;
        }

        /// <summary>
        /// Same as the wheel, but at the current brightness, with luminance read as 0–255.
        /// </summary>
        Bitmap CreateInnerBitmap(int a, int b)
        {
            Bitmap bitmap = new Bitmap(a, b);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.FillRectangle(new SolidBrush(Color.Empty), new Rectangle(0, 0, a, b));
            float centerX = (a - 1) / 2f;
            float centerY = (b - 1) / 2f;
            Point point = new Point();
            point.Y = 0;
            while (point.Y < bitmap.Height)
            {
                point.X = 0;
                while (point.X < bitmap.Width)
                {
                    float dx = point.X - centerX;
                    float dy = point.Y - centerY;
                    if ((centerX > 0f) && (centerY > 0f) && ((((dx * dx) / (centerX * centerX)) + ((dy * dy) / (centerY * centerY))) <= 1f))
                    {
                        float angle = (float)(Math.Atan2(-dy, dx) * 180.0 / Math.PI);
                        bitmap.SetPixel(point.X, point.Y, ColorFromHue(angle, 0f, this.luminance / 255f));
                    }
                    point.X++;
                }
                point.Y++;
            }
            return bitmap;
        }

        protected override void Dispose(bool a)
        {
            if (a && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(a);
        }

        void SetWheelOrigin(Point a)
        {
            this.wheelOrigin = a;
            this.wheelBitmap = CreateWheelBitmap(this.Width, this.Height);
            this.innerBitmap = CreateInnerBitmap(Math.Max(1, ((int)(base.Width / 2)) - (this.wheelOrigin.X * 2)), Math.Max(1, ((int)((base.Height / 2) - (this.wheelOrigin.Y * 2))) - 1));
            this.Invalidate();
        }

        /// <summary>
        /// The point on the outer edge at the angle, measured from the control's middle. The radii
        /// use integer division: at 150×150 both are 74, so 0° gives (149, 74).
        /// </summary>
        Point GetOuterPoint(float a)
        {
            float num4 = (base.Width - 1) / 2;
            float num3 = (base.Height - 2) / 2;
            float radians = (((float)Math.PI) * a) / 180f;
            float num = num4 * ((float)Math.Cos((double)radians));
            float num2 = num3 * ((float)Math.Sin((double)radians));
            return new Point((int)(((float)(base.Width / 2)) + num), (int)(((float)((base.Height / 2) - 1)) - num2));
        }

        /// <summary>
        /// The radii are half the outer ones: at 150×150 both are 37, so 180° gives (38, 74).
        /// </summary>
        Point GetInnerPoint(float a)
        {
            float num4 = (base.Width - 1) / 4;
            float num3 = (base.Height - 2) / 4;
            float radians = (((float)Math.PI) * a) / 180f;
            float num = num4 * ((float)Math.Cos((double)radians));
            float num2 = num3 * ((float)Math.Sin((double)radians));
            return new Point((int)(((float)(base.Width / 2)) + num), (int)(((float)((base.Height / 2) - 1)) - num2));
        }

        /// <summary>
        /// The radii are three eighths of the span: at 150×150 both are 55 (149 × 3 / 8 and 148 × 3
        /// / 8 in integers), so 0° gives (130, 74).
        /// </summary>
        Point GetMiddlePoint(float a)
        {
            float num4 = ((base.Width - 1) * 3) / 8;
            float num3 = ((base.Height - 2) * 3) / 8;
            float radians = (((float)Math.PI) * a) / 180f;
            float num = num4 * ((float)Math.Cos((double)radians));
            float num2 = num3 * ((float)Math.Sin((double)radians));
            return new Point((int)(((float)(base.Width / 2)) + num), (int)(((float)((base.Height / 2) - 1)) - num2));
        }

        /// <summary>
        /// Red, green and blue peak at 0°, 120° and 240°, and c is brightness 0–1. Example: hue 90
        /// at c = 1 gives (128, 255, 0).
        /// </summary>
        public static Color ColorFromHue(float a, float b, float c)
        {
            byte r = HueComponent(a, 0f, c);
            byte g = HueComponent(a, 120f, c);
            byte blue = HueComponent(a, -120f, c);
            return Color.FromArgb(r, g, blue);
        }

        void RefreshDisplay()
        {
            this.Invalidate();
        }

        /// <summary>
        /// The inner disc is centred over the wheel: at 150×150 a 75×70 disc is drawn at (37, 40).
        /// </summary>
        protected override void OnPaint(PaintEventArgs a)
        {
            if (this.wheelBitmap != null)
            {
                a.Graphics.DrawImage(this.wheelBitmap, this.wheelOrigin);
            }
            if (this.innerBitmap != null)
            {
                a.Graphics.DrawImage(this.innerBitmap, (this.Width - this.innerBitmap.Width) / 2, (this.Height - this.innerBitmap.Height) / 2);
            }
            this.previewPanel.BackColor = this.selectedColor;
            // The inner marker shows the current hue at the current brightness.
            Color color = ColorFromHue(this.hue, 0f, this.luminance / 255f);
            this.innerMarker.BackColor = color;
            base.OnPaint(a);
        }

        /// <summary>
        /// Picks the hue under the inner marker's centre. More than 10 pixels from the middle, the
        /// colour is applied in full and both bitmaps are rebuilt; nearer, only the picked colour
        /// changes. Markers and preview are hidden afterwards.
        /// </summary>
        void InnerMarker_Click(object a, EventArgs b)
        {
            Point center = new Point(this.Width / 2, this.Height / 2);
            Point location = new Point(this.innerMarker.Left + (this.innerMarker.Width / 2), this.innerMarker.Top + (this.innerMarker.Height / 2));
            float angle = (float)(Math.Atan2((double)(center.Y - location.Y), (double)(location.X - center.X)) * 180.0 / Math.PI);
            Color c = ColorFromHue(angle, 0f, this.luminance / 255f);
            this.innerMarker.BackColor = c;
            double distance = Math.Sqrt(Math.Pow((double)(location.X - center.X), 2.0) + Math.Pow((double)(location.Y - center.Y), 2.0));
            if (distance > 10.0)
            {
                this.ApplyColor(c);
            }
            else
            {
                this.selectedColor = c;
                ColorToHsl(this.selectedColor, ref this.hue, ref this.luminance, ref this.saturation);
                this.SetColorState(ColorState.Standard);
                this.RefreshDisplay();
            }
            this.outerMarker.Visible = false;
            this.innerMarker.Visible = false;
            this.previewPanel.Visible = false;
        }

        void Wheel_MouseUp(object a, MouseEventArgs b)
        {
            this.outerMarker.Visible = false;
            this.innerMarker.Visible = false;
            this.previewPanel.Visible = false;
        }

        void Marker_Paint(object a, PaintEventArgs b)
        {
            ControlPaint.DrawBorder(b.Graphics, ((Control)a).ClientRectangle, Color.White, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Picks the hue under the outer marker's centre. Unlike the inner marker, this leaves the
        /// markers and preview shown.
        /// </summary>
        void OuterMarker_Click(object a, EventArgs b)
        {
            Point center = new Point(this.Width / 2, this.Height / 2);
            Point location = new Point(this.outerMarker.Left + (this.outerMarker.Width / 2), this.outerMarker.Top + (this.outerMarker.Height / 2));
            float angle = (float)(Math.Atan2((double)(center.Y - location.Y), (double)(location.X - center.X)) * 180.0 / Math.PI);
            Color c = ColorFromHue(angle, 0f, this.luminance / 255f);
            this.outerMarker.BackColor = c;
            this.selectedColor = c;
            ColorToHsl(this.selectedColor, ref this.hue, ref this.luminance, ref this.saturation);
            this.SetColorState(ColorState.Standard);
            this.RefreshDisplay();
            this.outerMarker.Visible = true;
            this.innerMarker.Visible = true;
            this.previewPanel.Visible = true;
        }

        void Wheel_MouseMove(object a, MouseEventArgs b)
        {
            if (b.Button != MouseButtons.Left)
            {
                return;
            }
            float centerX = this.Width / 2f;
            float centerY = this.Height / 2f;
            float angle = (float)(Math.Atan2((double)(centerY - b.Y), (double)(b.X - centerX)) * 180.0 / Math.PI);
            // At luminance 0 every angle would give black, so a drag then picks at full
            // brightness.
            float brightness = (this.luminance > 0f) ? (this.luminance / 255f) : 1f;
            Color color = ColorFromHue(angle, this.saturation, brightness);
            this.selectedColor = color;
            // Hue, luminance and saturation are re-derived from the colour so that they stay in
            // step with what is shown.
            ColorToHsl(this.selectedColor, ref this.hue, ref this.luminance, ref this.saturation);
            this.SetColorState(ColorState.Standard);
            this.RefreshDisplay();
            this.PlaceOuterMarker(this.GetOuterPoint(angle));
            this.PlaceInnerMarker(this.GetMiddlePoint(angle));
            this.outerMarker.Visible = true;
            this.innerMarker.Visible = true;
            this.previewPanel.Visible = true;
        }

        void PreviewPanel_Paint(object a, PaintEventArgs b)
        {
            ControlPaint.DrawBorder(b.Graphics, ((Control)a).ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// This is not true HSL: c receives the largest of R, G and B (0–255), the brightness the
        /// wheel works in. b is the hue in degrees and d the saturation 0–1.
        /// </summary>
        public static void ColorToHsl(Color a, ref float b, ref float c, ref float d)
        {
            b = a.GetHue();
            c = Math.Max(a.R, Math.Max(a.G, a.B));
            d = a.GetSaturation();
        }

        /// <summary>
        /// Puts the markers at the colour's hue, the inner one at half radius, and leaves their
        /// visibility as it was.
        /// </summary>
        public void SetColor(Color a)
        {
            this.selectedColor = a;
            ColorToHsl(this.selectedColor, ref this.hue, ref this.luminance, ref this.saturation);
            this.SetColorState(ColorState.Standard);
            this.innerMarker.BackColor = a;
            this.outerMarker.BackColor = a;
            // Called with the current origin only to rebuild both bitmaps at the new luminance.
            this.SetWheelOrigin(this.wheelOrigin);
            this.PlaceOuterMarker(this.GetOuterPoint(this.hue));
            this.PlaceInnerMarker(this.GetInnerPoint(this.hue));
        }

        void PlaceOuterMarker(Point a)
        {
            this.outerMarker.Location = new Point(a.X - (this.outerMarker.Width / 2), a.Y - (this.outerMarker.Height / 2));
        }

        void PlaceInnerMarker(Point a)
        {
            this.innerMarker.Location = new Point(a.X - (this.innerMarker.Width / 2), a.Y - (this.innerMarker.Height / 2));
        }

        /// <summary>
        /// Pulls each channel toward the largest by 1 − s, with s clamped to 0–1. At s = 0 the
        /// result is a grey at that level; at s = 1 the colour is unchanged. Example: (255, 0, 0)
        /// at s = 0.5 gives (255, 128, 128).
        /// </summary>
        static Color ApplySaturation(Color c, float s)
        {
            float v = Math.Max(c.R, Math.Max(c.G, c.B));
            s = Math.Max(0f, Math.Min(1f, s));
            return Color.FromArgb((int)Math.Round(v - ((v - c.R) * s)), (int)Math.Round(v - ((v - c.G) * s)), (int)Math.Round(v - ((v - c.B) * s)));
        }

        /// <summary>
        /// A channel's strength depends on how far hue a is from channel angle b, both wrapped into
        /// 0–360: full within 60°, none from 120°, falling linearly between. Example: 90° from 0°
        /// at full brightness gives 255 × 30 / 60 = 127.5, rounded to 128.
        /// </summary>
        static byte HueComponent(float a, float b, float c)
        {
            float num = ((a % 360f) + 360f) % 360f;
            float num2 = ((b % 360f) + 360f) % 360f;
            float d = Math.Max(0f, Math.Min(1f, c)) * 255f;
            float num3 = Math.Abs(num - num2);
            if (num3 > 180f)
            {
                num3 = 360f - num3;
            }
            if (num3 <= 60f)
            {
                return (byte)Math.Round((double)d);
            }
            if (num3 >= 120f)
            {
                return 0;
            }
            return (byte)Math.Round((double)((d * (120f - num3)) / 60f));
        }

        public Color GetColor()
        {
            return this.selectedColor;
        }

        /// <summary>
        /// Degrees 0–360, rounded to a whole number.
        /// </summary>
        public int Hue
        {
            get
            {
                return (int)Math.Round((double)this.hue);
            }
            set
            {
                this.hue = value;
                // ApplyColor re-derives saturation from the new colour, so the value held before
                // is put back afterwards.
                float s = this.saturation;
                this.selectedColor = ApplySaturation(ColorFromHue(this.hue, this.saturation, this.luminance / 255f), this.saturation);
                this.Invalidate();
                // ApplyColor rebuilds both bitmaps, so the inner disc follows the new colour.
                this.ApplyColor(this.selectedColor);
                this.saturation = s;
                this.SetColorState(ColorState.Standard);
                this.RefreshDisplay();
            }
        }

        /// <summary>
        /// Brightness as the largest channel, 0–255.
        /// </summary>
        public int Luminance
        {
            get
            {
                return (int)Math.Round((double)this.luminance);
            }
            set
            {
                this.luminance = value;
                float s = this.saturation;
                this.selectedColor = ApplySaturation(ColorFromHue(this.hue, this.saturation, this.luminance / 255f), this.saturation);
                this.Invalidate();
                this.ApplyColor(this.selectedColor);
                this.saturation = s;
                this.SetColorState(ColorState.Standard);
                this.RefreshDisplay();
            }
        }

        /// <summary>
        /// A percent, 0–100, stored as 0–1.
        /// </summary>
        public int Saturation
        {
            get
            {
                return (int)Math.Round((double)(this.saturation * 100f));
            }
            set
            {
                this.saturation = ((float)value) / 100f;
                this.selectedColor = ApplySaturation(ColorFromHue(this.hue, this.saturation, this.luminance / 255f), this.saturation);
                this.Invalidate();
                this.ApplyColor(this.selectedColor);
                // Set again because ApplyColor overwrote it with the saturation read back from the
                // rounded colour.
                this.saturation = ((float)value) / 100f;
                this.SetColorState(ColorState.Standard);
                this.RefreshDisplay();
            }
        }
    }
}
