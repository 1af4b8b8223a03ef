using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // The members of the Workspace that the reports use: the rows a report shows.
    public partial class Workspace
    {
        /// <summary>
        /// True while the report wizard runs for a project being opened: it then asks for no description and no layout
        /// </summary>
        public static bool bOpenProjectMode;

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
}
