using System.Linq;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL.SQLES.Base
{
    /// <summary>The connections that the data classes read and write through.</summary>
    public static class DataSerializer
    {
        /// <summary>The connection that data classes use when they name none: the default one, else the first registered; null when there is none.</summary>
        public static esConnectionElement Default
        {
            get
            {
                esConnectionInfo info = esConfigSettings.ConnectionInfo;
                // A null result from the default lookup falls back to the first registered
                // connection. With no connections at all, FirstOrDefault gives null.
                return (info.Default != null ? info.Connections[info.Default] : null) ?? info.Connections.FirstOrDefault();
            }
        }
    }
}
