using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // The members of the Workspace that the reports use: the open project's cables by drawing and the rows a report shows.
    public partial class Workspace
    {
        private WorkspaceProject _project;

        /// <summary>
        /// True while the report wizard runs for a project being opened: it then asks for no description and no layout
        /// </summary>
        public static bool bOpenProjectMode;

        /// <summary>
        /// The open project as the report wizard reads it
        /// </summary>
        public WorkspaceProject Project
        {
            get
            {
                if (_project == null)
                {
                    _project = new WorkspaceProject();
                }
                return _project;
            }
        }

        /// <summary>
        /// Answers a report's question for its rows: the open project's systems for the system list or a report on
        /// "Systems", its cables otherwise
        /// </summary>
        private void Workspace_QueryReportDataSource(QueryReportDataSourceEventArgs ea)
        {
            if (ea.Handled || DataAccess == null || DataAccess.CablesCollection == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(ea.DataMember) && ea.TheReportToLoad != null)
            {
                ea.DataMember = ea.TheReportToLoad.DataMember;
            }
            if (ea.DataMember == "Systems" || (string.IsNullOrEmpty(ea.DataMember) && ea.ReportName == "Systemliste"))
            {
                ea.DataMember = "Systems";
                ea.Collection = DataAccess.SystemsCollection;
            }
            else
            {
                ea.DataMember = "Cables";
                ea.Collection = DataAccess.CablesCollection;
            }
            ea.Handled = true;
        }
    }

    /// <summary>
    /// The open project: its cables by drawing
    /// </summary>
    public class WorkspaceProject
    {
        public CablesDrawings CablesDrawings { get; } = new CablesDrawings();
    }
}
