using System.IO;
using System.Linq;
using AldaVio.HelperClasses;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// The SQL Server host of the program's databases: host, schema (database), user and password
    /// </summary>
    public class HostConfig
    {
        public string HostName { get; set; }
        public string SchemaName { get; set; }
        public string UserName { get; set; }
        public string PassWord { get; set; }
        /// <summary>
        /// True unless turned off: Save then writes the schema, and with it off Save clears
        /// DefaultValue.
        /// </summary>
        public bool UseSchema { get; set; } = true;
        public bool UseWindowsSecurity { get; set; }
    }

    /// <summary>
    /// The database host, kept in the SQL Server entries of DBSettings.xml, where the data access reads the host
    /// (MdfFile), the database (DefaultValue) and the password of a database
    /// </summary>
    public class HostConfigurations
    {
        private static HostConfigurations _instance;

        public static HostConfigurations Instance
        {
            // Created and loaded on first access; changes to the file after that are seen only
            // when Load is called again.
            get { return _instance ?? (_instance = new HostConfigurations()); }
        }

        private HostConfigurations()
        {
            Load();
        }

        public HostConfig HostConfig { get; private set; }

        /// <summary>
        /// Reads the host from the first SQL Server entry of DBSettings.xml; an empty host when there is none
        /// </summary>
        public void Load()
        {
            // A fresh HostConfig comes first, so a missing file or a missing SQL Server entry
            // leaves every field empty, with nothing left from an earlier Load.
            HostConfig = new HostConfig();
            if (!File.Exists(LoadDatabases.FileName))
                return;
            LoadDatabases databases = new LoadDatabases();
            databases.LoadXML();
            // Only the first SQL Server entry is read; Save writes the same values to all of them,
            // so they stay alike.
            DatabaseConnectionString entry = databases.ConnectionStrings.FirstOrDefault(x => x.DatabaseProvider == DatabaseProviders.MSSQL);
            if (entry == null)
                return;
            HostConfig.HostName = entry.MdfFile;
            HostConfig.SchemaName = entry.DefaultValue;
            HostConfig.UserName = entry.UserName;
            HostConfig.PassWord = entry.Password;
            HostConfig.UseWindowsSecurity = entry.UseWindowsSecurity;
        }

        /// <summary>
        /// Writes the host to every SQL Server entry of DBSettings.xml, adding one when the file has none
        /// </summary>
        public void Save()
        {
            LoadDatabases databases = new LoadDatabases();
            if (File.Exists(LoadDatabases.FileName))
                databases.LoadXML();
            // With no file or no SQL Server entry an entry named Host is added, so Save always has
            // one to write.
            if (!databases.ConnectionStrings.Any(x => x.DatabaseProvider == DatabaseProviders.MSSQL))
                databases.ConnectionStrings.Add(new DatabaseConnectionString { Name = "Host", DatabaseProvider = DatabaseProviders.MSSQL });
            foreach (DatabaseConnectionString entry in databases.ConnectionStrings.Where(x => x.DatabaseProvider == DatabaseProviders.MSSQL))
            {
                entry.MdfFile = HostConfig.HostName;
                // With Windows security the user name and password are cleared, so neither is kept
                // in the file.
                entry.DefaultValue = HostConfig.UseSchema ? HostConfig.SchemaName : null;
                entry.UserName = HostConfig.UseWindowsSecurity ? null : HostConfig.UserName;
                entry.Password = HostConfig.UseWindowsSecurity ? null : HostConfig.PassWord;
                entry.UseWindowsSecurity = HostConfig.UseWindowsSecurity;
            }
            databases.SaveXML();
        }
    }
}
