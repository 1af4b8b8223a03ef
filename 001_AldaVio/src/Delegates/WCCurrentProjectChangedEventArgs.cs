using EntitySpaces.Interfaces;
using System;

namespace AldaVio.Delegates
{
    public class WCCurrentProjectChangedEventArgs : EventArgs
    {
        private esConnectionElement connection;

        /// <summary>
        /// Holds the connection for the newly current project, as given. A null connection is
        /// accepted.
        /// </summary>
        public WCCurrentProjectChangedEventArgs(esConnectionElement conn)
        {
            this.Connection = conn;
        }

        private esConnectionElement Connection
        {
            get
            {
                return this.connection;
            }
            set
            {
                this.connection = value;
            }
        }
    }
}
