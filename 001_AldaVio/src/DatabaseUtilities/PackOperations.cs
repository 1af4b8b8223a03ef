namespace AldaVio.DatabaseUtilities
{
    public  class PackOperations
    {
        private static Workspace m_Workspace;


        #region "Global"
        public static void PackGlobalVistaDB ( Workspace ws )
        {



        }

        #endregion

        #region "Common"
        public static void PackProjectVistaDB ( Workspace ws )
        {
            // Pending project changes are written first so the packed file holds them.
            ws.DataAccess.SaveProjectDataIfChanged();
            // Path of the project's database file: project folder plus file name.
            string database = System.IO.Path.Combine(ws.CurrentProjectLocation.ProjectPath, ws.CurrentProjectLocation.DatabaseFileName);
            VistaDB.VistaDBEngine.Connections.OpenDDA().PackDatabase(database, OnPackInfo);
        }




        #endregion

        public static void OnPackInfo(VistaDB.DDA.IVistaDBOperationCallbackStatus hookInfo)
        {

        }
    }
}
