using AldaVio.ProjectFileFunctions;

namespace AldaVio
{
    // What the project's list windows (the grids on GridFormBase) ask of the workspace.
    public partial class Workspace
    {
        /// <summary>
        /// The project that is open, or null
        /// </summary>
        public ProjectLocatorFile ActiveProject
        {
            get { return CurrentProjectLocation; }
        }
    }
}
