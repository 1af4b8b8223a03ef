using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;

namespace AldaVio.ObjectData
{
    // What the project's cable lists (frmProjectCablesByDrawing, frmProjectCablesByEquipment) read and print: the
    // project's drawings with the cables drawn in them, and the report of them.

    /// <summary>
    /// The services whose cables the cable lists print
    /// </summary>
    public static class MasterServices
    {
        /// <summary>The electrical cables</summary>
        public const string ServiceTypeEL = "EL";
    }

    /// <summary>
    /// A drawing of the project, with the cables drawn in it once they are added
    /// </summary>
    public class DrawingItem
    {
        /// <summary>The drawing's name: its file name without extension, as the cables' SheetName holds it</summary>
        public string DrawingName { get; set; }

        /// <summary>The drawing's file</summary>
        public string FileName { get; set; }

        /// <summary>The cables drawn in the drawing</summary>
        public List<Cables> Cables { get; } = new List<Cables>();
    }

    /// <summary>
    /// The drawings of a project (the files in its drawings folder)
    /// </summary>
    public class DrawingCollection : List<DrawingItem>
    {
        private readonly ProjectLocatorFile project;

        public DrawingCollection(ProjectLocatorFile project)
        {
            this.project = project;
        }

        /// <summary>The project whose drawings these are</summary>
        public ProjectLocatorFile Project
        {
            get { return project; }
        }

        /// <summary>Lists the drawings of the project's drawings folder, by name</summary>
        public void LoadCollection()
        {
            // Clearing first means a second call re-lists rather than duplicating items. A missing
            // folder leaves the collection empty instead of letting Directory.GetFiles throw.
            Clear();
            if (!Directory.Exists(project.ProjectDrawingsPath))
            {
                return;
            }
            // Every file in the folder is listed, whatever its extension, but not subfolders. All
            // paths share the folder, so ordering by full path orders by file name.
            foreach (string file in Directory.GetFiles(project.ProjectDrawingsPath).OrderBy(f => f))
            {
                // Two files differing only by extension get the same DrawingName.
                Add(new DrawingItem { DrawingName = Path.GetFileNameWithoutExtension(file), FileName = file });
            }
        }
    }

    /// <summary>
    /// Reads the project's cables for the cable lists
    /// </summary>
    public static class CableOP
    {
        /// <summary>The project's cables</summary>
        public static CablesCollection LoadProjectCables(ProjectLocatorFile project)
        {
            CablesCollection cables = new CablesCollection(Connection(project));
            cables.LoadAll();
            return cables;
        }

        /// <summary>The connection to the project's database: the workspace's when the project is the open one</summary>
        public static EntitySpaces.Interfaces.esConnectionElement Connection(ProjectLocatorFile project)
        {
            Workspace ws = Program.MainWorkSpace;
            // The open connection is reused only when the workspace's current project is this one
            // (by ==). Otherwise a connection is opened on the database file in the project
            // folder.
            if (ws != null && ws.CurrentProjectLocation == project && ws.CurrentProjectConnection != null)
            {
                return ws.CurrentProjectConnection;
            }
            return CommonFunctions.GetConnection("data source = " + Path.Combine(project.ProjectPath, project.DatabaseFileName));
        }

        /// <summary>
        /// The project's cables that are drawn in a drawing (their SheetName), by drawing and number: the drawing,
        /// the cable's number, the systems it joins and its cable type
        /// </summary>
        public static DataTable LoadProjectUsedCablesByDrawing(ProjectLocatorFile project)
        {
            // These columns match the table rptProjectCablesByDrawing.BindData builds.
            DataTable table = new DataTable("ProjectCablesByDrawing");
            table.Columns.Add("Zeichnung");
            table.Columns.Add("Kabel");
            table.Columns.Add("Von");
            table.Columns.Add("Nach");
            table.Columns.Add("Typ");
            // Cables with a null or empty SheetName are left out; LoadUnassignedCables lists
            // exactly those. Rows are ordered by drawing, then number.
            foreach (Cables cable in LoadProjectCables(project).Where(c => !string.IsNullOrEmpty(c.SheetName)).OrderBy(c => c.SheetName).ThenBy(c => c.Number))
            {
                table.Rows.Add(cable.SheetName, cable.Number, cable.FromSys, cable.ToSys, cable.Cable);
            }
            return table;
        }
    }

    /// <summary>
    /// The cable list report: the cables of each drawing of the project
    /// </summary>
    public class rptProjectCablesByDrawing : XtraReport
    {
        private Workspace workspace;
        private string serviceType;
        private DrawingCollection drawings;

        /// <summary>Takes the drawings (with their cables) that the report lists, for the service</summary>
        public void InitData(Workspace ws, string serviceType, DrawingCollection drawings)
        {
            this.workspace = ws;
            this.serviceType = serviceType;
            this.drawings = drawings;
        }

        /// <summary>Makes the report's data: a row for each cable of each drawing</summary>
        public void BindData()
        {
            DataTable table = new DataTable("Cables");
            table.Columns.Add("Zeichnung");
            table.Columns.Add("Kabel");
            table.Columns.Add("Von");
            table.Columns.Add("Nach");
            table.Columns.Add("Typ");
            // A drawing without cables adds no row. Rows follow the collection's order, then the
            // order in which cables were added.
            foreach (DrawingItem drawing in drawings)
            {
                foreach (Cables cable in drawing.Cables)
                {
                    table.Rows.Add(drawing.DrawingName, cable.Number, cable.FromSys, cable.ToSys, cable.Cable);
                }
            }
            DataSource = table;
            DataMember = table.TableName;
        }

        /// <summary>Names the report's document after the project and service</summary>
        public void InitHtmlResourceProperties()
        {
            // With serviceType "EL" and project "P1" the name is "Kabelliste EL P1".
            DisplayName = "Kabelliste " + serviceType + " " + drawings.Project.ProjectName;
            DocumentName = DisplayName;
            PrintingSystem.Document.Name = DisplayName;
        }

        /// <summary>The report's printing system</summary>
        public DevExpress.XtraPrinting.PrintingSystemBase PrintingSystemBase
        {
            get { return PrintingSystem; }
        }

        /// <summary>Closes the wait form shown while the document is made</summary>
        public void CloseLoadingFormDialog()
        {
            // With false, CloseForm does not throw when no wait form is open.
            SplashScreenManager.CloseForm(false);
        }
    }
}
