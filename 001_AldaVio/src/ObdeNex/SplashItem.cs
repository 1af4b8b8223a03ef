using System;
using System.Drawing;

namespace ObdeNex
{
    /// <summary>
    /// Round-tripped through XML by SplashItemFileOperations. Fresh items made there get Dismiss
    /// false, Progress 10 and a localized Message.
    /// </summary>
    public class SplashItem
    {
        #region " Fields "
        private string _AppMode;
        private string _ProductVersion;
        private bool _dismiss;
        private int _progress;
        private string _message;
        private string _key;
        private Image _pluginIcon;
        #endregion


        #region " Properties "
        /// <summary>
        /// Keep this public parameterless constructor, because the XML loader builds instances by
        /// type.
        /// </summary>
        public SplashItem()
        {
        }
        public string ProductVersion
        {
            get { return _ProductVersion; }
            set { _ProductVersion = value; }
        }

        /// <summary>
        /// "ESSINTEL" or "ESSBPM" decide which file CreateNew moves the item to.
        /// </summary>
        public string AppMode
        {
            get { return _AppMode; }
            set { _AppMode = value; }
        }

        public bool Dismiss
        {
            get { return _dismiss; }
            set { _dismiss = value; }
        }

        public int Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        public Image PluginIcon
        {
            get { return _pluginIcon; }
            set { _pluginIcon = value; }
        }
        #endregion
    }
}
