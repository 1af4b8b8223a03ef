using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace GALVAVIK.Utils
{
    /// <summary>
    /// Class to store and retrieve dynamic configuration data that 
    /// is fully type safe. All public properties of a subclass are
    /// read from and stored into a configuration file.
    /// 
    /// The XML file that is generated is simple and looks like this:
    /// &lt;?xml version="1.0"?>
    /// &lt;appKeys>
    ///   &lt;Entered>8/16/2004 6:32:15 PM&lt;/Entered> 
    ///   &lt;EnterCount>10&lt;/EnterCount> 
    /// &lt;/appKeys>
    /// 
    /// The file contains an &lt;appKeys&gt; base node (which can be
    /// configured via the SetConfigurationSection method) with 
    /// properties stored as child elements that match each property
    /// name.
    /// 
    /// Example: String Name property<br/>
    /// <code>
    /// [BaseConfigurationKey("Name")] 
    /// public string Name 
    /// { 
    ///    get {return _Name; } 
    ///    set {_Name = value; } 
    /// }        
    /// </code>
    /// </summary>
    /// <remarks>
    /// Encryption Considerations: If using encryption the string
    /// properties that are supposed to be encrypted need to be
    /// listed in the encryption field list handed to SetEnryption.
    /// 
    /// Encrypted values are encrypted with GALVAVIKEncrypt and
    /// should be short strings.
    /// 
    /// Non-string values are probably best stored with a
    /// custom setter that converts the string to other values.
    /// </remarks>
    public abstract class GALVAVIKAppConfiguration
    {
        /// <summary>
        /// The section is found by tag name anywhere in the document, first match only, not just at
        /// the root.
        /// </summary>
        private string _AppConfigurationSection = "appKeys";
        private string ENCNAME = null;
        private string ENCKEY = null;

        private string _FileNameAndPath = null;



        /// <summary>
        /// Default constructor
        /// </summary>
        public GALVAVIKAppConfiguration()
        {
        }


        /// <summary>
        /// Overload that optionally reads encryption info
        /// Call this method to read a configuration that
        /// wants to have its fields encrypted.
        /// </summary>
        /// <param name="EncryptFields">
        /// A + delimited list of field names that should be encrypted.
        /// </param>
        /// <param name="EncryptKey">
        /// Any text string as a key. This key is used to encrypt the fields. Make sure the
        /// encryption key you create is distinct for your application to keep decryption
        /// from succeeding on data saved elsewhere.
        /// 
        /// Encryption should not be used for anything but simple strings and the values
        /// being encrypted should be short.
        /// </param>
        public GALVAVIKAppConfiguration(string EncryptFields, string EncryptKey)
        {
            // This only records the fields and key; nothing is read. Call Load or
            // ReadKeysFromConfig afterwards.
            SetEnryption(EncryptFields, EncryptKey);
        }


        /// <summary>
        /// Allows you to disable reading any settings from a configuration file.
        /// Used to qualify override.
        /// </summary>
        /// <param name="DontLoadFromConfig">Disable automatic config file reading</param>
        public GALVAVIKAppConfiguration(bool DontLoadFromConfig)
        {
            if (DontLoadFromConfig == false)
                ReadKeysFromConfig();
        }



        /// <summary>
        /// Override AppConfigurationSection name (defaults to 'appKeys')
        /// This will cause the settings to be loaded from:
        /// &lt; Your Section &gt;
        /// </summary>
        /// <param name="ConfigurationFileSection"></param>
        public void SetConfigurationSection(string ConfigurationFileSection)
        {
            _AppConfigurationSection = ConfigurationFileSection;
        }


        /// <summary>
        /// Sets the encryption fields and the encryption key explicitly.
        /// </summary>
        /// <param name="EncryptFields"> 
        /// A + delimited list of field names that should be encrypted.
        /// </param>
        /// <param name="EncryptKey">
        /// Any text string as a key. This key is used to encrypt the fields. Make sure the
        /// encryption key you create is distinct for your application to keep decryption
        /// from succeeding on data saved elsewhere.
        /// 
        /// Encryption should not be used for anything but simple strings and the values
        /// being encrypted should be short.
        /// </param>
        public void SetEnryption(string EncryptFields, string EncryptKey)
        {
            ENCNAME = EncryptFields;
            ENCKEY = EncryptKey;
        }



        /// <summary>
        /// Returns the file name and path of the hard configuration
        /// file only if a configuration file has been set.
        /// </summary>
        public string FileNameAndPath
        {
            get { return _FileNameAndPath; }
            set { _FileNameAndPath = value; }
        }

        /// <summary>
        /// Takes the settings file and reads its keys when it exists; a missing file leaves the defaults.
        /// </summary>
        public void Load(string Filename)
        {
            // The path is kept even when the file is missing, so a later Save creates the file
            // there.
            FileNameAndPath = Filename;
            if (File.Exists(Filename))
                ReadKeysFromConfig(Filename);
        }

        /// <summary>
        /// Writes the keys to the settings file that Load took, making its folder first when CreateFolder is set.
        /// </summary>
        public bool Save(bool CreateFolder = true)
        {
            if (CreateFolder)
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FileNameAndPath)));
            return WriteKeysToConfig();
        }





        /// <summary>
        /// Main routine to retrieve configuration settings out of
        /// the .config file based on the config file parameters handed. 
        /// Makes the class generic and usable in any configuration 
        /// based scenario.
        /// </summary>
        public void ReadKeysFromConfig()
        {
            // *** Parse the filename and path
            // *** Remove any EXE extensions since config extensions are not on the EXEs
            string file = FileNameAndPath;

            if (file == null)
            {
                throw new ArgumentException("SimpleAppKeys", "No config file name provided to read application configuration.");
            }
            // *** Parse out all the pieces and handle App.Config indirection e.g. App.exe.Config -> App.Config
            System.IO.FileInfo filePath = new System.IO.FileInfo(file);

            string path = filePath.DirectoryName + Path.DirectorySeparatorChar;
            file = filePath.Name;


            // ** Handle .Exe extensions by chopping off the exe and using the 
            // ** .config extension
            if (file.ToLower().IndexOf(".exe") > -1)
            {
                // Only the last ".exe" is cut, in any letter case: "App.EXE.config" becomes
                // "App.config".
                int ExeAt = file.ToLower().LastIndexOf(".exe");
                file = file.Remove(ExeAt, 4);
            }

            string ConfigurationFile = path + file;            // *** Avoid duplicate extensions

            ReadKeysFromConfig(ConfigurationFile);

        }


        /// <summary>
        /// Main routine to retrieve configuration settings out of
        /// the .config file based on the config file parameters handed. 
        /// Makes the class generic and usable in any configuration 
        /// based scenario.
        /// </summary>
        public void ReadKeysFromConfig(string Filename)
        {
            // *** Read low level XmlNode - if not found return null which initiates defaults
            XmlDocument XmlDoc = new XmlDocument();

            // XmlDocument.Load throws on a missing file or malformed XML, and nothing here catches
            // it. Load(string) tests for the file first.
            XmlDoc.Load(Filename);

            // *** Find our configuration section
            XmlNode mainNode = FindNode(XmlDoc, _AppConfigurationSection, null);

            // A missing section leaves every property at its current value.
            if (mainNode == null)
                return;


            // *** Loop through child nodes and use reflection to match up nodes to Properties
            foreach (XmlNode node in mainNode.ChildNodes)
            {
                // Comments, whitespace and other non-element nodes are skipped.
                if (node.NodeType != XmlNodeType.Element)
                    continue;

                string NodeName = node.Name;
                // *** check for an attribute and set a new node name from there
                if (node.Attributes.Count > 0)
                {
                    System.Xml.XmlAttribute Attrib = node.Attributes["name"];
                    if (Attrib != null)
                        NodeName = Attrib.InnerText;
                    else
                        continue;   // there are attributes but not a listed one so ignore
                }


                // GetProperty needs the exact public property name, letter case included. Unknown
                // names are ignored.
                PropertyInfo property = this.GetType().GetProperty(NodeName);
                if (property != null)
                {
                    // Make sure the field is not decorated with [XmlIgnore]
                    object[] attrs = property.GetCustomAttributes(typeof(XmlIgnoreAttribute), true);
                    if (attrs.Length > 0)
                        continue;


                    // Make sure the type is settable
                    if (!property.CanWrite)
                        continue;

                    // The match is on the type's full name, so nullable, enum and other types fall
                    // through and stay unchanged.
                    switch (property.PropertyType.ToString())
                    {
                        case "System.String":
                            // This is a substring test that ignores case. With fields
                            // "UserName+Key", a property named Name is decrypted too.
                            if (ENCNAME != null && ENCNAME.ToLower().IndexOf(property.Name.ToLower()) > -1)
                                property.SetValue(this, GALVAVIKEncrypt.DecryptString(node.InnerText, ENCKEY), null);
                            else
                                property.SetValue(this, node.InnerText, null);
                            break;
                        case "System.Int16":
                            // Parse uses the current culture and throws on bad text. Nothing
                            // catches it, so the rest of the section is not read, though
                            // properties set before it keep their new values.
                            property.SetValue(this, short.Parse(node.InnerText), null);
                            break;
                        case "System.Int32":
                            property.SetValue(this, int.Parse(node.InnerText), null);
                            break;
                        case "System.Int64":
                            property.SetValue(this, long.Parse(node.InnerText), null);
                            break;
                        case "System.Boolean":
                            // Only "true", in any letter case, gives true. "1" or "yes" give
                            // false.
                            property.SetValue(this, (node.InnerText.ToLower() == "true"), null);
                            break;
                        case "System.DateTime":
                            property.SetValue(this, DateTime.Parse(node.InnerText), null);
                            break;
                        case "System.Decimal":
                            property.SetValue(this, decimal.Parse(node.InnerText), null);
                            break;
                        case "System.Double":
                            property.SetValue(this, double.Parse(node.InnerText), null);
                            break;
                        default:
                            // *** Non-matching types are ignored
                            break;
                    }
                }
            }
        }

        private XmlNode FindNode(XmlDocument doc, string name, XmlNode node)
        {
            if (node == null)
            {
                // This branch searches the whole document. The other branch takes name as an XPath
                // relative to node.
                XmlNodeList Nodes = doc.GetElementsByTagName(name);
                if (Nodes.Count == 0)
                    return null;

                return Nodes[0];
            }
            else
            {
                XmlNodeList Nodes = node.SelectNodes(name);
                if (Nodes.Count == 0)
                    return null;

                return Nodes[0];
            }
        }


        /// <summary>
        /// Main method to write the current property values to
        /// the config file. This method writes out any public properties
        /// of this class. Call this method to force writing of the current
        /// configuration to the configuration file.
        /// </summary>
        public bool WriteKeysToConfig()
        {
            // *** Try to load from expanded AssemblyName.Exe.Config
            // *** since this will be an EXE client app config
            string file = FileNameAndPath;

            if (file == null)
            {
                throw new ArgumentException("SimpleAppKeys", "No config file name provided to write application configuration.");
            }

            // *** Parse out all the pieces and handle App.Config indirection
            System.IO.FileInfo filePath = new System.IO.FileInfo(file);

            string path = filePath.DirectoryName + Path.DirectorySeparatorChar;
            file = filePath.Name;

            // ** Handle .Exe extensions by chopping off the exe and using the 
            // ** .config extension
            if (file.ToLower().IndexOf(".exe") > -1)
            {
                int ExeAt = file.ToLower().LastIndexOf(".exe");
                file = file.Remove(ExeAt, 4);
            }

            // Same path rules as the reader, so both use the same file.
            string ConfigurationFile = path + file;   // *** Don't duplicate .config

            try
            {
                // Any exception while writing becomes false.
                WriteKeysToConfig(ConfigurationFile);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Method to write the current values to the configuration
        /// file. Call this method to force writing of the current
        /// configuration to the configuration file.
        /// </summary>
        public bool WriteKeysToConfig(string Filename)
        {
            // *** Read low level XmlNode - if not found return null which initiates defaults
            XmlDocument XmlDoc = new XmlDocument();
            XmlNode mainNode = null;

            // *** Open existing document for update
            if (File.Exists(Filename))
            {
                XmlDoc.Load(Filename);
                mainNode = FindSectionNode(XmlDoc, _AppConfigurationSection);

                // An existing file without the section is left untouched, and false is returned.
                if (mainNode == null)
                    return false;

            }
            else
            {
                // *** No existing document - create it and add xml header
                StreamWriter sw = new StreamWriter(new FileStream(Filename, System.IO.FileMode.Create));
                sw.WriteLine(@"<?xml version='1.0' encoding='utf-8' ?>");
                sw.WriteLine("<" + _AppConfigurationSection + ">");
                sw.WriteLine("</" + _AppConfigurationSection + ">");

                // The writer is closed before the reload, so the text is flushed and the file is
                // no longer held by it.
                sw.Close();

                // *** re-Open document 
                XmlDoc.Load(Filename);

                // *** Now find a our main node
                mainNode = FindSectionNode(XmlDoc, _AppConfigurationSection);
            }



            // *** Loop through application exposed public properties via reflection
            PropertyInfo[] properties = this.GetType().GetProperties();

            // Every public property is written, static and read-only ones included, though the
            // reader skips read-only ones. FileNameAndPath itself is written and read back like
            // any other string.
            foreach (PropertyInfo property in properties)
            {
                // Make sure the member is not serialized
                object[] attrs = property.GetCustomAttributes(typeof(XmlIgnoreAttribute), true);
                if (attrs.Length > 0)
                    continue;


                // *** Create a new node - try to find it first
                string Name = property.Name;       // Default
                XmlNode Node = mainNode.SelectSingleNode(Name);

                // *** Check for attributes for non-xmlvalid property names (starting with #)
                attrs = property.GetCustomAttributes(typeof(BaseConfigurationKey), true);
                // Keyed properties get a name attribute holding the key, which the reader takes as
                // the property name.
                if (attrs.Length > 0)
                {
                    BaseConfigurationKey keyattr = (BaseConfigurationKey)attrs[0];

                    // *** Text attribute can specify another node text for output
                    if (keyattr.AppKeyName != null)
                        Name = keyattr.AppKeyName;

                    if (Node == null)
                    {
                        // *** Doesn't exist - create a new node
                        Node = XmlDoc.CreateNode(XmlNodeType.Element, Name, "");
                        mainNode.AppendChild(Node);

                        XmlAttribute Attrib = XmlDoc.CreateAttribute("name");
                        if (Attrib != null)
                        {
                            Attrib.InnerText = Name;
                            Node.Attributes.SetNamedItem(Attrib);
                        }

                    }
                }
                else
                    if (Node == null)
                    {
                        Node = XmlDoc.CreateNode(XmlNodeType.Element, Name, "");
                        mainNode.AppendChild(Node);
                    }



                try
                {
                    switch (property.PropertyType.ToString())
                    {
                        case "System.String":
                            if (ENCNAME != null && ENCNAME.ToLower().IndexOf(property.Name.ToLower()) > -1)
                                Node.InnerText = GALVAVIKEncrypt.EncryptString((string)property.GetValue(this, null), ENCKEY);
                            else
                                Node.InnerText = (string)property.GetValue(this, null);

                            break;                   // No need for conversion
                        case "System.Int16":
                            Node.InnerText = ((short)property.GetValue(this, null)).ToString();
                            break;
                        case "System.Int32":
                            Node.InnerText = ((int)property.GetValue(this, null)).ToString();
                            break;
                        case "System.Int64":
                            Node.InnerText = ((long)property.GetValue(this, null)).ToString();
                            break;
                        case "System.Boolean":
                            Node.InnerText = ((bool)property.GetValue(this, null)).ToString();
                            break;
                        case "System.DateTime":
                            // ToString uses the current culture, as DateTime.Parse does when
                            // reading. A file written under another culture may not parse.
                            Node.InnerText = ((DateTime)property.GetValue(this, null)).ToString();
                            break;
                        case "System.Decimal":
                            Node.InnerText = ((decimal)property.GetValue(this, null)).ToString();
                            break;
                        case "System.Double":
                            Node.InnerText = ((double)property.GetValue(this, null)).ToString();
                            break;
                        // The element already exists by this point, so a type not listed here
                        // still leaves an empty element in the file.
                        default:
                            // *** Non-matching types are ignored
                            continue;
                    }
                }
                catch
                {
                    // A property whose value cannot be read or converted is skipped. Its element
                    // keeps any old text, and the other properties are still written.
                    continue;         // error assigning
                }

            } // for each property


            // The whole loaded document is saved, so elements and sections this class does not
            // know about are kept.
            XmlDoc.Save(Filename);
            return true;
        }

        /// <summary>
        /// Same lookup as FindNode with no start node: the first element with this tag anywhere in
        /// the document.
        /// </summary>
        private XmlNode FindSectionNode(XmlDocument doc, string name)
        {
            XmlNodeList Nodes = doc.GetElementsByTagName(name);
            if (Nodes.Count == 0)
                return null;

            return Nodes[0];
        }
    }
}
