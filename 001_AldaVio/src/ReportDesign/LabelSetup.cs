using System;
using System.Globalization;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// The label sheet that label reports print on: its paper and the size and spacing of its labels
    /// </summary>
    public class LabelSetup
    {
        private readonly LabelInfo label = new LabelInfo();

        /// <summary>
        /// True when this setup is kept as it is and the report wizard leaves it alone
        /// </summary>
        public bool UseThis_Settings { get; set; }

        /// <summary>
        /// The ID of the paper kind in the PaperKindList
        /// </summary>
        public int PaperKindID { get; set; } = 1;

        /// <summary>
        /// A sheet of 30 address labels on Letter paper, in hundredths of an inch
        /// </summary>
        public LabelSetup()
        {
            label.LabelWidth = 263f;
            label.LabelHeight = 100f;
            label.HPitch = 275f;
            label.VPitch = 100f;
            label.TopMargin = 50f;
            label.SideMargin = 19f;
        }

        public LabelInfo Label
        {
            get { return label; }
        }

        /// <summary>
        /// The setup as one line of text: paper, then the label's width, height, pitches and margins
        /// </summary>
        public override string ToString()
        {
            return string.Join(";", new[] { UseThis_Settings.ToString(), PaperKindID.ToString(CultureInfo.InvariantCulture),
                Text(label.LabelWidth), Text(label.LabelHeight), Text(label.HPitch), Text(label.VPitch), Text(label.TopMargin), Text(label.SideMargin) });
        }

        /// <summary>
        /// Reads a setup written by ToString; null when the text holds none
        /// </summary>
        public static LabelSetup Parse(string text)
        {
            string[] parts = (text ?? "").Split(';');
            if (parts.Length != 8)
            {
                return null;
            }
            LabelSetup setup = new LabelSetup { UseThis_Settings = bool.Parse(parts[0]), PaperKindID = int.Parse(parts[1], CultureInfo.InvariantCulture) };
            setup.label.LabelWidth = Number(parts[2]);
            setup.label.LabelHeight = Number(parts[3]);
            setup.label.HPitch = Number(parts[4]);
            setup.label.VPitch = Number(parts[5]);
            setup.label.TopMargin = Number(parts[6]);
            setup.label.SideMargin = Number(parts[7]);
            return setup;
        }

        private static string Text(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static float Number(string text)
        {
            return float.Parse(text, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The report settings of the user: the label setup, kept between runs
    /// </summary>
    public class ProjectReportSettings
    {
        private const string LabelSetupKey = "LabelSetup";

        public ProjectReportSettings()
        {
            LabelSetup = LabelSetup.Parse(PersistUserData.GetUserData(LabelSetupKey, "")) ?? new LabelSetup();
        }

        public LabelSetup LabelSetup { get; set; }

        /// <summary>
        /// Keeps the settings for the next run
        /// </summary>
        public void Update()
        {
            PersistUserData.SetUserData(LabelSetupKey, LabelSetup.ToString());
        }
    }

    /// <summary>
    /// Hands out the report settings
    /// </summary>
    public static class ProjectSettingsManager
    {
        private static ProjectReportSettings settings;

        public static ProjectReportSettings Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new ProjectReportSettings();
                }
                return settings;
            }
        }
    }

    /// <summary>
    /// The report settings under the name that the report wizard writes them through
    /// </summary>
    public static class ProjectSettingsManagerV2
    {
        public static ProjectReportSettings Settings
        {
            get { return ProjectSettingsManager.Settings; }
        }
    }
}
