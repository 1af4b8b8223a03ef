using System.Collections.Generic;
using System.Data;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using VisioConverter;

namespace AldaVio.ObjectData
{
    /// <summary>
    /// Reads the project's systems for the system lists: the systems with the drawings they are placed in (a block of
    /// the drawing whose AldaVio XData names the system), those placed in none, and the cables that join them
    /// </summary>
    public static class SystemOP
    {
        /// <summary>The project's systems</summary>
        public static SystemsCollection LoadProjectSystems(ProjectLocatorFile project)
        {
            SystemsCollection systems = new SystemsCollection(CableOP.Connection(project));
            systems.LoadAll();
            return systems;
        }

        /// <summary>The drawing and the system's name of each system block in the project's drawings, by drawing</summary>
        public static List<KeyValuePair<string, string>> LoadPlacedSystems(ProjectLocatorFile project)
        {
            // Every file of the drawings folder is opened on each call.
            // LoadProjectSystemsByDrawing and LoadUnassignedSystems each call this.
            List<KeyValuePair<string, string>> placed = new List<KeyValuePair<string, string>>();
            DrawingCollection drawings = new DrawingCollection(project);
            drawings.LoadCollection();
            foreach (DrawingItem drawing in drawings)
            {
                vdDocument document = new vdDocument();
                // A drawing that fails to open is skipped, so its systems count as placed in no
                // drawing.
                if (!document.Open(drawing.FileName))
                {
                    continue;
                }
                // Only the model's top-level entities are read. Blocks nested in other blocks or
                // in layouts are not seen.
                foreach (vdFigure figure in document.Model.Entities)
                {
                    if (figure is vdInsert && XDataFunctions.GetWCEntity_Type(figure) == "SYSTEM")
                    {
                        // The name may be null. A system placed twice yields two pairs and is
                        // listed once per placement.
                        placed.Add(new KeyValuePair<string, string>(drawing.DrawingName, XDataFunctions.GetWCDB_REF_1(figure)));
                    }
                }
            }
            return placed;
        }

        /// <summary>The project's systems placed in drawings: the drawing, the system's name, type and location</summary>
        public static DataTable LoadProjectSystemsByDrawing(ProjectLocatorFile project)
        {
            DataTable table = SystemsTable("ProjectSystemsByDrawing", true);
            Dictionary<string, Systems> systems = ByName(LoadProjectSystems(project));
            foreach (KeyValuePair<string, string> place in LoadPlacedSystems(project).OrderBy(p => p.Key).ThenBy(p => p.Value))
            {
                Systems system;
                // A null name is looked up as empty, since a null key would throw. Names that
                // match no project system are dropped.
                if (systems.TryGetValue(place.Value ?? string.Empty, out system))
                {
                    table.Rows.Add(place.Key, system.SysName, system.SysType, system.Location);
                }
            }
            return table;
        }

        /// <summary>The project's systems placed in no drawing: the system's name, type and location</summary>
        public static DataTable LoadUnassignedSystems(ProjectLocatorFile project)
        {
            DataTable table = SystemsTable("ProjectUnassignedSystems", false);
            HashSet<string> placed = new HashSet<string>(LoadPlacedSystems(project).Select(p => p.Value));
            // Matching is exact and case-sensitive. A system with a null name counts as placed
            // only if some placement has a null name.
            foreach (Systems system in LoadProjectSystems(project).Where(s => !placed.Contains(s.SysName)).OrderBy(s => s.SysName))
            {
                table.Rows.Add(system.SysName, system.SysType, system.Location);
            }
            return table;
        }

        /// <summary>The project's cables drawn in no drawing (without SheetName): number, the systems joined, cable type</summary>
        public static DataTable LoadUnassignedCables(ProjectLocatorFile project)
        {
            DataTable table = new DataTable("ProjectUnassignedCables");
            table.Columns.Add("Kabel");
            table.Columns.Add("Von");
            table.Columns.Add("Nach");
            table.Columns.Add("Typ");
            foreach (Cables cable in CableOP.LoadProjectCables(project).Where(c => string.IsNullOrEmpty(c.SheetName)).OrderBy(c => c.Number))
            {
                table.Rows.Add(cable.Number, cable.FromSys, cable.ToSys, cable.Cable);
            }
            return table;
        }

        /// <summary>
        /// The drawing column comes first so rows can start with the drawing.
        /// </summary>
        private static DataTable SystemsTable(string name, bool withDrawing)
        {
            DataTable table = new DataTable(name);
            if (withDrawing)
            {
                table.Columns.Add("Zeichnung");
            }
            table.Columns.Add("System");
            table.Columns.Add("Typ");
            table.Columns.Add("Ort");
            return table;
        }

        private static Dictionary<string, Systems> ByName(SystemsCollection systems)
        {
            Dictionary<string, Systems> byName = new Dictionary<string, Systems>();
            // A null SysName would throw as a key, so those systems are skipped. With duplicate
            // names, the last one wins.
            foreach (Systems system in systems.Where(s => s.SysName != null))
            {
                byName[system.SysName] = system;
            }
            return byName;
        }
    }
}
