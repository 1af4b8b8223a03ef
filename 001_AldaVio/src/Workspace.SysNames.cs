namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The name that the open project gives the workspace (the project's name), or an empty text when none is open
        /// </summary>
        public string WorkspaceName
        {
            // An empty text rather than null, so callers can join it into captions without
            // checking.
            get { return CurrentProjectLocation == null ? string.Empty : CurrentProjectLocation.ProjectName; }
        }
    }
}
