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
        }




        #endregion

        public static void OnPackInfo(VistaDB.DDA.IVistaDBOperationCallbackStatus hookInfo)
        {

        }
    }
}
