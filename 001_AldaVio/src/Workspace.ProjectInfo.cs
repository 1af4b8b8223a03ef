using System.Linq;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The record of the open project: its title, code and file; null without an open project
        /// </summary>
        public ProjectInfo ProjectInfo
        {
            // Without a project file name this gives null without querying. With one, it gives the
            // first record, or null when the collection is empty.
            get { return ProjectFileName == null ? null : DataAccess.ProjectInfoCollection.FirstOrDefault(); }
        }
    }
}
