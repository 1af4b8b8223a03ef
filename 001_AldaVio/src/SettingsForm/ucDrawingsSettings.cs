using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.SettingsForm
{
    public partial class ucDrawingsSettings : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
    {
        internal static ucDrawingsSettings Instance;

        void AssignEvents()
        {
        }

        public ucDrawingsSettings()
        {
            InitializeComponent();

            // The item order has to match the numeric values of UnitsMetric. GetSettings casts the
            // enum to an index, and SaveSettings stores index 0 as millimetres and every other
            // index as inches.
            this.txtTempUnit.Properties.Items.Add(LanguageManager.ReadString("LI_Millimeters"));
            this.txtTempUnit.Properties.Items.Add(LanguageManager.ReadString("LI_Inches"));

            Globals.SetControlsFont(layoutControl1);

            AssignEvents();
        }
        public void SaveSettings(Workspace ws)
        {
            // All assignments to the data row are grouped between BeginEdit and EndEdit. A parse
            // failure or a null EditValue cancels the row edit and rethrows.
            ws.Project.Drawings.GetDataRow().BeginEdit();
            try
            {
            // Parsing uses the current culture. This matches the ToString in GetSettings, so "2,5"
            // round-trips under a culture that uses a comma as the decimal separator.
            ws.Project.Drawings.DefBlkScale = double.Parse(txtDefBlkScale.EditValue.ToString());
            ws.Project.Drawings.DefBlkLineWDPixels = int.Parse(spinDefBlkLineWidth.EditValue.ToString());
            // Index -1, which RestoreDefaults sets, also falls into the inches branch.
            if (txtTempUnit.SelectedIndex == 0)
            {
                ws.Project.MeasuringUnits.Temperature = UnitsMetric.LI_Millimeters;
            }
            else
            {
                ws.Project.MeasuringUnits.Temperature = UnitsMetric.LI_Inches;
            }

            ws.Project.Drawings.DimLineGap = double.Parse(spinDimLineGap.EditValue.ToString());
            ws.Project.Drawings.TerminalLeadGap = double.Parse(spinTerminalLeadGap.EditValue.ToString());
            ws.Project.Drawings.TerminalLeadDim_WL_pt_fixedgap = double.Parse(spin_Terminal_Lead_DimWLpGap.EditValue.ToString());

            ws.Project.Drawings.TerminalLeadDim_VTiltAngle = double.Parse(spinTerminalLeadDimVTiltAng.EditValue.ToString());

            ws.Project.Drawings.PlaceDimText = checkPlaceDimText.Checked;
            ws.Project.Drawings.TerminalPanelNameInREF = checkTerminalPanelNameInREF.Checked;
            ws.Project.Drawings.ManualSetWireNumLabelVOffset = checkManualWireNumLabelVOffset.Checked;
            ws.Project.Drawings.ManualSetTermNumLabelVQnty = checkManualTermNumLabelVQnty.Checked;
            ws.Project.Drawings.ManualSetWireLandingDimVTiltAng = checkManual_WireLandingDimVTiltAng.Checked;
            // The manual angle text is parsed only while its box is checked. Otherwise the stored
            // angle is kept as it is.
            if (ws.Project.Drawings.ManualSetWireLandingDimVTiltAng)
            {
               ws.Project.Drawings.Manual_WireLandingDimVTiltAng = double.Parse(txtManual_WireLandingDimVTiltAng.Text);
            }

            ws.Project.Drawings.ManualSetWireLandingDimHTiltAng = checManual_WireLandingDimHTiltAnglekEdit.Checked;
            if (ws.Project.Drawings.ManualSetWireLandingDimHTiltAng)
            {
               ws.Project.Drawings.Manual_WireLandingDimHTiltAng = double.Parse(txtManual_WireLandingDimHTiltAng.Text);
            }

            // The colour passes through "R,G,B", so alpha is dropped. For example, Color.Red
            // becomes "255,0,0" and comes back fully opaque.
            ws.Project.Drawings.Color_TerminalLine = StringToVdColor(ColorToString(colorTermLine.Color));
            ws.Project.Drawings.Color_JumperLine = StringToVdColor(ColorToString(colorJumperLine.Color));
            ws.Project.Drawings.Color_TermPanel = StringToVdColor(ColorToString(colorTermPanel.Color));
            ws.Project.Drawings.GetDataRow().EndEdit();
            }
            catch
            {
                ws.Project.Drawings.GetDataRow().CancelEdit();
                throw;
            }
        }
        public void GetSettings(Workspace ws)
        {
            spinDefBlkLineWidth.EditValue = ws.Project.Drawings.DefBlkLineWDPixels;
            // This only works if the combo items are in enum order.
            txtTempUnit.SelectedIndex = (int)ws.Project.MeasuringUnits.Temperature;
            txtDefBlkScale.EditValue = ws.Project.Drawings.DefBlkScale;

            spinDimLineGap.EditValue = ws.Project.Drawings.DimLineGap;
            spinTerminalLeadGap.EditValue = ws.Project.Drawings.TerminalLeadGap;
            spin_Terminal_Lead_DimWLpGap.EditValue = ws.Project.Drawings.TerminalLeadDim_WL_pt_fixedgap;

            spinTerminalLeadDimVTiltAng.EditValue = ws.Project.Drawings.TerminalLeadDim_VTiltAngle;

            checkPlaceDimText.Checked = ws.Project.Drawings.PlaceDimText;
            checkTerminalPanelNameInREF.Checked = ws.Project.Drawings.TerminalPanelNameInREF;
            checkManualWireNumLabelVOffset.Checked = ws.Project.Drawings.ManualSetWireNumLabelVOffset;
            checkManualTermNumLabelVQnty.Checked = ws.Project.Drawings.ManualSetTermNumLabelVQnty;
            checkManual_WireLandingDimVTiltAng.Checked = ws.Project.Drawings.ManualSetWireLandingDimVTiltAng;
            txtManual_WireLandingDimVTiltAng.Text = ws.Project.Drawings.Manual_WireLandingDimVTiltAng.ToString();
            checManual_WireLandingDimHTiltAnglekEdit.Checked = ws.Project.Drawings.ManualSetWireLandingDimHTiltAng;
            txtManual_WireLandingDimHTiltAng.Text = ws.Project.Drawings.Manual_WireLandingDimHTiltAng.ToString();

            colorTermLine.EditValue = ColorToString(ws.Project.Drawings.Color_TerminalLine.GDIColor);
            colorJumperLine.EditValue = ColorToString(ws.Project.Drawings.Color_JumperLine.GDIColor);
            colorTermPanel.EditValue = ColorToString(ws.Project.Drawings.Color_TermPanel.GDIColor);
        }

        public void RestoreDefaults(Workspace ws)
        {
            // Only the controls are reset here. The project data changes when Save runs.
            this.txtTempUnit.SelectedIndex = -1;
            txtDefBlkScale.Text = "0";

            // Strings work here because SaveSettings parses EditValue.ToString().
            spinDimLineGap.EditValue = "3";
            spinTerminalLeadGap.EditValue = "3";
            spin_Terminal_Lead_DimWLpGap.EditValue = "6";
            spinTerminalLeadDimVTiltAng.EditValue = "5";

            checkPlaceDimText.Checked = true;
            checkTerminalPanelNameInREF.Checked = false;
            checkManualWireNumLabelVOffset.Checked = false;
            checkManualTermNumLabelVQnty.Checked = false;
            checkManual_WireLandingDimVTiltAng.Checked = false;
            txtManual_WireLandingDimVTiltAng.Text = "5";
            checManual_WireLandingDimHTiltAnglekEdit.Checked = false;
            txtManual_WireLandingDimHTiltAng.Text = "5";

            colorTermLine.EditValue = System.Drawing.Color.Red;
            colorJumperLine.EditValue = System.Drawing.Color.Magenta;
            colorTermPanel.EditValue = System.Drawing.Color.Magenta;

            // AcceptChanges makes the row's current values its original values.
            ws.Project.Drawings.GetDataRow().AcceptChanges();
        }

        public void ShowHelp(Workspace ws)
        {
            Globals.ShowHelp("Project_Settings_Drawings.htm");
        }

        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        /// <summary>
        /// Expects three decimal components separated by commas. Fewer parts throw
        /// IndexOutOfRangeException, and a value outside 0–255 throws in FromArgb.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdColor StringToVdColor(string rgb)
        {
            string[] parts = rgb.Split(Convert.ToChar(","));
            int red = int.Parse(parts[0]);
            int green = int.Parse(parts[1]);
            int blue = int.Parse(parts[2]);
            return new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.FromArgb(red, green, blue));
        }

        /// <summary>
        /// Produces "R,G,B" without alpha. For example, Magenta gives "255,0,255".
        /// </summary>
        static string ColorToString(System.Drawing.Color color)
        {
            string result = "";
            result = color.R + "," + color.G + "," + color.B;
            return result;
        }

        private void colorTermLine_Properties_Popup(object sender, EventArgs e)
        {
        }

        private void colorJumperLine_Properties_Popup(object sender, EventArgs e)
        {
        }

        private void colorTermPanel_Properties_Popup(object sender, EventArgs e)
        {
        }
    }
}
