using System.Collections.Generic;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// A body that holds input pins.
    /// </summary>
    public interface IInputPortsProvider
    {
        void ReloadProviders();
        IEnumerable<InputPinProviderBase> InputPortsProvider { get; }
    }

    public partial class InputPortsList
    {
        // a pin renamed: the list is kept in name order
        void p_Updated(bool value)
        {
            Sort();
        }
    }
}
