// Form persistence: the XML file in the user's settings folder that holds the saved state of forms,
// one <Form> element a form with a <Setting> element a kept value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// The settings file that forms' states are saved in
    /// </summary>
    public class SettingsProvider
    {
        /// <summary>
        /// The default file, in the user's settings folder
        /// </summary>
        public SettingsProvider()
            : this(null)
        {
        }

        /// <summary>
        /// The given file; a relative path stands in the user's settings folder
        /// </summary>
        internal SettingsProvider(string path)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AldaVio");
            FilePath = Path.GetFullPath(Path.Combine(folder, string.IsNullOrEmpty(path) ? "FormPersistence.xml" : path));
            XmlVersion = "1.0";
        }

        internal string FilePath { get; private set; }

        /// <summary>
        /// The version written in the file's XML declaration
        /// </summary>
        public string XmlVersion { get; set; }

        /// <summary>
        /// Saves the present state of the open forms that are kept in this file
        /// </summary>
        public void Save()
        {
            foreach (FormPersistence persistence in FormPersistence.Attached.ToArray())
            {
                if (persistence.Persistor.FilePath == FilePath)
                {
                    persistence.Save();
                }
            }
        }

        /// <summary>
        /// The saved settings of the form of the key, or null when there are none
        /// </summary>
        internal Dictionary<string, string> Read(string key)
        {
            XElement form = FormElements(Load(), key).FirstOrDefault();
            if (form == null)
            {
                return null;
            }
            Dictionary<string, string> settings = new Dictionary<string, string>();
            foreach (XElement setting in form.Elements("Setting"))
            {
                settings[(string)setting.Attribute("Name")] = setting.Value;
            }
            return settings;
        }

        /// <summary>
        /// Replaces the saved settings of the form of the key
        /// </summary>
        internal void Write(string key, Dictionary<string, string> settings)
        {
            XDocument document = Load();
            FormElements(document, key).Remove();
            document.Root.Add(new XElement("Form", new XAttribute("Name", key),
                settings.Select(s => new XElement("Setting", new XAttribute("Name", s.Key), s.Value))));

            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, new XDeclaration(XmlVersion, "utf-8", null) + Environment.NewLine + document.Root);
        }

        private static IEnumerable<XElement> FormElements(XDocument document, string key)
        {
            return document.Root.Elements("Form").Where(f => (string)f.Attribute("Name") == key);
        }

        private XDocument Load()
        {
            if (File.Exists(FilePath))
            {
                try
                {
                    return XDocument.Load(FilePath);
                }
                catch (XmlException)
                {
                    // a damaged file is started afresh
                }
            }
            return new XDocument(new XElement("FormPersistence"));
        }
    }
}
