using System;
using System.Collections.Generic;
using VectorDraw.Serialize;
using VectorDraw.Professional.dLayer;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using AldaVio.ProjectFile.DAL;
using AldaVio.Permissions.DAL;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using VectorDraw.Professional.Constants;
using System.Data;
using System.Data.SqlClient;
using GlobalDAL;
using EntitySpaces.Interfaces;
using PermissionsDAL;
using PermissionsDAL.PermissionsFunctionsTableAdapters;
using LanguagesDAL.ES;
using AldaVio.ProjectFile.DAL.SQLES.Base;
using AldaVio.ProjectFile.DAL.SQLES.TableAdapters;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.IO;
using System.Windows.Forms;
using VistaDB.Provider;
using AldaVio.ES.Common;
using SQLES = AldaVio.ProjectFile.DAL.SQLES;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Holds the global library collections and the project collections, and builds the connections
    /// they use. The global ones exist from construction; the project ones stay null until
    /// SetProjectCollectionsConnections.
    /// </summary>
    public class DataAccess
    {
        private Workspace m_pWorkSpace;
        /// <summary>
        /// Made eagerly, so the global collections are never null unless a caller assigns null.
        /// </summary>
        private AldaVio.GlobalDataAccess.ManufacturersCollection m_pManufacturersCollection = new AldaVio.GlobalDataAccess.ManufacturersCollection();
        private AldaVio.GlobalDataAccess.EquipmentCollection m_pEquipmentCollection = new AldaVio.GlobalDataAccess.EquipmentCollection();
        private AldaVio.GlobalDataAccess.SignalTypesCollection m_pSignalTypesCollection = new AldaVio.GlobalDataAccess.SignalTypesCollection();
        private AldaVio.GlobalDataAccess.ConnectorsCollection m_pConnectorsCollection = new AldaVio.GlobalDataAccess.ConnectorsCollection();
        private AldaVio.GlobalDataAccess.ColorCodesCollection m_pColorCodes = new AldaVio.GlobalDataAccess.ColorCodesCollection();
        private AldaVio.GlobalDataAccess.CableTypesCollection m_pCablesTypesCollection = new AldaVio.GlobalDataAccess.CableTypesCollection();
        private AldaVio.GlobalDataAccess.PinOutProfilesCollection m_pPinOutProfilesCollection = new AldaVio.GlobalDataAccess.PinOutProfilesCollection();
        private AldaVio.GlobalDataAccess.PinsCollection m_pPinsCollection = new AldaVio.GlobalDataAccess.PinsCollection();
        private AldaVio.GlobalDataAccess.PreferencesCollection m_pGlobalPreferencesCollection = new AldaVio.GlobalDataAccess.PreferencesCollection();
        private AldaVio.GlobalDataAccess.KitsCollection m_pKitsCollection = new AldaVio.GlobalDataAccess.KitsCollection();
        private AldaVio.Permissions.DAL.PermissionsFunctions m_pPermissionsFunctions;
        /// <summary>
        /// Null until SetProjectCollectionsConnections fills them; loading, saving and the dirty
        /// check all read them directly.
        /// </summary>
        private AccountInfoCollection m_pAccountInfoCollection;
        private BOMDetailCollection m_pBOMDetailCollection;
        private CableConductorsCollection m_pCableConductorsCollection;
        private CableNoFormatDetailCollection m_pCableNoFormatDetailCollection;
        private CableNoFormatMasterCollection m_pCableNoFormatMasterCollection;
        private CablesCollection m_pCablesCollection;
        private ChasesCollection m_pChasesCollection;
        private CircuitsCollection m_pCircuitsCollection;
        private DefaultDisplaySettingsCollection m_pDefaultDisplaySettingsCollection;
        private DiscrepancyReportCollection m_pDiscrepancyReportCollection;
        private DrawingRevisionsCollection m_pDrawingRevisionsCollection;
        private DrawingsCollection m_pDrawingsCollection;
        private GroupsCollection m_pGroupsCollection;
        private LockCables m_pLockCables;
        private LockSys m_pLockSys;
        private NamedPathsCollection m_pNamedPathsCollection;
        private ProjectInfoCollection m_pProjectInfoCollection;
        private ProjectRevisionsCollection m_pProjectRevisionsCollection;
        private ProjectSettingsCollection m_pProjectSettingsCollection;
        private ProjectSignalTypesCollection m_pProjectSignalTypesCollection;
        private RelatedProjectsCollection m_pRelatedProjectsCollection;
        private RelatedProjectsSettingsCollection m_pRelatedProjectsSettingsCollection;
        private SalesMasterDataCollection m_pSalesMasterDataCollection;
        private SalesRowDataCollection m_pSalesRowDataCollection;
        private SettingsValueEnumsCollection m_pSettingsValueEnumsCollection;
        private SystemsCollection m_pSystemsCollection;
        private TblProjectPrefsCollection m_pTblProjectPrefsCollection;
        private TodoListCollection m_pTodoListCollection;
        private WorkOrderCollection m_pWorkOrderCollection;
        private WorkOrderDetailCollection m_pWorkOrderDetailCollection;
        private SysNameFormatMasterCollection m_pSysNameFormatMasterCollection;
        private SysNameFormatMaster slctdSysNameFormatMaster;
        private CableNoFormatMaster slctdCableNoMaster;
        private LocationsCollection m_pLocationsCollection;
        private RulesCollection m_pRulesCollection;

        /// <summary>
        /// GetGlobalConnection and AddHistory read the project file through this workspace.
        /// </summary>
        public DataAccess(Workspace ws)
        {
            m_pWorkSpace = ws;
        }

        /// <summary>
        /// Without a workspace, GetGlobalConnection's lookup throws inside its try, and the default
        /// path under Database is kept.
        /// </summary>
        public DataAccess()
        {
        }

        public AldaVio.GlobalDataAccess.ManufacturersCollection GlobalManufacturersCollection
        {
            get
            {
                return m_pManufacturersCollection;
            }

            set
            {
                m_pManufacturersCollection = value;
            }
        }

        public AldaVio.GlobalDataAccess.EquipmentCollection GlobalEquipmentCollection
        {
            get
            {
                return m_pEquipmentCollection;
            }

            set
            {
                m_pEquipmentCollection = value;
            }
        }

        public AldaVio.GlobalDataAccess.SignalTypesCollection GlobalSignalTypesCollection
        {
            get
            {
                return m_pSignalTypesCollection;
            }

            set
            {
                m_pSignalTypesCollection = value;
            }
        }

        public AldaVio.GlobalDataAccess.ConnectorsCollection GlobalConnectorsCollection
        {
            get
            {
                return m_pConnectorsCollection;
            }

            set
            {
                m_pConnectorsCollection = value;
            }
        }

        public AldaVio.GlobalDataAccess.ColorCodesCollection GlobalColorCodesCollection
        {
            get
            {
                return m_pColorCodes;
            }

            set
            {
                m_pColorCodes = value;
            }
        }
        public AldaVio.GlobalDataAccess.CableTypesCollection GlobalCableTypesCollection
        {
            get
            {
                return m_pCablesTypesCollection;
            }
            set
            {
                m_pCablesTypesCollection = value;
            }
        }
        public AldaVio.GlobalDataAccess.PinOutProfilesCollection GlobalPinOutProfilesCollection
        {
            get
            {
                return m_pPinOutProfilesCollection;
            }

            set
            {
                m_pPinOutProfilesCollection = value;
            }
        }
        public AldaVio.GlobalDataAccess.PinsCollection GlobalPinsCollection
        {
            get
            {
                return m_pPinsCollection;
            }
            set
            {
                m_pPinsCollection = value;
            }
        }
        public AldaVio.GlobalDataAccess.PreferencesCollection GlobalPreferencesCollection
        {
            get
            {
                return m_pGlobalPreferencesCollection;
            }

            set
            {
                m_pGlobalPreferencesCollection = value;
            }
        }
        public AldaVio.GlobalDataAccess.KitsCollection GlobalKitsCollection
        {
            get
            {
                return m_pKitsCollection;
            }

            set
            {
                m_pKitsCollection = value;
            }
        }
        public PermissionsCollection GetMyPermissionsCollection(string Group)
        {
            return new PermissionsCollection();

        }
        public PermissionsCollection GetAllPermissionsCollection()
        {
            return new PermissionsCollection();
        }

        public AldaVio.Permissions.DAL.PermissionsFunctions PermissionsFunctions
        {
            get
            {
                return m_pPermissionsFunctions;
            }

            set
            {
                m_pPermissionsFunctions = value;
            }
        }

        /// <summary>
        /// Account Info Table
        /// </summary>
        public AccountInfoCollection AccountInfoCollection
        {
            get
            {
                return m_pAccountInfoCollection;
            }

            set
            {
                m_pAccountInfoCollection = value;
            }
        }

        /// <summary>
        /// Project BOM Details Table
        /// </summary>
        public BOMDetailCollection BomDetailCollection
        {
            get
            {
                return m_pBOMDetailCollection;
            }

            set
            {
                m_pBOMDetailCollection = value;
            }
        }

        /// <summary>
        /// Cable Conductors Table
        /// </summary>
        public CableConductorsCollection CableConductorsCollection
        {
            get
            {
                return m_pCableConductorsCollection;
            }

            set
            {
                m_pCableConductorsCollection = value;
            }
        }

        /// <summary>
        /// Cable No Format Detail Table
        /// </summary>
        public CableNoFormatDetailCollection CableNoFormatDetailCollection
        {
            get
            {
                return m_pCableNoFormatDetailCollection;
            }

            set
            {
                m_pCableNoFormatDetailCollection = value;
            }
        }

        /// <summary>
        /// Cable No Format Master Table
        /// </summary>
        public CableNoFormatMasterCollection CableNoFormatMasterCollection
        {
            get
            {
                return m_pCableNoFormatMasterCollection;
            }

            set
            {
                m_pCableNoFormatMasterCollection = value;
            }
        }

        /// <summary>
        /// Cables Table
        /// </summary>
        public CablesCollection CablesCollection
        {
            get
            {
                return m_pCablesCollection;
            }

            set
            {
                m_pCablesCollection = value;
            }
        }

        /// <summary>
        /// Chases Table
        /// </summary>
        public ChasesCollection ChasesCollection
        {
            get
            {
                return m_pChasesCollection;
            }

            set
            {
                m_pChasesCollection = value;
            }
        }

        /// <summary>
        /// Circuits Table
        /// </summary>
        public CircuitsCollection CircuitsCollection
        {
            get
            {
                return m_pCircuitsCollection;
            }

            set
            {
                m_pCircuitsCollection = value;
            }
        }
   
        /// <summary>
        /// Default Display Settings Table
        /// </summary>
        public DefaultDisplaySettingsCollection DefaultDisplaySettingsCollection
        {
            get
            {
                return m_pDefaultDisplaySettingsCollection;
            }

            set
            {
                m_pDefaultDisplaySettingsCollection = value;
            }
        }

        /// <summary>
        /// Discrepancy Report Data
        /// </summary>
        public DiscrepancyReportCollection DiscrepancyReportCollection
        {
            get
            {
                return m_pDiscrepancyReportCollection;
            }

            set
            {
                m_pDiscrepancyReportCollection = value;
            }
        }

        /// <summary>
        /// Drawings Revisions Table
        /// </summary>
        public DrawingRevisionsCollection DrawingRevisionsCollection
        {
            get
            {
                return m_pDrawingRevisionsCollection;
            }

            set
            {
                m_pDrawingRevisionsCollection = value;
            }
        }

        /// <summary>
        /// Drawings Collection Table
        /// </summary>
        public DrawingsCollection DrawingsCollection
        {
            get
            {
                return m_pDrawingsCollection;
            }

            set
            {
                m_pDrawingsCollection = value;
            }
        }

        public string LastError { get; set; }

        private void DataCollectionChangeHandler(object sender,
                                               System.ComponentModel.ListChangedEventArgs e)
        {
        }

        public GroupsCollection GroupsCollection
        {
            get
            {
                return m_pGroupsCollection;
            }
            set
            {
                m_pGroupsCollection = value;
            }
        }

        /// <summary>
        /// Lock Cables Table
        /// </summary>
        public LockCables LockCables
        {
            get
            {
                return m_pLockCables;
            }

            set
            {
                m_pLockCables = value;
            }
        }


        /// <summary>
        /// Lock System Table
        /// </summary>
        public LockSys LockSys
        {
            get
            {
                return m_pLockSys;
            }

            set
            {
                m_pLockSys = value;
            }
        }

        /// <summary>
        /// Named Paths Table
        /// </summary>
        public NamedPathsCollection NamedPathsCollection
        {
            get
            {
                return m_pNamedPathsCollection;
            }

            set
            {
                m_pNamedPathsCollection = value;
            }
        }

        /// <summary>
        /// Project Info Table
        /// </summary>
        public ProjectInfoCollection ProjectInfoCollection
        {
            get
            {
                return m_pProjectInfoCollection;
            }

            set
            {
                m_pProjectInfoCollection = value;
            }
        }

        /// <summary>
        /// Project Revisions Table
        /// </summary>
        public ProjectRevisionsCollection ProjectRevisionsCollections
        {
            get
            {
                return m_pProjectRevisionsCollection;
            }

            set
            {
                m_pProjectRevisionsCollection = value;
            }
        }

        /// <summary>
        /// Project Settings Table
        /// </summary>
        public ProjectSettingsCollection ProjectSettingsCollection
        {
            get
            {
                return m_pProjectSettingsCollection;
            }

            set
            {
                m_pProjectSettingsCollection = value;
            }
        }

        /// <summary>
        /// Project Signal Types Table
        /// </summary>
        public ProjectSignalTypesCollection ProjectSignalTypesCollection
        {
            get
            {
                return m_pProjectSignalTypesCollection;
            }

            set
            {
                m_pProjectSignalTypesCollection = value;
            }
        }

        /// <summary>
        /// Related Projects Table
        /// </summary>
        public RelatedProjectsCollection RelatedProjectsCollection
        {
            get
            {
                return m_pRelatedProjectsCollection;
            }

            set
            {
                m_pRelatedProjectsCollection = value;
            }
        }

        /// <summary>
        /// Related Projects Settings Table
        /// </summary>
        public RelatedProjectsSettingsCollection RelatedProjectsSettingsCollection
        {
            get
            {
                return m_pRelatedProjectsSettingsCollection;
            }

            set
            {
                m_pRelatedProjectsSettingsCollection = value;
            }
        }

        /// <summary>
        /// Sales Master Table
        /// </summary>
        public SalesMasterDataCollection SalesMasterDataCollection
        {
            get
            {
                return m_pSalesMasterDataCollection;
            }

            set
            {
                m_pSalesMasterDataCollection = value;
            }
        }

        /// <summary>
        /// Sales Row Table
        /// </summary>
        public SalesRowDataCollection SalesRowDataCollection
        {
            get
            {
                return m_pSalesRowDataCollection;
            }

            set
            {
                m_pSalesRowDataCollection = value;
            }
        }

        /// <summary>
        /// Settings Value Enums Table
        /// </summary>
        public SettingsValueEnumsCollection SettingsValueEnumsCollection
        {
            get
            {
                return m_pSettingsValueEnumsCollection;
            }

            set
            {
                m_pSettingsValueEnumsCollection = value;
            }
        }

        /// <summary>
        /// Systems Table
        /// </summary>
        public SystemsCollection SystemsCollection
        {
            get
            {
                return m_pSystemsCollection;
            }

            set
            {
                m_pSystemsCollection = value;
            }
        }

        public TblProjectPrefsCollection ProjectPrefsCollection
        {
            get
            {
                return m_pTblProjectPrefsCollection;
            }

            set
            {
                m_pTblProjectPrefsCollection = value;
            }
        }

        public TodoListCollection TodoListCollection
        {
            get
            {
                return m_pTodoListCollection;
            }

            set
            {
                m_pTodoListCollection = value;
            }
        }

        public WorkOrderCollection ProjectWorkOrderCollection
        {
            get
            {
                return m_pWorkOrderCollection;
            }

            set
            {
                m_pWorkOrderCollection = value;
            }
        }
        public WorkOrderDetailCollection ProjectWorkOrderDetailCollection
        {
            get
            {
                return m_pWorkOrderDetailCollection;
            }

            set
            {
                m_pWorkOrderDetailCollection = value;
            }
        }
        public SysNameFormatMasterCollection ProjectSysNameFormatMasterCollection
        {
            get
            {
                return m_pSysNameFormatMasterCollection;
            }

            set
            {
                m_pSysNameFormatMasterCollection = value;
            }
        }
        public SysNameFormatMaster TheSelectedSysNameFormat
        {
            get
            {
                return slctdSysNameFormatMaster;
            }

            set
            {
                slctdSysNameFormatMaster = value;
            }
        }
        public CableNoFormatMaster TheSelectedCableNoFormat
        {
            get
            {
                return slctdCableNoMaster;
            }

            set
            {
                slctdCableNoMaster = value;
            }
        }

        public LocationsCollection ProjectLocationsCollection { get => m_pLocationsCollection; set => m_pLocationsCollection = value; }
        public RulesCollection ProjectRulesCollection { get => m_pRulesCollection; set => m_pRulesCollection = value; }

        /// <summary>
        /// Picks the global database path in three steps. First it takes Database/aldaVio.sdf under
        /// the library location. If the project names a Globals file and forceDefault is false, it
        /// uses that file beside the PrimaryGroupLocation; otherwise it uses
        /// wiredatabase/wiredatabase.sdf. Any exception during the lookup, such as no workspace or
        /// no open project, keeps the first path.
        /// </summary>
        public esConnectionElement GetGlobalConnection(bool isSQL, bool forceDefault = false)
        {
            string dbpath = Path.Combine(GlobalVariables.CurrentLibraryLocation, "Database", "aldaVio.sdf");

            try
            {
                string filename = m_pWorkSpace.WorkingAldaVioFile.Globals;
                // forceDefault skips the project's own file even when one is named.
                if (forceDefault == false && !string.IsNullOrEmpty(filename))
                    dbpath = Path.Combine(Path.GetDirectoryName(m_pWorkSpace.WorkingAldaVioFile.ProjectProperties.PrimaryGroupLocation),
                        filename);
                else
                    dbpath = Path.Combine(GlobalVariables.CurrentLibraryLocation, "wiredatabase", "wiredatabase.sdf");
            }
            catch (Exception eks) { }
            // Only the file database is created here when missing; for SQL the path is used as it
            // is.
            if (!isSQL) CommonFunctions.CreateDatabaseIfMissing(dbpath, "AldaVio.GlobalDatabase.sql");
            return GetConnectionForGlobalDB(isSQL, dbpath);
        }
        /// <summary>
        /// Records a backup of the global database in a Backups table. This happens only when
        /// DBSettings.xml sits beside the executable and lists a Historical entry.
        /// </summary>
        internal void AddHistory(bool isSQL, esConnectionElement conn)
        {
            if (!File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DBSettings.xml")))
                return;

            LoadDatabases dbloader = new LoadDatabases();
            dbloader.LoadXML();
            var HistoryIndex = dbloader.ConnectionStrings.
                            FindIndex(x => x.DatabaseMode == DatabaseModes.Historical);
            if (HistoryIndex == -1) return;

            // The name carries the time to the minute, so a second backup within the same minute
            // gets the same name, and File.Copy below throws because it never overwrites.
            string new_filename = Path.Combine(Path.GetDirectoryName(m_pWorkSpace.WorkingAldaVioFile.ProjectProperties.PrimaryGroupLocation),
                                  string.Format("History_{0}.sdf", DateTime.Now.ToString("d_M_yyyy_HH_mm")));
            var db_Path = m_pWorkSpace.WorkingAldaVioFile.Globals;
            var hisotryOption = dbloader.ConnectionStrings[HistoryIndex];



            if (hisotryOption.SaveAs == PathSaveAs.Relative)
            {
                new_filename = Path.Combine(Path.GetDirectoryName(m_pWorkSpace.WorkingAldaVioFile.ProjectProperties.PrimaryGroupLocation),
                                      string.Format("History_{0}.sdf", DateTime.Now.ToString("d_M_yyyy_HH_mm")));
                db_Path = Path.GetFileName(new_filename);
            }
            else
            {
                var pp1 = new_filename.Replace(m_pWorkSpace.WorkingAldaVioFile.ProjectProperties.WorkingFolder, "");

                var p = pp1.Replace("\\", "/");
                db_Path = "file:///" + m_pWorkSpace.WorkingAldaVioFile.ProjectProperties.WorkingFolder + p;
            }
            try
            {
                string cString;

                // SQL only adds a row to the Backups table of conn's database, and copies no file.
                if (isSQL)
                {
                    cString = "INSERT INTO [" + conn.SQLServerDatabase + "].[dbo].[Backups]	(	[DateCreated],	[DbPath],	[DbName],	[DbType],	[user])	VALUES (@DateCreated, @DbPath, @DbName, 'GLOBAL', '[Sys]') ";
                    using (SqlConnection kou = new SqlConnection(conn.ConnectionString))
                    using (SqlCommand command = new SqlCommand(cString, kou))
                    {
                        // The date is stored as text in the current culture's format.
                        command.Parameters.AddWithValue("@DateCreated", DateTime.Now.ToString());
                        command.Parameters.AddWithValue("@DbPath", db_Path);
                        command.Parameters.AddWithValue("@DbName", new_filename);
                        kou.Open();
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    // The connection points at new_filename, so the row goes into the copy, not
                    // into the database being copied.
                    var constring = GetConnectionForGlobalDB(false, m_pWorkSpace.WorkingAldaVioFile.Globals, new_filename);

                    //Step 1 is copying the file.
                    string curlocation =
                        m_pWorkSpace.WorkingAldaVioFile.ProjectProperties.PrimaryGroupLocation + GlobalVariables.DbSettings.GlobalDb;
                    // The copy has to exist before the connection to it is opened below.
                    File.Copy(curlocation, new_filename);
                    //2. Add record

                    cString = "INSERT INTO [Backups]	(	ID,[DateCreated],	[DbPath],	[DbName],	[DbType],	[user])	VALUES (@ID, @DateCreated, @DbPath, @DbName, 'GLOBAL', '[Sys]') ";
                    using (VistaDBConnection kou = new VistaDBConnection(constring.ConnectionString))
                    using (VistaDBCommand command = new VistaDBCommand(cString, kou))
                    {
                        // The file database's insert supplies its own ID; the SQL insert leaves ID
                        // out.
                        command.Parameters.AddWithValue("@ID", Guid.NewGuid().ToString());
                        command.Parameters.AddWithValue("@DateCreated", DateTime.Now.ToString());
                        command.Parameters.AddWithValue("@DbPath", db_Path);
                        command.Parameters.AddWithValue("@DbName", new_filename);
                        kou.Open();
                        command.ExecuteNonQuery();
                    }

                }

            }
            catch (Exception heu)
            {
                Console.WriteLine(heu.Message);
            }
        }

        /// <summary>
        /// Writes filep + "_SETTINGS.xml", replacing any file of that name, and returns its path.
        /// MSSQL stores conn as given; the file form stores Prov plus the quoted data source.
        /// </summary>
        private static string CreateDbSetting(string filep, string Prov, string conn, bool isSql, string catalog)
        {
            FileStream fs = File.Create(filep + "_SETTINGS.xml");
            using (StreamWriter sw = new StreamWriter(fs))
            {
                sw.WriteLine("<ProjectConnection>");
                if (isSql)
                {
                    sw.WriteLine("   <Provider>MSSQL</Provider>");
                    sw.WriteLine("   <ConnectionString>" + conn + "</ConnectionString>");
                    sw.WriteLine("   <SaveAs>DATABASE</SaveAs>");
                }
                else
                {
                    sw.WriteLine("   <Provider>PRIVATE</Provider>");
                    sw.WriteLine("   <ConnectionString>" + Prov + ";data source = \"" + filep + "\"" + "</ConnectionString>");
                    sw.WriteLine("   <SaveAs>LOCAL</SaveAs>");
                }

                sw.WriteLine("</ProjectConnection>");
                sw.Close();
                fs.Close();
            }


            return (filep + "_SETTINGS.xml");

        }

        /// <summary>
        /// A non-empty dbName replaces path as the data source. The SQL branch fixes Encrypt
        /// Database to false, while the file branch takes every value from DbSettings.
        /// </summary>
        private esConnectionElement GetConnectionForGlobalDB(bool isSQL, string path, string dbName = "")
        {
            if (isSQL == true)
            {
                string str =
                string.Format("{0};Max Database Size = {1}; Encrypt Database = {2}; Password = {3}",
              GlobalVariables.VistaDBV6ConnectionString, GlobalVariables.DbSettings.MaxDBSize,
              "false",
              "<database-password>");
                if (dbName == "")
                {
                    return CommonFunctions.GetSqlCeConnection(str + ";data source = " + path);
                }
                else
                    return CommonFunctions.GetSqlCeConnection(str + ";data source = " + dbName);
            }
            else
            {
                if (dbName == "")
                {
                    string connectionString = GetProtectedVistaDBConnectionString(path);
                    return CommonFunctions.GetConnection(connectionString);
                }
                else
                {
                    string connectionString = GetProtectedVistaDBConnectionString(dbName);
                    return CommonFunctions.GetConnection(connectionString);
                }
            }
        }

        /// <summary>
        /// All values come from GlobalVariables.DbSettings, and the data source goes last.
        /// </summary>
        private static string GetProtectedVistaDBConnectionString(string filep)
        {
            var connectionString =
                string.Format("{0};Max Database Size = {1}; Encrypt Database = {2}; Password = {3}; data source = {4}"
                    , GlobalVariables.VistaDBV6ConnectionString, GlobalVariables.DbSettings.MaxDBSize,
                    GlobalVariables.DbSettings.EncryptDatabase,
                    GlobalVariables.DbSettings.Password, filep);
            return connectionString;
        }

        /// <summary>
        /// Provider and location come from entry 4 of the DBSettings.xml list. An MSSQL provider
        /// takes the SQL branch; any other provider takes the VistaDB file branch.
        /// </summary>
        public esConnectionElement GetCommunityConnection()
        {
            esConnectionElement conn;
            string strLine = string.Empty;
            #region .Check XML..
            if (File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),
                "DBSettings.xml")) == false)
            {
                // The check looks beside the executable, but the fallback file is under the
                // current directory, and the two can differ.
                return CommonFunctions.GetConnection(string.Format("data source = {0}",
                    Path.Combine(Environment.CurrentDirectory, "V5DATABASE", "community.sdf")));
            }
            #endregion

            LoadDatabases dbloader = new LoadDatabases();
            dbloader.LoadXML();
            bool isSql = (dbloader.ConnectionStrings[4].DatabaseProvider == DatabaseProviders.MSSQL ? true : false);


            if (isSql)
            {
                if (dbloader.ConnectionStrings[4] != null)
                {
                    // SQL joins MdfFile and DefaultValue into one path. The file branch uses
                    // MdfFile alone, with the entry's own Encrypt and Password and the global
                    // MaxDBSize.
                    strLine = GlobalVariables.VistaDBV6ConnectionString + ";data source = " +
                        Path.Combine(dbloader.ConnectionStrings[4].MdfFile, dbloader.ConnectionStrings[4].DefaultValue);
                }
            }
            else
            {
                if (dbloader.ConnectionStrings[4] != null)
                {
                    //in case this database is protected by password
                    var connectionString = string.Format(
                            "{0};Max Database Size = {1}; Encrypt Database = {2}; Password = {3}",
                        GlobalVariables.VistaDBV6ConnectionString, GlobalVariables.DbSettings.MaxDBSize,
                          dbloader.ConnectionStrings[4].Encrypt,
                          dbloader.ConnectionStrings[4].Password);
                    strLine = connectionString +
                        ";data source = " + dbloader.ConnectionStrings[4].MdfFile;
                }

            }
            if (isSql)
            {
                var connectionString = strLine;

                conn = CommonFunctions.GetSqlCeConnection(connectionString
                    );
            }

            else
            {
                var connectionString = strLine;
                conn =
                  CommonFunctions.GetConnection(connectionString);
            }

            return conn;
        }

        /// <summary>
        /// Same steps as GetCommunityConnection, but reads entry 6 of the list.
        /// </summary>
        public esConnectionElement GetPermissionConnection()
        {
            esConnectionElement conn;
            string strLine = string.Empty;
            #region .Check XML..
            if (File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),
                "DBSettings.xml")) == false)
            {
                return CommonFunctions.GetConnection(string.Format("data source = {0}",
                    Path.Combine(Environment.CurrentDirectory, "V5DATABASE", "community.sdf")));
            }
            #endregion

            LoadDatabases dbloader = new LoadDatabases();
            dbloader.LoadXML();
            bool isSql = (dbloader.ConnectionStrings[6].DatabaseProvider == DatabaseProviders.MSSQL ? true : false);


            if (isSql)
            {
                if (dbloader.ConnectionStrings[6] != null)
                {
                    strLine = GlobalVariables.VistaDBV6ConnectionString + ";data source = " +
                        Path.Combine(dbloader.ConnectionStrings[6].MdfFile, dbloader.ConnectionStrings[6].DefaultValue);
                }
            }
            else
            {
                if (dbloader.ConnectionStrings[6] != null)
                {
                    //in case this database is protected by password
                    var connectionString = string.Format(
                            "{0};Max Database Size = {1}; Encrypt Database = {2}; Password = {3}",
                        GlobalVariables.VistaDBV6ConnectionString, GlobalVariables.DbSettings.MaxDBSize,
                          dbloader.ConnectionStrings[6].Encrypt,
                          dbloader.ConnectionStrings[6].Password);
                    strLine = connectionString +";data source = " +
                        dbloader.ConnectionStrings[6].MdfFile;
                }

            }
            if (isSql)
            {
                var connectionString = strLine;

                conn = CommonFunctions.GetSqlCeConnection(connectionString
                    );
            }

            else
            {
                var connectionString = strLine;
                conn =
                  CommonFunctions.GetConnection(connectionString);
            }

            return conn;
        }
        /// <summary>
        /// forceVista takes the file branch whatever provider entry 6 names; the XML fallback still
        /// applies first.
        /// </summary>
        public esConnectionElement GetPermissionConnection(bool forceVista)
        {
            esConnectionElement conn;
            string strLine = string.Empty;
            #region .Check XML..
            if (File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),
                "DBSettings.xml")) == false)
            {
                return CommonFunctions.GetConnection(string.Format("data source = {0}",
                    Path.Combine(System.Environment.CurrentDirectory, "V5DATABASE", "community.sdf")));
            }
            #endregion

            LoadDatabases dbloader = new LoadDatabases();
            dbloader.LoadXML();
            bool isSql = (dbloader.ConnectionStrings[6].DatabaseProvider == DatabaseProviders.MSSQL ? true : false);

            if (forceVista)
                isSql = false;
            if (isSql)
            {
                if (dbloader.ConnectionStrings[6] != null)
                {
                    strLine = GlobalVariables.VistaDBV6ConnectionString + ";data source = " +
                        Path.Combine(dbloader.ConnectionStrings[6].MdfFile, dbloader.ConnectionStrings[6].DefaultValue);
                }
            }
            else
            {
                if (dbloader.ConnectionStrings[6] != null)
                {
                    //in case this database is protected by password
                    var connectionString = string.Format(
                            "{0};Max Database Size = {1}; Encrypt Database = {2}; Password = {3}",
                        GlobalVariables.VistaDBV6ConnectionString, GlobalVariables.DbSettings.MaxDBSize,
                          dbloader.ConnectionStrings[6].Encrypt,
                          dbloader.ConnectionStrings[6].Password);
                    strLine = connectionString + ";data source = " +
                        dbloader.ConnectionStrings[6].MdfFile;
                }

            }
            if (isSql)
            {
                var connectionString = strLine;

                conn = CommonFunctions.GetSqlCeConnection(connectionString
                    );
            }

            else
            {
                var connectionString = strLine;
                conn =
                  CommonFunctions.GetConnection(connectionString);
            }

            return conn;
        }

        /// <summary>
        /// The options are stored on a static member of the closed type
        /// CollectionBase&lt;PermissionsCollection&gt;, so the switch applies to every
        /// PermissionsCollection. Flush errors are ignored so the switch always takes place.
        /// </summary>
        public void SetPermissionsCollectionConnection(EntitySpaces.Interfaces.esConnectionElement conn)
        {
            //THis function doesnot introduce any problem..
            try
            {
                GlobalDAL.CollectionBase<PermissionsCollection>.esSaveLoadProvider().Flush();
            }
            catch { };
            GlobalDAL.CollectionBase<PermissionsCollection>.DBOptions = new DBOptions(conn);
        }
        /// <summary>
        /// Switches only CollectionBase&lt;ManufacturersCollection&gt;, after flushing its current
        /// provider; a failed flush does not stop the switch.
        /// </summary>
        public void SetGlobalCollectionConnections(EntitySpaces.Interfaces.esConnectionElement conn)
        {
            //This function doesnot introduce any problem..

            try
            {
                GlobalDAL.CollectionBase<AldaVio.GlobalDataAccess.ManufacturersCollection>.esSaveLoadProvider().Flush();
            }
            catch { };
            GlobalDAL.CollectionBase<AldaVio.GlobalDataAccess.ManufacturersCollection>.DBOptions = new DBOptions(conn);
        }

        /// <summary>
        /// Saves only these five global collections, and each one only when changed; manufacturers,
        /// equipment, signal types, preferences and kits are not saved here.
        /// </summary>
        public void SaveGlobalDataIfChanged()
        {
            if (m_pConnectorsCollection.IsChanged)
                m_pConnectorsCollection.FastSave();
            if (m_pColorCodes.IsChanged)
                m_pColorCodes.FastSave();
            if (m_pCablesTypesCollection.IsChanged)
                m_pCablesTypesCollection.FastSave();
            if (m_pPinOutProfilesCollection.IsChanged)
                m_pPinOutProfilesCollection.FastSave();
            if (m_pPinsCollection.IsChanged)
                m_pPinsCollection.FastSave();
        }

        /// <summary>
        /// Replaces every project collection with a new one bound to conn, each with its own
        /// DBOptions, and drops the references to the old ones. It has to run before the load, save
        /// and dirty-check methods, which read these fields without null checks.
        /// </summary>
        public void SetProjectCollectionsConnections(EntitySpaces.Interfaces.esConnectionElement conn)
        {
            m_pAccountInfoCollection = new AccountInfoCollection(new DBOptions(conn));

            m_pBOMDetailCollection = new BOMDetailCollection(new DBOptions(conn));

            m_pCableConductorsCollection = new CableConductorsCollection(new DBOptions(conn));

            m_pCableNoFormatDetailCollection = new CableNoFormatDetailCollection(new DBOptions(conn));

            m_pCableNoFormatMasterCollection = new CableNoFormatMasterCollection(new DBOptions(conn));

            m_pCablesCollection = new CablesCollection(new DBOptions(conn));
            // These collections get a link back to this object, and the others do not.
            m_pCablesCollection.TheDataAccess = this;

            m_pChasesCollection = new ChasesCollection(new DBOptions(conn));
            m_pChasesCollection.TheDataAccess = this;

            m_pCircuitsCollection = new CircuitsCollection(new DBOptions(conn));
            m_pCircuitsCollection.TheDataAccess = this;

         
            m_pDefaultDisplaySettingsCollection = new DefaultDisplaySettingsCollection(new DBOptions(conn));

            m_pDiscrepancyReportCollection = new DiscrepancyReportCollection(new DBOptions(conn));

            m_pDrawingRevisionsCollection = new DrawingRevisionsCollection(new DBOptions(conn));

            m_pDrawingsCollection = new DrawingsCollection(new DBOptions(conn));
            m_pDrawingsCollection.TheDataAccess = this;

            m_pGroupsCollection = new GroupsCollection(new DBOptions(conn));

            m_pLockCables = new LockCables(new DBOptions(conn));

            m_pLockSys = new LockSys(new DBOptions(conn));

            m_pNamedPathsCollection = new NamedPathsCollection(new DBOptions(conn));

            m_pProjectInfoCollection = new ProjectInfoCollection(new DBOptions(conn));

            m_pProjectRevisionsCollection = new ProjectRevisionsCollection(new DBOptions(conn));

            m_pProjectSettingsCollection = new ProjectSettingsCollection(new DBOptions(conn));

            m_pProjectSignalTypesCollection = new ProjectSignalTypesCollection(new DBOptions(conn));

            m_pRelatedProjectsCollection = new RelatedProjectsCollection(new DBOptions(conn));

            m_pRelatedProjectsSettingsCollection = new RelatedProjectsSettingsCollection(new DBOptions(conn));

            m_pSalesMasterDataCollection = new SalesMasterDataCollection(new DBOptions(conn));

            m_pSalesRowDataCollection = new SalesRowDataCollection(new DBOptions(conn));

            m_pSettingsValueEnumsCollection = new SettingsValueEnumsCollection(new DBOptions(conn));

            m_pSystemsCollection = new SystemsCollection(new DBOptions(conn));
            m_pSystemsCollection.TheDataAccess = this;

            m_pTblProjectPrefsCollection = new TblProjectPrefsCollection(new DBOptions(conn));

            m_pTodoListCollection = new TodoListCollection(new DBOptions(conn));

            m_pWorkOrderCollection = new WorkOrderCollection(new DBOptions(conn));

            m_pWorkOrderDetailCollection = new WorkOrderDetailCollection(new DBOptions(conn));
            m_pSysNameFormatMasterCollection = new SysNameFormatMasterCollection(new DBOptions(conn));

            m_pLocationsCollection = new LocationsCollection(new DBOptions(conn));

            m_pRulesCollection = new RulesCollection(new DBOptions(conn));
        }

        /// <summary>
        /// Only cables are saved here, with progress reported through a DataProgressUpdater.
        /// </summary>
        public void SaveProjectDataIfChanged()
        {
            if (m_pCablesCollection.IsChanged)
            {
                var colProgressUpdater = new DataProgressUpdater();
                m_pCablesCollection.FastSave(colProgressUpdater.DataProgressUpdateHandler);
            }
        }


        /// <summary>
        /// Also true when LockSys reports a lock for esSystemType.None, even with no collection
        /// dirty.
        /// </summary>
        public bool ProjectDataIsDirty()
        {
            return m_pCablesCollection.IsDirty ||
                m_pDrawingsCollection.IsDirty ||
                m_pChasesCollection.IsDirty ||
                m_pLockSys.IsLocked(EntitySpaces.DynamicQuery.esSystemType.None);
        }

        /// <summary>
        /// Loads in a fixed order; an exception stops the remaining loads and skips the global
        /// rebinding at the end.
        /// </summary>
        public void ProjectDataLoadAll()
        {
           
            m_pAccountInfoCollection.LoadAll();
          
            m_pBOMDetailCollection.LoadAll();
       
            m_pCableConductorsCollection.LoadAll();
       
            m_pCableNoFormatDetailCollection.LoadAll();
      
            m_pCableNoFormatMasterCollection.LoadAll();
       
            m_pCablesCollection.LoadAll();
       
            m_pChasesCollection.LoadAll();
        
            m_pCircuitsCollection.LoadAll();
       
            m_pDefaultDisplaySettingsCollection.LoadAll();
       
            m_pDiscrepancyReportCollection.LoadAll();
      
            m_pDrawingRevisionsCollection.LoadAll();
     
            m_pDrawingsCollection.LoadAll();

            m_pGroupsCollection.LoadAll();
     
            m_pLockCables.LoadAll();
   
            m_pLockSys.LoadAll();
     
            m_pNamedPathsCollection.LoadAll();
      
            m_pProjectInfoCollection.LoadAll();
     
            m_pProjectRevisionsCollection.LoadAll();

            m_pProjectSettingsCollection.LoadAll();
    
            m_pProjectSignalTypesCollection.LoadAll();
     
            m_pRelatedProjectsCollection.LoadAll();
     
            m_pRelatedProjectsSettingsCollection.LoadAll();
     
            m_pSalesMasterDataCollection.LoadAll();
      
            m_pSalesRowDataCollection.LoadAll();
    
            m_pSettingsValueEnumsCollection.LoadAll();
     
            m_pSystemsCollection.LoadAll();
     
            m_pTblProjectPrefsCollection.LoadAll();
      
            m_pTodoListCollection.LoadAll();
       
            m_pWorkOrderCollection.LoadAll();
    
            m_pWorkOrderDetailCollection.LoadAll();
      
            m_pSysNameFormatMasterCollection.LoadAll();
        
            m_pLocationsCollection.LoadAll();

            m_pRulesCollection.LoadAll();
         
            // The cast throws if DataSerializer.Default is not an esConnectionElement.
            esConnectionElement konec = (esConnectionElement)DataSerializer.Default;
            // Any provider name containing "SQL", in any case, picks the SQL branch: "SQL" does,
            // "VISTADB" does not.
            esConnectionElement localconnection = GetGlobalConnection(konec.Provider.ToUpper().Contains("SQL"));
            SetGlobalCollectionConnections(localconnection);
;
        }

        public void CreatePermissionGroup(string GroupName)
        {
        }
        /// <summary>
        /// Loads the global collections over whatever connection they hold now; no connection is
        /// changed here.
        /// </summary>
        public void GlobalDataLoadAll()
        {
            m_pManufacturersCollection.LoadAll();

            m_pEquipmentCollection.LoadAll();

            m_pSignalTypesCollection.LoadAll();

            m_pConnectorsCollection.LoadAll();

            m_pColorCodes.LoadAll();

            m_pCablesTypesCollection.LoadAll();

            m_pManufacturersCollection.LoadAll();

            m_pPinOutProfilesCollection.LoadAll();

            m_pPinsCollection.LoadAll();

            m_pGlobalPreferencesCollection.LoadAll();

            m_pKitsCollection.LoadAll();

        }

        /// <summary>
        /// The four connections are disposed in reverse order whether the sync returns or throws;
        /// progress goes to UpdateProgress.
        /// </summary>
        public List<SyncStats> SyncProjectDatabases(esConnectionElement Local, esConnectionElement remote, esConnectionElement localConflicts, esConnectionElement remoteConflicts)
        {
            using (SQLES.ESConnection conn1 = new SQLES.ESConnection(Local))
            using (SQLES.ESConnection conn2 = new SQLES.ESConnection(remote))
            using (SQLES.ESConnection conn3 = new SQLES.ESConnection(localConflicts))
            using (SQLES.ESConnection conn4 = new SQLES.ESConnection(remoteConflicts))
            {
                return SyncES10.SyncDatabases(conn1, conn2, conn3, conn4, UpdateProgress);
            }
        }

        public event DALSyncProgressHandler SyncProgressGross;

        public event DALSyncProgressHandler SyncProgressFine;

        private void UpdateProgress(object sender, DALProgressEventArgs e)
        {
        }

        public void EmitNeedsRefresh()
        {
        }
    }
}
