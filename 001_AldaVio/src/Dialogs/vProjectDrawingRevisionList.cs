using AldaVio.ProjectFile.DAL;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// A revision of the project as the revision editor shows it
    /// </summary>
    public class vProjectDrawingRevisionList
    {
        /// <summary>The project's revision</summary>
        public ProjectRevisions ProjectRevision { get; set; }
    }
}
