using System;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// The operating system the program runs on, which the help is opened for.
    /// </summary>
    public class frmReqProcess
    {
        /// <summary>
        /// Windows XP, whose help viewer searches the index by text, or a later system.
        /// </summary>
        public enum OsType
        {
            XP,
            Later
        }

        /// <summary>
        /// The operating system the program runs on.
        /// </summary>
        public static OsType CurrOs
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                // Any NT system with major version 5 counts as XP; every other major version,
                // older or newer, and every non-NT platform counts as Later.
                return os.Platform == PlatformID.Win32NT && os.Version.Major == 5 ? OsType.XP : OsType.Later;
            }
        }
    }
}
