namespace AldaVio
{
    using System;
    using System.Runtime.CompilerServices;
    using GALVAVIK.Utils;

    /// <summary>
    /// Every instance field here, plus any field the base type holds, goes into the [Serializable]
    /// graph. The base type must be serializable as well, or serializing an instance throws
    /// SerializationException.
    /// </summary>
    [Serializable]
    public class ApplicationSettings : GALVAVIKAppConfiguration
    {
        /// <summary>
        /// This reference is serialized with the rest of the state. Whenever it is non-null, the
        /// Settings type has to be serializable too.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// Enum-typed fields hold the zero value of their enum until something assigns them,
        /// whether or not the enum names a member for zero.
        /// </summary>
        private DatabaseModes globalDatabaseMode;
        private DatabaseModes aldaVioSecurityDBMode;
        /// <summary>
        /// No field has an initialiser, so every string setting reads null until assigned. Code
        /// reading these must handle null.
        /// </summary>
        private string globalDatabaseHostName;
        private string globalDatabaseUsername;
        private string globalDatabasePassword;
        private bool useWindowsSecurity;
        private DatabaseModes permissionsDatabaseMode;
        private bool useAldaVioSecurity;
        private bool disconnectedDataSource;
        /// <summary>
        /// Integer settings start at 0. Their setters check no range, so zero, negative and very
        /// large values are all stored and returned unchanged.
        /// </summary>
        private int autoSaveDur;
        private AutoContributeModes autoContributeMode;
        private bool checkForUpdates;
        private bool releaseLeaseOnShutdown;
        private string defaultProjectDatabaseHost;
        private bool useSQLAsDefaultProjectDB;
        private bool userCanPickDB;
        private string companyName;
        private string address1;
        private string address2;
        private string city;
        private string state;
        private string zip;
        private string phone;
        private string fax;
        private string webAddress;
        private string country;
        private int leaseLength;
        private string sdaPath;
        /// <summary>
        /// Boolean settings start as false until assigned. Where a flag name starts with Disable or
        /// Never, that false default keeps the named behaviour on.
        /// </summary>
        private bool showAppSettingsOnStartup;
        private bool exceptionLogsSendEmail;
        private bool silentPluginLoad;
        private string globalDatabaseSchemaName;
        private string globalDatabaseDatabaseName;
        private string globalDatabaseFileName;
        private bool useGlobalDBSchema;
        private bool attemptCommunityConnection;
        /// <summary>
        /// Each of these is kept as one string. Nothing here splits, parses or trims it, so any
        /// structure inside is left entirely to the code that writes and reads it.
        /// </summary>
        private string todoAssignees;
        private string todoStatuses;
        private string todoPriorities;
        private bool disableFormStateTracking;
        private bool enableBlindPatchTool;
        private bool disableNaturalSort;
        private bool disableFileSystemWatchers;
        /// <summary>
        /// This is held as one string and is not split into separate paths here. Any separator
        /// convention belongs to the code that consumes it.
        /// </summary>
        private string drawingSupportPaths;
        private bool neverLock;

        /// <summary>
        /// NoInlining on this member and on every accessor stops the JIT from inlining them. Each
        /// one stays a separate call frame and shows up in stack traces. Removing the attribute
        /// does not change any stored value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApplicationSettings(Settings settings)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
        }

        /// <summary>
        /// Like every property below, this only reads or writes its field. It has no validation, no
        /// change notification and no locking. Concurrent readers and writers get no ordering
        /// guarantee beyond what the runtime gives plain field access.
        /// </summary>
        public Settings Settings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.settings;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.settings = value;
            }
        }

        /// <summary>
        /// Enum setters store any value of the underlying type, including ones the enum does not
        /// define. A cast integer is kept as is and comes back unchanged from the getter.
        /// </summary>
        public DatabaseModes GlobalDatabaseMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabaseMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabaseMode = value;
            }
        }

        public DatabaseModes AldaVioSecurityDBMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.aldaVioSecurityDBMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.aldaVioSecurityDBMode = value;
            }
        }

        /// <summary>
        /// The getter and setter use globalDatabaseHostName. Binary serialization records field
        /// names, not property names. Renaming this property leaves saved data readable, but
        /// renaming the field does not.
        /// </summary>
        public string GobalDatabaseHostName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabaseHostName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabaseHostName = value;
            }
        }

        public string GlobalDatabaseUsername
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabaseUsername;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabaseUsername = value;
            }
        }

        public string GlobalDatabasePassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabasePassword;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabasePassword = value;
            }
        }

        public bool UseWindowsSecurity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.useWindowsSecurity;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.useWindowsSecurity = value;
            }
        }

        public DatabaseModes PermissionsDatabaseMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.permissionsDatabaseMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.permissionsDatabaseMode = value;
            }
        }

        public bool UseAldaVioSecurity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.useAldaVioSecurity;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.useAldaVioSecurity = value;
            }
        }

        public bool DisconnectedDataSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.disconnectedDataSource;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.disconnectedDataSource = value;
            }
        }

        public int AutoSaveDur
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.autoSaveDur;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.autoSaveDur = value;
            }
        }

        public AutoContributeModes AutoContributeMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.autoContributeMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.autoContributeMode = value;
            }
        }

        public bool CheckForUpdates
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.checkForUpdates;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.checkForUpdates = value;
            }
        }

        public bool ReleaseLeaseOnShutdown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.releaseLeaseOnShutdown;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.releaseLeaseOnShutdown = value;
            }
        }

        public string DefaultProjectDatabaseHost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.defaultProjectDatabaseHost;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.defaultProjectDatabaseHost = value;
            }
        }

        /// <summary>
        /// The getter and setter use useSQLAsDefaultProjectDB. Saved data follows the field name,
        /// so keep the field name stable if the property is ever renamed.
        /// </summary>
        public bool UseSQLAsDefaulProjectDB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.useSQLAsDefaultProjectDB;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.useSQLAsDefaultProjectDB = value;
            }
        }

        public bool UserCanPickDB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.userCanPickDB;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.userCanPickDB = value;
            }
        }

        public string CompanyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.companyName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.companyName = value;
            }
        }

        public string Address1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.address1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.address1 = value;
            }
        }

        public string Address2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.address2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.address2 = value;
            }
        }

        public string City
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.city;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.city = value;
            }
        }

        public string State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.state;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.state = value;
            }
        }

        public string Zip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.zip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.zip = value;
            }
        }

        public string Phone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.phone;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.phone = value;
            }
        }

        public string Fax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fax;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fax = value;
            }
        }

        public string WebAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.webAddress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.webAddress = value;
            }
        }

        public string Country
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.country;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.country = value;
            }
        }

        /// <summary>
        /// The getter and setter use leaseLength. Binary serialization keys on that field name, so
        /// the field must keep its name for older saved data to load. The setter accepts any int,
        /// including zero and negatives, and stores it unchanged.
        /// </summary>
        public int LeaseLegnth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.leaseLength;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.leaseLength = value;
            }
        }

        public string SDAPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sdaPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sdaPath = value;
            }
        }

        public bool ShowAppSettingsOnStartup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.showAppSettingsOnStartup;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.showAppSettingsOnStartup = value;
            }
        }

        public bool ExceptionLogsSendEmail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.exceptionLogsSendEmail;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.exceptionLogsSendEmail = value;
            }
        }

        public bool SilentPluginLoad
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.silentPluginLoad;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.silentPluginLoad = value;
            }
        }

        public string GlobalDatabaseSchemaName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabaseSchemaName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabaseSchemaName = value;
            }
        }

        public string GlobalDatabaseDatabaseName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabaseDatabaseName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabaseDatabaseName = value;
            }
        }

        public string GlobalDatabaseFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.globalDatabaseFileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.globalDatabaseFileName = value;
            }
        }

        public bool UseGlobalDBSchema
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.useGlobalDBSchema;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.useGlobalDBSchema = value;
            }
        }

        /// <summary>
        /// The getter and setter use attemptCommunityConnection. As with every property here, the
        /// serialized form follows the field, not this name.
        /// </summary>
        public bool AttempCommunityConnection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.attemptCommunityConnection;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.attemptCommunityConnection = value;
            }
        }

        public string TodoAssignees
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.todoAssignees;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.todoAssignees = value;
            }
        }

        public string TodoStatuses
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.todoStatuses;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.todoStatuses = value;
            }
        }

        public string TodoPriorities
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.todoPriorities;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.todoPriorities = value;
            }
        }

        public bool DisableFormStateTracking
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.disableFormStateTracking;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.disableFormStateTracking = value;
            }
        }

        public bool EnableBlindPatchTool
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.enableBlindPatchTool;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.enableBlindPatchTool = value;
            }
        }

        public bool DisableNaturalSort  
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.disableNaturalSort;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.disableNaturalSort = value;
            }
        }

        public bool DisableFileSystemWatchers
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.disableFileSystemWatchers;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.disableFileSystemWatchers = value;
            }
        }

        public string DrawingSupportPaths
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.drawingSupportPaths;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.drawingSupportPaths = value;
            }
        }

        public bool NeverLock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.neverLock;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.neverLock = value;
            }
        }
    }
}
