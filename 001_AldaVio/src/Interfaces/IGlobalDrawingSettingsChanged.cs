namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window or panel that redraws itself when the global drawing settings change.
    /// </summary>
    public interface IGlobalDrawingSettingsChanged
    {
    }
}
