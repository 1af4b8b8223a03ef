using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    internal partial class ColorUIForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pushes currentColor into every control. The updating flag must be back at 0 before the
        /// hex, index and wheel steps, since each of them returns at once while it is set.
        /// </summary>
        private void UpdateControls()
        {
            Color color = currentColor.SystemColor;

            SetRed(color.R);
            SetGreen(color.G);
            SetBlue(color.B);

            updating = 1;

            alphaUpDown.Value = color.A;
            hueValueLabel.Text = color.GetHue().ToString("0");
            // GetSaturation and GetBrightness return 0 to 1; pure red shows hue 0, 100% and 50%.
            saturationValueLabel.Text = (color.GetSaturation() * 100).ToString("0") + "%";
            brightnessValueLabel.Text = (color.GetBrightness() * 100).ToString("0") + "%";

            updating = 0;

            ShowHexValue(color);
            ShowColorIndex(GetColorIndex(currentColor));
            UpdateWheels();
        }

        private void OnHexKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // FromHtml throws on text it cannot parse; the exception is swallowed and the
                    // color stays as it was. An entry such as #FF8000 yields alpha 255, so it also
                    // resets alpha.
                    Value = new vdColor(ColorTranslator.FromHtml(hexTextBox.Text.Trim()));
                }
                catch {; }

                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                OnCancelClick(sender, e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateControls();
        }

        private void ShowColorIndex(int index)
        {
            if (updating != 0)
                return;

            updating = 1;

            indexTextBox.Text = index.ToString();
            spectrumIndexTextBox.Text = index.ToString();

            updating = 0;
        }

        private void ShowHexValue(Color color)
        {
            if (updating != 0)
                return;

            updating = 1;

            // Alpha is left out: A=128, R=255, G=128, B=0 shows #FF8000.
            hexTextBox.Text = "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
            spectrumHexTextBox.Text = hexTextBox.Text;

            updating = 0;
        }

        private void UpdateWheels()
        {
            if (updating != 0)
                return;
            updating = 1;

            Color color = currentColor.SystemColor;
            spectrumWheel.Value = color;
            brightnessSlider.Value = color;
            mainWheel.Value = color;
            // Alpha is dropped because a panel's BackColor rejects transparent colors.
            newColorPanel.BackColor = Color.FromArgb(color.R, color.G, color.B);

            updating = 0;
        }
    }
}
