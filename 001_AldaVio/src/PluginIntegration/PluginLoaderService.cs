using EntitySpaces.Interfaces;
using AldaVio.Plugins;

namespace AldaVio.PluginIntegration
{
    /// <summary>
    /// The outcome of loading one plug-in. Only OK puts it in the loaded lists.
    /// </summary>
    public enum PluginLoadReturnValues
    {
        Loaded,
        Failed,
        NotPermittedToRun,
        NoMethod,
        OK,
        ERROR_BUTTON_DISABLED,
        ERROR_BUTTON_HIDDEN,
        ERROR_UNSUPPORTED_EXTENSION,
        ERROR_NO_COMMANDS_INSTALLED,
        ERROR_INTERNAL_EXCEPTION,
        UNKNOWN_INDETERMINATE
    }
}
