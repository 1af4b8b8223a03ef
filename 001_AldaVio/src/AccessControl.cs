using System;

namespace AldaVio
{
    /// <summary>
    /// What a user may do with the records of a list
    /// </summary>
    [Flags]
    public enum Permission
    {
        Add = 1,
        Delete = 2
    }

    /// <summary>
    /// Answers whether the user may do what a window offers, through the program's permission checks
    /// </summary>
    public static class AccessControl
    {
        /// <summary>
        /// True when the user has every permission named: adding needs write access, deleting passes the delete checks
        /// </summary>
        public static bool HasPermission(Permission permission)
        {
            Workspace ws = Program.MainWorkSpace;
            // The flags are powers of two, so both can be asked at once (Add | Delete = 3). Every
            // flag asked for must pass, and asking for none returns true.
            if ((permission & Permission.Add) != 0 && !PermissionsVerifications.CheckIfWriteOrMixed(ws, null))
            {
                return false;
            }
            if ((permission & Permission.Delete) != 0 && !PermissionsVerifications.DeleteChecks(ws, null))
            {
                return false;
            }
            return true;
        }
    }
}
