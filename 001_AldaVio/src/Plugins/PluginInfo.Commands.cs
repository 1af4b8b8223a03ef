using System.Xml.Serialization;

namespace AldaVio.Plugins
{
    public partial class PluginInfo
    {
        /// <summary>
        /// Null means the descriptor did not give the element. LoadPlugin treats null as enabled
        /// and not hidden.
        /// </summary>
        private bool? _ButtonEnabled;
        private bool? _ButtonHidden;
        private string _SupportedExtensions;
        private CommandInfo _Commands;

        /// <summary>
        /// Whether the plug-in's button may be pressed; not given, it may
        /// </summary>
        [XmlElement()]
        public bool? ButtonEnabled
        {
            get { return _ButtonEnabled; }
            set { _ButtonEnabled = value; }
        }

        /// <summary>
        /// Whether the plug-in's button is kept off the ribbon
        /// </summary>
        [XmlElement()]
        public bool? ButtonHidden
        {
            get { return _ButtonHidden; }
            set { _ButtonHidden = value; }
        }

        /// <summary>
        /// The file extensions that the plug-in works on
        /// </summary>
        [XmlElement()]
        public string SupportedExtensions
        {
            get { return _SupportedExtensions; }
            set { _SupportedExtensions = value; }
        }

        /// <summary>
        /// The plug-in's command: its static method, and the ribbon page, group and caption of its button
        /// (PluginActionPath, without a ribbon page none); null when the plug-in names no method
        /// </summary>
        [XmlIgnore()]
        public CommandInfo Commands
        {
            // Built on the first read and cached, so later changes to the source properties do not
            // show. For example, page "Tools", group "Export" and caption "PDF" give
            // "Tools,Export,PDF", and a null group or caption becomes an empty part.
            get
            {
                if (_Commands == null && StaticMethodName != null)
                {
                    // The long name falls back to Name.
                    _Commands = new CommandInfo(StaticMethodName, CommandLineLongName ?? Name);
                    _Commands.ShortCut = CommandLineShortName;
                    _Commands.CommandAlt = CommandLineAlt;
                    _Commands.Assembly = AssemblyNameAndPath;
                    _Commands.NameSpaceAndClass = NameSpaceDotClass1;
                    _Commands.PluginActionPath = RibbonPage == null ? null : RibbonPage + "," + RibbonGroup + "," + Caption;
                }
                return _Commands;
            }
        }
    }
}
