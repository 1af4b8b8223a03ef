#if TRIAL

using System;
using System.Windows.Forms;
using VDrawBaseControl;

namespace AldaVio
{
    public enum AppModes { eAldaVio = 0, eVisio = 1 , eAuto = 2, Professional = 3}
    public partial class Workspace
    {
        public AppModes Mode
        {
            get
            {
#if VISIO
                if (null == form)
                    return AppModes.eVisio;
                else
                    return AppModes.eAldaVio;
#else
                return AppModes.eAldaVio;
#endif
            }
            set
            {
#if VISIO
                if (value == AppModes.eAldaVio)
                {
                    if (null == form && !model.Parameters.Settings.isDemo)
                    {
                        MainRibbonForm frm =new MainRibbonForm(this);
                        Application.Run(frm);
                    }
                }
#endif
            }
        }
        bool mCloseOnly = false;
        public bool CloseOnly { get => mCloseOnly; set => mCloseOnly = value; }
        int mLastCounter = 0;

        public bool Running()  { return true; }
        public bool AllowedToAttachL2() { return Running(); }
        public bool AllowedToDetachL2() { return Running(); }
        public bool AllowedCrimPin1() { return Running(); }
        public bool AllowedCrimPin2() { return Running(); }

        #region "Welmelio Project Management"
        public int ProjectID { get => Model.Parameters.Settings.ProjectID; }
        public string ProjectName { get => Model.Parameters.Settings.ProjectName; }
        public DateTime ExpireDate(int  _ip)  { return DateTime.Now; }

        public bool Welmelio_IsSuperUser()  { return true; }
        public bool Welmelio_AllowUserDatabaseRefresh()  { return true; }
        public bool Welmelio_AllowWorkWithAllProjects()  { return true; }
        public bool Welmelio_AllowAddLanguages()  { return true; }
        public bool Welmelio_AllowEditLanguages()  { return true; }

        public static string DecryptData(string data) { return null; }
        public static string GetLauncherName() { return null; }
        public static string GetLauncherPath() { return null; }
        #endregion
        #region "WELMELIO Profile"
        /// <summary>
        /// Prepare the database connection to read from and write to the Server     
        /// </summary>
                public void SetServerDatabaseConnectionInfo()
        {
            
        }
        /// <summary>
        /// Set the actual database conenction based on wiring daignram type
        /// </summary>

        public void SetDataBaseConnectionInfo()
        {
        
        }
        string RargeDBConnectionString(string DBString)
        {

           

            return "";
        }
        /// <summary>
        /// Set the global user for the database
        /// </summary>

        public void SetDataBaseUserInfo()
        {
        
        }
        private void LogActivties(string activityText, Log.LogEntryType entryType)
        {

          
        }
        #endregion
    }
}
#endif // TRIAL
