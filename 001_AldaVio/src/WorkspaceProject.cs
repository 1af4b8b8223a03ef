using System;
using System.Data;
using System.Drawing;
using System.IO;
using VectorDraw.Professional.vdObjects;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    /// <summary>
    /// The unit in which the project gives its measures
    /// </summary>
    public enum UnitsMetric
    {
        LI_Millimeters,
        LI_Inches
    }

    public partial class Workspace
    {
        private WorkspaceProject _project;

        /// <summary>
        /// The settings of the open project: its drawing settings and measuring units, kept in the project's folder;
        /// while no project is open, settings that are kept nowhere
        /// </summary>
        public WorkspaceProject Project
        {
            get
            {
                // Without an open project the folder is null, and the settings are kept only in
                // memory.
                string folder = CurrentProjectLocation == null ? null : CurrentProjectLocation.ProjectPath;
                // Opening, closing or switching projects changes the folder and reloads the
                // settings from the new folder's file. The same folder returns the same instance.
                // Folders are compared as exact strings, so another spelling of the same path also
                // reloads.
                if (_project == null || _project.Folder != folder)
                {
                    _project = new WorkspaceProject(folder);
                }
                return _project;
            }
        }
    }

    /// <summary>
    /// The settings of a project, a DataSet of one row a table, written to the project's folder whenever a row's
    /// changes are committed
    /// </summary>
    public class WorkspaceProject
    {
        /// <summary>
        /// This file is kept in the project's folder.
        /// </summary>
        public const string SettingsFileName = "ProjectDrawingSettings.xml";

        private readonly DataSet _settings = new DataSet("ProjectSettings");

        public WorkspaceProject(string folder)
        {
            Folder = folder;
            // ReadSchema takes the column types from the file, so the casts in the property
            // getters see the types that were written.
            if (FileName != null && File.Exists(FileName))
            {
                _settings.ReadXml(FileName, XmlReadMode.ReadSchema);
            }
            // The tables are built only after the file is read, so tables and rows from the file
            // are reused and only missing columns or rows are added.
            Drawings = new ProjectDrawings(Row("Drawings", ProjectDrawings.Columns));
            MeasuringUnits = new ProjectMeasuringUnits(Row("MeasuringUnits", ProjectMeasuringUnits.Columns));
        }

        /// <summary>
        /// The project's folder, null for settings of no project
        /// </summary>
        public string Folder { get; private set; }

        public string FileName
        {
            // With no folder there is no file name, so nothing is ever written.
            get { return Folder == null ? null : Path.Combine(Folder, SettingsFileName); }
        }

        public ProjectDrawings Drawings { get; private set; }

        public ProjectMeasuringUnits MeasuringUnits { get; private set; }

        /// <summary>The project's cables by drawing, as the report wizard reads them</summary>
        public CablesDrawings CablesDrawings { get; } = new CablesDrawings();

        // the one row of the table, the table made with its columns and default row where the file has none
        private DataRow Row(string tableName, DataColumn[] columns)
        {
            DataTable table = _settings.Tables[tableName];
            if (table == null)
            {
                table = _settings.Tables.Add(tableName);
            }
            foreach (DataColumn column in columns)
            {
                // A column missing from an older file is added, and the existing row takes the
                // column's default value.
                if (!table.Columns.Contains(column.ColumnName))
                {
                    table.Columns.Add(column);
                }
            }
            if (table.Rows.Count == 0)
            {
                // AcceptChanges leaves the new default row unchanged. The handler is attached only
                // afterwards, so adding the default row writes no file.
                table.Rows.Add(table.NewRow());
                table.AcceptChanges();
            }
            // Only the first row is used; any further rows in the file are ignored.
            table.RowChanged += OnRowChanged;
            return table.Rows[0];
        }

        private void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Each committed change to a column writes the whole DataSet, both tables included.
            // Adding or deleting a row writes nothing. The schema is written so ReadSchema gets
            // the same types back.
            if (e.Action == DataRowAction.Change && FileName != null)
            {
                _settings.WriteXml(FileName, XmlWriteMode.WriteSchema);
            }
        }

        internal static DataColumn Column(string name, Type type, object defaultValue)
        {
            // The default value fills new rows and rows that already exist when the column is
            // added to their table.
            return new DataColumn(name, type) { DefaultValue = defaultValue };
        }
    }

    /// <summary>
    /// The project's drawing settings: block scale and line width, dimension and terminal lead gaps and angles,
    /// and the colors of terminal lines, jumpers and terminal panels
    /// </summary>
    public class ProjectDrawings
    {
        private readonly DataRow _row;

        /// <summary>
        /// A new array is built on every read because a DataColumn can belong to only one table.
        /// </summary>
        internal static DataColumn[] Columns
        {
            get
            {
                return new[]
                {
                    WorkspaceProject.Column("DefBlkScale", typeof(double), 0d),
                    WorkspaceProject.Column("DefBlkLineWDPixels", typeof(int), 0),
                    WorkspaceProject.Column("DimLineGap", typeof(double), 3d),
                    WorkspaceProject.Column("TerminalLeadGap", typeof(double), 3d),
                    WorkspaceProject.Column("TerminalLeadDim_WL_pt_fixedgap", typeof(double), 6d),
                    WorkspaceProject.Column("TerminalLeadDim_VTiltAngle", typeof(double), 5d),
                    WorkspaceProject.Column("PlaceDimText", typeof(bool), true),
                    WorkspaceProject.Column("TerminalPanelNameInREF", typeof(bool), false),
                    WorkspaceProject.Column("ManualSetWireNumLabelVOffset", typeof(bool), false),
                    WorkspaceProject.Column("ManualSetTermNumLabelVQnty", typeof(bool), false),
                    WorkspaceProject.Column("ManualSetWireLandingDimVTiltAng", typeof(bool), false),
                    WorkspaceProject.Column("Manual_WireLandingDimVTiltAng", typeof(double), 5d),
                    WorkspaceProject.Column("ManualSetWireLandingDimHTiltAng", typeof(bool), false),
                    WorkspaceProject.Column("Manual_WireLandingDimHTiltAng", typeof(double), 5d),
                    WorkspaceProject.Column("Color_TerminalLine", typeof(int), Color.Red.ToArgb()),
                    WorkspaceProject.Column("Color_JumperLine", typeof(int), Color.Magenta.ToArgb()),
                    WorkspaceProject.Column("Color_TermPanel", typeof(int), Color.Magenta.ToArgb()),
                };
            }
        }

        public ProjectDrawings(DataRow row)
        {
            _row = row;
        }

        /// <summary>
        /// The row that holds the settings; its edits are written to the project when committed
        /// </summary>
        public DataRow GetDataRow()
        {
            return _row;
        }

        /// <summary>
        /// These getters cast straight to the stored type. A DBNull in the row would throw
        /// InvalidCastException.
        /// </summary>
        public double DefBlkScale { get { return (double)_row["DefBlkScale"]; } set { _row["DefBlkScale"] = value; } }
        public int DefBlkLineWDPixels { get { return (int)_row["DefBlkLineWDPixels"]; } set { _row["DefBlkLineWDPixels"] = value; } }
        public double DimLineGap { get { return (double)_row["DimLineGap"]; } set { _row["DimLineGap"] = value; } }
        public double TerminalLeadGap { get { return (double)_row["TerminalLeadGap"]; } set { _row["TerminalLeadGap"] = value; } }
        public double TerminalLeadDim_WL_pt_fixedgap { get { return (double)_row["TerminalLeadDim_WL_pt_fixedgap"]; } set { _row["TerminalLeadDim_WL_pt_fixedgap"] = value; } }
        public double TerminalLeadDim_VTiltAngle { get { return (double)_row["TerminalLeadDim_VTiltAngle"]; } set { _row["TerminalLeadDim_VTiltAngle"] = value; } }
        public bool PlaceDimText { get { return (bool)_row["PlaceDimText"]; } set { _row["PlaceDimText"] = value; } }
        public bool TerminalPanelNameInREF { get { return (bool)_row["TerminalPanelNameInREF"]; } set { _row["TerminalPanelNameInREF"] = value; } }
        public bool ManualSetWireNumLabelVOffset { get { return (bool)_row["ManualSetWireNumLabelVOffset"]; } set { _row["ManualSetWireNumLabelVOffset"] = value; } }
        public bool ManualSetTermNumLabelVQnty { get { return (bool)_row["ManualSetTermNumLabelVQnty"]; } set { _row["ManualSetTermNumLabelVQnty"] = value; } }
        public bool ManualSetWireLandingDimVTiltAng { get { return (bool)_row["ManualSetWireLandingDimVTiltAng"]; } set { _row["ManualSetWireLandingDimVTiltAng"] = value; } }
        public double Manual_WireLandingDimVTiltAng { get { return (double)_row["Manual_WireLandingDimVTiltAng"]; } set { _row["Manual_WireLandingDimVTiltAng"] = value; } }
        public bool ManualSetWireLandingDimHTiltAng { get { return (bool)_row["ManualSetWireLandingDimHTiltAng"]; } set { _row["ManualSetWireLandingDimHTiltAng"] = value; } }
        public double Manual_WireLandingDimHTiltAng { get { return (double)_row["Manual_WireLandingDimHTiltAng"]; } set { _row["Manual_WireLandingDimHTiltAng"] = value; } }
        public vdColor Color_TerminalLine { get { return GetColor("Color_TerminalLine"); } set { SetColor("Color_TerminalLine", value); } }
        public vdColor Color_JumperLine { get { return GetColor("Color_JumperLine"); } set { SetColor("Color_JumperLine", value); } }
        public vdColor Color_TermPanel { get { return GetColor("Color_TermPanel"); } set { SetColor("Color_TermPanel", value); } }

        /// <summary>
        /// Colors are stored as ARGB ints; the default terminal line color is Color.Red.ToArgb().
        /// </summary>
        private vdColor GetColor(string column)
        {
            return new vdColor(Color.FromArgb((int)_row[column]));
        }

        private void SetColor(string column, vdColor color)
        {
            // The alpha is stored along with red, green and blue.
            _row[column] = color.GDIColor.ToArgb();
        }
    }

    /// <summary>
    /// The units of the project's measures
    /// </summary>
    public class ProjectMeasuringUnits
    {
        private readonly DataRow _row;

        internal static DataColumn[] Columns
        {
            // The file stores the enum as an int, so reordering UnitsMetric members changes the
            // meaning of saved values. The default is 0, which is LI_Millimeters.
            get { return new[] { WorkspaceProject.Column("Temperature", typeof(int), (int)UnitsMetric.LI_Millimeters) }; }
        }

        public ProjectMeasuringUnits(DataRow row)
        {
            _row = row;
        }

        public UnitsMetric Temperature
        {
            // The cast does not check the value against UnitsMetric, so an int that no member has
            // comes back as an unnamed value.
            get { return (UnitsMetric)(int)_row["Temperature"]; }
            set { _row["Temperature"] = (int)value; }
        }
    }
}
