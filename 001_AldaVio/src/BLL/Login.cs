using System;

namespace AldaVio.BLL
{
    /// <summary>
    /// The user working with the program
    /// </summary>
    public static class Login
    {
        /// <summary>
        /// The name the user logged on to Windows with, as the program's permission checks take it
        /// </summary>
        public static string Username
        {
            // Read from the environment on each call, so it follows the account the process runs
            // under.
            get { return Environment.UserName; }
        }
    }
}
