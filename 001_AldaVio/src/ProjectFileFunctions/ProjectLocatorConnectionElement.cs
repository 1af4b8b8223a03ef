using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;

namespace AldaVio.ProjectFileFunctions
{
    /// <summary>
    /// This class is used as a bridge to allow the ProjectLocatorFile object to be seralized within
    /// a multi tiered application.  This provides the ability for the xml file to have an assembly
    /// qualified typename for the specific provider type found in the connection element isntead of
    /// a hard coded provider type thus increasing our application capabilities to cover any possible
    /// DataProvider.
    /// </summary>
    public class  ProjectLocatorConnectionElement 
    {
        /// <summary>
        /// These are public fields, so callers can replace either reference after construction.
        /// </summary>
        public ProjectLocatorFile Plf = null;
        public esConnectionElement ConnectionElement = null;

        /// <summary>
        /// Both arguments are stored as given, without checks, so a null plf or conn leaves the
        /// matching field null.
        /// </summary>
        public ProjectLocatorConnectionElement(ProjectLocatorFile plf, esConnectionElement conn)
        {
            Plf = plf;
            ConnectionElement = conn;
        }
    }
}
