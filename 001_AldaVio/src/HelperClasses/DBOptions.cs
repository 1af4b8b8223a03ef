using EntitySpaces.Interfaces;

namespace AldaVio.HelperClasses
{
    /// <summary>The connection a data collection works on.</summary>
    public class DBOptions
    {
        /// <summary>
        /// Keeps the element as given; null is not rejected.
        /// </summary>
        public DBOptions(esConnectionElement connection)
        {
            Connection = connection;
        }

        public esConnectionElement Connection { get; private set; }
    }
}
