using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AldaVio.HelperClasses
{
    /// <summary>The provider of a database named in DBSettings.xml: a private (file) database or SQL Server.</summary>
    public enum DatabaseProviders
    {
        PRIVATE,
        MSSQL
    }

    /// <summary>How a path in DBSettings.xml is stored: relative to the project's folder or as a full path.</summary>
    public enum PathSaveAs
    {
        Relative,
        Absolute
    }

    /// <summary>One database of DBSettings.xml.</summary>
    public class DatabaseConnectionString
    {
        public string Name { get; set; }

        public DatabaseModes DatabaseMode { get; set; }

        public DatabaseProviders DatabaseProvider { get; set; }

        /// <summary>The database file (VistaDB) or the folder of the database (SQL Server).</summary>
        public string MdfFile { get; set; }

        /// <summary>The default database name, joined to MdfFile for SQL Server.</summary>
        public string DefaultValue { get; set; }

        public bool Encrypt { get; set; }

        public string Password { get; set; }

        /// <summary>The user that logs in to SQL Server, when not with Windows security.</summary>
        public string UserName { get; set; }

        /// <summary>Whether SQL Server is logged in to with the Windows user.</summary>
        public bool UseWindowsSecurity { get; set; }

        public PathSaveAs SaveAs { get; set; }
    }

    /// <summary>
    /// The databases listed in DBSettings.xml beside the program, in their order (the data access takes the
    /// community database from entry 4 and the permissions database from entry 6):
    /// &lt;Databases&gt;&lt;Database&gt;&lt;Name/&gt;&lt;DatabaseMode/&gt;&lt;DatabaseProvider/&gt;&lt;MdfFile/&gt;… &lt;/Database&gt;…&lt;/Databases&gt;
    /// </summary>
    public class LoadDatabases
    {
        /// <summary>
        /// Always beside the executable, so every project run by this installation reads the same
        /// file.
        /// </summary>
        public static string FileName
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DBSettings.xml"); }
        }

        public List<DatabaseConnectionString> ConnectionStrings { get; set; } = new List<DatabaseConnectionString>();

        public void LoadXML()
        {
            // Replaces the whole list with the file's contents; a missing file throws and leaves
            // the current list.
            using (var reader = File.OpenText(FileName))
                ConnectionStrings = (List<DatabaseConnectionString>)Serializer.Deserialize(reader);
        }

        public void SaveXML()
        {
            // CreateText overwrites the file, and the list is written in its order, which the
            // entry positions named above depend on.
            using (var writer = File.CreateText(FileName))
                Serializer.Serialize(writer, ConnectionStrings);
        }

        private static XmlSerializer Serializer
        {
            // The root element must be Databases; without this root attribute the serializer
            // expects ArrayOfDatabaseConnectionString.
            get { return new XmlSerializer(typeof(List<DatabaseConnectionString>), new XmlRootAttribute("Databases")); }
        }
    }
}
