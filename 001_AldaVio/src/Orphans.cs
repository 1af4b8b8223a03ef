using System.Collections.Generic;
using System.Data;
using System.Linq;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    /// <summary>
    /// What a check of the open project finds orphaned: cables whose end names no system of the project, and systems
    /// (telephone boxes and the like) that no cable reaches
    /// </summary>
    public class OrphansReport
    {
        public OrphansReport(Workspace ws)
        {
            // Null names are left out, and null cable ends become empty strings. An end thus
            // matches only a system named with an empty string.
            HashSet<string> systems = new HashSet<string>(ws.DataAccess.SystemsCollection.Select(s => s.SysName).Where(n => n != null));
            HashSet<string> joined = new HashSet<string>();
            foreach (Cables cable in ws.DataAccess.CablesCollection)
            {
                // Both ends are recorded whether or not they name a known system.
                joined.Add(cable.FromSys ?? string.Empty);
                joined.Add(cable.ToSys ?? string.Empty);
                // A cable is listed once when either end, or both, is unknown.
                if (!systems.Contains(cable.FromSys ?? string.Empty) || !systems.Contains(cable.ToSys ?? string.Empty))
                {
                    OrphanedCables.Add(cable);
                }
            }
            // A system with a null name is orphaned unless some cable has a null or empty end.
            OrphanedTelBxes.AddRange(ws.DataAccess.SystemsCollection.Where(s => !joined.Contains(s.SysName ?? string.Empty)));
        }

        /// <summary>The cables one of whose ends names no system of the project</summary>
        public List<Cables> OrphanedCables { get; } = new List<Cables>();

        /// <summary>The systems that no cable of the project reaches</summary>
        public List<Systems> OrphanedTelBxes { get; } = new List<Systems>();
    }

    /// <summary>
    /// The tables that the orphans lists show
    /// </summary>
    public static class Orphans
    {
        /// <summary>The orphaned cables: number, the systems at their ends, and the end whose system is missing</summary>
        public static DataTable GetOrphansTable(List<Cables> cables)
        {
            // Systems come from Program.MainWorkSpace, which must be the workspace the report was
            // built from.
            HashSet<string> systems = new HashSet<string>(Program.MainWorkSpace.DataAccess.SystemsCollection.Select(s => s.SysName).Where(n => n != null));
            DataTable table = new DataTable("OrphanedCables");
            table.Columns.Add("Kabel");
            table.Columns.Add("Von");
            table.Columns.Add("Nach");
            table.Columns.Add("Fehlt");
            foreach (Cables cable in cables.OrderBy(c => c.Number))
            {
                bool from = systems.Contains(cable.FromSys ?? string.Empty), to = systems.Contains(cable.ToSys ?? string.Empty);
                // Both ends missing gives "Von, Nach", a missing from-end gives "Von". Anything
                // else, both ends found included, gives "Nach".
                table.Rows.Add(cable.Number, cable.FromSys, cable.ToSys, !from && !to ? "Von, Nach" : !from ? "Von" : "Nach");
            }
            return table;
        }

        /// <summary>The orphaned systems: name, type and location</summary>
        public static DataTable GetOrphansTable(List<Systems> systems)
        {
            DataTable table = new DataTable("OrphanedSystems");
            table.Columns.Add("System");
            table.Columns.Add("Typ");
            table.Columns.Add("Ort");
            foreach (Systems system in systems.OrderBy(s => s.SysName))
            {
                table.Rows.Add(system.SysName, system.SysType, system.Location);
            }
            return table;
        }
    }
}
