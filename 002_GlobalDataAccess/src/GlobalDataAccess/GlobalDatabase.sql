-- Schema of the global library database (SQLite): one table for each ...Metadata class of
-- AldaVio.GlobalDataAccess, with its columns and primary key, and <Table>_tombstones (ID, DeletedPK,
-- DeletedDate) for each table whose deletions are recorded. Guids are kept as text.

CREATE TABLE IF NOT EXISTS CablePairs (
    PairGUID guid,
    FK_CableType guid,
    PairID integer,
    CableTypeID integer,
    PairNumber integer,
    PairColorCode nvarchar(50),
    ConductorNumber nvarchar(50),
    ConductorColor nvarchar(50),
    ConductorGauge nvarchar(50),
    Note nvarchar(255),
    CreatedOn datetime,
    ModifiedOn datetime,
    FiberMode nvarchar(10),
    ModifiedByUser text,
    CreatedBy text,
    PRIMARY KEY (PairGUID)
);

CREATE TABLE IF NOT EXISTS CablePairs_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS CableTypes (
    CableTypeGUID guid,
    CableTypeID integer,
    ManufacturerID nvarchar(50),
    CableType nvarchar(50),
    CableDescription nvarchar(50),
    CableMultiCore bit,
    CableCoreNumber nvarchar(50),
    CableCoreScheme nvarchar(50),
    CableRating nvarchar(50),
    CableConductors nvarchar(50),
    CableStandardLen nvarchar(50),
    CableWeight nvarchar(50),
    CableOD nvarchar(50),
    CableCharZ nvarchar(50),
    CableGuage nvarchar(50),
    CableVendor1 nvarchar(50),
    CableVendor2 nvarchar(50),
    CableCost1 numeric,
    CableCost2 numeric,
    CableShielding nvarchar(50),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    ModifiedByUser text,
    CreatedBy text,
    PRIMARY KEY (CableTypeGUID)
);

CREATE TABLE IF NOT EXISTS CableTypes_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS ColorCodes (
    ColorCodeGUID guid,
    CCID integer,
    CCName nvarchar(50),
    CCDescription nvarchar(50),
    ConductorNumber nvarchar(50),
    ColorCode nvarchar(50),
    Notes nvarchar(255),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (ColorCodeGUID)
);

CREATE TABLE IF NOT EXISTS ColorCodes_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Connectors (
    ConnectorGUID guid,
    "Primary key" integer,
    Connector nvarchar(50),
    Description nvarchar(50),
    DefaultPinOut nvarchar(50),
    Manufacturer nvarchar(50),
    PartNumber nvarchar(50),
    TerminationMethod nvarchar(50),
    ConnVendor1 nvarchar(50),
    ConnVendor2 nvarchar(50),
    ConnCost1 numeric,
    ConnCost2 numeric,
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    ModifiedByUser text,
    CreatedBy text,
    Image blob,
    PRIMARY KEY (ConnectorGUID)
);

CREATE TABLE IF NOT EXISTS Connectors_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Documents (
    PK_Doc guid,
    FK_Others guid,
    Name text,
    Description text,
    Origin text,
    CreatedBy nvarchar(255),
    CreatedOn datetime,
    ModifiedOn datetime,
    DocumentBlob blob,
    FK_CableTypes guid,
    FK_Connectors guid,
    FK_Equipment guid,
    FK_Manufacturers guid,
    FK_PinoutProfiles guid,
    PRIMARY KEY (PK_Doc)
);

CREATE TABLE IF NOT EXISTS Documents_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Equipment (
    EquipmentGUID guid,
    FK_Manufacturer guid,
    EquipmentName nvarchar(255),
    Abbreviation nvarchar(255),
    AccessoryOf nvarchar(255),
    EquipmentDescription nvarchar(255),
    ManufacturerID nvarchar(255),
    EquipmentID integer,
    EquipmentType nvarchar(255),
    EquipmentWeight real,
    EquipmentWeightValue nvarchar(255),
    EquipmentHeight real,
    EquipmentHValue nvarchar(255),
    EquipmentWidth real,
    EquipmentWValue nvarchar(255),
    EquipmentDepth real,
    EquipmentDValue nvarchar(255),
    EquipmentPower real,
    EquipmentPValue nvarchar(255),
    EquipmentVoltage nvarchar(255),
    EquipmentVValue nvarchar(255),
    DisplayAsDA bit,
    BlockRef nvarchar(255),
    EquipmentVendor1 nvarchar(255),
    EquipmentVendor2 nvarchar(255),
    EquipmentCost1 numeric,
    EquipmentCost2 numeric,
    Image blob,
    ImagePath nvarchar(255),
    DocumentPath nvarchar(255),
    DWGIconPath nvarchar(255),
    SKU nvarchar(255),
    Approved bit,
    Category nvarchar(255),
    IndustrySectors nvarchar(255),
    Synonyms nvarchar(255),
    DisplayParams nvarchar(255),
    User1 nvarchar(255),
    User2 nvarchar(255),
    User3 nvarchar(255),
    User4 nvarchar(255),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    IsManufacturerApproved bit,
    IsManufacturerCreated bit,
    PlanViewFile nvarchar(255),
    BTU numeric,
    ModifiedByUser text,
    CreatedBy text,
    PRIMARY KEY (EquipmentGUID)
);

CREATE TABLE IF NOT EXISTS EquipmentRatings (
    PK_Rating guid,
    FK_Equipment guid,
    Rating integer,
    RatedBy text,
    Comment text,
    CreateOn datetime,
    PRIMARY KEY (PK_Rating)
);

CREATE TABLE IF NOT EXISTS Equipment_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Inputs (
    InputGUID guid,
    FK_Equip guid,
    EquipmentID integer,
    Name nvarchar(32),
    Grouping nvarchar(50),
    Type nvarchar(50),
    Conn nvarchar(50),
    InputID integer,
    DisplayOrder smallint,
    PinType nvarchar(10),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    ModifiedByUser text,
    Marker text,
    IsBidirectional bit,
    CreatedBy text,
    PRIMARY KEY (InputGUID)
);

CREATE TABLE IF NOT EXISTS Inputs_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Kits (
    KitsGUID guid,
    FKManuID guid,
    KitName nvarchar(50),
    Description text,
    PartNumber nvarchar(50),
    SKU nvarchar(50),
    Approved bit,
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (KitsGUID)
);

CREATE TABLE IF NOT EXISTS KitsItems (
    PkKitGUID guid,
    PkEquipGUID guid,
    CreatedOn datetime,
    ModifiedOn datetime,
    Quantity integer,
    PRIMARY KEY (PkKitGUID, PkEquipGUID)
);

CREATE TABLE IF NOT EXISTS KitsItems_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS KitsRelations (
    KitRelationGUID guid,
    Fkkit guid,
    FkEquip guid,
    Qty bigint,
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (KitRelationGUID)
);

CREATE TABLE IF NOT EXISTS KitsRelations_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Kits_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Manufacturers (
    ManuGUID guid,
    ManufacturerID nvarchar(50),
    ManufacturerName nvarchar(50),
    DisplayInEquipment bit,
    DisplayInCableTypes bit,
    ManfacturerWebSite text,
    ManufacturerImage blob,
    UserAdded nvarchar(50),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    ModifiedByUser text,
    CreatedBy text,
    Address nvarchar(255),
    AddressLine2 nvarchar(255),
    Phone1 nvarchar(50),
    Phone2 nvarchar(50),
    Mobile nvarchar(50),
    IsDeprecated bit,
    MimeType nvarchar(50),
    PRIMARY KEY (ManuGUID)
);

CREATE TABLE IF NOT EXISTS Manufacturers_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Outputs (
    OutputGUID guid,
    FkEquipment guid,
    EquipmentID integer,
    Name nvarchar(32),
    Grouping nvarchar(50),
    Type nvarchar(50),
    Conn nvarchar(50),
    OutputID integer,
    DisplayOrder smallint,
    PinType nvarchar(10),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    ModifiedByUser text,
    Marker text,
    IsBidirectional bit,
    CreatedBy text,
    PRIMARY KEY (OutputGUID)
);

CREATE TABLE IF NOT EXISTS Outputs_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS PinOutProfiles (
    PinoutGUID guid,
    PtoPKey integer,
    PinoutProfileName nvarchar(50),
    Conn1 nvarchar(50),
    Pin1 nvarchar(50),
    Function1 nvarchar(50),
    Conn2 nvarchar(50),
    Pin2 nvarchar(50),
    Function2 nvarchar(50),
    CableManu nvarchar(50),
    CablePN nvarchar(50),
    Conductor nvarchar(50),
    ColorCode nvarchar(50),
    PairNumber nvarchar(50),
    PairColorCode nvarchar(50),
    Notes nvarchar(50),
    Gauge nvarchar(50),
    Conn1JumperedTo nvarchar(50),
    Conn2JumperedTo nvarchar(50),
    TerminationMethod1 nvarchar(50),
    TerminationMethod2 nvarchar(50),
    DetailSheet nvarchar(50),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (PinoutGUID)
);

CREATE TABLE IF NOT EXISTS PinOutProfiles_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Pins (
    PinoutGUID guid,
    FkConnector guid,
    PinOutKey integer,
    ConnectorKey integer,
    ConnectorName nvarchar(50),
    ProfileName nvarchar(50),
    PinNumber nvarchar(32),
    Function nvarchar(255),
    Conductor nvarchar(50),
    JumperedTo nvarchar(50),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (PinoutGUID)
);

CREATE TABLE IF NOT EXISTS Pins_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Preferences (
    PrefsGUID guid,
    PrefsKey integer,
    UserID integer,
    BlockDisplayPrefs bit,
    BlockWidth nvarchar(6),
    BlockPinSpacing smallint,
    BlockColor smallint,
    BlockBasePoint nvarchar(10),
    BlockUseDefaultNames bit,
    BlockTearSettings bit,
    BlockHeight integer,
    BlockColoredPins bit,
    BlockPinWidth real,
    CablesAutoPoint bit,
    CablesRepeat bit,
    CablesAutoDraw bit,
    CablesVerifySettings bit,
    CablesAutoPlace bit,
    CablesAutoPlaceDist smallint,
    CablesAssignUseDestType bit,
    CablesStartNO nvarchar(50),
    CableTypeDefManu nvarchar(50),
    CableTypeDefPN nvarchar(50),
    CableSaveEveryTime bit,
    CableColorLine bit,
    CableColorText bit,
    CableSignalLayer bit,
    CableWarnSig bit,
    CableAllwaysDisplayOptionAssignment bit,
    CableWarnConnectorMismatch bit,
    PinoutMode nvarchar(50),
    scEquipLib nvarchar(8),
    scCables nvarchar(8),
    scJFLib nvarchar(8),
    scRTRLib nvarchar(8),
    scAssSys nvarchar(8),
    scEditSys nvarchar(8),
    scAssCable nvarchar(8),
    scDelCable nvarchar(8),
    scEditCable nvarchar(8),
    scAssJack nvarchar(8),
    scDelJack nvarchar(8),
    scLinkP nvarchar(8),
    scAddJack nvarchar(8),
    scAddJB nvarchar(8),
    scAddRTR nvarchar(8),
    scAddP nvarchar(8),
    scLinkPCont nvarchar(8),
    SysNameFMT nvarchar(50),
    UseDefaultJack bit,
    UseDefaultJB bit,
    DefaultJack nvarchar(50),
    DefaultJB nvarchar(50),
    DisplayJackConn bit,
    JFSpacing integer,
    AutoAlias bit,
    GenPersistTBs bit,
    GenHideDeleteWarnings bit,
    PinoutAssignmentSettings nvarchar(50),
    AutoSaveDuration nvarchar(50),
    DisplayGettingStartedDialog bit,
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (PrefsGUID)
);

CREATE TABLE IF NOT EXISTS Preferences_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS RevisionNo (
    DbRevGUID guid,
    PK integer,
    MajorRev integer,
    MinorRev integer,
    Comments nvarchar(50),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    PRIMARY KEY (DbRevGUID)
);

CREATE TABLE IF NOT EXISTS RevisionNo_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS SignalTypes (
    SigGUID guid,
    PK integer,
    Type nvarchar(50),
    Color nvarchar(50),
    LineType nvarchar(50),
    SignalType nvarchar(50),
    OnLayer nvarchar(50),
    CableManu nvarchar(50),
    CableType nvarchar(50),
    CableNoPrefix nvarchar(50),
    CableNoRange nvarchar(50),
    ModifiedBy integer,
    ModifiedOn datetime,
    CreatedOn datetime,
    ModifiedByUser text,
    CreatedBy text,
    SignalCode nvarchar(50),
    Segment integer,
    LineWeight double,
    WireType nvarchar(50),
    PRIMARY KEY (SigGUID)
);

CREATE TABLE IF NOT EXISTS SignalTypes_tombstones (
    ID guid,
    DeletedPK guid,
    DeletedDate datetime,
    PRIMARY KEY (ID)
);

-- The dated backups (history) of the global database, recorded by DataAccess.AddHistory.
CREATE TABLE IF NOT EXISTS Backups (
    ID guid,
    DateCreated datetime,
    DbPath nvarchar(255),
    DbName nvarchar(255),
    DbType nvarchar(50),
    user nvarchar(50),
    PRIMARY KEY (ID)
);
