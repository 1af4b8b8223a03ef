using System;
using System.Drawing;
using System.Windows.Forms;
using ContentDesigners;

namespace AldaVio.ColorControls
{
    /// <summary>
    /// The colour wheel of the colour picker: the colour wheel control, whose value is the colour picked on it.
    /// </summary>
    internal class ColorWheel : ColorWheelControl
    {
        public delegate void ColorChangedHandler(object sender, EventArgs e);

        /// <summary>Raised when the user has picked a colour on the wheel.</summary>
        public event ColorChangedHandler ColorChanged;

        /// <summary>Raised when the user has picked a colour on the wheel.</summary>
        public event EventHandler ValueChanged;

        public ColorWheel()
        {
            // The base wheel attached its own mouse-up handler first, in its constructor, so that
            // handler runs before this one.
            MouseUp += OnPicked;
        }

        /// <summary>The colour of the wheel.</summary>
        public Color Value
        {
            get { return GetColor(); }
            set { SetColor(value); }
        }

        private void OnPicked(object sender, MouseEventArgs e)
        {
            // Only a left-button release counts as a pick, matching the base wheel, which only
            // follows left-button drags.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Both events fire for the same pick, in this order.
            ColorChanged?.Invoke(this, EventArgs.Empty);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace AldaVio.ColorSliders
{
    /// <summary>
    /// The brightness slider of the colour picker: its value is the colour of its hue at the brightness it is set to.
    /// </summary>
    internal class BrightnessSlider : TrackBar
    {
        private float _hue;

        public BrightnessSlider()
        {
            // The range 0–100 is brightness in percent; 100 is the hue at full strength.
            Orientation = Orientation.Vertical;
            Minimum = 0;
            Maximum = 100;
            TickFrequency = 10;
        }

        /// <summary>The colour of the slider's hue at its brightness.</summary>
        public new Color Value
        {
            get { return ColorWheelControl.ColorFromHue(_hue, 0f, base.Value / 100f); }
            set
            {
                float luminance = 0f;
                float saturation = 0f;
                ColorWheelControl.ColorToHsl(value, ref _hue, ref luminance, ref saturation);
                // The largest channel, 0–255, becomes a percent: a colour whose largest channel is
                // 128 sets the slider to 50.
                base.Value = (int)Math.Round(luminance / 255f * 100f);
            }
        }
    }
}
