using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio.Common
{
    public static class SkinManager
    {
        public static void SetXtraFormLookAndFeel(XtraForm form, string skinName, string paletteName)
        {
            form.LookAndFeel.SkinName = skinName;
        }
    }

    /// <summary>
    /// The program's main window, whose icon the dialogs share
    /// </summary>
    public static class frmBase
    {
        public static Form MainForm
        {
            // This is read from the main workspace on each call, not cached.
            get { return Program.MainWorkSpace.MainForm; }
        }
    }
}

namespace AldaVio.Tools
{
    public static class ControlHelper
    {
        /// <summary>
        /// Lets the form scale with the screen's resolution
        /// </summary>
        public static void FixDpiScalingBug(Form form)
        {
            // In Dpi mode a form scales by the screen's DPI over its AutoScaleDimensions.
            form.AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// Lays the form's controls out for the resolution it was designed at
        /// </summary>
        public static void FixDataReportScalingBug(Form form)
        {
            // 96 DPI is 100 % scaling, so on a 144 DPI screen a form in Dpi mode is scaled by 1.5.
            form.AutoScaleDimensions = new SizeF(96F, 96F);
        }
    }
}
