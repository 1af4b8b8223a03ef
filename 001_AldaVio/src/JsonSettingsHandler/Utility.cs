using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using AldaVio.CableAnalysis;

namespace AldaVio.JsonSettingsHandler
{
    /// <summary>
    /// Reads settings kept as text, and gives a document the program's report settings.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// The object of the given type that the data contract XML holds.
        /// </summary>
        public static object WCFDataContractDeSerializeGeneric(string data, Type type)
        {
            // The XmlReader reads from a StringReader over data, so no file is touched.
            using (XmlReader reader = XmlReader.Create(new StringReader(data)))
            {
                // ReadObject expects the root element that DataContractSerializer maps to type and
                // throws when it differs. The caller casts the returned object.
                return new DataContractSerializer(type).ReadObject(reader);
            }
        }

        /// <summary>
        /// The object of the given type that the XML holds.
        /// </summary>
        public static object Deserialize(string xml, Type type)
        {
            using (StringReader reader = new StringReader(xml))
            {
                // A new XmlSerializer is built for type on every call. Deserialize throws
                // InvalidOperationException when the XML does not match the type.
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        /// <summary>
        /// Gives a document that has no report columns yet the program's own ones.
        /// </summary>
        public static void CopyReportSettingsFromApplicationSettings(EtapDocument document)
        {
            // Only an empty collection gets the defaults, so columns a document already has are
            // never replaced or added to.
            if (document.CurrentReportTypeCollection.Count == 0)
            {
                document.CurrentReportTypeCollection.AddDefaults();
            }
        }
    }
}
