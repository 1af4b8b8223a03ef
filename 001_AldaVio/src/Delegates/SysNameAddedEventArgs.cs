using System;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Delegates
{
    public class SysNameAddedEventArgs : EventArgs
    {
        public Systems AddedSystem;
        public Workspace workSpace;

        /// <summary>
        /// The workspace comes first, then the system. Neither is checked for null.
        /// </summary>
        public SysNameAddedEventArgs(Workspace ws, Systems addedSytem)
        {
            this.workSpace = ws;
            this.AddedSystem = addedSytem;
        }
    }
}
