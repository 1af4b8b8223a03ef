using AldaVio.Delegates;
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
            // The same object as CurrentProjectLocation.
            get { return CurrentProjectLocation; }
        }

        /// <summary>
        /// Raised when the project's drawings are to be listed again
        /// </summary>
        public event WCGenericEventHandler RefreshDrawingsGrid;

        /// <summary>
        /// Has the drawings lists list the project's drawings again
        /// </summary>
        public void OnRefreshDrawingsGrid(WCGenericEventArgs ea)
        {
            // With no subscriber the call does nothing.
            if (RefreshDrawingsGrid != null)
                RefreshDrawingsGrid(this, ea);
        }
    }
}
