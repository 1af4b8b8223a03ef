using System.Configuration;
using System.Diagnostics;

namespace AldaVio.Properties
{
    // The user's update settings: the version last run, the licence key and the modules chosen for updates.
    internal sealed partial class Settings
    {
        /// <summary>
        /// With no DefaultSettingValue, this reads as null until set, while the two below start as
        /// an empty string.
        /// </summary>
        [UserScopedSetting, DebuggerNonUserCode]
        public string Xs51e1svol
        {
            get { return (string)this["Xs51e1svol"]; }
            set { this["Xs51e1svol"] = value; }
        }

        /// <summary>
        /// The indexer key must equal the property name, so renaming one without the other fails at
        /// run time.
        /// </summary>
        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string aL8JyFvmAhPl1cone9S
        {
            get { return (string)this["aL8JyFvmAhPl1cone9S"]; }
            set { this["aL8JyFvmAhPl1cone9S"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string xjIdfoOblw
        {
            get { return (string)this["xjIdfoOblw"]; }
            set { this["xjIdfoOblw"] = value; }
        }
    }
}
