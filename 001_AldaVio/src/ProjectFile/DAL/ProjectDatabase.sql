-- Schema of the project database (SQLite): one table for each ...Metadata class of
-- AldaVio.ProjectFile.DAL, with its columns and primary key. Guids are kept as text.

CREATE TABLE IF NOT EXISTS Cables (
    CableGuid guid,
    ID integer,
    Number nvarchar(255),
    CableDesg nvarchar(255),
    Location nvarchar(255),
    FromSys nvarchar(255),
    FromType nvarchar(255),
    FromPort nvarchar(255),
    FromConn nvarchar(255),
    FromLocation nvarchar(255),
    ToSys nvarchar(255),
    ToType nvarchar(255),
    ToPort nvarchar(255),
    ToConn nvarchar(255),
    ToLocation nvarchar(255),
    SystemOri nvarchar(255),
    SystemDest nvarchar(255),
    Conn integer,
    Strand integer,
    StrandCount integer,
    Ordinal integer,
    Extra integer,
    Total integer,
    Priority integer,
    IsEtc integer,
    End1Name nvarchar(255),
    End2Name nvarchar(255),
    EqptIpOri nvarchar(255),
    EqptIpDest nvarchar(255),
    IsVariable bit,
    IsPhots bit,
    cCable bit,
    LinkedCable bit,
    PowerOn bit,
    IsBackBone bit,
    PortStart integer,
    PortEnd integer,
    SheetName nvarchar(255),
    ToSheetName nvarchar(255),
    LayerName nvarchar(255),
    ConnectionElementId integer,
    VerificationCellString nvarchar(255),
    NO nvarchar(255),
    SRLGUID guid,
    DSTGUID guid,
    LINK bit,
    DIAMETER decimal,
    CId integer,
    VersionId integer,
    Cable nvarchar(255),
    Description nvarchar(255),
    CSize nvarchar(255),
    Cores integer,
    ManufaturerId integer,
    Manufacturer nvarchar(255),
    StyleId integer,
    Style nvarchar(255),
    Imperial bit,
    Topology nvarchar(255),
    Insulation nvarchar(255),
    Comment nvarchar(255),
    Weight decimal,
    WeightUnit nvarchar(255),
    MinBendingRadius decimal,
    OverallDiameter decimal,
    VoltageRating nvarchar(255),
    StockCode nvarchar(255),
    Generated bit,
    Tag nvarchar(255),
    CableId integer,
    CircuitUID guid,
    TFS_QRLink nvarchar(255),
    Item_Zone nvarchar(255),
    Item_Area nvarchar(255),
    FromArea nvarchar(255),
    ToArea nvarchar(255),
    BuildOperation nvarchar(255),
    FunctionType nvarchar(255),
    Reserved1 nvarchar(255),
    Reserved2 nvarchar(255),
    Reserved3 nvarchar(255),
    Reserved4 nvarchar(255),
    Reserved5 nvarchar(255),
    CircuitStatus integer,
    SYSSRCID integer,
    SYSDSTID integer,
    LINELENGHT decimal,
    LINKS integer,
    REVCOUNT integer,
    PAIRS integer,
    IOCOUNT integer,
    ToIOCOUNT integer,
    PRODUCER nvarchar(255),
    SRLMSHGUID guid,
    DSTMSHGUID guid,
    CABLEKIND integer,
    SRLMDFGUID guid,
    SRLMDFPOS integer,
    SRLMDFUPD bit,
    DSTMDFGUID guid,
    DSTMDFPOS integer,
    DSTMDFUPD bit,
    CABLETYPEGUID guid,
    ABCNO nvarchar(255),
    CREATIONDATE datetime,
    NAME nvarchar(255),
    DSTSRLNAME nvarchar(255),
    DSTNAME nvarchar(255),
    DBACODE nvarchar(255),
    CHARGE integer,
    UPDATED bit,
    Comment1 nvarchar(255) DEFAULT '',
    Comment2 nvarchar(255) DEFAULT '',
    Type nvarchar(255),
    NominalCrossSection nvarchar(255),
    ColorCode nvarchar(255),
    ProductInformation1 nvarchar(255),
    ProductInformation2 nvarchar(255),
    ContactPin nvarchar(255),
    CoreColorCode nvarchar(255),
    PartNo1 nvarchar(255),
    PartNo2 nvarchar(255),
    MolexOrderNo nvarchar(255),
    MolexPinsetNo nvarchar(255),
    TicoPartNo nvarchar(255),
    PRIMARY KEY (CableGuid)
);

CREATE TABLE IF NOT EXISTS Systems (
    GUID guid,
    ID integer,
    UID nvarchar(255),
    SysName nvarchar(255),
    SysType nvarchar(255),
    SystemName nvarchar(255),
    SystemType nvarchar(255),
    Kind integer,
    Location nvarchar(255),
    Port integer,
    PortRange integer,
    FirstIndex integer,
    StrandCount integer,
    CFE1Name nvarchar(255),
    CFE2Name nvarchar(255),
    CFEStatus nvarchar(255),
    CircuitUID guid,
    CircuitPKVersion integer,
    SId integer,
    VersionId integer,
    System nvarchar(255),
    Voltage nvarchar(255),
    SignalType integer,
    SignalTypeAcr nvarchar(255),
    Criticality nvarchar(255),
    Position integer,
    Color integer,
    LType nvarchar(255),
    LWeight integer,
    LScale decimal,
    ProtConfiguration nvarchar(255),
    IndividuallyShieldedTriad bit,
    MaximumCapacitance decimal,
    MaximumVoltage decimal,
    Tag nvarchar(255),
    SystemId integer,
    Description nvarchar(255) DEFAULT '',
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS Drawings (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS Locations (
    GUID guid,
    Id integer,
    LocationName nvarchar(255),
    ReferenceName nvarchar(255),
    FilePath nvarchar(255),
    Latitude decimal,
    Longitude decimal,
    Easting decimal,
    Northing decimal,
    Elevation decimal,
    Tag nvarchar(255),
    LocationId integer,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS Circuits (
    CircuitUID guid,
    CircuitName nvarchar(255),
    CircuitLabel nvarchar(255),
    CircuitCableSpecType nvarchar(255),
    Tag nvarchar(255),
    CircuitId integer,
    CircuitCategory nvarchar(255),
    CircuitDesignation nvarchar(255),
    Service nvarchar(255),
    EndReference nvarchar(255),
    ExpectedLength decimal,
    SafetyClass nvarchar(255),
    Priority nvarchar(255),
    LifeStatus nvarchar(255),
    Classification nvarchar(255),
    Item_Safety_Designation nvarchar(255),
    Reserved1 nvarchar(255),
    Reserved2 nvarchar(255),
    Reserved3 nvarchar(255),
    Reserved4 nvarchar(255),
    Reserved5 nvarchar(255),
    PRIMARY KEY (CircuitUID)
);

CREATE TABLE IF NOT EXISTS Vias (
    GUID guid,
    "23_S_PartNumber" nvarchar(255),
    "24_C_PartNumber" nvarchar(255),
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS LockCables (
    ID integer,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NextNumbers (
    ID integer,
    SeqUID nvarchar(255),
    LastNumber integer,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS AccountInfo (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS BOMDetail (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS CableConductors (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS CableNoFormatDetail (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS CableNoFormatMaster (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS Chases (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS DefaultDisplaySettings (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS DiscrepancyReport (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS DrawingRevisions (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS Groups (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS LockSys (
    ID integer,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NamedPaths (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS ProjectInfo (
    GUID guid,
    FileName nvarchar(255),
    ProjectTitle nvarchar(255),
    ProjectCode nvarchar(255),
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS ProjectRevisions (
    GUID guid,
    Description nvarchar(255),
    RevisionDescription nvarchar(255),
    SavedBy nvarchar(255),
    DateCreated datetime,
    DateModified datetime,
    VaultLocation nvarchar(255),
    VaultState nvarchar(255),
    Locked integer,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS ProjectSettings (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS ProjectSignalTypes (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS ParallelBlinds (
    GUID guid,
    SystemName nvarchar(255),
    ManufacturerModel nvarchar(255),
    SeriesModelName nvarchar(255),
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS RelatedProjects (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS RelatedProjectsSettings (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS Rules (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS SalesMasterData (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS SalesRowData (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS SettingsValueEnums (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS SysNameFormatDetail (
    GUID guid,
    FKSysNameFormatMaster guid,
    TokenType integer,
    CustomString nvarchar(255),
    Regex nvarchar(255),
    RangeTo integer,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS SysNameFormatMaster (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS TblProjectPrefs (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS TodoList (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS WorkOrder (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS WorkOrderDetail (
    GUID guid,
    PRIMARY KEY (GUID)
);

CREATE TABLE IF NOT EXISTS BlockGeometry (
    BlockGeometryName nvarchar(255),
    LastVisioEditDateTime datetime,
    BlockGeometryVisioDocument blob,
    BlockInsertGeometryVdmlDocument blob,
    BlockInsertGeometryVDFDocument blob,
    PRIMARY KEY (BlockGeometryName)
);

CREATE TABLE IF NOT EXISTS BlockData (
    BlockName nvarchar(255),
    BlockType nvarchar(255),
    BlockManufacturer nvarchar(255),
    BlockManufacturerPartNumber nvarchar(255),
    BlockDisplayTag nvarchar(255),
    BlockBaseTag nvarchar(255),
    BlockArticleNumber nvarchar(255),
    BlockCode nvarchar(255),
    BlockOwner nvarchar(255),
    BlockGroup nvarchar(255),
    BlockRevision nvarchar(255),
    BlockDescription nvarchar(255),
    BlockArea nvarchar(255),
    BlockSubarea nvarchar(255),
    BlockDefinitionTypeID integer,
    BlockArrowheadDirectionID integer,
    PRIMARY KEY (BlockName)
);

CREATE TABLE IF NOT EXISTS BlockImage (
    BlockAcronym nvarchar(255),
    PRIMARY KEY (BlockAcronym)
);

CREATE TABLE IF NOT EXISTS Report (
    ReportName nvarchar(255),
    PropertyName nvarchar(255),
    ReportPropertyValue blob,
    PRIMARY KEY (ReportName, PropertyName)
);

CREATE TABLE IF NOT EXISTS Projects (
    ID integer,
    Selection integer,
    SelectionCollectionXML ntext,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS ProjectsReport (
    ID integer,
    SheetProjectCollectionXML ntext,
    PRIMARY KEY (ID)
);
