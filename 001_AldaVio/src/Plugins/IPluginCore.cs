using AldaVio.Delegates;

namespace AldaVio.Plugins
{
    /// <summary>
    /// The entry object of a loaded plug-in, told by the workspace what happens in the program
    /// </summary>
    public interface IPluginCore
    {
        /// <summary>
        /// The loader creates the implementing type through its public parameterless constructor.
        /// </summary>
        void OnVectorDrawSelectedPagedChanged(WCGenericEventArgs ea);
    }
}
