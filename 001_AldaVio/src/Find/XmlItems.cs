namespace AldaVio.Find
{
    // The items of a project that come from XML files rather than from the project database; find looks through
    // their tags after the database's.

    /// <summary>A cable read from XML</summary>
    public class XmlCable
    {
        /// <summary>
        /// Ids are kept as text, as the item keys are.
        /// </summary>
        public string cableid;
        public string tag;
    }

    /// <summary>A system read from XML</summary>
    public class XmlSystem
    {
        public string systemid;
        public string tag;
    }

    /// <summary>A circuit read from XML</summary>
    public class XmlCircuit
    {
        public string circuitid;
        public string tag;
    }

    /// <summary>A location read from XML</summary>
    public class XmlLocation
    {
        /// <summary>
        /// Named like LocationItem's key.
        /// </summary>
        public string identifier;
        public string tag;
    }
}
