using EntitySpaces.Interfaces;
using AldaVio.HelperClasses;

namespace GlobalDAL
{
    /// <summary>
    /// The connection that data collections of type T use when they name none: setting DBOptions makes
    /// its connection the default one; Flush lets go of it.
    /// </summary>
    public static class CollectionBase<T>
    {
        /// <summary>
        /// Static per closed type, so each T keeps its own options.
        /// </summary>
        private static DBOptions options;

        public static DBOptions DBOptions
        {
            get { return options; }
            set
            {
                options = value;
                // A null value throws here, after options is already set.
                esConfigSettings.ConnectionInfo.Connections.Add(value.Connection);
                esConfigSettings.ConnectionInfo.Default = value.Connection.Name;
            }
        }

        public static SaveLoadProvider esSaveLoadProvider()
        {
            return new SaveLoadProvider(options);
        }

        public class SaveLoadProvider
        {
            private readonly DBOptions current;

            internal SaveLoadProvider(DBOptions current) { this.current = current; }

            public void Flush()
            {
                // Only undoes what this provider's options set; a default or options assigned
                // since then stay.
                if (current != null && esConfigSettings.ConnectionInfo.Default == current.Connection.Name)
                    esConfigSettings.ConnectionInfo.Default = null;
                if (options == current) options = null;
            }
        }
    }
}
