using System;
using AldaVio.ProjectFileFunctions;

namespace AldaVio.Delegates
{
    public class WCProjectChangingEventArgs :EventArgs
    {
        private ProjectLocatorFile oldProjectLocatorFile;
        private ProjectLocatorFile newProjectLocatorFile;

        /// <summary>
        /// Both locator files are kept as passed. Either may be null, for example when no project
        /// was open before.
        /// </summary>
        public WCProjectChangingEventArgs(ProjectLocatorFile oldPLF, ProjectLocatorFile NewPLF)
        {
            this.oldProjectLocatorFile = oldPLF;
            this.newProjectLocatorFile = NewPLF;
        }
        public ProjectLocatorFile OldProjectLocatorFile
        {
            get
            {
                return this.oldProjectLocatorFile;
            }
            // The setters are public and every handler gets the same args instance. A replacement
            // made by one handler is seen by later handlers and by the code raising the event.
            set
            {
                this.oldProjectLocatorFile = value;
            }
        }
        public ProjectLocatorFile NewProjectLocatorFile
        {
            get
            {
                return this.newProjectLocatorFile;
            }
            set
            {
                this.newProjectLocatorFile = value;
            }
        }
    }
}
