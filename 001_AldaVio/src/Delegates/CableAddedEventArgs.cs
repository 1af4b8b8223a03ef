using System;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Delegates
{
    /// <summary>
    /// Carries the workspace and the new cable; both are stored unchecked and may be null.
    /// </summary>
    public class CableAddedEventArgs : EventArgs
    {
        public Cables AddedCable;
        public Workspace workSpace;

        public CableAddedEventArgs(Workspace ws, Cables addedCAble)
        {
            this.workSpace = ws;
            this.AddedCable = addedCAble;
        }
    }
}
