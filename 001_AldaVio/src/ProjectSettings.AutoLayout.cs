using System.Configuration;

namespace AldaVio
{
    public partial class ProjectSettings
    {
        /// <summary>
        /// Created along with the settings object, so RETool is not null until a caller assigns
        /// one.
        /// </summary>
        private ReductionToolSettings _RETool = new ReductionToolSettings();

        /// <summary>
        /// Chains to the main constructor with a null Settings reference, so every default is
        /// applied and only Settings is left null.
        /// </summary>
        public ProjectSettings() : this(null)
        {
        }

        /// <summary>
        /// The settings of the reduction tool
        /// </summary>
        public ReductionToolSettings RETool { get { return _RETool; } set { _RETool = value; } }
    }

    /// <summary>
    /// The reduction tool's settings: whether it reduces by angle and the angle's tolerance
    /// </summary>
    public class ReductionToolSettings
    {
        /// <summary>
        /// Neither setting has an initial value, so they start at false and 0.
        /// </summary>
        public bool AngularReductionEnabled { get; set; }

        public double AngularReduction { get; set; }
    }
}

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// The user's settings of the automatic layout, kept in the user's configuration file
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance for the application, wrapped by Synchronized so reads and writes
        /// from several threads go through a lock.
        /// </summary>
        private static readonly MySettings _default = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get { return _default; }
        }

        /// <summary>
        /// The default text is converted to the property's type, so "0" yields 0.0; the getter's
        /// cast needs the stored value to be a double.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public double AutolayoutExplodeLengthBetweenDuplicateWires
        {
            get { return (double)this["AutolayoutExplodeLengthBetweenDuplicateWires"]; }
            set { this["AutolayoutExplodeLengthBetweenDuplicateWires"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public double AutolayoutDefaultLengthPerWire
        {
            get { return (double)this["AutolayoutDefaultLengthPerWire"]; }
            set { this["AutolayoutDefaultLengthPerWire"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoLayoutAlwaysRehideBranches
        {
            get { return (bool)this["AutoLayoutAlwaysRehideBranches"]; }
            set { this["AutoLayoutAlwaysRehideBranches"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoAlwaysESLayout5
        {
            get { return (bool)this["AutoAlwaysESLayout5"]; }
            set { this["AutoAlwaysESLayout5"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DefaultAutoLayoutProjectWindowOpen
        {
            get { return (bool)this["DefaultAutoLayoutProjectWindowOpen"]; }
            set { this["DefaultAutoLayoutProjectWindowOpen"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string autoGridSettingDeviceName
        {
            get { return (string)this["autoGridSettingDeviceName"]; }
            set { this["autoGridSettingDeviceName"] = value; }
        }
    }
}
