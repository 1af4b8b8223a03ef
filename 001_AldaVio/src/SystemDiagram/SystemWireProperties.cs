namespace AldaVio.SystemDiagram
{
    /// <summary>
    /// The properties like if the wire is signle phase etc that distinguish one wire from another
    /// When I am gona draw a systen diagram then I need this wire properties in order to determine 
    /// the properties of the wire (with the help of the wire table)
    /// </summary>
    internal class SystemWireProperties
    {
        /// <summary>
        /// Model, Project and System start null or default until assigned, and no setter checks or
        /// trims its value.
        /// </summary>
        private string mModel;
        private string mProject;
        private AldaVio.ProjectFile.DAL.Systems mSystem;

        public string Project
        {
            get { return mProject; }
            set { mProject = value; }
        }
        public string Model
        {
            get { return mModel; }
            set { mModel = value; }
        }
        public AldaVio.ProjectFile.DAL.Systems System
        {
            get { return mSystem; }
            set { mSystem = value; }
        }
    }
}
