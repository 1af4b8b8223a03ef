namespace AldaVio.Properties
{
    using System.Configuration;
    using System.Diagnostics;

    internal sealed partial class Settings
    {
        /// <summary>The folder a file was last imported from</summary>
        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string LastFilePatch
        {
            // This is empty until a folder is assigned, and an assignment persists only once
            // Settings.Save is called.
            get { return (string)this["LastFilePatch"]; }
            set { this["LastFilePatch"] = value; }
        }

        /// <summary>How DXF files are read on import: 1 converts them through the ODA plug-in first</summary>
        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("0")]
        public int DxfConverter
        {
            // Any int is stored as given; only 1 has the meaning described above.
            get { return (int)this["DxfConverter"]; }
            set { this["DxfConverter"] = value; }
        }
    }
}
