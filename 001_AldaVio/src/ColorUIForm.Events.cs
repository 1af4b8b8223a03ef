using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    internal partial class ColorUIForm
    {
        /// <summary>
        /// Each preset replaces the color; with closeOnPick it also accepts and closes.
        /// </summary>
        private void OnBlackClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.Black);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        private void OnWhiteClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.White);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        private void OnMagentaClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.Magenta);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        /// <summary>
        /// Without an editor service the control stays open, but Result is still set to OK.
        /// </summary>
        private void OnAcceptClick(object sender, EventArgs e)
        {
            this.Result = DialogResult.OK;
            if (this.editorService != null)
                this.editorService.CloseDropDown();
        }

        private void OnGreenClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.ForestGreen);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        private void OnBlueClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.Blue);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        /// <summary>
        /// Unlike the presets, restoring never closes the drop-down.
        /// </summary>
        private void OnRestoreClick(object sender, EventArgs e)
        {
            this.Value = this.originalColor;
        }

        private void OnRedClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.Red);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        private void OnWhiteSwatchClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.White);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        /// <summary>
        /// Result Cancel makes EditColor skip the copy; the original color is also shown again.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            this.Result = DialogResult.Cancel;
            this.Value = this.originalColor;
            if (this.editorService != null)
                this.editorService.CloseDropDown();
        }

        private void OnBlackSwatchClick(object sender, EventArgs e)
        {
            this.Value = new vdColor(Color.Black);
            if (this.closeOnPick)
                this.OnAcceptClick(sender, e);
        }

        /// <summary>
        /// Handlers for the numeric boxes, the spectrum wheel and the slider are attached only
        /// here, so values set before Load do not feed back into Value. The last step shows the
        /// original color, or white when it is null.
        /// </summary>
        private void OnControlLoad(object sender, EventArgs e)
        {
            Text = "Color";
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            whiteButton.DialogResult = DialogResult.OK;
            blackButton.DialogResult = DialogResult.OK;
            greenButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            blueButton.DialogResult = DialogResult.OK;
            redButton.DialogResult = DialogResult.OK;
            magentaButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            spectrumWheel.ValueChanged += delegate { OnColorEdited(spectrumWheel, EventArgs.Empty); };
            redUpDown.ValueChanged += new System.EventHandler(OnRedValueChanged);
            blueUpDown.ValueChanged += new EventHandler(OnBlueValueChanged);
            greenUpDown.ValueChanged += new EventHandler(OnComponentValueChanged);
            alphaUpDown.ValueChanged += new EventHandler(OnComponentValueChanged);
            brightnessSlider.ValueChanged += delegate { OnColorEdited(brightnessSlider, EventArgs.Empty); };
            Value = originalColor;
        }

        /// <summary>
        /// Every color edit from the wheels, slider and numeric boxes goes through here. While a
        /// refresh holds the updating flag it does nothing, so a control changed by UpdateControls
        /// cannot feed a half-refreshed color back into Value.
        /// </summary>
        private void ApplyArgb(int argb)
        {
            if (updating != 0)
                return;

            Value = new vdColor(Color.FromArgb(argb));
        }

        private void OnRedValueChanged(object sender, EventArgs e)
        {
            OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// Holds the updating flag while the box changes. Otherwise its ValueChanged would build a
        /// color from the other boxes, which still hold the previous color's values.
        /// </summary>
        private void SetGreen(int value)
        {
            if (updating != 0)
                return;

            updating = 1;

            greenUpDown.Value = value;

            updating = 0;
        }

        /// <summary>
        /// Same guard as SetGreen.
        /// </summary>
        private void SetRed(int value)
        {
            if (updating != 0)
                return;

            updating = 1;

            redUpDown.Value = value;

            updating = 0;
        }

        /// <summary>
        /// Same guard as SetGreen.
        /// </summary>
        private void SetBlue(int value)
        {
            if (updating != 0)
                return;

            updating = 1;

            blueUpDown.Value = value;

            updating = 0;
        }

        private void OnComponentValueChanged(object sender, EventArgs e)
        {
            if (updating != 0)
                return;

            // All four boxes run from the default minimum of 0 to a maximum of 255, so every
            // argument is in range for Color.FromArgb.
            Color color = Color.FromArgb(Convert.ToInt32(alphaUpDown.Value), Convert.ToInt32(redUpDown.Value), Convert.ToInt32(greenUpDown.Value), Convert.ToInt32(blueUpDown.Value));

            ApplyArgb(color.ToArgb());
        }

        private short GetColorIndex(vdColor color)
        {
            return color.ColorIndex;
        }

        private void OnMainWheelColorChanged(object sender, EventArgs e)
        {
            if (updating != 0)
                return;

            ApplyArgb(mainWheel.Value.ToArgb());
        }

        private void OnColorEdited(object sender, EventArgs e)
        {
            if (updating != 0)
                return;

            // The sender decides whose color is taken.
            if (sender == brightnessSlider)
                ApplyArgb(brightnessSlider.Value.ToArgb());
            else
                ApplyArgb(spectrumWheel.Value.ToArgb());
        }

        private void OnBlueValueChanged(object sender, EventArgs e)
        {
            OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// DropDownControl returns once the drop-down closes. The pick is copied into the caller's
        /// instance only when Result is OK; any other Result, including the initial None, leaves
        /// color untouched, because the form itself never modifies that instance.
        /// </summary>
        private void EditColor(vdColor color, IWindowsFormsEditorService service)
        {
            if (color == null || service == null)
                return;

            ColorUIForm picker = new ColorUIForm(color, service);
            service.DropDownControl(picker);
            if (picker.Result == DialogResult.OK)
            {
                color.SystemColor = picker.Value.SystemColor;
            }
        }
    }
}
