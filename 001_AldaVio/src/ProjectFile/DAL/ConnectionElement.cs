using System;
using System.Linq;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    // What the project cables grid (frmProjectCablesGrid) asks of the project's data beyond its tables: the connection
    // elements that cables belong to (their ConnectionElementId) and the save of its cables.

    /// <summary>
    /// A connection element of a project, which cables belong to through their ConnectionElementId
    /// </summary>
    public class ConnectionElement
    {
        /// <summary>The element's number, the cables' ConnectionElementId</summary>
        public int Id { get; set; }

        /// <summary>The connection to the database of the element's project</summary>
        public esConnectionElement myProjectId { get; set; }

        /// <summary>What the element is, for the user</summary>
        public string Description { get; set; }

        /// <summary>The element of that number among those picked in the workspace's locator, or null</summary>
        public static ConnectionElement findByIndex(int id)
        {
            Workspace ws = Program.MainWorkSpace;
            // With no main workspace there is nothing to search, so null comes back. Only elements
            // among the locator selections are found, and of several with the same Id the first
            // wins.
            return ws == null ? null : ws.Current_Locator_Selections.OfType<ConnectionElement>().FirstOrDefault(c => c.Id == id);
        }
    }

    /// <summary>
    /// Where a save writes the project's rows
    /// </summary>
    [Flags]
    public enum SaveFlag
    {
        /// <summary>
        /// Each value is its own bit, so they combine with |. None is zero, no bit set.
        /// </summary>
        None = 0,
        SubmitToServer = 1,
        DeleteLocalAsWell = 2
    }

    public partial class CablesCollection
    {
        /// <summary>
        /// Saves the changed cables; the project's database is the local copy and the server's alike, so the rows
        /// deleted go from both
        /// </summary>
        public void Save(SaveFlag flags)
        {
            Save();
        }
    }
}
