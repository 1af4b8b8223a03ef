using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using Syncfusion.XlsIO;
using System.Data;
using AldaVio.ProjectFile.DAL;
using AldaVio.ES.Common;
using VdFileTypes;
using VectorDraw.Professional.vdFigures;
using System.Drawing;
using VectorDraw.Geometry;
using WCRB = AldaVio.TALDAREN.Messages;
using Cable = AldaVio.ProjectFile.DAL.Cables;
using Circuit = AldaVio.ProjectFile.DAL.Circuits;
using System.Diagnostics;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using VectorDraw.Serialize;
using static AldaVio.Functions.ConnectionFunctions;
using System.Runtime.InteropServices;
using System.Linq;
using AldaVio.Delegates;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry.Intelligent;

namespace AldaVio.TALDAREN
{
    public class ImportCircuitsTool
    {
        #region Variables

        //Common Vars
        private Workspace _workspace;
        private WCGenericEventHandler _sbMessage;
        private ProgressHandler _progress;

        //Import Outcome
        private ImportOutcomes _importOutcome;

        //Settings
        private TALDARENSettings _TALDARENSettings;

        private int _CampId;

        //Column indexes
        private int _columnIndex1;
        private int _columnIndex2;
        private int _columnIndex3;
        private int _columnIndex4;
        private int _columnIndex5;
        private int _columnIndex6;
        private int _columnIndex7;
        private int _columnIndex8;
        private int _columnIndex9;
        private int _columnIndex10;
        private int _columnIndex11;
        private int _columnIndex12;
        private int _columnIndex13;
        private int _columnIndex14;
        private int _columnIndex15;
        private int[] _columnGroup1;
        private int _columnIndex16;
        private int _columnIndex17;
        private int _columnIndex18;
        private int _columnIndex19;
        private int _columnIndex20;
        private int _columnIndex21;
        private int _columnIndex22;
        private int[] _columnGroup2;
        private int[] _columnGroup3;
        private int _columnIndex23;
        private int _columnIndex24;
        private int _columnIndex25;
        private int _columnIndex26;
        private int _columnIndex27;
        private int _columnIndex28;
        private int _columnIndex29;
        private int _columnIndex30;
        private int _columnIndex31;
        private int _columnIndex32;
        private int _columnIndex33;
        private int _columnIndex34;
        private int _columnIndex35;
        private int _columnIndex36;
        #endregion Variables

        #region Enums
        /// <summary>
        /// Explicit values keep each member's number fixed even if the members are reordered.
        /// </summary>
        public enum ImportOutcomes
        {
            None = 0,
            Success = 1,
            FailPreflight = 2,
            FailValidation = 3,
            FailPostFlight = 4,
            FailedDocumentCheck = 5,
            FailedOpen = 6
        }
        #endregion Enums

        #region Delegates/Events
        public event WCGenericEventHandler SBMessage
        {
            add { this._sbMessage += value; }
            remove { this._sbMessage -= value; }
        }
        public event ProgressHandler Progress
        {
            add { this._progress += value; }
            remove { this._progress -= value; }
        }
        #endregion Delegates/Events

        #region Properties
        /// <summary>
        /// ImportCircuits sets this only on its failure paths. After a completed run it keeps its
        /// previous value, which is None on a fresh instance.
        /// </summary>
        public ImportOutcomes ImportOutcome
        {
            get { return _importOutcome; }
            set { _importOutcome = value; }
        }

        #endregion Properties

        #region Public Methods
        /// <summary>
        /// All file paths used by this class come from WiringWorkbenchFolder in the settings read
        /// here.
        /// </summary>
        public ImportCircuitsTool(Workspace ws)
        {
            // Common
            this._workspace = ws;

            //TALDAREN Settings
            _TALDARENSettings = new TALDARENSettings(ws);
        }

        /// <summary>
        /// Imports C1.xlsx from the workbench folder. Returns a message only when a preflight check
        /// fails; exceptions are shown in a dialog instead of being returned.
        /// </summary>
        public string ImportCircuits()
        {
            // Stays empty when the user cancels, when the import runs through, and after an
            // exception. Only the two preflight failure branches fill it with a message.
            string result = "";
            int lineNumber = 0;
            IWorkbook sourceWorkbook = null;
            IWorksheet sourceWorksheet = null;

            // lineNumber is a message code handed to AddMessage and GenerateOptionsFile, not a
            // source line. Each step sets it before running, so a failing step reports its own
            // code.
            lineNumber = 4001;
            // The source file name is fixed. Only this file in WiringWorkbenchFolder is read.
            string filename = Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "C1.xlsx");
            DataSet results = null;
            try
            {
                //Pre-Flight Checks
                if (MessageBox.Show("Please note that this import will insert new cables and circuits when the QR number is" +
                                    " not found or if it does not match to the imported cable. Cables and/or circuits that do not" +
                                    " match the location data will be inserted as new BUT ALSO flagged as Conflicts. This function will also create missing" +
                                    " racks, devices, and services when they do not match in the workspace. If the matching service tag is" +
                                    " found in a different location, it will be created in the imported location and the un-imported service tag will" +
                                    " be flagged as a conflict for the user to determine. If a cable name is a duplicate, an error will occur for that cable and will display to the user." +
                                    " All circuit names are prepended with the 'AUTOCIR_' string to ensure a unique name in the program." +
                                    " Please refer to the table in the provided excel template that outlines all possible conflicts, automatic decisions, and" +
                                    " resulting output version. This function will also flag newly created cables and circuits to accomodate resulting Pulse issues." +
                                    "  Do you want to continue?", "Begin Import", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    if (File.Exists(filename))
                    {
                        lineNumber = 4004;
                        ExcelEngine excelEngine = null;
                        excelEngine = new ExcelEngine();
                        IApplication application = excelEngine.Excel;
                        sourceWorkbook = excelEngine.Excel.Workbooks.Open(filename);
                        // Only the first worksheet of the file is imported.
                        sourceWorksheet = sourceWorkbook.Worksheets[0];

                        lineNumber = 4008;
                        bool preFlightSuccess = GenerateOptionsFile(sourceWorksheet, lineNumber);

                        // A false preflight result stops the import before any dataset is built.
                        if (preFlightSuccess)
                        {
                            lineNumber = 4010;
                            DataSet dataset = new DataSet();
                            // These named tables must exist in the dataset before
                            // ImportCircuits_Execute receives it.
                            DataSetFactory.GeneralMethods.CreateUnboundDataSet(ref dataset, "ImportedCable", "ImportedCircuit", "ImportedRack", "ImportedDevice", "ImportedService", "ImportCableDevice", "ImportCircuitConnector", "ImportAlias", "ImportCircuitDevice");

                            lineNumber = 4030;
                            results = ImportUtility.ImportCircuits_Execute(_workspace, sourceWorksheet, dataset);
                        }
                        else
                        {
                            lineNumber = 4040;
                            ImportOutcome = ImportOutcomes.FailPreflight;
                            result = WCRB.BL.QWhaleMessages.AddMessage(this, lineNumber, "Circuit and Cable Import cannot start.\r\nPossible issues are an empty spreadsheet,\r\nthe spreadsheet is currently open in Excel.\r\nPlease close the file and reattempt the import.", Level.ErrorMessage, 0, true);
                            return result;
                        }
                    }
                    else
                    {
                        lineNumber = 4045;
                        ImportOutcome = ImportOutcomes.FailPreflight;
                        result = WCRB.BL.QWhaleMessages.AddMessage(this, lineNumber, "Cable and Circuit Import failed to find the .xls file. Please close the file and try again.", Level.ErrorMessage, 0, true);
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                // Progress listeners are told the run has finished before the error dialog blocks.
                if (this._progress != null)
                    this._progress(this, new ProgressEventArgs(3, "Finish", 0));

                // The failure text carries code 4045 even when the exception came after opening,
                // for example from GenerateOptionsFile or ImportCircuits_Execute.
                Exception mex = new VectorDraw.Errors.WarningException("CR-TALDAREN-4045: Cable and Circuit Import failed to open the .xls file.", ex);
                VectorDraw.Errors.ErrorPannel errorhandler = new VectorDraw.Errors.ErrorPannel(mex);
                errorhandler.ShowDialog();

                // Any exception in the try ends as FailPreflight, including one thrown during the
                // import itself.
                ImportOutcome = ImportOutcomes.FailPreflight;
            }
            finally
            {
                // Runs on every path, including the early returns inside the try. It disposes the
                // sheet before its workbook.
                if (sourceWorksheet != null) sourceWorksheet.Dispose();
                if (sourceWorkbook != null) sourceWorkbook.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Converts a day count from TALDARENSettings.BeforeIamge_Import into ticks. For example, 2
        /// days gives 2 × 864,000,000,000 = 1,728,000,000,000 ticks.
        /// </summary>
        private long GetTimeSpan()
        {
            // Grabbing the Import date from the sheet to flag as beforeImport
            return _TALDARENSettings.BeforeIamge_Import * TimeSpan.TicksPerDay;
        }

        //write the integer as column headers
        private void SetExcelColumnHeaders(StringBuilder sb, int row, IWorksheet sourceWorksheet)
        {
            // Reads row 1 from column 1 and stops at the first cell whose Value is "". Headers
            // after a gap are not read. For headers A and B the builder gets "\r\nA\tB\t"; an
            // empty first cell adds only "\r\n".
            int colCount = 0;
            sb.Append("\r\n");
            while (sourceWorksheet.Range[1, colCount + 1].Value != "")
            {
                sb.Append(sourceWorksheet.Range[1, colCount + 1].Value + "\t");
                colCount++;
            }
        }

        //Generate a export of data to excel.
        public string GenerateImportTemplate(CablesCollection colToExport)
        {
            // Returns the saved path on success, or the exception message on failure, in the same
            // string.
            string result = "";
            StringBuilder sb = new StringBuilder(1024);
            try
            {
                Gibraltar.Agent.Log.Debug("Generate Circuit/Cable Import");
                string filename = "";
                string saveFilename = "";
                string barCode = "";

                //Generate the Excel Spreadsheet
                //Setup Excel Headers

                //Header Row
                ExcelEngine excelEngine = null;
                excelEngine = new ExcelEngine();
                IApplication application = excelEngine.Excel;
                IWorkbook sourceWorkbook = excelEngine.Excel.Workbooks.Create(ExcelVersion.Excel2013);
                IWorksheet sourceWorksheet = sourceWorkbook.Worksheets[0];
                //The Maximum length of the worksheet name is 31 characters
                sourceWorksheet.Name = "Cable Plot Import";

                //Assign Import Headers
                sourceWorksheet.Range[1, 1].Text = "CableName";
                // The column numbers here must match the per-row writes below. Columns 11 to 14
                // get headers, but the cable loop writes nothing under them.
                sourceWorksheet.Range[1, 2].Text = "CableType";
                sourceWorksheet.Range[1, 3].Text = "CableTypeDesignation";
                sourceWorksheet.Range[1, 4].Text = "Diameter";
                sourceWorksheet.Range[1, 5].Text = "QRLink";
                sourceWorksheet.Range[1, 6].Text = "Zone";
                sourceWorksheet.Range[1, 7].Text = "Location";
                sourceWorksheet.Range[1, 8].Text = "Area";
                sourceWorksheet.Range[1, 9].Text = "From Area";
                sourceWorksheet.Range[1, 10].Text = "To Area";
                sourceWorksheet.Range[1, 11].Text = "Subsystem";
                sourceWorksheet.Range[1, 12].Text = "Component";
                sourceWorksheet.Range[1, 13].Text = "Component Side";
                sourceWorksheet.Range[1, 14].Text = "Marking";
                sourceWorksheet.Range[1, 15].Text = "Build Operation";
                sourceWorksheet.Range[1, 16].Text = "Function";


                //Assign Extended Export Headers
                if (_TALDARENSettings.Extended_Export)
                {
                    // Column 17 is left empty between the base and the extended columns. Only the
                    // header at column 18 is styled, marking where the extended block begins.
                    sourceWorksheet.Range[1, 18].Text = "ReferenceCableId";
                    sourceWorksheet.Range[1, 19].Text = "FromDeviceId";
                    sourceWorksheet.Range[1, 20].Text = "FromDevice";
                    sourceWorksheet.Range[1, 21].Text = "MidDeviceId";
                    sourceWorksheet.Range[1, 22].Text = "MidDevice";
                    sourceWorksheet.Range[1, 23].Text = "ToDeviceId";
                    sourceWorksheet.Range[1, 24].Text = "ToDevice";
                    sourceWorksheet.Range[1, 25].Text = "FromPinId";
                    sourceWorksheet.Range[1, 26].Text = "FromPin";
                    sourceWorksheet.Range[1, 27].Text = "FromSubPin";
                    sourceWorksheet.Range[1, 28].Text = "FromCavityType";
                    sourceWorksheet.Range[1, 29].Text = "FromSubPinCavityType";
                    sourceWorksheet.Range[1, 30].Text = "FromEquipotentialArea";
                    sourceWorksheet.Range[1, 31].Text = "FromPinFunction";
                    sourceWorksheet.Range[1, 32].Text = "FromCircuitConnectorId";
                    sourceWorksheet.Range[1, 33].Text = "ToPinId";
                    sourceWorksheet.Range[1, 34].Text = "ToPin";
                    sourceWorksheet.Range[1, 35].Text = "ToSubPin";
                    sourceWorksheet.Range[1, 36].Text = "ToCavityType";
                    sourceWorksheet.Range[1, 37].Text = "ToSubPinCavityType";
                    sourceWorksheet.Range[1, 38].Text = "ToEquipotentialArea";
                    sourceWorksheet.Range[1, 39].Text = "ToPinFunction";
                    sourceWorksheet.Range[1, 40].Text = "ToCircuitConnectorId";
                    sourceWorksheet.Range[1, 41].Text = "CircuitId";
                    sourceWorksheet.Range[1, 42].Text = "CircuitName";
                    sourceWorksheet.Range[1, 43].Text = "CircuitCategory";
                    sourceWorksheet.Range[1, 44].Text = "CircuitDesignation";
                    sourceWorksheet.Range[1, 45].Text = "CircuitService";
                    sourceWorksheet.Range[1, 46].Text = "CircuitEndReference";
                    sourceWorksheet.Range[1, 47].Text = "CircuitExpectedLength";
                    sourceWorksheet.Range[1, 48].Text = "CircuitSafetyClass";
                    sourceWorksheet.Range[1, 49].Text = "CircuitPriority";
                    sourceWorksheet.Range[1, 50].Text = "CircuitLifeStatus";
                    sourceWorksheet.Range[1, 51].Text = "CircuitClassification";
                    sourceWorksheet.Range[1, 52].Text = "CircuitDENMarkings";
                    sourceWorksheet.Range[1, 53].Text = "CircuitSafetyDesignation";

                    //Format Headers
                    IStyle firstExtendedColumn = sourceWorkbook.Styles.Add("FirstExtendedHeaderColumn");
                    firstExtendedColumn.Color = Color.DarkGreen;
                    firstExtendedColumn.Font.Color = ExcelKnownColors.White;
                    firstExtendedColumn.Font.Bold = true;
                    sourceWorksheet.Range[1, 18].CellStyleName = firstExtendedColumn.Name;
                }

                // Row 1 holds the headers, so data starts at row 2.
                int resultRow = 2;
                int rowCounter = 0;
                // With a step of 500 and the 999 floor below, the first intermediate save happens
                // at 1000.
                int exportStep = 500;
                foreach (Cable cable in colToExport)
                {

                    // Writing 0 first leaves a 0 in column 1 when CableName is null.
                    sourceWorksheet.Range[resultRow, 1].Number = 0;
                    if (!cable.IsCableNameNull())
                        sourceWorksheet.Range[resultRow, 1].Text = cable.CableName;
                    if (!cable.IsTypeNull())
                        sourceWorksheet.Range[resultRow, 2].Text = cable.Type;
                    if (!cable.IsTypeDesignationNull())
                        sourceWorksheet.Range[resultRow, 3].Text = cable.TypeDesignation;
                    if (!cable.IsDiameterNull())
                        sourceWorksheet.Range[resultRow, 4].Number = cable.Diameter;
                    //E-QR Link
                    if (!cable.IsTFS_QRLinkNull())
                        sourceWorksheet.Range[resultRow, 5].Text = cable.TFS_QRLink;
                    if (!cable.IsItem_ZoneNull())
                        sourceWorksheet.Range[resultRow, 6].Text = cable.Item_Zone;
                    if (!cable.IsItem_LocationNull())
                        sourceWorksheet.Range[resultRow, 7].Text = cable.Item_Location;
                    if (!cable.IsItem_AreaNull())
                        sourceWorksheet.Range[resultRow, 8].Text = cable.Item_Area;
                    if (!cable.IsFromAreaNull())
                        sourceWorksheet.Range[resultRow, 9].Text = cable.FromArea;
                    if (!cable.IsToAreaNull())
                        sourceWorksheet.Range[resultRow, 10].Text = cable.ToArea;
                    if (!cable.IsBuildOperationNull())
                        sourceWorksheet.Range[resultRow, 15].Text = cable.BuildOperation;
                    if (!cable.IsFunctionTypeNull())
                        sourceWorksheet.Range[resultRow, 16].Text = cable.FunctionType;

                    //Extended Cable Plot Information
                    if (_TALDARENSettings.Extended_Export)
                    {
                        //This is using the original CableId as the link for relational data between the subset and the original data.
                        sourceWorksheet.Range[resultRow, 18].Text = Convert.ToString(cable.CableId);
                        //Cable Device Information
                        foreach (CableDevice cblDevice in cable.CableDevices)
                        {
                            // Several devices of the same type overwrite the same cells, so the
                            // last one in the collection wins. Anything other than FROM or MID
                            // lands in the TO columns.
                            if (cblDevice.CableDeviceType == "FROM")
                            {
                                sourceWorksheet.Range[resultRow, 19].Number = cblDevice.DeviceId;
                                if (cblDevice.DeviceTableItem != null)
                                    sourceWorksheet.Range[resultRow, 20].Text = cblDevice.DeviceTableItem.Name;
                            }
                            else if (cblDevice.CableDeviceType == "MID")
                            {
                                sourceWorksheet.Range[resultRow, 21].Number = cblDevice.DeviceId;
                                if (cblDevice.DeviceTableItem != null)
                                    sourceWorksheet.Range[resultRow, 22].Text = cblDevice.DeviceTableItem.Name;
                            }
                            else
                            {
                                sourceWorksheet.Range[resultRow, 23].Number = cblDevice.DeviceId;
                                if (cblDevice.DeviceTableItem != null)
                                    sourceWorksheet.Range[resultRow, 24].Text = cblDevice.DeviceTableItem.Name;
                            }
                        }

                        // Circuit Connector Information
                        foreach (CircuitConnector crtCon in cable.CircuitConnectors)
                        {
                            string side = "";
                            // This writes "" into the connector row itself, not just a local copy,
                            // so the source data changes as a side effect.
                            if (crtCon.IsCableSideNull())
                                crtCon.CableSide = "";

                            side = crtCon.CableSide.Trim();
                            //Skip anything that isn't a FROM/MID/TO device instance
                            if (side.ToUpper() != "FROM" && side.ToUpper() != "MID" && side.ToUpper() != "TO")
                                continue;

                            switch (side.ToUpper())
                            {
                                // FROM and MID write to the same columns 25 to 32. Whichever of
                                // the two comes later in CircuitConnectors overwrites the other.
                                case "FROM":
                                    sourceWorksheet.Range[resultRow, 25].Number = crtCon.PinId;
                                    sourceWorksheet.Range[resultRow, 26].Text = crtCon.PinTableItem.Name;
                                    if (!crtCon.IsSubDeviceIdNull())
                                    {
                                        sourceWorksheet.Range[resultRow, 27].Number = crtCon.SubDeviceId;
                                        sourceWorksheet.Range[resultRow, 28].Text = crtCon.SubDevice.WCCavityType;
                                        sourceWorksheet.Range[resultRow, 29].Text = crtCon.SubDevice.CavityType;
                                        // The connector id is written only when a sub device is
                                        // present.
                                        sourceWorksheet.Range[resultRow, 32].Number = crtCon.ConnectorId;
                                    }
                                    if (!crtCon.IsPinTableItem_EquipotentialAreaNull())
                                        sourceWorksheet.Range[resultRow, 30].Text = crtCon.PinTableItem.EquipotentialArea;
                                    if (!crtCon.IsPinTableItem_FunctionNull())
                                        sourceWorksheet.Range[resultRow, 31].Text = crtCon.PinTableItem.Function;
                                    break;
                                case "MID":
                                    sourceWorksheet.Range[resultRow, 25].Number = crtCon.PinId;
                                    sourceWorksheet.Range[resultRow, 26].Text = crtCon.PinTableItem.Name;
                                    if (!crtCon.IsSubDeviceIdNull())
                                    {
                                        sourceWorksheet.Range[resultRow, 27].Number = crtCon.SubDeviceId;
                                        sourceWorksheet.Range[resultRow, 28].Text = crtCon.SubDevice.WCCavityType;
                                        sourceWorksheet.Range[resultRow, 29].Text = crtCon.SubDevice.CavityType;
                                        sourceWorksheet.Range[resultRow, 32].Number = crtCon.ConnectorId;
                                    }
                                    if (!crtCon.IsPinTableItem_EquipotentialAreaNull())
                                        sourceWorksheet.Range[resultRow, 30].Text = crtCon.PinTableItem.EquipotentialArea;
                                    if (!crtCon.IsPinTableItem_FunctionNull())
                                        sourceWorksheet.Range[resultRow, 31].Text = crtCon.PinTableItem.Function;
                                    break;
                                default:   // TO
                                    sourceWorksheet.Range[resultRow, 33].Number = crtCon.PinId;
                                    sourceWorksheet.Range[resultRow, 34].Text = crtCon.PinTableItem.Name;
                                    if (!crtCon.IsSubDeviceIdNull())
                                    {
                                        sourceWorksheet.Range[resultRow, 35].Number = crtCon.SubDeviceId;
                                        sourceWorksheet.Range[resultRow, 36].Text = crtCon.SubDevice.WCCavityType;
                                        sourceWorksheet.Range[resultRow, 37].Text = crtCon.SubDevice.CavityType;
                                        sourceWorksheet.Range[resultRow, 40].Number = crtCon.ConnectorId;
                                    }
                                    if (!crtCon.IsPinTableItem_EquipotentialAreaNull())
                                        sourceWorksheet.Range[resultRow, 38].Text = crtCon.PinTableItem.EquipotentialArea;
                                    if (!crtCon.IsPinTableItem_FunctionNull())
                                        sourceWorksheet.Range[resultRow, 39].Text = crtCon.PinTableItem.Function;
                                    break;
                            }
                        }

                        // Circuit Information
                        foreach (CircuitDevice crtDev in cable.CircuitDevices)
                        {
                            // Circuits that CompareItemDecode reports as the same as the cable are
                            // left out of the sheet.
                            bool sameAsCable = ItemDecodingFunctionality.CompareItemDecode(_workspace, _CampId, cable.CableName, crtDev.Circuit.CircuitName);
                            if (!sameAsCable)
                            {
                                sourceWorksheet.Range[resultRow, 41].Number = crtDev.CircuitId;
                                sourceWorksheet.Range[resultRow, 42].Text = crtDev.Circuit.CircuitName;
                                if (!crtDev.Circuit.IsCircuitCategoryNull())
                                    sourceWorksheet.Range[resultRow, 43].Text = crtDev.Circuit.CircuitCategory;
                                if (!crtDev.Circuit.IsCircuitDesignationNull())
                                    sourceWorksheet.Range[resultRow, 44].Text = crtDev.Circuit.CircuitDesignation;
                                if (!crtDev.Circuit.IsServiceNull())
                                    sourceWorksheet.Range[resultRow, 45].Text = crtDev.Circuit.Service;
                                if (!crtDev.Circuit.IsEndReferenceNull())
                                    sourceWorksheet.Range[resultRow, 46].Text = crtDev.Circuit.EndReference;
                                if (!crtDev.Circuit.IsExpectedLengthNull())
                                    sourceWorksheet.Range[resultRow, 47].Number = Convert.ToDouble(crtDev.Circuit.ExpectedLength);
                                if (!crtDev.Circuit.IsSafetyClassNull())
                                    sourceWorksheet.Range[resultRow, 48].Text = crtDev.Circuit.SafetyClass;
                                if (!crtDev.Circuit.IsPriorityNull())
                                    sourceWorksheet.Range[resultRow, 49].Text = crtDev.Circuit.Priority;
                                if (!crtDev.Circuit.IsLifeStatusNull())
                                    sourceWorksheet.Range[resultRow, 50].Text = crtDev.Circuit.LifeStatus;
                                if (!crtDev.Circuit.IsClassificationNull())
                                    sourceWorksheet.Range[resultRow, 51].Text = crtDev.Circuit.Classification;

                                if (!sameAsCable)
                                {
                                    string str = "";

                                    // The five reserved values are joined with no separator; for
                                    // example "A" and "B" give "AB". If all are null or empty, the
                                    // cell stays blank.
                                    if (!crtDev.Circuit.IsReserved1Null())
                                        str += crtDev.Circuit.Reserved1;

                                    if (!crtDev.Circuit.IsReserved2Null())
                                        str += crtDev.Circuit.Reserved2;

                                    if (!crtDev.Circuit.IsReserved3Null())
                                        str += crtDev.Circuit.Reserved3;

                                    if (!crtDev.Circuit.IsReserved4Null())
                                        str += crtDev.Circuit.Reserved4;

                                    if (!crtDev.Circuit.IsReserved5Null())
                                        str += crtDev.Circuit.Reserved5;

                                    if (!string.IsNullOrEmpty(str))
                                        sourceWorksheet.Range[resultRow, 52].Text = str;
                                }
                                if (!crtDev.Circuit.IsItem_Safety_DesignationNull())
                                    sourceWorksheet.Range[resultRow, 53].Text = crtDev.Circuit.Item_Safety_Designation;

                                // Each listed circuit moves resultRow on, and the cable loop adds
                                // one more. A cable with 2 differing circuits fills its own row
                                // and the next one, and the row after that stays empty. A cable
                                // with none takes one row.
                                resultRow++;
                            }
                        }
                    }

                    //Write out every 'step' lines to prevent write/file issues with large showsets/cable plots
                    rowCounter++;

                    //Always export at least 1000 lines
                    if (rowCounter % exportStep == 0 && rowCounter > 999)
                    {
                        if (this._progress != null)
                            this._progress(this, new ProgressEventArgs(rowCounter, colToExport.Count));

                        application.Calculate();
                        // Each intermediate save is a separate file named by the count and holds
                        // the whole workbook written so far.
                        sourceWorkbook.SaveAs(Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPI_" + rowCounter + ".xlsx"), ExcelSaveType.SaveAsXLS);
                    }

                    resultRow++;
                }

                // The final progress report always gives Count of Count.
                if (this._progress != null)
                    this._progress(this, new ProgressEventArgs(colToExport.Count, colToExport.Count));

                //Save the information :) -- Order Dependent for .xlsx media type
                application.Calculate();
                // dt is taken once so that the saved file name and the returned path are
                // identical. The name depends on the current culture's ToString and has one-second
                // resolution. Only ':', '/' and '.' are removed; spaces and other separators stay.
                DateTime dt = DateTime.Now;
                sourceWorkbook.SaveAs(Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPX_" + dt.ToString().Replace(":", "").Replace("/", "").Replace(".", "") + ".xlsx"), ExcelSaveType.SaveAsXLS);

                result = Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPX_" + dt.ToString().Replace(":", "").Replace("/", "").Replace(".", "") + ".xlsx");
                return result;
            }
            catch (Exception ex)
            {
                // Listeners are told the run has finished. The caller then receives the error text
                // where a path would be.
                if (this._progress != null)
                    this._progress(this, new ProgressEventArgs(3, "Finish", 0));

                result = ex.Message;
                return result;
            }

        }

        //Generate a export of data to excel.
        //One worksheet of Circuit/Cables and another worksheet of the CircuitConnector data.
        //Each sheet has a unique identifier (uuid), and references the uuid of the data in the other sheet so
        //relationships can be rebuilt without losing the hierarchical structure of the data.
        public string GenerateCircuitExport(CircuitsCollection circuitsCol)
        {
            // Writes one row per circuit device to the first sheet. The second sheet gets one row
            // per connector of that device's cable.
            string result = "";
            StringBuilder sb = new StringBuilder(1024);
            try
            {
                //Generate the Excel Spreadsheet
                //Setup Excel Headers

                //Header Row
                ExcelEngine excelEngine = null;
                excelEngine = new ExcelEngine();
                IApplication application = excelEngine.Excel;
                IWorkbook sourceWorkbook = excelEngine.Excel.Workbooks.Create(ExcelVersion.Excel2013);
                IWorksheet sourceWorksheet = sourceWorkbook.Worksheets[0];
                //The Maximum length of the worksheet name is 31 characters

                //Assign Circuit/Cable Headers
                sourceWorksheet.Name = "CircuitCables";
                // The leading spaces are part of the header text.
                sourceWorksheet.Range[1, 1].Text = " WW CircuitCable ID";
                sourceWorksheet.Range[1, 2].Text = " Circuit ID";
                sourceWorksheet.Range[1, 3].Text = " CircuitName";
                sourceWorksheet.Range[1, 4].Text = " CircuitCategory";
                sourceWorksheet.Range[1, 5].Text = " CircuitDesignation";
                sourceWorksheet.Range[1, 6].Text = " CircuitService";
                sourceWorksheet.Range[1, 7].Text = " CircuitEndReference";
                sourceWorksheet.Range[1, 8].Text = " CircuitExpectedLength";
                sourceWorksheet.Range[1, 9].Text = " CircuitSafetyClass";
                sourceWorksheet.Range[1, 10].Text = " CircuitPriority";
                sourceWorksheet.Range[1, 11].Text = " CircuitLifeStatus";
                sourceWorksheet.Range[1, 12].Text = " CircuitClassification";
                sourceWorksheet.Range[1, 13].Text = " CircuitDENMarkings";
                sourceWorksheet.Range[1, 14].Text = " CircuitSafetyDesignation";
                sourceWorksheet.Range[1, 15].Text = " WW Cable ID";
                sourceWorksheet.Range[1, 16].Text = " Cable ID";
                sourceWorksheet.Range[1, 17].Text = " CableName";
                sourceWorksheet.Range[1, 18].Text = " CableType";
                sourceWorksheet.Range[1, 19].Text = " CableTypeDesignation";
                sourceWorksheet.Range[1, 20].Text = " Diameter";
                sourceWorksheet.Range[1, 21].Text = " Zone";
                sourceWorksheet.Range[1, 22].Text = " Location";
                sourceWorksheet.Range[1, 23].Text = " Area";
                sourceWorksheet.Range[1, 24].Text = " CableFromArea";
                sourceWorksheet.Range[1, 25].Text = " CableToArea";
                sourceWorksheet.Range[1, 26].Text = " Subsystem";
                sourceWorksheet.Range[1, 27].Text = " Component";
                sourceWorksheet.Range[1, 28].Text = " ComponentSide";
                sourceWorksheet.Range[1, 29].Text = " Marking";
                sourceWorksheet.Range[1, 30].Text = " Build Operation";

                //Format Headers
                IStyle firstExtendedColumn = sourceWorkbook.Styles.Add("FirstExtendedHeaderColumn");
                firstExtendedColumn.Color = Color.DarkGreen;
                firstExtendedColumn.Font.Color = ExcelKnownColors.White;
                firstExtendedColumn.Font.Bold = true;
                sourceWorksheet.Range[1, 1].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 2].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 3].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 4].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 5].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 6].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 7].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 8].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 9].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 10].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 11].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 12].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 13].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 14].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 15].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 16].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 17].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 18].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 19].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 20].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 21].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 22].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 23].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 24].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 25].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 26].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 27].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 28].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 29].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet.Range[1, 30].CellStyleName = firstExtendedColumn.Name;

                // The second sheet is added after the first, so the workbook holds CircuitCables
                // and then CircuitConnectors.
                IWorksheet sourceWorksheet2 = sourceWorkbook.Worksheets.Create("CircuitConnectors");
                //Assign CircuitConnector Headers
                sourceWorksheet2.Range[1, 1].Text = " WW Circuit ID";
                sourceWorksheet2.Range[1, 2].Text = " Circuit ID";
                sourceWorksheet2.Range[1, 3].Text = " WW Cable ID";
                sourceWorksheet2.Range[1, 4].Text = " CableID";
                sourceWorksheet2.Range[1, 5].Text = " Pin ID";
                sourceWorksheet2.Range[1, 6].Text = " Pin Name";
                sourceWorksheet2.Range[1, 7].Text = " Pin Cavity";
                sourceWorksheet2.Range[1, 8].Text = " Sub Pin ID";
                sourceWorksheet2.Range[1, 9].Text = " Sub Pin Name";
                sourceWorksheet2.Range[1, 10].Text = " Sub Pin WC Cavity Type";
                sourceWorksheet2.Range[1, 11].Text = " Sub Pin Cavity Type";
                sourceWorksheet2.Range[1, 12].Text = " Sub Pin Function";
                sourceWorksheet2.Range[1, 13].Text = " Cable Side";
                sourceWorksheet2.Range[1, 14].Text = " CondId";
                sourceWorksheet2.Range[1, 15].Text = " Connected Wire";
                sourceWorksheet2.Range[1, 16].Text = " AreaId";
                sourceWorksheet2.Range[1, 17].Text = " Area";
                sourceWorksheet2.Range[1, 18].Text = " CircuitName";
                sourceWorksheet2.Range[1, 19].Text = " Is Differential";
                sourceWorksheet2.Range[1, 20].Text = " Connector ID";

                //Format Headers
                sourceWorksheet2.Range[1, 1].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 2].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 3].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 4].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 5].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 6].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 7].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 8].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 9].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 10].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 11].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 12].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 13].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 14].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 15].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 16].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 17].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 18].CellStyleName = firstExtendedColumn.Name;
                sourceWorksheet2.Range[1, 19].CellStyleName = firstExtendedColumn.Name;


                int resultRow = 2;
                int rowCounter = 0;
                int exportStep = 500;
                //Circuit Connector Information
                int secondaryResultRow = 2;
                //Main Circuit/Cable Information//
                Gibraltar.Agent.Log.Debug("Generate Circuit/CircuitConnector - Started Exporting the Circuits & CircuitCables");
                foreach (Circuit circuit in circuitsCol)
                {
                    foreach (CircuitDevice crtDev in circuit.CircuitDevices)
                    {
                        Cable crtDevCable = crtDev.Cable;

                        //Handle unexpected error in opening existing slave projects
                        if (crtDevCable == null)
                            break;

                        // The WW id is the sheet row minus 1, so row 2 gets 1. The second sheet
                        // stores this same number as both its WW Circuit ID and WW Cable ID, which
                        // is how its rows point back here.
                        sourceWorksheet.Range[resultRow, 1].Number = resultRow - 1;
                        sourceWorksheet.Range[resultRow, 2].Number = circuit.CircuitId;

                        if (!circuit.IsCircuitNameNull())
                            sourceWorksheet.Range[resultRow, 3].Text = circuit.CircuitName;
                        if (!circuit.IsCircuitCategoryNull())
                            sourceWorksheet.Range[resultRow, 4].Text = circuit.CircuitCategory;
                        if (!circuit.IsCircuitDesignationNull())
                            sourceWorksheet.Range[resultRow, 5].Text = circuit.CircuitDesignation;
                        if (!circuit.IsServiceNull())
                            sourceWorksheet.Range[resultRow, 6].Text = circuit.Service;
                        if (!circuit.IsEndReferenceNull())
                            sourceWorksheet.Range[resultRow, 7].Text = circuit.EndReference;
                        if (!circuit.IsExpectedLengthNull())
                            sourceWorksheet.Range[resultRow, 8].Number = Convert.ToDouble(circuit.ExpectedLength);
                        if (!circuit.IsSafetyClassNull())
                            sourceWorksheet.Range[resultRow, 9].Text = circuit.SafetyClass;
                        if (!circuit.IsPriorityNull())
                            sourceWorksheet.Range[resultRow, 10].Text = circuit.Priority;
                        if (!circuit.IsLifeStatusNull())
                            sourceWorksheet.Range[resultRow, 11].Text = circuit.LifeStatus;
                        if (!circuit.IsClassificationNull())
                            sourceWorksheet.Range[resultRow, 12].Text = circuit.Classification;
                        if (!circuit.IsItem_Safety_DesignationNull())
                            sourceWorksheet.Range[resultRow, 14].Text = circuit.Item_Safety_Designation;

                        //Denmakings
                        string str = "";
                        // The DEN markings here come from the cable's reserved fields, joined with
                        // no separator.
                        if (!crtDevCable.IsReserved1Null())
                            str += crtDevCable.Reserved1;

                        if (!crtDevCable.IsReserved2Null())
                            str += crtDevCable.Reserved2;

                        if (!crtDevCable.IsReserved3Null())
                            str += crtDevCable.Reserved3;

                        if (!crtDevCable.IsReserved4Null())
                            str += crtDevCable.Reserved4;

                        if (!crtDevCable.IsReserved5Null())
                            str += crtDevCable.Reserved5;

                        if (!string.IsNullOrEmpty(str))
                            sourceWorksheet.Range[resultRow, 13].Text = str;

                        //Cable Information
                        reportCable(_workspace, crtDevCable, ref sourceWorksheet, resultRow);

                        //Write out every 'step' lines to prevent write/file issues with large showsets/cable plots
                        rowCounter++;

                        // Every connector of the cable is written once per circuit device that
                        // refers to it. A cable shared by two circuits therefore lists its
                        // connectors twice, under different WW ids.
                        foreach (CircuitConnector crtCon in crtDevCable.CircuitConnectors)
                        {
                                sourceWorksheet2.Range[secondaryResultRow, 1].Number = resultRow - 1;
                                sourceWorksheet2.Range[secondaryResultRow, 2].Number = circuit.CircuitId;
                                sourceWorksheet2.Range[secondaryResultRow, 3].Number = resultRow - 1;
                                sourceWorksheet2.Range[secondaryResultRow, 4].Number = crtCon.CableId;
                                sourceWorksheet2.Range[secondaryResultRow, 5].Number = crtCon.PinId;
                                if (crtCon.PinTableItem != null)
                                    sourceWorksheet2.Range[secondaryResultRow, 6].Text = crtCon.PinTableItem.Name;
                            if (!crtCon.IsSubDeviceIdNull())
                                    sourceWorksheet2.Range[secondaryResultRow, 8].Number = crtCon.SubDeviceId;
                                     
                            if (crtCon.SubDevice != null)
                                sourceWorksheet2.Range[secondaryResultRow, 9].Text = crtCon.SubDevice.SubDeviceName;
                            if (!crtCon.IsSubDeviceIdNull())
                                     sourceWorksheet2.Range[secondaryResultRow, 10].Text = crtCon.SubDevice.WCCavityType;
                            if (!crtCon.IsSubDeviceIdNull())
                                    sourceWorksheet2.Range[secondaryResultRow, 11].Text = crtCon.SubDevice.CavityType;

                            if (crtCon.PinTableItem != null)
                                sourceWorksheet2.Range[secondaryResultRow, 12].Text = crtCon.PinTableItem.Function;
                            sourceWorksheet2.Range[secondaryResultRow, 13].Text = crtCon.CableSide;
                            sourceWorksheet2.Range[secondaryResultRow, 20].Number = crtCon.ConnectorId;
                            sourceWorksheet2.Range[secondaryResultRow, 15].Text = crtCon.ConnectedTo;
                            sourceWorksheet2.Range[secondaryResultRow, 16].Number = crtCon.AreaId;
                            sourceWorksheet2.Range[secondaryResultRow, 17].Text = crtCon.BuildArea.Area;
                            sourceWorksheet2.Range[secondaryResultRow, 18].Text = crtCon.Name;
                            // CondId is converted to a double so the cell is stored as a number.
                            sourceWorksheet2.Range[secondaryResultRow, 14].Number = Convert.ToDouble(crtCon.CondId);
                            if (!crtCon.IsIsDifferentialNull())
                                sourceWorksheet2.Range[secondaryResultRow, 19].Number = Convert.ToDouble(crtCon.IsDifferential);
                        
                            secondaryResultRow++;
                        }
                        // rowCounter counts circuit-device rows. Intermediate CPXCC_<count> files
                        // are saved at 1000, 1500 and so on.
                        if (rowCounter % exportStep == 0 && rowCounter > 999)
                        {
                            if (this._progress != null)
                                this._progress(this, new ProgressEventArgs(rowCounter, circuitsCol.Count));

                            Gibraltar.Agent.Log.Debug("Generate Circuit/CircuitConnector - Exported Out " + rowCounter + " of " + circuitsCol.Count);
                            application.Calculate();
                            sourceWorkbook.SaveAs(Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPXCC_" + rowCounter + ".xlsx"), ExcelSaveType.SaveAsXLS);
                        }
                        resultRow++;
                    }
                }

                if (this._progress != null)
                    this._progress(this, new ProgressEventArgs(circuitsCol.Count, circuitsCol.Count));

                //Always export at least 1000 lines
                if (rowCounter % exportStep != 0 || rowCounter <= 999)
                {
                    Gibraltar.Agent.Log.Debug("Generate Circuit/CircuitConnector - Exported Out " + rowCounter + " of " + circuitsCol.Count);
                    application.Calculate();
                    sourceWorkbook.SaveAs(Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPXCC_" + rowCounter + ".xlsx"), ExcelSaveType.SaveAsXLS);
                }

                //Save the information :) -- Order Dependent for .xlsx media type

                application.Calculate();
                // dt is taken once so that the saved name and the returned path agree.
                DateTime dt = DateTime.Now;
                sourceWorkbook.SaveAs(Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPXCC_" + dt.ToString().Replace(":", "").Replace("/", "").Replace(".", "") + ".xlsx"), ExcelSaveType.SaveAsXLS);

                result = Path.Combine(_TALDARENSettings.WiringWorkbenchFolder, "CPXCC_" + dt.ToString().Replace(":", "").Replace("/", "").Replace(".", "") + ".xlsx");
                Gibraltar.Agent.Log.Debug("Generate Circuit/CircuitConnector - Exported Out " + rowCounter + " of " + circuitsCol.Count);
                return result;
            }
            catch (Exception ex)
            {
                // Listeners are told the run has finished. The error text is returned where a path
                // would be.
                if (this._progress != null)
                    this._progress(this, new ProgressEventArgs(3, "Finish", 0));

                result = ex.Message;
                return result;
            }

        }
        #endregion Public Methods
    }
}
