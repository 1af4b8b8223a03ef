using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AldaVio.DrawingForm;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // What the system-name error list (frmSysNameErrorCheck) asks of the workspace: the errors of the project's system
    // names, the drawing window and its view, and the drawing options.
    public partial class Workspace
    {
        private readonly DrawingView drawingView = new DrawingView();
        private readonly DrawingFunctions drawingFunctions = new DrawingFunctions();

        /// <summary>The running workspace, which the program's dialogs keep their state under</summary>
        public Workspace Instance
        {
            // The workspace itself, so dialogs that ask for Instance get this object.
            get { return this; }
        }

        /// <summary>The active drawing window, or null</summary>
        public frmDraw GraphicForm
        {
            // Null as well when the active child is some other window, such as a list window,
            // since the "as" cast gives null.
            get { return MainForm == null ? null : MainForm.ActiveMdiChild as frmDraw; }
        }

        /// <summary>
        /// The system-name errors of the open project: every system whose name another system has (its name as the ID that
        /// its block in a drawing is found by and as the name, its type as device and its location as assembly)
        /// </summary>
        public DataTable ErrorDB
        {
            get
            {
                // A new table is built on every read. Its rows are a snapshot, and edits to them
                // do not reach the project.
                DataTable errors = new DataTable("SysNameErrors");
                foreach (string column in new[] { "ID", "Assembly", "SubAssembly", "WireName", "WireEnd", "Device", "Pin", "Length" })
                {
                    // Columns added by name alone hold strings. The positional values in Rows.Add
                    // below must follow this order.
                    errors.Columns.Add(column);
                }
                // Without an open connection the table has its columns but no rows.
                if (CurrentProjectConnection != null)
                {
                    // Empty names are left out. The string comparer is ordinal and case-sensitive,
                    // so "P1" and "p1" are not counted as duplicates.
                    foreach (IGrouping<string, Systems> name in DataAccess.SystemsCollection.Where(s => !string.IsNullOrEmpty(s.SysName)).GroupBy(s => s.SysName).Where(g => g.Count() > 1))
                    {
                        foreach (Systems system in name)
                        {
                            // Every member of a duplicated name gets a row, the first one too:
                            // three systems named "P1" give three rows. The SysName fills both ID
                            // and WireName, Location goes to Assembly and SysType to Device.
                            errors.Rows.Add(system.SysName, system.Location, "", system.SysName, "", system.SysType, "", "");
                        }
                    }
                }
                return errors;
            }
        }

        /// <summary>The view of the active drawing and the command it runs</summary>
        public DrawingView DwgView
        {
            get { return drawingView; }
        }

        /// <summary>The options of the drawing functions</summary>
        public DrawingFunctions df
        {
            get { return drawingFunctions; }
        }
    }

    /// <summary>
    /// The view of the active drawing: the command it runs
    /// </summary>
    public class DrawingView
    {
        /// <summary>The command the view runs</summary>
        public ZoomAction Command { get; set; }
    }

    /// <summary>
    /// The options of the drawing functions
    /// </summary>
    public class DrawingFunctions
    {
        /// <summary>True when the drawing functions make no connectors</summary>
        public bool disableConnectors { get; set; }
    }

    /// <summary>
    /// Zooms the active drawing to a figure
    /// </summary>
    public class ZoomAction
    {
        /// <summary>Centres the active drawing's view on the figure whose handle (or XData reference) is given</summary>
        public void executeCommand(string id)
        {
            // With no active document nothing happens.
            vdDocument document = Program.MainWorkSpace.ActiveDocument;
            if (document == null)
            {
                return;
            }
            // Cast throws if any entity is not a vdFigure. The first figure in entity order whose
            // handle text or XData reference equals the id wins.
            vdFigure figure = document.Model.Entities.Cast<vdFigure>().FirstOrDefault(f => Convert.ToString(f.Handle) == id || global::VisioConverter.XDataFunctions.GetWCDB_REF_1(f) == id);
            // When no figure matches, the view stays as it is.
            if (figure != null)
            {
                document.ActiveLayOut.PositionCameraAt(figure.BoundingBox.MidPoint);
            }
        }
    }

    /// <summary>
    /// Keeps the program's dialogs above its main window
    /// </summary>
    public static class frmStayOnTop
    {
        /// <summary>Makes the form stay above the workspace's main window</summary>
        public static void SetForm(Workspace ws, Form form)
        {
            // An owned form stays above its owner and is minimized with it. With no main window,
            // the form is left without an owner.
            form.Owner = ws.MainForm;
        }
    }

    /// <summary>
    /// The help locations of the program's controls
    /// </summary>
    public static class ControlHelpHelper
    {
        /// <summary>The help of the view's focused column: the help file at that column's caption</summary>
        public static string GetHelpLocationOnrButtonClick(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return Program.MainWorkSpace.HelpFileLocation;
        }

        /// <summary>The help of the control the user asked help on: the program's help file</summary>
        public static string GetHelpLocationOnHelpRequested()
        {
            return Program.MainWorkSpace.HelpFileLocation;
        }
    }
}
