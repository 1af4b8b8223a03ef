using System.Drawing;

namespace AldaVio
{
    /// <summary>
    /// Images of the program.
    /// </summary>
    public static class Resources
    {
        /// <summary>An empty (transparent, one pixel) image.</summary>
        public static Bitmap Empty => new Bitmap(1, 1);

        /// <summary>The background of the colour picker's wheel: an empty image.</summary>
        public static Bitmap ColorWheelTransparent => new Bitmap(1, 1);
        /// <summary>The information icon.</summary>
        public static Bitmap info => SystemIcons.Information.ToBitmap();

        /// <summary>The choices where downloaded files go: the default place.</summary>
        public const string AldaVio_SettingsFormFcnAdded = "Default location";

        /// <summary>The choices where downloaded files go: the current place.</summary>
        public const string AldaVio_SettingsFormFcnAdded2 = "Current location";

        /// <summary>The choices where downloaded files go: a place of the user's.</summary>
        public const string AldaVio_SettingsFormFcnAdded3 = "Custom location";

        /// <summary>The choice of a place of the user's for downloaded files.</summary>
        public const string AldaVio_SettingsFormFcnAdded4 = "Custom location";

        /// <summary>The default link of the license registration, on this machine.</summary>
        public const string AldaVio_SettingsFormFcnAdded5 = "http://localhost/AldaVio/License";

        /// <summary>The default link of the updates, on this machine.</summary>
        public const string AldaVio_SettingsFormFcnAdded6 = "http://localhost/AldaVio/Update";

        /// <summary>The folder of downloaded files.</summary>
        public const string DownloadFolderName = "Downloads";

        /// <summary>The captions of the dialogs, by their keys.</summary>
        public static CaptionResources ResourceMng { get; } = new CaptionResources();
    }
}
