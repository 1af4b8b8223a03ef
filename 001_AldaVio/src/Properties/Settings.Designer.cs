namespace AldaVio.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0"), CompilerGenerated]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default =>
            defaultInstance;

        [ApplicationScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool DisablePerfCounters =>
            ((bool) this["DisablePerfCounters"]);

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool DisableLogging =>
            ((bool) this["DisableLogging"]);

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("420")]
        public int PanelWidth =>
            ((int) this["PanelWidth"]);

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("297")]
        public int PanelHeight =>
            ((int) this["PanelHeight"]);

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("DevExpress Style")]
        public string ThemeColor =>
            ((string) this["ThemeColor"]);
    }
}
