using EntitySpaces.Interfaces;
using AldaVio.Plugins;

namespace AldaVio.PluginIntegration
{
    public enum PluginLoadReturnValues
    {
        Loaded,
        Failed,
        NotPermittedToRun,
        NoMethod
    }
}
