using System.Collections.Generic;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// A body that holds input pins.
    /// </summary>
    public interface IInputPortsProvider
    {
        /// <summary>
        /// InputPortsList.Reset calls ReloadProviders first, then reads InputPortsProvider, which
        /// may be null.
        /// </summary>
        void ReloadProviders();
        IEnumerable<InputPinProviderBase> InputPortsProvider { get; }
    }
}
