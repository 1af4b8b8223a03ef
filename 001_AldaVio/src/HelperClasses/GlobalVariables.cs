using System;
using System.IO;
using System.Windows.Forms;

namespace AldaVio.HelperClasses
{
    /// <summary>Program-wide values that the data access code builds its connections from.</summary>
    public static class GlobalVariables
    {
        /// <summary>Folder of the global library; its database lies in Database\aldaVio.sdf (or wiredatabase\wiredatabase.sdf).</summary>
        public static string CurrentLibraryLocation { get; set; } = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>Leading part of every VistaDB connection string; the database file follows as "data source = …".</summary>
        public static string VistaDBV6ConnectionString { get; set; } = "Open Mode = NonexclusiveReadWrite";

        /// <summary>
        /// One shared instance that starts with the defaults of DbSettings; replacing it is seen by
        /// every later reader of this property.
        /// </summary>
        public static DbSettings DbSettings { get; set; } = new DbSettings();
    }
}
