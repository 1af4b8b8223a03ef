using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;



namespace AldaVio.Interfaces
{
    /// <summary>
    /// The drawing utilities read systems, cables and pointers from drawings, build them in
    /// drawings, update them and keep them with the project's database.
    /// </summary>
    public interface IUtilities
    {


  
        /// <summary>
        /// Status-bar messages, errors, progress and command-history lines reach listeners through
        /// these events. A listener must subscribe before the call it wants to follow.
        /// </summary>
        event AldaVio.Delegates.WCGenericEventHandler SBMessage;
        event AldaVio.Delegates.WCGenericEventHandler Error;
        event ProgressHandler Progress;
        event AldaVio.Delegates.WCGenericEventHandler CommandHistory;

        /// <summary>
        /// These layout settings live on the utilities object. BuildProjectSystemsInDrawing also
        /// takes a GridSpacing argument of its own.
        /// </summary>
        int GridSpacing { get; set; }
        int SlotCount { get; set; }
        string SlotDelimiter { get; set; }
        double PanelWidth { get; set; }
        double ChassisWidth { get; set; }

        /// <summary>
        /// Builds a table from a string key to an IOPt for the drawing. The second overload adds a
        /// flag that says whether pointers are included.
        /// </summary>
        Dictionary<string, AldaVio.HelperClasses.IOPt> FillPtsLookUp(vdDocument VD);
        Dictionary<string, AldaVio.HelperClasses.IOPt> FillPtsLookUp(vdDocument VD, bool IncludePointers);

        /// <summary>
        /// Finds the point of one input or output of a system in the drawing; IsInput chooses the
        /// side. IOPtFromList does the same lookup by IO name without a document.
        /// </summary>
        gPoint IOPtFromDwg(string SysName, string IOString, bool IsInput, VectorDraw.Professional.vdObjects.vdDocument VD);

        AldaVio.ProjectFile.DAL.SystemsCollection GetSystemsFromDrawing(VectorDraw.Professional.vdObjects.vdDocument VD);
        /// <summary>
        /// The overload with Distinct lets the caller ask for each system only once.
        /// </summary>
        AldaVio.ProjectFile.DAL.SystemsCollection GetSystemsFromDrawing(VectorDraw.Professional.vdObjects.vdDocument VD, bool Distinct);
        /// <summary>
        /// One overload looks the system up in a whole document; the other updates a given insert.
        /// </summary>
        bool UpdateSystemInDrawing(vdDocument VD, Systems SystemToUpdate);
        bool UpdateSystemInDrawing(vdInsert ins, Systems SystemToUpdate);
        Equipment GetEquipmentFromSystem(Systems sys);
        bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD);
        bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD, gPoint Location);
        /// <summary>
        /// Only the longest overload takes the equipment, the display properties and the sort flag.
        /// </summary>
        bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD, gPoint Location, Equipment equip, DisplayPropertyInfo pi, bool SortDisplayOrder);
        /// <summary>
        /// The two overloads differ only in SortDisplayOrder.
        /// </summary>
        bool BuildProjectSystemsInDrawing(SystemsCollection systemsCol, vdDocument VD, int GridSpacing, int MaxCols, bool PullFromProjectCablesDBOnly, gPoint StartingPoint, DisplayPropertyInfo pi, SignalTypesCollection LimitToTheseSignalTypes, bool SortDisplayOrder);
        bool BuildProjectSystemsInDrawing(SystemsCollection systemsCol, vdDocument VD, int GridSpacing, int MaxCols, bool PullFromProjectCablesDBOnly, gPoint StartingPoint, DisplayPropertyInfo pi, SignalTypesCollection LimitToTheseSignalTypes);
        /// <summary>
        /// Both overloads return a string. The first takes the open drawings and the new name; the
        /// second takes only the new name, if there is one.
        /// </summary>
        string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, List<Drawings> OpenDrawings);
        string UpdateSystemInAllDrawings(SystemsCollection SystemsToUpdate, string NewSysNameIfAny);
        string UpdateSystemInCablesDB(Systems sys, bool OverWriteAlias, string sNewSysName);

        CablesCollection GetCablesFromDrawing(vdDocument VD);
        CablesCollection CompareCablesDifference(CablesCollection Cables1, CablesCollection cables2);
        CablesCollection CablesInDBNotInDwg(CablesCollection CablesFromDB, CablesCollection CablesFromDrawing);
        string RatsNest(CablesCollection cablesCol, vdDocument VD, bool DisplayCableNos);
        gPoint GetCPPointFromAttribTextString(string CP, vdInsert Insert, bool IsInput);
        gPoint IOPtFromList(string SysName, string IOName, bool IsInput);
        void ReRouteCables(vdDocument VD);
        void ClearAllCables(vdDocument VD);
        void FilletCables(vdDocument VD, double FilletRadius);
     

        #region MECH 
        /// <summary>
        /// Returns a string, as PreFlightMECHProjectSystemsInDrawing does for the same systems
        /// without a document.
        /// </summary>
        string BuildMECHProjectSystemsInDrawing(SystemsCollection sysCol, VectorDraw.Professional.vdObjects.vdDocument VD, int RackSpacing, bool IncludeRackHashes, int HeightInRackUnits, AldaVio.Enums.MechanicalViewRules viewRule, bool textIfNoCreate, bool dummyRack, bool gradientFill, vdColor FillColor, vdColor GradColor2, vdColor AttribColor, double AttribHeight);
        string PreFlightMECHProjectSystemsInDrawing(SystemsCollection sysCol);
        Systems GetMechSytemLocationFromDWG(Systems SystemToLocate, vdDocument VD);
        Systems GetMechInsertLocationFromDWG(vdInsert Insert, vdDocument VD);
        gPoint GetLocationBasePtFromDWG(string Location, vdDocument VD);
        void RackHashes(vdDocument VD, gPoint InsertionPt, double Height, string LocationName);
        #endregion MECH


        /// <summary>
        /// Finds the entity by its handle string, either in a project drawing record or in an open
        /// document.
        /// </summary>
        void ZoomShowWCEntity(string Handle, AldaVio.ProjectFile.DAL.Drawings drawing);
        void ZoomShowWCEntity(string Handle, vdDocument VD);
        OutputsCollection DisplayedSystemOuputs(vdDocument VD, string hSystem);
        InputsCollection DisplayedSystemInputs(vdDocument VD, string hSystem);
        bool ResetDrawingCables(vdDocument VD);
        bool ResetDrawingSystems(vdDocument VD);
        bool RecoverCablesFromDatabseIntoDrawing(vdDocument VD);
        bool UpdateCableInDWG(vdDocument VD, AldaVio.ProjectFile.DAL.Cables cable, vdSelection selTexts);
        Systems GetSystemFromInsert(vdInsert ins, vdDocument VD);
        string SafeGetAttributeValueFromTagString(vdInsert ins, string tag);
        bool SafeSetAttributeValue(vdInsert ins, string tag, string value);
        bool UpdateSystemInSystemsDB(Systems sys, bool UpdateAlias);
        /// <summary>
        /// recursionMode takes a type nested in AldaVio.HelperClasses.Utilities.
        /// </summary>
        bool SystemSnapShot(Systems system, vdDocument VD, bool UseTerminals, vdDocument VDLookup, bool SortDisplayOrder, AldaVio.HelperClasses.Utilities.SnapshotRecursionModes recursionMode, string terminalPath);
        string MoveMechSysInDwg(Systems sys, vdDocument VD);
        vdSelection RetreiveFilteredSelectSetFromAllLayers(string[] FilterFor, vdDocument VD, bool SearchInBlocks, bool SearchInvisible, string InsertLabel);
        bool PurgeNetlist();
        bool SlurpInsert(vdInsert ins, vdDocument VD);
        List<Drawings> GetOpenDrawingsList();
        /// <summary>
        /// Gives back a result value and hands its messages out through sOutMessages.
        /// </summary>
        AldaVio.HelperClasses.Utilities.RenameSysNameResults RenameSysName(AldaVio.ProjectFile.DAL.Systems OldSys, string sNewSysName, out string sOutMessages);
        AldaVio.ProjectFile.DAL.SystemsCollection GetSystemsFromAllDrawings(List<Drawings> OpenDrawings);
        string ReReferencePointersInAllDrawings(string SourceDWGName, string DestDWGName);
        int ReReferencePointersInOneDrawing(string SourceDWGName, string DestDWGName, vdDocument VD);
        SystemsCollection GetPointersFromDrawing(vdDocument VD);

        #region insert functions for SLD
        CablesCollection GetwcCablesListFromInsert(vdInsert ins, vdDocument VD);
        /// <summary>
        /// These overloads make a cable from source and destination ports, from the same ports onto
        /// given cables, or from a polyline.
        /// </summary>
        Cables CreateCableFromSD(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, vdDocument VD);
        Cables CreateCableFromSD(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, Cables cables, vdDocument VD, bool UseSourceSig);
        Cables CreateCableFromSD(vdPolyline pline, vdDocument VD, bool UseSourceSig);
        #endregion insert functions
        
        /// <summary>
        /// The same association is made for a collection of systems, or for one drawing given by
        /// drawingPath.
        /// </summary>
        void AssociateDrawingReferencesToSysName(AldaVio.ProjectFile.DAL.SystemsCollection sysCol);
        void AssociateDrawingReferenceToSysName(SystemsCollection sysCol, string drawingPath);
        void ScanDrawingsForCables();
        string SlurpSysNames(vdDocument doc);
    }
}
