using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace AldaVio.ProjectFileFunctions
{
    /// <summary>
    /// Saved to disk as XML by Save. XmlSerializer writes only public read/write properties, so
    /// FileVersion, FullName and ProjectDrawingsPath are left out of the file; FileVersion comes
    /// back null after loading.
    /// </summary>
    [Serializable()]
    public class ProjectLocatorFile
    {
        Guid gID;
        string assemblyVersion,
            assemblyName,
            ascPath,
            description,
            dbName,
            dbPath,
            dbHost,
            dbUser,
            dbPassword,
            dbFile,
            metaData,
            schema;
        bool fileBased,
            windowsAuth;

        private string projectName;
        private bool embedFiles;
        private bool folderSync;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading a file.
        /// </summary>
        public ProjectLocatorFile()
        {

        }

        /// <summary>What a project extracted from a package is, for checking it back in.</summary>
        public enum CheckinChoice { none, master, subFile }

        #region Properties

        /// <summary>
        /// ReadOnly only affects editing in a property grid; the setter stays public and the value
        /// is still written to and read from the XML.
        /// </summary>
        [Localizable(true), Category("Project"), ReadOnly(true), Description("Unique ID")]
        public Guid GUID
        {
            get { return gID; }
            set { gID = value; }
        }

        /// <summary>
        /// File Version
        /// </summary>
        [Localizable(true), Category("Project"), Description("The current file version")]
        public string FileVersion
        {
            // No setter: assemblyVersion is set only by Save, from another instance's FileVersion,
            // and is not written to the XML.
            get { return assemblyVersion; }
        }

        /// <summary>
        /// Name of the file
        /// </summary>
        [Localizable(true), Category("Project"), Description("The name of this file")]
        public string FileName
        {
            // This is the path Save hands to StreamWriter, so it may be relative to the current
            // directory.
            get { return assemblyName; }
            set { assemblyName = value; }
        }

        /// <summary>
        /// Path to the file and filename
        /// </summary>
        [Localizable(true), Category("Project"), Description("The Path and Name of the project file")]
        public string FullName
        {
            // Returns the same field as FileName; nothing is added to it.
            get { return assemblyName; }
        }

        /// <summary>
        /// Project name
        /// </summary>
        [Localizable(true), Category("Project"), Description("The project name"), ParenthesizePropertyName(true)]
        public string ProjectName
        {
            get => projectName;
            set => projectName = value;
        }

        /// <summary>
        /// Path to location of asc files
        /// </summary>
        [Localizable(true), Category("Project"), ReadOnly(true), Description("Path to project files")]
        public string ProjectPath
        {
            get { return ascPath; }
            set { ascPath = value; }
        }

        /// <summary>
        /// Description of this file / project
        /// </summary>
        [Localizable(true), Category("Project"), ReadOnly(true), Description("Description")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Database Catalog name
        /// </summary>
        [Localizable(true), Category("Database"), Description("The database catalog name")]
        public string DatabaseName
        {
            get { return dbName; }
            set { dbName = value; }
        }

        /// <summary>
        /// The local file path of the database
        /// </summary>
        [Localizable(true), Category("Database"), Description("The database local file path")]
        public string DatabasePath
        {
            get { return dbPath; }
            set { dbPath = value; }
        }

        /// <summary>
        /// Database host name or IP address when not a local file
        /// </summary>
        [Localizable(true), Category("Database"), Description("The database host if not a local file")]
        public string DatabaseHost
        {
            get { return dbHost; }
            set { dbHost = value; }
        }

        /// <summary>
        /// Username when using SQL security
        /// </summary>
        [Localizable(true), Category("Database"), ReadOnly(true), Description("The database user")]
        public string DatabaseUser
        {
            get { return dbUser; }
            set { dbUser = value; }
        }

        /// <summary>
        /// Security password when using SQL security
        /// </summary>
        [Localizable(true), Category("Database"), ReadOnly(true), PasswordPropertyText(true), Description("The database password")]
        public string DatabasePassword
        {
            // Save writes this value into the XML file along with the other read/write properties.
            get { return dbPassword; }
            set { dbPassword = value; }
        }

        /// <summary>
        /// Name of File Database when in File mode
        /// </summary>
        [Localizable(true), Category("Database"), Description("The database filename when using file based databases")]
        public string DatabaseFileName
        {
            get { return dbFile; }
            set { dbFile = value; }
        }

        /// <summary>
        /// The Provider MetaData Key (MSSQL, MSSQLTEST, SQLCE, etc....)
        /// </summary>
        [Localizable(true), Category("Database"), Description("The database metadatakey")]
        public string ProviderMetaDataKey
        {
            get { return metaData; }
            set { metaData = value; }
        }

        /// <summary>
        /// use file based database (from working directory) or path to database on server
        /// </summary>
        [Localizable(true), Category("Database"), Description("Use file based database")]
        public bool UseFileBasedDatabase
        {
            get { return fileBased; }
            set { fileBased = value; }
        }

        /// <summary>
        /// Use Windows Security for Microsoft SQL connect
        /// </summary>
        [Localizable(true), Category("Database"), Description("Use Windows Security")]
        public bool UseWindowsSecurity
        {
            get { return windowsAuth; }
            set { windowsAuth = value; }
        }

        /// <summary>
        /// Schema to use on SQL server if not dbo
        /// </summary>
        [Localizable(true), Category("Database"), Description("Schema to call into. Null for dbo and file based databases")]
        public string Schema
        {
            get { return schema; }
            set { schema = value; }
        }

        /// <summary>
        /// Do we sync the drawings from the file system to the embedded table in the database
        /// </summary>
        [Localizable(true), Category("Database"), Description("Do we embed the file in the database and maintain sync between the filesystem")]
        [Obsolete("Use FolderSync instead")]
        public bool EmbedFiles
        {
            // Still copied by Save and serialized, so it round-trips alongside FolderSync.
            get => embedFiles;
            set => embedFiles = value;
        }

        /// <summary>
        /// Do we sync the drawings folder across multiple clients when using SQL Server
        /// </summary>
        [Localizable(true), Category("Database"), Description("Do we sync the drawings folder across multiple clients when using SQL Server")]
        public bool FolderSync
        {
            get => folderSync;
            set => folderSync = value;
        }

        /// <summary>
        /// The folder where drawings are stored in the project
        /// </summary>
        [Localizable(true), Category("Project"), Description("Read only path to the drawings folder within the project")]
        public string ProjectDrawingsPath
        {
            // Path.Combine throws ArgumentNullException while ProjectPath is null. On Windows,
            // "C:\Proj" gives "C:\Proj\drawings".
            get { return Path.Combine(this.ascPath, "drawings"); }
        }

        #endregion

        #region Block definition

        /// <summary>
        /// The header of the block that a block definition file describes
        /// </summary>
        [Category("Block"), Description("The block's name, code and catalogue data")]
        public BlockHeader Header { get; set; }

        /// <summary>
        /// The reset relay of the block's schematic
        /// </summary>
        [Category("Block")]
        public string SchematicResetRelay { get; set; }

        /// <summary>
        /// The reset sequence of the block's schematic
        /// </summary>
        [Category("Block")]
        public string SchematicResetSequence { get; set; }

        /// <summary>
        /// The block defining the schematic's connection points
        /// </summary>
        [Category("Block")]
        public string SchematicBikPointsDefinitionBlock { get; set; }

        /// <summary>
        /// The power resistor values of the block's schematic
        /// </summary>
        [Category("Block")]
        public string SchematicPowerResistorValues { get; set; }

        /// <summary>
        /// The pins of the schematic's multiple terminal contacts
        /// </summary>
        [Category("Block")]
        public string SchematicMultipleTerminalContactsPins { get; set; }

        /// <summary>
        /// Whether the schematic's parts can be moved
        /// </summary>
        [Category("Block")]
        public string SchematicMovable { get; set; }

        /// <summary>
        /// The cut arc geometry of the schematic's resistors
        /// </summary>
        [Category("Block")]
        public string SchematicCutArcResistorGeometry { get; set; }

        /// <summary>
        /// The insulation jacketing of the block's schematic
        /// </summary>
        [Category("Block")]
        public string SchematicInsulationJacketing { get; set; }

        /// <summary>
        /// The outline angles of the block's 3D geometry
        /// </summary>
        [Category("Block")]
        public string Geometry3DOutlineAnglesDefinition { get; set; }

        /// <summary>
        /// The Euler extrusions of the block's 3D geometry
        /// </summary>
        [Category("Block")]
        public string Geometry3DEulerExtrusions { get; set; }

        /// <summary>
        /// The symbol of the block's 2D geometry
        /// </summary>
        [Category("Block")]
        public string Geometry2DBasicsSymbol { get; set; }

        /// <summary>
        /// The rated current attributes of the block's 2D geometry
        /// </summary>
        [Category("Block")]
        public string Geometry2DBasicsRatedCurrentAttributes { get; set; }

        /// <summary>
        /// The rated voltage attributes of the block's 2D geometry
        /// </summary>
        [Category("Block")]
        public string Geometry2DBasicsRatedVoltageAttributes { get; set; }

        /// <summary>
        /// The compiled point code segments of the block's 2D geometry
        /// </summary>
        [Category("Block")]
        public string Geometry2DCompiledPointCodeSegments { get; set; }

        /// <summary>
        /// The 2D geometry parts of the block that have no kind
        /// </summary>
        [Category("Block")]
        public string Geometry2DBasicsNone { get; set; }

        #endregion

        public override string ToString()
        {
            // Returns null when no project name is set.
            return this.ProjectName;
        }

        #region Clone

        public object  Clone()
        {
            // Shallow copy: the clone shares the same BlockHeader instance. The as cast always
            // succeeds, since MemberwiseClone keeps the runtime type.
            return this.MemberwiseClone() as ProjectLocatorFile;
        }
        #endregion

        #region Save

        /// <summary>
        /// Copies every setting from item into this instance, then writes this instance to
        /// item.FileName, which after the copy is also its own FileName; item may be this instance
        /// itself.
        /// </summary>
        public void Save(ProjectLocatorFile item)
        {      
            #region Populate Strongly Typed Assembly file with data from the project file and save to disk
            
            this.assemblyName = item.FileName;
            this.ascPath = item.ProjectPath;
            this.dbFile = item.DatabaseFileName;
            this.dbHost = item.DatabaseHost;
            this.dbName = item.DatabaseName;
            this.dbPassword = item.DatabasePassword;
            this.dbUser = item.DatabaseUser;
            this.description = item.Description;
            this.fileBased = item.UseFileBasedDatabase;
            this.windowsAuth = item.UseWindowsSecurity;
            this.schema = item.Schema;
            this.dbPath = item.DatabasePath;
            // Taken from item, not from the running assembly; stays null if item's was never set.
            this.assemblyVersion = item.FileVersion;
            this.metaData = item.ProviderMetaDataKey;
            this.EmbedFiles = item.EmbedFiles;
            this.FolderSync = item.FolderSync;
            this.projectName = item.ProjectName;
            // Assigns the same BlockHeader instance, so later edits to item.Header also change
            // this one.
            this.Header = item.Header;
            this.SchematicResetRelay = item.SchematicResetRelay;
            this.SchematicResetSequence = item.SchematicResetSequence;
            this.SchematicBikPointsDefinitionBlock = item.SchematicBikPointsDefinitionBlock;
            this.SchematicPowerResistorValues = item.SchematicPowerResistorValues;
            this.SchematicMultipleTerminalContactsPins = item.SchematicMultipleTerminalContactsPins;
            this.SchematicMovable = item.SchematicMovable;
            this.SchematicCutArcResistorGeometry = item.SchematicCutArcResistorGeometry;
            this.SchematicInsulationJacketing = item.SchematicInsulationJacketing;
            this.Geometry3DOutlineAnglesDefinition = item.Geometry3DOutlineAnglesDefinition;
            this.Geometry3DEulerExtrusions = item.Geometry3DEulerExtrusions;
            this.Geometry2DBasicsSymbol = item.Geometry2DBasicsSymbol;
            this.Geometry2DBasicsRatedCurrentAttributes = item.Geometry2DBasicsRatedCurrentAttributes;
            this.Geometry2DBasicsRatedVoltageAttributes = item.Geometry2DBasicsRatedVoltageAttributes;
            this.Geometry2DCompiledPointCodeSegments = item.Geometry2DCompiledPointCodeSegments;
            this.Geometry2DBasicsNone = item.Geometry2DBasicsNone;

            // Copied before serializing, so the file carries item's GUID.
            this.gID = item.GUID;

            XmlSerializer oSerializer =  new XmlSerializer(typeof(ProjectLocatorFile));
            // StreamWriter creates the file or overwrites an existing one, writing UTF-8; a null
            // or empty FileName throws before anything is written.
            TextWriter writer = new StreamWriter(item.FileName) ;

           
            oSerializer.Serialize(writer, this );
            // Close flushes the buffered text; without it the end of the file can be missing.
            writer.Close();
            #endregion

        }
        #endregion
    }
}
