using AldaVio.Permissions.DAL;
using AldaVio.HelperClasses;
using AldaVio.Forms;

namespace AldaVio
{
    class PermissionsVerifications
    {
        internal static int checkCounter;

        /// <summary>
        /// Both overloads return a new PermissionsValues with its defaults: write not allowed,
        /// printing blocked, check not skipped, and both mixed flags set.
        /// </summary>
        public static PermissionsValues PermissionsCheck(CommandInfo ci, PermissionsCollection job, Workspace usedWorkspace)
        {
            PermissionsValues pv = new PermissionsValues();
            return pv;
        }

        public static PermissionsValues PermissionsCheck(CommandInfo ci, PermissionsCollection job, bool skipCheck, Workspace usedWorkspace)
        {
            PermissionsValues pv = new PermissionsValues();
            return pv;
        }

        private static PermissionsValues GetPermissionsValues(Workspace _actuallyUsedWorkspace, string EntityHandle)
        {
            PermissionsValues pv = new PermissionsValues();
            return pv;
        }

        /// <summary>
        /// These checks return true for every workspace and handle, and do not read either
        /// argument.
        /// </summary>
        public static bool CutPasteCopyChecks(Workspace _actuallyUsedWorkspace, string EntityHandle)
        {
            return true;
        }

        public static bool DeleteChecks(Workspace _actuallyUsedWorkspace, string EntityHandle)
        {
            return true;
        }

        public static bool CheckIfWriteOrMixed(Workspace _actuallyUsedWorkspace, string EntityHandle)
        {
            return true;
        }
    }
}
