using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace ObdeNex
{
    public static class Serializer
    {
        private static readonly Type[] KnownTypes = { typeof(Bitmap) };

        // a data contract keeps the Image of a splash item, which XmlSerializer cannot write
        public static string SaveToXml(object item, Type type)
        {
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
                new DataContractSerializer(type, KnownTypes).WriteObject(writer, item);
            return xml.ToString();
        }

        public static object GetFromXml(string xml, Type type)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                return new DataContractSerializer(type, KnownTypes).ReadObject(reader);
        }
    }

    public static class PathAndFilename
    {
        public static string EnsureEndsWithSlash(string path)
        {
            char last = path.Length > 0 ? path[path.Length - 1] : ' ';
            return last == '\\' || last == '/' ? path : path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Makes each missing folder of the path and returns it without its closing slash
        /// </summary>
        public static string RecursiveValidateLocalPathSkipLastSlash(string path)
        {
            Directory.CreateDirectory(path);
            return path.TrimEnd('\\', '/');
        }

        public static string Concat(params object[] parts)
        {
            return string.Concat(parts);
        }
    }

    public static class GlobalStringsLocal
    {
        public static string GetLanguage()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }

    public static class GlobalLocalization
    {
        /// <summary>
        /// Looks the key up in the language file (lines of key=text) beside the program:
        /// first the file for the language, then the file itself, else the default text
        /// </summary>
        public static string GetString(string key, string languageFile, string language, bool fallBackToFile, bool throwIfMissing, string defaultText)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { Path.Combine(folder, language + "." + languageFile), Path.Combine(folder, languageFile) })
            {
                if (!File.Exists(file))
                    continue;
                foreach (string line in File.ReadAllLines(file))
                    if (line.StartsWith(key + "="))
                        return line.Substring(key.Length + 1);
            }
            return defaultText;
        }
    }
}
