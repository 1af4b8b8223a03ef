using System.Windows.Forms;

namespace AldaVio
{
    internal class ControlExt
    {
        #region State Persistence

        /// <summary>
        /// One tracker shared by every form, saving to a single XML file under MainWorkSpace.
        /// </summary>
        public static AldaVio.FormPersistence.StateTracker state_tracker = new AldaVio.FormPersistence.StateTracker(AldaVio.Program.MainWorkSpace + @"\TheRealStateTrackerStorage.xml");
        #endregion State Persistence
        #region ControlExt
        public static void AttachState(Form form)
        {
#pragma warning disable CS0436
            // CS0436: a referenced assembly also defines this type; this project's own type is
            // used.
            state_tracker.Attach(form);
#pragma warning restore CS0436
        }
        #endregion ControlExt
    }
}
