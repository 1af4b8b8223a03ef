using AldaVio.Forms;

namespace AldaVio.Interfaces
{
    /// <summary>
    /// Internal interface, so only types in this assembly can see or implement it.
    /// </summary>
    interface IAutoSaveEnabler
    {
        bool CanAutoSave { get; set; }
    }
}
