using System;
using System.Drawing;
using System.IO;

using System.Xml;
using System.Xml.Serialization;

namespace AldaVio.Plugins
{
    [Serializable()]
    public partial class PluginInfo : IPluginInfo
    {
        private string _Name;
        private string _Description;
        private string _Author;
        private string _Website;
        private string _Copyright;
        private string _ToolTip;
        private string _Caption;
        private ButtonSites _ButtonSite;
        private string _ButtonPath;
        private Bitmap _ButtonBitmap;
        private string _CommandLineLongName;
        private string _CommandLineShortName;
        private string _CommandLineAlt;
        private string _AssemblyNameAndPath;
        private string _NameSpaceDotClass1;
        private string _StaticMethodName;
        private string _SolutionPath;
        private string _RibbonPage;
        private string _RibbonGroup;


        [XmlElement()]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }


        [XmlElement()]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }


        [XmlElement()]
        public string Author
        {
            get { return _Author; }
            set { _Author = value; }
        }


        [XmlElement()]
        public string Website
        {
            get { return _Website; }
            set { _Website = value; }
        }


        [XmlElement()]
        public string Copyright
        {
            get { return _Copyright; }
            set { _Copyright = value; }
        }


        [XmlElement()]
        public string ToolTip
        {
            get { return _ToolTip; }
            set { _ToolTip = value; }
        }


        [XmlElement()]
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        [XmlElement()]
        public ButtonSites ButtonSite
        {
            get { return _ButtonSite; }
            set { _ButtonSite = value; }
        }

        [XmlElement()]
        public string ButtonPath
        {
            get { return _ButtonPath; }
            set { _ButtonPath = value; }
        }

        [XmlIgnore()]
        public Bitmap ButtonBitmap
        {
            get { return _ButtonBitmap; }
            set { _ButtonBitmap = value; }
        }
        /// <summary>
        /// Always reads as null and ignores what is set, so no Picture element is written and a
        /// loaded one is dropped. ButtonBitmap never comes from the file.
        /// </summary>
        [XmlElement("Picture")]
        public byte[] PictureByteArray
        {
            get { return null; }
            set { }
        }

        [XmlElement()]
        public string CommandLineLongName
        {
            get { return _CommandLineLongName; }
            set { _CommandLineLongName = value; }
        }
        [XmlElement()]
        public string CommandLineShortName
        {
            get { return _CommandLineShortName; }
            set { _CommandLineShortName = value; }
        }
        [XmlElement()]
        public string CommandLineAlt
        {
            get { return _CommandLineAlt; }
            set { _CommandLineAlt = value; }
        }

        [XmlElement()]
        public string AssemblyNameAndPath
        {
            get { return _AssemblyNameAndPath; }
            set { _AssemblyNameAndPath = value; }
        }
        [XmlElement()]
        public string NameSpaceDotClass1
        {
            get { return _NameSpaceDotClass1; }
            set { _NameSpaceDotClass1 = value; }
        }
        [XmlElement()]
        public string StaticMethodName
        {
            get { return _StaticMethodName; }
            set { _StaticMethodName = value; }
        }
        [XmlElement()]
        public string SolutionPath
        {
            get { return _SolutionPath; }
            set { _SolutionPath = value; }
        }

        [XmlElement()]
        public string RibbonPage
        {
            get { return _RibbonPage; }
            set { _RibbonPage = value; }
        }
        [XmlElement()]
        public string RibbonGroup
        {
            get { return _RibbonGroup; }
            set { _RibbonGroup = value; }
        }
        /// <summary>
        /// A null Caption gives " - " followed by the site.
        /// </summary>
        public override string ToString()
        {
            return this.Caption + " - " + this.ButtonSite.ToString();
        }
    }

    public class PluginSerializer
    {
        /// <summary>
        /// Returns null when the file is missing, unreadable or not a PluginInfo document. Every
        /// exception is caught here.
        /// </summary>
        public static PluginInfo LoadFromFile(string fileName)
        {
            PluginInfo item = null;
            FileStream fs = null;
            XmlTextReader r = null;

            try
            {
                fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read);
                r = new XmlTextReader(fs);
                // DTDs are skipped, not processed, so entity declarations in a descriptor are not
                // expanded.
                r.DtdProcessing = DtdProcessing.Ignore;
                item = (PluginInfo)(new XmlSerializer(typeof(PluginInfo))).Deserialize(r);

            }
            catch(Exception exc)
            {
            }
            finally
            {
                // Both closes share one try, so a null stream or reader throws here and is caught.
                // A failing first close skips the second.
                try
                {
                    fs.Close();
                    r.Close();
                }
                catch (Exception)
                {
                }
            }

            return item;
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file. Exceptions other than those from closing
        /// reach the caller.
        /// </summary>
        public static void SaveAs(string filename, PluginInfo item)
        {
            FileStream fs = null;

            try
            {
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);

                XmlSerializer s = new XmlSerializer(typeof(PluginInfo));

                // When item is exactly a PluginInfo, ChangeType returns the same object. A null
                // item gives null.
                PluginInfo ti = (PluginInfo)Convert.ChangeType(item, typeof(PluginInfo));

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.CheckCharacters = false;

                XmlWriter tw = XmlWriter.Create(fs);

                s.Serialize(tw, ti);
                // Pushes the buffered XML into fs before fs is closed below.
                tw.Flush();

            }
            finally
            {

                try
                {
                    fs.Close();
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
